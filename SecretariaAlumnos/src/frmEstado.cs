using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Status panel the MDI keeps open as a child for its whole life (MDI.frmEst). Whoever changes
    /// what it shows (backups, base or server, parameters) calls ActualizarEstado.
    /// </summary>
    public partial class frmEstado : FrmBase
    {
        public frmEstado()
        {
            InitializeComponent();
        }

        private void frmEstado_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the MDI closing may close the panel: a disposed frmEst would make every later
            // ActualizarEstado call throw.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Re-reads and shows the school name, the records base and its server, the school year
        /// and the last backup of the base currently connected.
        /// </summary>
        public void ActualizarEstado()
        {
            MySqlDataReader consulta;

            lblColegio.Text = traerNombreColegio();
            lblBase.Text = Init.bd.baseSecretaria;
            lblServidor.Text = Init.bd.serverDatos;
            lblAnio.Text = traerAnio().ToString();

            // FECHULTBCK is written by the backups (MDI, frmHerrBDAdmin) of the base connected.
            lblBackUp.Text = "Sin registro";
            consulta = Init.bd.consultar("SELECT FECHULTBCK FROM paramcur ");
            if (consulta.Read() && consulta["FECHULTBCK"].ToString() != "")
            {
                lblBackUp.Text = Convert.ToDateTime(consulta["FECHULTBCK"]).ToString("dd/MM/yyyy HH:mm");
            }
            consulta.Close();
        }
    }
}
