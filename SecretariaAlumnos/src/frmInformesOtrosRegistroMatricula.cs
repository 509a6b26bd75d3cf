/*
 * Prints the enrollment register report for the courses or sections checked in whichever grid is
 * visible. On load it fills the combos and grids and reads the default student order from
 * paramcur. On print it validates the selection and deletes this machine's rows from temp. It then
 * reads the year from paramcob, inserts the matching legajos into temp keyed by machine name and
 * optionally flags new students. Finally it loads the report file for the chosen model, passes it
 * the options as parameters and shows it in frmReporte. The temp rows tied to the TERMINAL value
 * are the state shared between these steps and the report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FuncionesComunes;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace Secretaría_Alumnos {
    public partial class frmInformesOtrosRegistroMatricula:FrmBase {
        /// <summary>
        /// Default order code used to preselect cboOrden; starts at 3 on load and becomes 1, 2 or 3
        /// only if paramcur.ORDENNOTA holds exactly that text.
        /// </summary>
        short ordenAlumnos;

        public frmInformesOtrosRegistroMatricula() {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: ordenAlumnos is set and then read from paramcur before CargarComboOrden
        /// uses it, and loading cboTipo selects index 0, which fires its change handler and leaves
        /// the course group shown.
        /// </summary>
        private void frmInformesOtrosRegistroMatricula_Load(object sender, EventArgs e) {
            ordenAlumnos = 3;
            CargarComboTipoFiltro();
            CargarOrdenAlumnos();
            CargarCursos();
            CargarSecciones();
            CargarComboModeloPlanilla();
            CargarComboOrden();
        }

        /// <summary>
        /// Removes this machine's temp rows so they are not left behind when the form closes.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e) {
            BorrarTemporales();
            Close();
        }
        
        private void cmdImprimir_Click(object sender, EventArgs e) {
            string cs;
            MySql.Data.MySqlClient.MySqlDataReader rd;
            // Read before validation; with the single model the value is 1.
            int modelo = Convert.ToInt32(cboModelo.SelectedValue);

            if(!ValidarDatos())
                return;

            // Clears earlier rows for this machine first, so the insert in GrabarTemporales does
            // not add to a previous run.
            BorrarTemporales();

            string anio = "";
            cs = "SELECT ANIO FROM paramcob ";
            rd = Init.bd.consultar(cs);
            // Only the first paramcob row is read; with no row anio stays empty.
            if(rd.Read()) {
                anio = Convert.ToString(rd["ANIO"]);
            }
            rd.Close();

            // False means no rows matched the filters, so no report is opened.
            if(!GrabarTemporales(anio))
                return;

            // Two-digit model number in the file name, e.g. model 1 gives "RegMatricula01.rpt".
            string nombreReport = "RegMatricula" + modelo.ToString("00") + ".rpt";
            ReportDocument reporte = new ReportDocument();
            string rpt = traerRutaReporte(nombreReport);
            reporte.Load(rpt);

            reporte.SetParameterValue("colegio", traerNombreColegio());
            reporte.SetParameterValue("anio", anio);            
            // The order code ("1", "2" or "3") from cboOrden, not its description.
            reporte.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            // Machine name sent lowercased, while the temp rows store Environment.MachineName as
            // is.
            reporte.SetParameterValue("terminal", Environment.MachineName.ToLower());
            // Both check boxes are sent as the strings "1" or "0".
            reporte.SetParameterValue("separaNuevos", chkNuevosFinal.Checked ? "1" : "0");
            reporte.SetParameterValue("hojaAparte", chkHojaSeparada.Checked ? "1" : "0");
          
            frmReporte fr = new frmReporte(reporte, "Registro de Matrícula (Modelo " + modelo + ")");
            fr.ShowDialog(this);
            fr.Dispose();
            
        }

        /// <summary>
        /// The two groups share one position, so filter 1 shows only courses and 2 only sections;
        /// any other value leaves visibility unchanged. The item-count guard skips events raised
        /// while the list is still empty.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e) {
            if(cboTipo.Items.Count > 0) {
                Int16 filtro = Convert.ToInt16(cboTipo.SelectedValue);

                if(filtro == 1) {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                }
                if(filtro == 2) {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                }              
            }
        }

        /// <summary>
        /// Separate sheet only applies with new students at the end; unchecking clears it so
        /// GrabarTemporales never sees it checked alone.
        /// </summary>
        private void chkNuevosFinal_CheckedChanged(object sender, EventArgs e) {
            if(chkNuevosFinal.Checked)
                chkHojaSeparada.Enabled = true;
            else {
                chkHojaSeparada.Enabled = false;
                chkHojaSeparada.Checked = false;
            }
        }

        private void grdCursos_Leave(object sender, EventArgs e) {
            grdCursos.ClearSelection();
        }

        private void grdCursos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdSecciones_Leave(object sender, EventArgs e) {
            grdSecciones.ClearSelection();
        }

        private void grdSecciones_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            MarcarElementosGrilla(sender as DataGridView);
        }

        /// <summary>
        /// Deletes every temp row whose TERMINAL is this machine name; on failure it only shows a
        /// message and callers carry on.
        /// </summary>
        private void BorrarTemporales() {
            string terminal = Environment.MachineName;
            string cs;

            cs = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if(!Init.bd.EjecutarSentencia(cs))
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Inserts one temp row per legajo that has no exit date or LISTA = 'S', matches the
        /// selection filter and is not on the inscriptos plan. TEXT12 gets the matricula, TEXT6 the
        /// course ORDEN zero-padded to four characters (3 gives "0003") and TEXT1 '0'. It returns
        /// false only when no row exists for this terminal afterwards.
        /// </summary>
        private bool GrabarTemporales(string anioLec) {
            string cs, filtro = "";
            string terminal = Environment.MachineName;

            filtro = ArmarFiltroSeleccion();

            cs = "SELECT L.MATRICULA, LPAD(FORMAT(C.ORDEN, 0), 4, 0), '0', " + SqlStr(terminal) + " ";
            cs += "FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            cs += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            cs += "AND (" + filtro + ") ";
            cs += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            cs = "INSERT INTO temp (TEXT12, TEXT6, TEXT1, TERMINAL) (" + cs + ") ";

            // An insert error only shows a message; the emptiness check below still decides the
            // result.
            if(!Init.bd.EjecutarSentencia(cs))
                MessageBox.Show("Error al grabar temporales del Listado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            cs = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if(!Init.bd.consultaNoVacia(cs)) {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // Students whose entry year equals anioLec are marked TEXT1 '1'; with a separate sheet
            // their TEXT6 is also replaced by '999' instead of the padded course order.
            if(chkNuevosFinal.Checked && chkHojaSeparada.Checked) {
                cs = "UPDATE temp SET TEXT6 = '999', TEXT1 = '1' WHERE TERMINAL = " + SqlStr(terminal) + " AND TEXT12 IN ";
                cs = cs + "(SELECT MATRICULA FROM legajos WHERE FECHA_ING IS NOT NULL AND YEAR(FECHA_ING) = " + SqlStr(anioLec) + ") ";

                if(!Init.bd.EjecutarSentencia(cs))
                    MessageBox.Show("Error en la grabación de temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }else if(chkNuevosFinal.Checked) {
                cs = "UPDATE temp SET TEXT1 = '1' WHERE TERMINAL = " + SqlStr(terminal) + " AND TEXT12 IN ";
                cs = cs + "(SELECT MATRICULA FROM legajos WHERE FECHA_ING IS NOT NULL AND YEAR(FECHA_ING) = " + SqlStr(anioLec) + ") ";

                if(!Init.bd.EjecutarSentencia(cs))
                    MessageBox.Show("Error en la grabación de temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            // Returns true even if the flag update failed, since that error is only shown.
            return true;
            
        }

        /// <summary>
        /// Joins every checked row's code with OR, e.g. two courses give "C.C_CODIGO = x OR
        /// C.C_CODIGO = y". Sections compare against C.C_SEC. With nothing checked it returns an
        /// empty string, which ValidarDatos prevents before printing.
        /// </summary>
        private string ArmarFiltroSeleccion() {
            string filtro = "", valor;
            if(grpCursos.Visible) {
                foreach(DataGridViewRow r in grdCursos.Rows) {
                    if(Convert.ToBoolean(r.Cells[0].Value)) {
                        valor = Convert.ToString(r.Cells[1].Value);
                        if(filtro != "") filtro += "OR ";
                        filtro = filtro + "C.C_CODIGO = " + SqlStr(valor) + " ";
                    }
                }
            }

            if(grpSecciones.Visible) {
                foreach(DataGridViewRow r in grdSecciones.Rows) {
                    if(Convert.ToBoolean(r.Cells[0].Value)) {
                        valor = Convert.ToString(r.Cells[1].Value);
                        if(filtro != "") filtro += "OR ";
                        filtro = filtro + "C.C_SEC = " + SqlStr(valor) + " ";
                    }
                }
            }

            return filtro;
        }

        /// <summary>
        /// Counts checked rows in the visible grid and refuses to print with none. bandera is
        /// shared by both loops, but cboTipo keeps only one group visible at a time.
        /// </summary>
        private bool ValidarDatos() {
            int bandera = 0;

            if(grpCursos.Visible) {
                foreach(DataGridViewRow r in grdCursos.Rows) {
                    if(Convert.ToBoolean(r.Cells[0].Value))
                        bandera++;
                }
                if(bandera == 0) {
                    MessageBox.Show("Debe seleccionar al menos un Curso para emitir el Listado", "Seleccionar Curso/s", MessageBoxButtons.OK);
                    return false;
                }
            }

            if(grpSecciones.Visible) {
                foreach(DataGridViewRow r in grdSecciones.Rows) {
                    if(Convert.ToBoolean(r.Cells[0].Value))
                        bandera++;
                }
                if(bandera == 0) {
                    MessageBox.Show("Debe seleccionar al menos una Sección para emitir el Listado", "Seleccionar Sección/es", MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Codes "1" and "2" are the values cboTipo_SelectedValueChanged compares against.
        /// </summary>
        private void CargarComboTipoFiltro() {
            List<RegistroCombo> datos = new List<RegistroCombo>();
            datos.Add(new RegistroCombo("1", "Por Curso"));
            datos.Add(new RegistroCombo("2", "Por Sección"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = datos;
            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// The leading 0 is the starting value for the check box column, followed by code and
        /// description in grid column order.
        /// </summary>
        private void CargarCursos() {
            string cs = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";

            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, cs);
        }

        private void CargarSecciones() {
            string cs = "SELECT 0, S_CODIGO, S_DESCRIP FROM seccion ORDER BY S_CODIGO ";

            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, cs);
        }

        /// <summary>
        /// The single entry's code selects the report file name in cmdImprimir_Click.
        /// </summary>
        private void CargarComboModeloPlanilla() {
            List<RegistroCombo> datos = new List<RegistroCombo>();
            datos.Add(new RegistroCombo("1", "Modelo 1"));

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = datos;
            cboModelo.SelectedIndex = 0;
        }

        private void CargarOrdenAlumnos() {
            MySql.Data.MySqlClient.MySqlDataReader rd;
            string cs;
            cs = "SELECT ORDENNOTA FROM paramcur ";
            rd = Init.bd.consultar(cs);

            if(rd.Read()) {
                string ord = Convert.ToString(rd["ORDENNOTA"]);
                if(ord == "1") ordenAlumnos = 1;
                if(ord == "2") ordenAlumnos = 2;
                if(ord == "3") ordenAlumnos = 3;
            }
            rd.Close();
        }

        /// <summary>
        /// The codes match ORDENNOTA's values, so the stored order preselects the matching entry.
        /// </summary>
        private void CargarComboOrden() {
            List<RegistroCombo> datos = new List<RegistroCombo>();
            datos.Add(new RegistroCombo("1", "Varón / Mujer"));
            datos.Add(new RegistroCombo("2", "Mujer / Varón"));
            datos.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = datos;
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        /// <summary>
        /// Uses the current mouse position rather than the event's, and acts only on a double click
        /// over the header of column 0. The new state is the opposite of the first row's: if row 0
        /// is checked every row is unchecked, otherwise every row is checked.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g) {
            if(g != null){
                Point clickPoint = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = g.HitTest(clickPoint.X, clickPoint.Y);
                if(hit.RowIndex == -1 && hit.ColumnIndex == 0 && g.Rows.Count > 0) {//si hacen doble click sobre la columna 0 del header
                    DataGridViewCheckBoxCell dataGridCheckBoxCell = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;

                    bool currentValue = dataGridCheckBoxCell != null && dataGridCheckBoxCell.Value != null
                        && Convert.ToBoolean(dataGridCheckBoxCell.Value);

                    foreach(DataGridViewRow r in g.Rows) {
                        r.Cells[0].Value = !currentValue;
                    }
                }
            // RefreshEdit makes a cell still in edit mode show the new value.
            g.RefreshEdit();
            g.ClearSelection();
            }
        }
    }
}
