/*
 * Reads and edits the OBS3 observations column of a single legajos row, keyed by the matricula
 * passed to the constructor. Load fills txtObs with the stored value. Aceptar checks permission
 * 1071, runs the UPDATE, logs the action and closes only when both steps pass. Salir closes
 * without saving.
 */
using System;
using System.Windows.Forms;
using FuncionesComunes;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmLegajosObservaciones : FrmBase
    {
        /// <summary>
        /// Matricula key for both the SELECT and the UPDATE; set once in the constructor and never
        /// changed.
        /// </summary>
        private string mat;

        public frmLegajosObservaciones(string matricula)
        {
            InitializeComponent();

            mat = matricula;
        }

        private void frmLegajosObservaciones_Load(object sender, EventArgs e)
        {
            CargarObservaciones();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Returning early keeps the form open with the edited text when permission is refused
            // or the save fails, so the user can retry or cancel.
            if (!PermisoAcceso("1071", "Legajos - Observaciones - Modificar")) return;
            if (!GrabarDatos()) return;
            this.Close();
        }

        private bool GrabarDatos()
        {
            string myStmtSQL;

            myStmtSQL = "UPDATE legajos SET OBS3 = " + SqlStr(txtObs.Text) + " ";
            myStmtSQL += "WHERE MATRICULA = " + SqlStr(mat) + " ";
            if (!Init.bd.EjecutarSentencia(myStmtSQL))
            {
                MessageBox.Show("Error al grabar Observaciones del Legajo", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            RegistroAccion("Modificación Observaciones del Legajo '" + mat + "'.");
            return true;
        }

        private void CargarObservaciones()
        {
            MySqlDataReader rsAux;
            string myStmtSQL;

            myStmtSQL = "SELECT OBS3 FROM legajos WHERE MATRICULA = " + SqlStr(mat) + " ";
            rsAux = Init.bd.consultar(myStmtSQL);

            // When no row matches, txtObs keeps its empty designer text.
            if (rsAux.Read())
                txtObs.Text = Convert.ToString(rsAux["OBS3"]);
            rsAux.Close();
        }
    }
}
