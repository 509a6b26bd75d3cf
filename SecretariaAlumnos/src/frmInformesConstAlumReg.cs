/*
 * Prints a "Constancia de Alumno Regular" certificate for one student record or for the students
 * of one chosen course. On load, the form fills its combos and the course grid, and reads the
 * default student order from paramcur. The "Filtrar por" combo shows either the legajo panel or
 * the course panel, and which panel is visible then decides both validation and the filter.
 * Printing clears this machine's rows in temp, inserts the matching MATRICULA values tagged with
 * Environment.MachineName, and only then loads and shows the report. Closing the form clears those
 * temp rows again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FuncionesComunes;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmInformesConstAlumReg : FrmBase
    {
        #region Declaración de variables a nivel clase

        /// <summary>
        /// MATRICULA picked through the search dialog; empty until one is chosen, and ValidarDatos
        /// refuses to print in legajo mode while it stays empty.
        /// </summary>
        private string mat;
        /// <summary>
        /// Initial order preselected in cboOrden; codes 1–3 match that combo's values and are
        /// loaded from paramcur.ORDENNOTA.
        /// </summary>
        private short ordenAlumnos;

        #endregion Declaración de variables a nivel clase

        public frmInformesConstAlumReg()
        {
            InitializeComponent();
        }

        private void frmInformesConstAlumReg_Load(object sender, EventArgs e)
        {
            mat = "";
            // Default of 3 (alphabetical) stays in place when paramcur has no row or holds any
            // other value.
            ordenAlumnos = 3;
            CargarComboTipoFiltro();
            // Has to run before CargarComboOrden, which uses ordenAlumnos to preselect the order.
            CargarOrdenAlumnos();
            CargarCursos();
            CargarComboModeloPlanilla();
            CargarComboOrden();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this terminal's temp rows before closing, so they don't stay behind in the
            // table.
            BorrarTemporalConstancia();
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            // Model code chooses the report file; for example, 3 becomes "AlumnoRegular03.rpt"
            // through the "00" format below.
            int modelo = Convert.ToInt32(cboModelo.SelectedValue);
            DateTime hoy = DateTime.Now;

            if (!ValidarDatos())
            {
                return;
            }

            // Deleting before inserting makes temp hold only this run's rows for this machine;
            // otherwise rows from an earlier print would show up again.
            BorrarTemporalConstancia();

            if (!GrabarTemporalConstancia())
            {
                return;
            }

            string archivo = "AlumnoRegular" + modelo.ToString("00") + ".rpt";

            ReportDocument reporte = new ReportDocument();

            string ruta = traerRutaReporte(archivo);
            reporte.Load(ruta);
            
            reporte.SetParameterValue("localidad", TraerLocalidadParamcert());
            reporte.SetParameterValue("dia", hoy.ToString("dd"));
            // "MMMM" gives the full month name in the current culture.
            reporte.SetParameterValue("mes", hoy.ToString("MMMM"));
            reporte.SetParameterValue("anio", hoy.ToString("yyyy"));
            reporte.SetParameterValue("auto", txtPresenta.Text);
            reporte.SetParameterValue("obs", txtObs.Text);
            reporte.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            // Same machine name that GrabarTemporalConstancia writes into temp.TERMINAL.
            reporte.SetParameterValue("terminal", Environment.MachineName);

            frmReporte visor = new frmReporte(reporte, "Constancia de Alumno Regular");

            visor.ShowDialog(this);

            visor.Dispose();
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            frmLegajosElegir miFrmBusqueda = new frmLegajosElegir(true);
            miFrmBusqueda.ShowDialog(this);
            miFrmBusqueda.Dispose();

            // Read after the dialog closes; an empty value leaves the previous mat and the
            // displayed data unchanged.
            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips the handler while the combo has no items yet, as happens during data binding.
            if (cboTipo.Items.Count > 0)
            {
                // 1 shows the legajo panel and 2 the course panel; both share the same location,
                // so only one is visible at a time.
                short tipo = Convert.ToInt16(cboTipo.SelectedValue);

                if (tipo == 1) // Por Legajo
                {
                    grpCursos.Visible = false;
                    grpLegajo.Visible = true;
                }
                if (tipo == 2) // Por Curso
                {
                    grpCursos.Visible = true;
                    grpLegajo.Visible = false;
                }
            }
        }

        private  void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var grid = sender as DataGridView;
            if (grid != null)
            {
                // Uses the cursor position instead of the event indexes, and acts only on clicks
                // in column 0 of a real row.
                var clientePuntero = grid.PointToClient(Cursor.Position);
                var hit = grid.HitTest(clientePuntero.X, clientePuntero.Y);
                // Aseguramos que se esta haciendo click sobre una fila valida y en la columna de selección
                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            // Drops the row highlight when focus leaves the grid.
            grdCursos.ClearSelection();
        }
        
        #region Funciones y rutinas

        // Arma el filtro superior en el String para traer legajos
        private string ArmarFiltroSeleccion()
        {
            string codigo;
            string filtro = "";

            // Example: with only course 2B checked and egresados excluded, the filter is "(CURSO =
            // SqlStr(2B) ) AND (FECHA_EGR IS NULL) AND PLANCUO <> SqlStr(glbPlanInscriptos)".
            if (grpCursos.Visible)
            {
                // Recorro Datagrid y obtengo cursos seleccionados
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value)) // si esta seleccionado
                    {
                        codigo = Convert.ToString(row.Cells[1].Value);
                        if (filtro != "")
                        {
                            filtro += "OR ";
                        }
                        filtro += "CURSO = " + SqlStr(codigo) + " ";
                    }
                }

                filtro = "(" + filtro + ") ";

                if (chkIncFechasEgreso.Checked)
                {
                    // Egresados are added only when their LISTA column is 'S'.
                    filtro += "AND (FECHA_EGR IS NULL OR LISTA = 'S') ";
                }
                else
                {
                    filtro += "AND (FECHA_EGR IS NULL) ";
                }
                
                filtro += "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            }

            if (grpLegajo.Visible)
            {
                // Legajo mode replaces the whole filter with a single MATRICULA match.
                filtro = "MATRICULA = " + SqlStr(mat) + " ";
            }

            return filtro;
        }

        // Arma un selec para insertar registros seleccionados en tabla temp para eq
        private bool GrabarTemporalConstancia()
        {
            string sql;
            string filtro = "";
            string terminal = Environment.MachineName;

            filtro = ArmarFiltroSeleccion();

            // INSERT … SELECT copies each matching MATRICULA into TEXT12, tagged with this
            // machine's name.
            sql = "INSERT INTO temp (TEXT12, TERMINAL) (SELECT MATRICULA, " + SqlStr(terminal) + " ";
            sql = sql + "FROM legajos WHERE " + filtro + ") ";
            
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("Error al grabar temporales", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // A false return here stops cmdImprimir before the report loads, whenever no rows were
            // inserted for this terminal.
            sql = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";

            if (!Init.bd.consultaNoVacia(sql)) 
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void BorrarTemporalConstancia()
        {
            string terminal = Environment.MachineName;
            // The deletion is limited to this machine's TERMINAL, so rows that belong to other
            // terminals stay.
            string sql = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool ValidarDatos()
        {
            // Counts the checked rows; because of UnItemCheckeado, at most one is checked in
            // practice.
            int cont = 0;

            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value)) // si esta seleccionado
                    {
                        cont++;
                    }
                }

                if (cont == 0)
                {
                    MessageBox.Show("Debe seleccionar un Curso para emitir la Constancia", "Seleccionar Curso", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpLegajo.Visible)
            {
                if (mat == "")
                {
                    MessageBox.Show("Debe seleccionar un Legajo para emitir la Constancia", "Seleccionar Legajo", MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> fuente = new List<RegistroCombo>() {
                new RegistroCombo("1", "Por Legajo"),
                new RegistroCombo("2", "Por Curso")
            };

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = fuente;
            // Index 0 is "Por Legajo", which matches the designer keeping the course panel hidden
            // at start.
            cboTipo.SelectedIndex = 0;
        }


        // Función que devuelve la localidad de paramcert, para armar el encabezado de la constancia
        private string TraerLocalidadParamcert()
        {
            MySqlDataReader dr;
            string sql;
            string localidad = "";

            sql = "SELECT LOCALIDAD FROM paramcert ";
            // Only the first row of paramcert is used; with no rows the localidad is an empty
            // string.
            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                localidad = Convert.ToString(dr["LOCALIDAD"]);
            }

            dr.Close();

            return localidad;
        }

        // Trae datos de legajo para mostrarlos en forma
        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dr;
            string sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            // Inner join with cursos: when the record's course has no row in cursos, nothing is
            // read and the text boxes keep their earlier values.
            sql = sql + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                // Shows the trimmed parameter value instead of the MATRICULA column from the
                // database.
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                txtCurso.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]);
            }

            dr.Close();
        }


        private void CargarCursos()
        {
            // The constant 0 is the first selected column, in line with the checkbox column, and
            // C_CODIGO and C_DESCRIP line up with columns 1 and 2, which ArmarFiltroSeleccion and
            // ValidarDatos read by index.
            string sql = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, sql);
        }


        private void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> fuente = new List<RegistroCombo>() {
                new RegistroCombo("1", "Modelo 1")
            };
            // Models 2 to 6 are offered only for this glbCodCliente value; every other
            // installation gets only model 1.
            if (Init.bd.glbCodCliente == "11087")
            {
                fuente.Add(new RegistroCombo("2", "Modelo 2"));
                fuente.Add(new RegistroCombo("3", "Modelo 3"));
                fuente.Add(new RegistroCombo("4", "Modelo 4 (inscripción)"));
                fuente.Add(new RegistroCombo("5", "Modelo 5 (inscripción)"));
                fuente.Add(new RegistroCombo("6", "Modelo 6 (libre deuda)"));
            }

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = fuente;
        }


        private void CargarOrdenAlumnos()
        {
            MySqlDataReader dr;
            string sql;

            sql = "SELECT ORDENNOTA FROM paramcur ";
            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                string orden = Convert.ToString(dr["ORDENNOTA"]);
                // Any value other than "1", "2" or "3" leaves ordenAlumnos at its default.
                if (orden == "1")
                {
                    ordenAlumnos = 1;
                }
                if (orden == "2")
                {
                    ordenAlumnos = 2;
                }
                if (orden == "3")
                {
                    ordenAlumnos = 3;
                }
            }
            dr.Close();
        }


        private void CargarComboOrden()
        {
            List<RegistroCombo> fuente = new List<RegistroCombo>() { 
                new RegistroCombo("1", "Varón / Mujer"),
                new RegistroCombo("2", "Mujer / Varón"),
                new RegistroCombo("3", "Alfabético")
            };

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = fuente;
            // Set as a string so it matches the string codes in RegistroCombo; the selected value
            // is later sent as the "orden" report parameter.
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }


        // Deja marcado solo el curso clickeado, invirtiendo su estado
        private void UnItemCheckeado(DataGridView grid)
        {
            if (grid != null)
            {
                int fila;
                bool marcado;
                // Finds the row under the cursor again; the caller has already checked that it is
                // a real row in column 0.
                var clientePuntero = grid.PointToClient(Cursor.Position);
                var hit = grid.HitTest(clientePuntero.X, clientePuntero.Y);
                fila = hit.RowIndex;
                marcado = Convert.ToBoolean(grid.Rows[fila].Cells[0].Value);

                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Unchecks every row so that only one course can be checked at a time.
                    row.Cells[0].Value = false;
                }

                // Toggles the clicked row: clicking a row that is already checked leaves no course
                // checked, and ValidarDatos then blocks printing.
                grid.Rows[fila].Cells[0].Value = !marcado;
                // Makes the cell currently being edited show the new value instead of its pending
                // edit.
                grid.RefreshEdit();
                grid.ClearSelection();
            }
        }

        #endregion Funciones y rutinas
    }
}
