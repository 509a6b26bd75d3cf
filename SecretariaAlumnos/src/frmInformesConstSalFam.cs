/*
 * Prints a report for either one student record or a set of checked courses. On load it fills the
 * combos, reads the default order from paramcur and fills the course grid. Printing validates the
 * choice, deletes this machine's rows from temp, inserts each matching MATRICULA tagged with the
 * machine name, then loads the report file named after the chosen model and shows it in
 * frmReporte. Because temp rows are keyed only by MachineName, the delete has to run before each
 * insert and again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Security;
using System.Security.AccessControl;
using MySql.Data.MySqlClient;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmInformesConstSalFam : FrmBase
    {
        /// <summary>
        /// Record code returned by the search dialog; an empty string means none has been chosen
        /// yet, which ValidarDatos rejects in record mode.
        /// </summary>
        string mat;
        /// <summary>
        /// Order code from 1 to 3 used to preselect cboOrden; it stays 3 when paramcur has no row
        /// or holds any other value.
        /// </summary>
        Int16 ordenAlumnos; // parametro 

        public frmInformesConstSalFam()
        {
            InitializeComponent();
        }

        private void frmInformesConstSalFam_Load(object sender, EventArgs e)
        {
            mat = "";
            ordenAlumnos = 3;
            // CargarOrdenAlumnos must run before CargarComboOrden, because the combo is
            // preselected from ordenAlumnos.
            CargarComboTipoFiltro();
            CargarOrdenAlumnos();
            CargarCursos();
            CargarComboModeloPlanilla();
            CargarComboOrden();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Clears this terminal's temp rows so nothing is left behind after leaving the form.
            BorrarTemporalConstancia();
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            Int32 Modelo;
            String rutaReporte;

            // With model 1 the format "00" gives the file name SalarioFamiliar01.rpt.
            Modelo = Convert.ToInt32(cboModelo.SelectedValue);
            
            if (!ValidarDatos()) { return; }
            
            // Deleting first keeps rows from an earlier print on the same terminal out of this
            // one.
            BorrarTemporalConstancia();

            // Returns false only when temp has no rows for this terminal; a failed insert shows
            // its own message and then falls through to that check.
            if (!GrabarTemporalConstancia()) { return; }
            
            // --- Imprimo Constancia
            rutaReporte = "SalarioFamiliar" + Modelo.ToString("00") + ".rpt";

            ReportDocument vinforme = new ReportDocument();
            String rpt = traerRutaReporte(rutaReporte);

            vinforme.Load(rpt);
            vinforme.SetParameterValue("presenta"   , txtPresenta.Text);
            vinforme.SetParameterValue("orden"      , cboOrden.SelectedValue.ToString());
            // Same machine name that GrabarTemporalConstancia writes to the TERMINAL column.
            vinforme.SetParameterValue("terminal"   , System.Environment.MachineName);

            var imprimir = new frmReporte(vinforme, "Constancia para Salario Familiar");

            imprimir.ShowDialog(this);
            imprimir.Dispose();

        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            frmLegajosElegir busqLegajos = new frmLegajosElegir(true);
            busqLegajos.ShowDialog(this);
            busqLegajos.Dispose();

            // The dialog's result comes back through Init.ultimoLegajo; when it is empty the
            // earlier selection and text boxes are kept.
            if (Init.ultimoLegajo != "") {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }

        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // The guard skips changes raised while the combo has no items. Value 1 shows the
            // record group and 2 the course group; both groups share one position and size, so
            // only one is shown at a time.
            if (cboTipo.Items.Count > 0) {
                Int16 combo = Convert.ToInt16(cboTipo.SelectedValue);
                if (combo == 1) {
                    grpCursos.Visible = false;
                    grpLegajo.Visible = true;
                }
                if (combo == 2) {
                    grpCursos.Visible = true;
                    grpLegajo.Visible = false;
                }
            }
        }

        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                // The clicked cell comes from the current mouse position rather than from e, and
                // only clicks on column 0 (the check box) with a row index of 0 or more toggle.
                Point pt = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = dgv.HitTest(pt.X, pt.Y);
                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)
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
        /// Builds the WHERE text for legajos. Two checked courses A and B give "(CURSO = SqlStr(A)
        /// OR CURSO = SqlStr(B) ) AND PLANCUO &lt;&gt; ...". In record mode the text is replaced by
        /// a single MATRICULA test.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string cur;
            string opcion = "";

            if (grpCursos.Visible) {

                foreach (DataGridViewRow dr in grdCursos.Rows) {
                    if (Convert.ToBoolean(dr.Cells[0].Value)) {
                        cur = Convert.ToString(dr.Cells[1].Value);
                        if (opcion != "") {
                            opcion += "OR ";
                        }
                        opcion += "CURSO = " + SqlStr(cur) + " ";
                    }
                }
                opcion = "(" + opcion + ") ";

                opcion +=  "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            }

            if (grpLegajo.Visible) {
                opcion = "MATRICULA = " + SqlStr(mat) + " ";
            }

            return opcion;
        }

        private bool GrabarTemporalConstancia()
        {
            string sql;
            string datos="";
            string terminal = System.Environment.MachineName;

            datos = ArmarFiltroSeleccion();
            // INSERT ... SELECT copies each matching MATRICULA into TEXT12 together with the
            // terminal name.
            sql =  "INSERT INTO temp (TEXT12, TERMINAL) (SELECT MATRICULA, " + SqlStr(terminal) + " ";
            sql += "FROM legajos WHERE " + datos + ") ";

            if (!Init.bd.EjecutarSentencia(sql)) { 
                MessageBox.Show("Error al grabar temporales", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // Existence check on this terminal's rows decides whether there is anything to print.
            sql = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.consultaNoVacia(sql)) {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void BorrarTemporalConstancia()
        {
            string terminal = System.Environment.MachineName;
            string sql = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            
            if (!Init.bd.EjecutarSentencia(sql)) { 
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        /// <summary>
        /// In course mode at least one row must be checked; in record mode mat must not be empty.
        /// Returns false after showing the matching message.
        /// </summary>
        private bool ValidarDatos()
        {

            Int32 cont = 0;

            if (grpCursos.Visible) {
                foreach (DataGridViewRow dr in grdCursos.Rows) {
                    if (Convert.ToBoolean(dr.Cells[0].Value)) {
                        cont++;
                    }
                }
                if (cont == 0) {
                    MessageBox.Show("Debe seleccionar un Curso para emitir la Constancia",
                        "Seleccionar Curso", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpLegajo.Visible && mat == "") {
                MessageBox.Show("Debe seleccionar un Legajo para emitir la Constancia",
                    "Seleccionar Legajo", MessageBoxButtons.OK);
                return false;
            }

            return true;
        
        }


        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> t = new List<RegistroCombo>();
            t.Add(new RegistroCombo("1", "Por Legajo"));
            t.Add(new RegistroCombo("2", "Por Curso"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = t;
            cboTipo.SelectedIndex = 0;

        }

        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader rdoSector;
            String consultaSQL;
            // Joins legajos with cursos; when no row matches, the three text boxes keep their
            // previous values.
            consultaSQL = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            consultaSQL = consultaSQL + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            rdoSector = Init.bd.consultar(consultaSQL);

            if (rdoSector.Read()) {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(rdoSector["APELLIDO"]) + ", " + Convert.ToString(rdoSector["NOMBRE"]);
                txtCurso.Text = Convert.ToString(rdoSector["CURSO"])+ " - " + Convert.ToString(rdoSector["C_DESCRIP"]);
            }
            rdoSector.Close();
        }

        private void CargarCursos()
        {
            String consultaSQL;

            // The constant 0 fills the check box column as unchecked, and C_CODIGO lands in cell
            // 1, which ArmarFiltroSeleccion reads.
            consultaSQL = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, consultaSQL);
        }

        private void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> t = new List<RegistroCombo>();
            // With a single entry, the selected model is 1.
            t.Add(new RegistroCombo("1", "Modelo 1"));

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = t;
        }

        private void CargarOrdenAlumnos()
        {
            MySqlDataReader rdoParam;
            String consultaSQL;

            consultaSQL = "SELECT ORDENNOTA FROM paramcur ";
            rdoParam = Init.bd.consultar(consultaSQL);

            if (rdoParam.Read()) {
                string res = Convert.ToString(rdoParam["ORDENNOTA"]);
                if (res == "1") {
                    ordenAlumnos = 1;
                }
                if (res == "2") {
                    ordenAlumnos = 2;
                }
                if (res == "3") {
                    ordenAlumnos = 3;
                }
            }
            rdoParam.Close();
        }

        private void CargarComboOrden()
        {
            List<RegistroCombo> t = new List<RegistroCombo>();
            t.Add(new RegistroCombo("1", "Varón / Mujer"));
            t.Add(new RegistroCombo("2", "Mujer / Varón"));
            t.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = t;
            // Selects by the string code, so "1" to "3" matches the RegistroCombo codes.
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        /// <summary>
        /// Makes the check box column act as a single choice. It reads the clicked row's old value,
        /// clears every row, then sets the inverse. Example: with row 2 checked, clicking row 3
        /// leaves only row 3 checked, while clicking row 2 again leaves no row checked.
        /// </summary>
        private void UnItemCheckeado(DataGridView g)
        {
            if (g != null) {
                Int32 fila;
                Boolean valor;

                Point pt = g.PointToClient(Control.MousePosition);
                System.Windows.Forms.DataGridView.HitTestInfo hit = g.HitTest(pt.X, pt.Y);

                fila = hit.RowIndex;
                valor = Convert.ToBoolean(g.Rows[fila].Cells[0].Value);

                foreach (DataGridViewRow dr in g.Rows) {
                    dr.Cells[0].Value = false;
                }

                g.Rows[fila].Cells[0].Value = !valor;
                // RefreshEdit makes a cell that is being edited show the value written in code.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }

    }
}
