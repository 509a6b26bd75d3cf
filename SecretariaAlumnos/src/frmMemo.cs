/*
 * Edits one memo text field, either a student's (legajos table, keyed by MATRICULA) or a teacher's
 * (docentes table, keyed by LEGAJO), selected by the memo number passed in with the key. Load
 * labels the field and reads its current value into txtMemo. Aceptar checks the permission for
 * that memo number and then saves. Imprimir saves and then shows a Crystal report of the field.
 * Fecha appends today's date to the text. The number-to-column mapping is written out separately
 * in the save and load methods, so the two must be kept in step.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmMemo : FrmBase
    {
        private string mat;
        /// <summary>
        /// 0 means the docentes COMENT field and 1 to 3 mean a legajos column. Any other value
        /// leaves the label unchanged and campo empty.
        /// </summary>
        private Int16 memo;

        public frmMemo(string matricula, Int16 nroMemo)
        {
            InitializeComponent();

            mat = matricula;
            memo = nroMemo;
        }

        private void frmMemo_Load(object sender, EventArgs e)
        {
            // Picks the label for the chosen field. Memo 0 gets the plain "Memo: " label.
            if (memo == 1)
                lblMemo.Text = "Memo 1: ";
            if (memo == 2)
                lblMemo.Text = "Memo 2: ";
            if (memo == 3)
                lblMemo.Text = "Memo 3: ";
            if (memo == 0)
                lblMemo.Text = "Memo: ";

            CargarDatosMemo();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Each student memo has its own permission code. Memo 0 has no check here and goes
            // straight to saving.
            if (memo == 1)
                if (!PermisoAcceso("1082", "Modificar Campo Memo 1")) return; // Modificar
            if (memo == 2)
                if (!PermisoAcceso("1085", "Modificar Campo Memo 2")) return; // Modificar
            if (memo == 3)
                if (!PermisoAcceso("1088", "Modificar Campo Memo 3")) return; // Modificar

            // The form closes only after a successful save, so a failed UPDATE leaves the typed
            // text in place.
            if (!GrabarDatos()) return;
            this.Close();
        }

        private bool GrabarDatos()
        {
            string myStmtSQL;

            if (memo == 0)
            {  // Es campo Memo  del Personal
                myStmtSQL = "UPDATE docentes SET COMENT = " + SqlStr(txtMemo.Text) + " ";
                myStmtSQL += "WHERE LEGAJO = " + SqlStr(mat) + " ";
                if (!Init.bd.EjecutarSentencia(myStmtSQL))
                {
                    MessageBox.Show("No se pudo actualizar el campo Memo del Docente", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                RegistroAccion("Actualización Campo Memo. Docente '" + mat + "'.");
            }
            else
            {
                // Maps the memo number to a column: 1 gives COMENT, 2 gives COMENT1 and 3 gives
                // COMENT2. CargarDatosMemo repeats this mapping.
                string campo = "";
                if (memo == 1)
                    campo = "COMENT";
                if (memo == 2)
                    campo = "COMENT1";
                if (memo == 3)
                    campo = "COMENT2";

                myStmtSQL = "UPDATE legajos SET " + campo + " = " + SqlStr(txtMemo.Text) + " ";
                myStmtSQL += "WHERE MATRICULA = " + SqlStr(mat) + " ";
                if (!Init.bd.EjecutarSentencia(myStmtSQL))
                {
                    MessageBox.Show("No se pudo actualizar el campo Memo del Alumno", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // For example, memo 2 with matricula 1234 logs "Actualización Campo Memo 2. Legajo
                // '1234'.".
                RegistroAccion("Actualización Campo Memo " + memo.ToString() + ". Legajo '" + mat + "'.");
            }
            return true;
        }

        private void CargarDatosMemo()
        {
            MySqlDataReader rsAux;
            string myStmtSQL;

            if (memo == 0)
            {  // Es campo Memo  del Personal
                myStmtSQL = "SELECT COMENT FROM docentes WHERE LEGAJO = " + SqlStr(mat) + " ";
                rsAux = Init.bd.consultar(myStmtSQL);
                if (rsAux.Read())
                    txtMemo.Text = Convert.ToString(rsAux["COMENT"]);
                rsAux.Close();
            }
            else
            {
                string campo = "";
                if (memo == 1)
                    campo = "COMENT";
                if (memo == 2)
                    campo = "COMENT1";
                if (memo == 3)
                    campo = "COMENT2";

                myStmtSQL = "SELECT " + campo + " FROM legajos WHERE MATRICULA = " + SqlStr(mat) + " ";
                rsAux = Init.bd.consultar(myStmtSQL);
                // When no row matches, txtMemo keeps its previous text. The caret is then placed
                // at the end either way.
                if (rsAux.Read())
                    txtMemo.Text = Convert.ToString(rsAux[campo]);
                rsAux.Close();

                // Coloco el cursor al final del texto
                txtMemo.SelectionStart = txtMemo.Text.Length;
            }
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            string reporte = "campoMemo.rpt";
            if (memo == 1)
                if (!PermisoAcceso("1083", "Imprimir Campo Memo 1")) return; // Imprimir
            if (memo == 2)
                if (!PermisoAcceso("1086", "Imprimir Campo Memo 2")) return; // Imprimir
            if (memo == 3)
                if (!PermisoAcceso("1089", "Imprimir Campo Memo 3")) return; // Imprimir

            // Saves first so that the report reads the edited text. The return value is ignored,
            // so the report is still shown when the save fails.
            GrabarDatos();

            ReportDocument myReport = new ReportDocument();
            string rptPathAndFileName = traerRutaReporte(reporte);

            myReport.Load(rptPathAndFileName);
            myReport.SetParameterValue("colegio", traerNombreColegio());
            // The matricula reaches the report with an "M" prefix, so 1234 becomes "M1234".
            // nroCampoMemo receives the raw number, 0 included.
            myReport.SetParameterValue("matricula", "M" + mat);
            myReport.SetParameterValue("nroCampoMemo", memo);

            // Muestro el reporte
            frmReporte frmR = new frmReporte(myReport, "Impresión del campo Memo");
            // ShowDialog blocks until the viewer closes. A form shown modally is not disposed when
            // it closes, so it is disposed explicitly.
            frmR.ShowDialog(this);
            frmR.Dispose();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdFecha_Click(object sender, EventArgs e)
        {
            string fecha;

            // Produces the weekday name, a comma, the two-digit day, " de ", the month name, " de
            // " and the four-digit year. Names come from the current culture. AppendText adds this
            // at the end of the text, not at the caret.
            fecha = System.DateTime.Today.ToString("dddd, dd") + " de " + System.DateTime.Today.ToString("MMMM");
            fecha = fecha + " de " + System.DateTime.Today.ToString("yyyy");

            txtMemo.AppendText(fecha);
        }
    }
}
