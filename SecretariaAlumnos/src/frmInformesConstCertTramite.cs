/*
 * Prints a "certificate in progress" report for either one student record or every student of one
 * chosen course. On load it fills the filter, model and order combos and the course grid. The
 * filter combo decides which of two group boxes is visible; they share the same position and size.
 * That visibility is what ValidarDatos and ArmarFiltroSeleccion read later. Printing validates,
 * clears this machine's rows in temp, inserts the matching MATRICULA values tagged with the
 * machine name, then loads a Crystal report chosen by model number and passes it the text boxes
 * and today's date.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.OleDb;
using TextBoxConFormato;


namespace Secretaría_Alumnos
{
    public partial class frmInformesConstCertTramite : FrmBase
    {
        /// <summary>
        /// MATRICULA of the chosen record; empty until the search dialog returns one, and printing
        /// by record is refused while it is empty.
        /// </summary>
        private string mat;
        /// <summary>
        /// Default order code (1 to 3); starts at 3, may be overwritten from paramcur, then used to
        /// preselect cboOrden.
        /// </summary>
        private Int16 ordenAlumnos;

        public frmInformesConstCertTramite()
        {
            InitializeComponent();
        }

        private void frmInformesConstCertTramite_Load(object sender, EventArgs e)
        {
            // CargarOrdenAlumnos must run before CargarComboOrden, because the combo is
            // preselected from ordenAlumnos. The filter combo starts on code 1, so the record
            // panel is shown first.
            this.mat = "";
              this.ordenAlumnos = 3;
            CargarComboTipoFiltro();
            CargarOrdenAlumnos();
            CargarCursos();
            CargarComboModeloPlanilla();
            CargarComboOrden();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this machine's temp rows so they do not outlive the form.
            BorrarTemporalConstancia();
            this.Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            // The model code builds the report file name; for example, model 1 formatted "00"
            // gives "CertifTramite01.rpt".
            int modelo = Convert.ToInt32(cboModelo.SelectedValue);
            DateTime hoy;
            hoy = DateTime.Now;

            if (!ValidarDatos())
            {
                return;
            }
            // Old rows from an earlier print on this machine are deleted first so they do not mix
            // with the new selection; a false return means nothing matched and no report is shown.
            BorrarTemporalConstancia();
            if (!GrabarTemporalConstancia())
            {
                return;
            }

            String reporte = "CertifTramite" + modelo.ToString("00") +".rpt";
            ReportDocument objRepor = new ReportDocument();
            String rutaReporte = traerRutaReporte(reporte);
            objRepor.Load(rutaReporte);
            // Parameter names must match the report file's; txtCert2 feeds "nombre" and
            // txtPresenta feeds "auto".
            objRepor.SetParameterValue("cert", this.txtCert1.Text);
            objRepor.SetParameterValue("nombre", this.txtCert2.Text);
            objRepor.SetParameterValue("materias", this.txtMaterias.Text);
            objRepor.SetParameterValue("idioma", this.txtIdioma.Text);
            objRepor.SetParameterValue("localidad", this.txtLocalidad.Text);
            // Today's date is split into day, full month name in the current culture, and
            // four-digit year.
            objRepor.SetParameterValue("dia", hoy.ToString("dd"));
            objRepor.SetParameterValue("mes", hoy.ToString("MMMM"));
            objRepor.SetParameterValue("anio", hoy.ToString("yyyy"));
            objRepor.SetParameterValue("auto", this.txtPresenta.Text);
            objRepor.SetParameterValue("validez", this.txtValidez.Text);
            // The order value is the code string "1", "2" or "3"; terminal is the same machine
            // name that tags the temp rows.
            objRepor.SetParameterValue("orden", this.cboOrden.SelectedValue.ToString());
            objRepor.SetParameterValue("terminal", System.Environment.MachineName);

            frmReporte frmCrystalReportViewer = new frmReporte(objRepor, "Constancia de Certificado en Trámite");
            frmCrystalReportViewer.ShowDialog(this);
            frmCrystalReportViewer.Dispose();
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // The dialog reports its choice through Init.ultimoLegajo; when that is empty, mat and
            // the shown fields keep their previous values.
            frmLegajosElegir FrmElegir = new frmLegajosElegir(false);
            FrmElegir.ShowDialog(this);
            FrmElegir.Dispose();
            if (Init.ultimoLegajo != "")
            {
                this.mat = Init.ultimoLegajo;
                CargarDatosLegajo(this.mat);
            }
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips events raised while the list is still empty. Code 1 shows the record panel,
            // code 2 the course grid, and any other code leaves both as they are.
            if (cboTipo.Items.Count > 0)
            {
                Int16 codigo = Convert.ToInt16(cboTipo.SelectedValue);
                if (codigo == 1)
                {
                    grpCursos.Visible = false;
                    grpLegajo.Visible = true;
                }

                if (codigo == 2)
                {
                    grpCursos.Visible = true;
                    grpLegajo.Visible = false;
                }

            }

        }

        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Hit-testing the current mouse position means only clicks on a data row in column 0
            // (the checkbox) change the selection.
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                Point ptClickedCell = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = dgv.HitTest(ptClickedCell.X, ptClickedCell.Y);

                if ((hitTestInfo.RowIndex >= 0) && (hitTestInfo.ColumnIndex == 0))
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }

        /// <summary>
        /// Builds the WHERE text for the temp insert. With courses A and B checked in course mode,
        /// it yields "(CURSO = A OR CURSO = B ) AND PLANCUO &lt;&gt; p", with each value passed
        /// through SqlStr. Record mode yields "MATRICULA = m". If neither panel is visible, it
        /// yields an empty string.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            String cur, filtro;

            filtro = "";
            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        cur = Convert.ToString(row.Cells[1].Value);
                        if (filtro != "")
                        {
                            filtro += "OR ";
                        }
                        filtro = filtro + "CURSO = " + SqlStr(cur) + " ";
                    }
                }
                filtro = "(" + filtro + ") ";
                filtro = filtro + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            }
            if (grpLegajo.Visible == true)
            {
                filtro = "MATRICULA = " + SqlStr(this.mat) + " ";
            }

            return filtro;
        }

        private bool GrabarTemporalConstancia()
        {
            string SQL, filtro;
            string terminal = System.Environment.MachineName;
            
            filtro = ArmarFiltroSeleccion();
            // INSERT ... SELECT copies each matching MATRICULA into TEXT12, tagged with the
            // machine name. If it fails, a message is shown and the emptiness check below still
            // decides the result.
            SQL = "INSERT INTO temp (TEXT12, TERMINAL) (SELECT MATRICULA, " + SqlStr(terminal) + " ";
            SQL = SQL + "FROM legajos WHERE " + filtro + ") ";
            if (!Init.bd.EjecutarSentencia(SQL))
            {
                MessageBox.Show("Error al grabar temporales", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Returns true only when at least one temp row exists for this machine.
            SQL = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.consultaNoVacia(SQL))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void BorrarTemporalConstancia()
        {
            string terminal = System.Environment.MachineName;
            // Deletes only this terminal's rows, so other machines' pending reports are untouched.
            string SQL = "DELETE FROM temp WHERE TERMINAL = "+ SqlStr(terminal) +" ";
            if (!Init.bd.EjecutarSentencia(SQL))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private Boolean ValidarDatos()
        {
            // Course mode needs at least one checked row; record mode needs mat set.
            int chk = 0;

            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        chk++;
                    }
                }
                if (chk == 0)
                {
                    MessageBox.Show("Debe seleccionar un Curso para emitir la Constancia", "Seleccionar Curso", MessageBoxButtons.OK);
                    return false;
                }
            }
            if (grpLegajo.Visible == true && this.mat == "")
            {
                MessageBox.Show("Debe seleccionar un Legajo para emitir la Constancia", "Seleccionar Legajo", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        private void CargarComboTipoFiltro()
        {
            // Codes are strings; cboTipo_SelectedValueChanged converts them with Convert.ToInt16.
            List<RegistroCombo> lista = new List<RegistroCombo>();

            lista.Add(new RegistroCombo("1", "Por Legajo"));
            lista.Add(new RegistroCombo("2", "Por Curso"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = lista;
            cboTipo.SelectedIndex = 0;
        }

        private string TraerLocalidadParamcert()
        {
            MySqlDataReader tabla;
            String SQL;
            string localidad = "";

            // Takes LOCALIDAD from the first paramcert row; returns an empty string when there is
            // none.
            SQL = "SELECT LOCALIDAD FROM paramcert ";
            tabla = Init.bd.consultar(SQL);
            if (tabla.Read())
            {
                localidad = Convert.ToString(tabla["LOCALIDAD"]);
            }
            tabla.Close();
            return localidad;
        }

        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader tabla;
            string SQL;
            // Joins legajos to cursos on the course code. If nothing matches, the three text boxes
            // keep whatever they showed before.
            SQL = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            SQL = SQL + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            tabla = Init.bd.consultar(SQL);
            if (tabla.Read())
            {
                this.txtLegajo.Text = mat.Trim();
                this.txtNombre.Text = Convert.ToString(tabla["APELLIDO"]) + ", " + Convert.ToString(tabla["NOMBRE"]);
                this.txtCurso.Text = Convert.ToString(tabla["CURSO"]) + " - " + Convert.ToString(tabla["C_DESCRIP"]);

            }
            tabla.Close();
        }

        private void CargarCursos()
        {
            string SQL;
            // The constant 0 fills the checkbox column unchecked; the selected column order
            // matches the grid's three columns.
            SQL = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";

            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, SQL);
        }

        /// <summary>
        /// Model 1 is always offered; further models are added only for specific glbCodCliente
        /// values. cmdImprimir_Click turns the chosen code into the report file name.
        /// </summary>
        private void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();

            lista.Add(new RegistroCombo("1", "Modelo 1"));
            if (Init.bd.glbCodCliente == "11087")
            {
                lista.Add(new RegistroCombo("2", "Modelo 2"));
                lista.Add(new RegistroCombo("3", "Modelo 3"));
            }
            if (Init.bd.glbCodCliente == "10419")
            {
                lista.Add(new RegistroCombo("2", "Modelo 2 - Constancia General"));
            }
            
            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = lista;
        }

        private void CargarOrdenAlumnos()
        {
            MySqlDataReader tabla;
            String SQL, orden;

            // A missing row, or an ORDENNOTA other than "1", "2" or "3", leaves ordenAlumnos at
            // its current value.
            SQL = "SELECT ORDENNOTA FROM paramcur ";
            tabla = Init.bd.consultar(SQL);
            if (tabla.Read())
            {
                orden = Convert.ToString(tabla["ORDENNOTA"]);
                if (orden == "1")
                {
                    ordenAlumnos = 1;
                }
                else if (orden == "2")
                {
                    ordenAlumnos = 2;
                }
                else if (orden == "3")
                {
                    ordenAlumnos = 3;
                }
            }
            tabla.Close();
        }

        private void CargarComboOrden()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();

            lista.Add(new RegistroCombo("1", "Varón / Mujer"));
            lista.Add(new RegistroCombo("2", "Mujer / Varón"));
            lista.Add(new RegistroCombo("3", "Alfabético"));
            
            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = lista;
            // Works because the list's codes are strings and ordenAlumnos.ToString() gives "1" to
            // "3".
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        /// <summary>
        /// Keeps at most one course checked. The clicked row's old state is read, every row is
        /// cleared, then the clicked row gets the inverse; clicking an already checked row
        /// therefore leaves none checked.
        /// </summary>
        private void UnItemCheckeado(DataGridView grdItems)
        {
            if (grdItems != null)
            {
                int ind;
                bool inv;

                Point ptCelda = grdItems.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = grdItems.HitTest(ptCelda.X, ptCelda.Y);
                ind = hitTestInfo.RowIndex;
                inv = Convert.ToBoolean(grdItems.Rows[ind].Cells[0].Value);


                foreach (DataGridViewRow row in grdItems.Rows)
                {
                    row.Cells[0].Value = false;
                }
                grdItems.Rows[ind].Cells[0].Value = !inv;
                // Pushes the new value into a checkbox cell that is still in edit mode, so the
                // display matches Value.
                grdItems.RefreshEdit();
                grdItems.ClearSelection();
            }
        }
    }
}
