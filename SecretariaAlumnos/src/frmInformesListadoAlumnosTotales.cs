/*
 * Produces the student totals report. Loading the form fills the student-type combo and the
 * section grid, whose first column holds checkboxes. Printing checks that a section is ticked,
 * deletes this machine's rows from RPTCalif, inserts the matching enrollment numbers tagged with
 * Environment.MachineName, and then opens TotalesAlum.rpt in a modal viewer. Tagging rows by
 * machine name keeps runs on different terminals apart, and Salir clears them too. Double-clicking
 * the checkbox header ticks or unticks every row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmInformesListadoAlumnosTotales : FrmBase
    {
        public frmInformesListadoAlumnosTotales()
        {
            InitializeComponent();
        }

        private void frmInformesListadoAlumnosTotales_Load(object sender, EventArgs e)
        {
            CargarComboTipoAlumnos();
            CargarSecciones();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Deletes this terminal's temporary rows before closing, so they are not left in
            // RPTCalif.
            BorrarTablasTemporales();
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            // Must run before any database work, because the section filter built later needs at
            // least one ticked row.
            if (!ValidarDatos())
            {
                return;
            }

            // Clears the previous print's rows for this machine so they are not counted again.
            BorrarTablasTemporales();

            // Returns false when no rows exist for this terminal, and then no report is opened.
            if (!GrabarTemporales())
            {
                return;
            }

            string strNombreReporte = "TotalesAlum.rpt";
            ReportDocument Rpt = new ReportDocument();
            string strUbicacionReporte = traerRutaReporte(strNombreReporte);
            Rpt.Load(strUbicacionReporte);
            Rpt.SetParameterValue("titulo", traerNombreColegio());
            // Carries the same machine name that tags the rows in RPTCalif.
            Rpt.SetParameterValue("terminal", Environment.MachineName);

            frmReporte frm = new frmReporte(Rpt, "Totales de Alumnos");
            frm.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();
        }

        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }

        private void grdSecciones_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void BorrarTablasTemporales()
        {
            string strSQL;
            string strTerminal = Environment.MachineName;

            strSQL = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(strTerminal) + " ";
            if (!Init.bd.EjecutarSentencia(strSQL))
            { MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }

        private bool GrabarTemporales()
        {
            string strSQL, strSecciones;
            // Holds the codigo of the chosen RegistroCombo: "1", "2" or "3".
            string strTipoAlumnos = cboTipoAlumno.SelectedValue.ToString();
            string strTerminal = Environment.MachineName;
            strSecciones = "";

            foreach (DataGridViewRow Filas in grdSecciones.Rows)
            {
                // Convert.ToBoolean(null) gives false, so a checkbox that was never set counts as
                // unticked.
                if (Convert.ToBoolean(Filas.Cells[0].Value))
                {
                    if (strSecciones != "")
                    { strSecciones = strSecciones + "OR "; }

                    // With sections A and B ticked, this builds "C.C_SEC = A OR C.C_SEC = B" (each
                    // value passed through SqlStr).
                    strSecciones = strSecciones + "C.C_SEC = " + SqlStr(Filas.Cells[1].Value.ToString()) + " ";
                }
            }

            strSQL = "SELECT L.MATRICULA, " + SqlStr(strTerminal) + " FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            // The parentheses keep the OR chain from mixing with the AND conditions around it.
            strSQL = strSQL + "AND (" + strSecciones + ") ";

            if (strTipoAlumnos == "1") //Activos
            {
                strSQL = strSQL + "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            }

            if (strTipoAlumnos == "2") //Inactivos
            {
                strSQL = strSQL + "AND (L.FECHA_EGR IS NOT NULL AND (L.LISTA IS NULL OR L.LISTA = 'N')) ";
            }

            // Leaves out one fixed enrollment number and any student on the plan held in
            // glbPlanInscriptos.
            strSQL = strSQL + "AND L.MATRICULA <> '999999999/99' ";
            strSQL = strSQL + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";

            // The two SELECT columns fill MATRICULA and TERMINAL, with the machine name as a
            // constant on each row.
            strSQL = "INSERT INTO RPTCALIF (MATRICULA, TERMINAL) (" + strSQL + ") ";
            if (!Init.bd.EjecutarSentencia(strSQL))
            { MessageBox.Show("Error al grabar temporal para Listado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop); }

            // This check alone decides whether printing goes on, since a failed insert only shows
            // a message.
            strSQL = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(strTerminal) + " ";
            if (!Init.bd.consultaNoVacia(strSQL))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "Sin Registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void CargarSecciones()
        {
            // The literal 0 fills the checkbox column as unticked; the three columns match the
            // grid's column order.
            string strsql = "SELECT 0, S_CODIGO, S_DESCRIP FROM seccion WHERE S_CODIGO <> 'R' ORDER BY S_CODIGO ";
            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, strsql);
        }

        private void CargarComboTipoAlumnos()
        {
            List<RegistroCombo> lstCbo = new List<RegistroCombo>();
            lstCbo.Add(new RegistroCombo("1", "Activos"));
            lstCbo.Add(new RegistroCombo("2", "Inactivos"));
            lstCbo.Add(new RegistroCombo("3", "Todos"));

            cboTipoAlumno.DisplayMember = "descripcion";
            cboTipoAlumno.ValueMember = "codigo";
            // DataSource is set last, so the display and value members are already in place when
            // binding happens.
            cboTipoAlumno.DataSource = lstCbo;
        }

        private bool ValidarDatos()
        {
            int cantidadSelecc = 0;

            // The check applies only while the section group is visible; otherwise validation
            // always passes.
            if (grpSecciones.Visible)
            {
                foreach (DataGridViewRow Filas in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(Filas.Cells[0].Value))
                    {
                        cantidadSelecc++;
                    }
                }

                if (cantidadSelecc == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Sección para emitir el Listado", "Seleccionar Sección/es", MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                // The position is taken from the current mouse location. Row -1 is the header, and
                // column 0 is the checkbox column.
                Point p = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = g.HitTest(p.X, p.Y);

                if (Convert.ToInt32(hit.RowIndex) == -1 && Convert.ToInt32(hit.ColumnIndex) == 0)
                {
                    // The first row decides the result: if it is ticked, every row is unticked;
                    // otherwise every row is ticked.
                    DataGridViewCheckBoxCell chkbox = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    bool isChecked = chkbox != null && chkbox.Value != null && Convert.ToBoolean(chkbox.Value);

                    foreach (DataGridViewRow Filas in g.Rows)
                    {
                        Filas.Cells[0].Value = !isChecked;
                    }
                }

                // Refreshes the cell being edited so it shows the new value.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
    }
}
