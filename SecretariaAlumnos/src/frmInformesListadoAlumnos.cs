/*
 * Lets the user choose filters and a set of courses or sections, writes the matching student
 * enrollment numbers into the shared RPTCalif table under this machine's name, and opens a Crystal
 * Reports listing. On load it reads the default ordering from paramcur, then fills the combos and
 * both check-box grids. The "Filtrar por" combo swaps which grid group is visible, and validation
 * looks only at the visible one. Printing validates, clears this machine's RPTCalif rows, inserts
 * new ones with one INSERT ... SELECT built from the checked rows, and loads the report file for
 * the chosen model with school name, order and machine name as parameters. Exiting clears this
 * machine's rows again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FuncionesComunes;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;


namespace Secretaría_Alumnos
{
    public partial class frmInformesListadoAlumnos : FrmBase
    {
        /// <summary>
        /// Default sort code, 1 to 3, taken from paramcur.ORDENNOTA; CargarComboOrden uses it to
        /// preselect cboOrden.
        /// </summary>
        short ordenAlumnos;

        public frmInformesListadoAlumnos()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmInformesListadoAlumnos_Load(object sender, EventArgs e)
        {
            // Fallback value; it stays 3 when paramcur has no row or holds anything other than
            // "1", "2" or "3".
            ordenAlumnos = 3;

            // Carga los combos
            CargarComboTipoFiltro();
            // Must run before CargarComboOrden, which reads ordenAlumnos to pick its default item.
            CargarOrdenAlumnos();
            CargarComboTipoAlumnos();
            CargarCursos();
            CargarSecciones();
            CargarComboModeloPlanilla();
            CargarComboOrden();
            CargarComboVaronMujer();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this terminal's temporary rows so none are left in RPTCalif after the form
            // closes.
            BorrarTablasTemporales();
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            Int16 codTipo = Convert.ToInt16(cboTipo.SelectedValue.ToString());
            Int32 codModelo = Convert.ToInt32(cboModelo.SelectedValue);

            // Validation comes first, so an empty selection never clears or writes temporary rows.
            if (ValidarDatos() == false) { return; }
            // Clearing before inserting keeps rows from an earlier print on this machine out of
            // the new report.
            BorrarTablasTemporales();
            if (GrabarTemporales() == false) { return; }

            // The model code is padded to two digits, so model 1 gives "ListadoAlum01.rpt".
            string Listado = "ListadoAlum" + codModelo.ToString("00") + ".rpt";

            CrystalDecisions.CrystalReports.Engine.ReportDocument Rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            string sRutaRpt = traerRutaReporte(Listado);
            
            Rpt.Load(sRutaRpt);
            Rpt.SetParameterValue("colegio", traerNombreColegio());
            Rpt.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            // RPTCALIF rows are keyed by TERMINAL, and the machine name passed here is the same
            // value used when they were inserted.
            Rpt.SetParameterValue("terminal", Environment.MachineName);

            frmReporte Rpt1 = new frmReporte(Rpt, "Listado de Alumnos (Modelo " + codModelo + ")");
            // Shown modally; the viewer form is disposed once the user closes it.
            Rpt1.ShowDialog(this);
            Rpt1.Dispose();
        }

        /// <summary>
        /// Both groups share the same location and size, so exactly one is shown: value 1 shows
        /// courses, any other value shows sections. The item count check skips the event while the
        /// combo has no items yet.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTipo.Items.Count > 0)
            {
                Int16 tipo = Convert.ToInt16(cboTipo.SelectedValue);
                if (tipo == 1) // Por Curso
                {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                }
                else //  Por Sección
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                }
            }
        }

        /// <summary>
        /// Clears the highlighted row when focus leaves, so no row looks selected while the user
        /// works elsewhere.
        /// </summary>
        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }

        /// <summary>
        /// Double-clicking the check-box header toggles every row.
        /// </summary>
        private void grdCursos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }

        private void grdSecciones_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Codes are strings; callers convert SelectedValue with Convert.ToInt16, so "1" and "2"
        /// become 1 and 2.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> Tipo = new List<RegistroCombo>();
            Tipo.Add(new RegistroCombo("1", "Por Curso"));
            Tipo.Add(new RegistroCombo("2", "Por Sección"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = Tipo;
            cboTipo.SelectedIndex = 0;
        }

        // Borra las tablas temporales para el reporte
        private void BorrarTablasTemporales()
        {
            string sqlTran;
            string pcMachine = System.Environment.MachineName;

            // Borra las tablas temporales
            sqlTran = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(pcMachine) + " ";
            // A failure only shows a message. The caller goes on, and old rows for this terminal
            // may then stay in the table.
            if (!Init.bd.EjecutarSentencia(sqlTran))
            {
                   MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }
        // Función que crea las tablas para el reporte
        private Boolean GrabarTemporales()
        {
            // Builds and runs the INSERT that fills RPTCALIF for this terminal. Returns false only
            // when no rows exist afterwards.
            string sqlTran;
            string sqlPrm;
            Int16 tipo = Convert.ToInt16(cboTipo.SelectedValue.ToString());
            string paramTipoListado = cboTipoAlumno.SelectedValue.ToString();
            string pcMachine = System.Environment.MachineName;
            Int16 varonMujer = Convert.ToInt16(cboVaronMujer.SelectedValue);

            // Agrupo los cursos o secciones seleccionados
            if (tipo == 1) // Por Curso
            {
                // Joins the checked codes with OR. Two checked rows, x and y, give "C.C_CODIGO =
                // SqlStr(x) OR C.C_CODIGO = SqlStr(y) ".
                sqlPrm = "";
                foreach (DataGridViewRow r in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(r.Cells[0].Value))
                    {
                        if (sqlPrm != "") { sqlPrm += "OR "; }
                        sqlPrm += "C.C_CODIGO = " + SqlStr(r.Cells[1].Value.ToString()) + " ";
                    }
                }
            }
            else // Por Sección
            {
                // Same OR chain as for courses, but matched against the course's section column
                // C_SEC.
                sqlPrm = "";
                foreach (DataGridViewRow r in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(r.Cells[0].Value))
                    {
                        if (sqlPrm != "") { sqlPrm += "OR "; }
                        sqlPrm += "C.C_SEC = " + SqlStr(r.Cells[1].Value.ToString()) + " ";
                    }
                }
            }

            // Crear listado de alumnos en tabla temporal
            sqlTran = "SELECT L.MATRICULA, " + SqlStr(pcMachine) + " FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            // The parentheses keep the OR chain from mixing with the AND filters that follow.
            sqlTran += "AND (" + sqlPrm + ") ";
            if (paramTipoListado == "1") // 1: Alumnos Activos
            {
                sqlTran += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            }
            if (paramTipoListado == "2") // 2: Alumnos Inactivos
            {
                sqlTran += "AND (L.FECHA_EGR IS NOT NULL AND (L.LISTA IS NULL OR L.LISTA = 'N')) ";
            }
            if (varonMujer == 2) // 2: Sólo Varones
            {
                sqlTran += "AND (L.SEXO = '1') ";
            }
            if (varonMujer == 3) // 3: Sólo Mujeres
            {
                sqlTran += "AND (L.SEXO = '2') ";
            }
            // Students whose PLANCUO equals the global plan value are always left out.
            sqlTran += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            // Wraps the SELECT so each matching student becomes one RPTCALIF row tagged with this
            // machine's name.
            sqlTran = "INSERT INTO RPTCALIF (MATRICULA, TERMINAL) (" + sqlTran + ") ";
            // An insert failure is only reported. The emptiness check below then catches the case
            // where nothing was written.
            if (!Init.bd.EjecutarSentencia(sqlTran))
            {
                MessageBox.Show("Error al grabar temporal para Planilla", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Si no hay alumnos para el curso o sección sale con aviso
            sqlTran = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(pcMachine) + " ";
            // Counts only this terminal's rows, so data written by other machines does not count.
            if (Init.bd.consultaNoVacia(sqlTran) == false)
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.",
                                "Sin Registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        // Carga la grilla con los registros de Cursos
        private void CargarCursos()
        {
            string sqlTran;

            // The constant 0 fills the check-box column, so every row starts unchecked. The column
            // order matches the grid: check, code, description.
            sqlTran  = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";
            // Clearing first keeps rows from being duplicated if the grid is loaded again.
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, sqlTran);
        }
        // Carga la grilla con los registros de Secciones
        private void CargarSecciones()
        {
            string sqlTran;

            // Same layout as CargarCursos, but read from the seccion table.
            sqlTran = "SELECT 0, S_CODIGO, S_DESCRIP FROM seccion ORDER BY S_CODIGO ";
            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, sqlTran);
        }
        // Carga el combo con el Tipo de Alumnos (Activos - Inactivos - Todos)
        private void CargarComboTipoAlumnos()
        {
            // Codes match the checks in GrabarTemporales: "1" active, "2" inactive, "3" adds no
            // filter.
            List<RegistroCombo> tipo = new List<RegistroCombo>();
            tipo.Add(new RegistroCombo("1", "Activos"));
            tipo.Add(new RegistroCombo("2", "Inactivos"));
            tipo.Add(new RegistroCombo("3", "Todos"));

            cboTipoAlumno.DisplayMember = "descripcion";
            cboTipoAlumno.ValueMember = "codigo";
            cboTipoAlumno.DataSource = tipo;
        }
        // Carga el combo con los datos de Modelos de Planilla
        private void CargarComboModeloPlanilla()
        {
            // Only one model is offered; its code "1" becomes the file name ListadoAlum01.rpt.
            List<RegistroCombo> rec = new List<RegistroCombo>();
            rec.Add(new RegistroCombo("1", "Modelo 1"));

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = rec;
        }
        // Función para validar antes de emitir el informe   
        private Boolean ValidarDatos()
        {
            // Counts checked rows in whichever grid group is visible. Zero stops the print with a
            // message.
            int sCrsSec = 0;

            // Verifico si ha seleccionado por Curso y si marcó algún curso
            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow r in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(r.Cells[0].Value)) { sCrsSec += 1; }
                }
                if (sCrsSec == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos un Curso para emitir el Listado", "Seleccionar Curso/s", MessageBoxButtons.OK);
                    return false;
                }
            }

            // Verifico si ha seleccionado por Sección y si marcó alguna sección
            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow r in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(r.Cells[0].Value)) { sCrsSec += 1; }
                }
                if (sCrsSec == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Sección para emitir el Listado", "Seleccionar Sección/es", MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;    // Pasó las verificaciones
        }
        // Carga el Parámetro del Orden del Listado
        private void CargarOrdenAlumnos()
        {
            MySqlDataReader datos;
            string sqlTran;
            
            // Only the first row returned is read.
            sqlTran = "SELECT ORDENNOTA FROM paramcur ";
            datos = Init.bd.consultar(sqlTran);
            if (datos.Read())
            {
                string orden = Convert.ToString(datos["ORDENNOTA"]);
                // Any other value, or a null converted to an empty string, leaves the fallback set
                // in Load.
                if (orden == "1")   { ordenAlumnos = 1; }
                if (orden == "2")   { ordenAlumnos = 2; }
                if (orden == "3")   { ordenAlumnos = 3; }
            }
            // Closes the reader so the connection can be reused for later queries.
            datos.Close();
        }
        // Carga el Combo con Criterio para ordenar la planilla
        private void CargarComboOrden()
        {
            // Codes are the strings passed to the report's "orden" parameter.
            List<RegistroCombo> rc = new List<RegistroCombo>();
            rc.Add(new RegistroCombo("1", "Varón / Mujer"));
            rc.Add(new RegistroCombo("2", "Mujer / Varón"));
            rc.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = rc;

            // Por defecto toma el registrado en paramcur
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }
        private void CargarComboVaronMujer()
        {
            // Codes match varonMujer in GrabarTemporales: 1 all, 2 male only, 3 female only.
            List<RegistroCombo> rc = new List<RegistroCombo>();
            rc.Add(new RegistroCombo("1", "Todos"));
            rc.Add(new RegistroCombo("2", "Sólo Varones"));
            rc.Add(new RegistroCombo("3", "Sólo Mujeres"));

            cboVaronMujer.DisplayMember = "descripcion";
            cboVaronMujer.ValueMember = "codigo";
            cboVaronMujer.DataSource = rc;

            // Por defecto todos
            cboVaronMujer.SelectedValue = "1";
        }
        /// <summary>
        /// Toggles every check box based on the first row. If the first row is checked, all rows
        /// become unchecked; otherwise all become checked. For example, rows [true, false, true]
        /// all become false.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                // The event args are not used. The hit test uses the current mouse position, so
                // only a double-click on the column-0 header toggles.
                Point clientPoint = g.PointToClient(Control.MousePosition);
                var htinfo = g.HitTest(clientPoint.X, clientPoint.Y);
                if (htinfo.RowIndex == -1 && htinfo.ColumnIndex == 0 && g.Rows.Count > 0) // Header del checkbox
                {
                    DataGridViewCheckBoxCell c = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    // A null value or a non-check-box cell counts as unchecked, so the first
                    // toggle marks all rows.
                    Boolean marcado = (c != null ? (c.Value != null ? (Convert.ToBoolean(c.Value)) : false) : false);
                    foreach (DataGridViewRow r in g.Rows)
                    {
                        r.Cells[0].Value = !marcado;
                    }
                }
                // Refreshes the cell being edited so it shows the new value, then removes the
                // highlight.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
        #endregion
    }
}
