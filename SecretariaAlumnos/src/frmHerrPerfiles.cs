/*
 * Lists the profiles in a grid and lets the user add, modify or delete them, reloading the grid
 * after each action. Adding and modifying open the profile edit form as a modal dialog, with
 * modify passing the code read from the selected row's first column. Deleting asks for
 * confirmation, refuses if any user still has the profile, removes it, and logs the action only if
 * the removal succeeded.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    //*** FRM HERR. SEGURIDAD / PERFILES ***************************************************************

    public partial class frmHerrPerfiles : FrmBase
    {
        public frmHerrPerfiles()
        {
            InitializeComponent();
        }

        private void frmHerrPerfiles_Load(object sender, EventArgs e)
        {
            CargarPerfiles();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            // Called with true and code 0, whereas modify passes false and the selected profile's
            // code.
            frmHerrPerfilesEdicion frmEdicion = new frmHerrPerfilesEdicion(true, 0);
            frmEdicion.ShowDialog(this);
            frmEdicion.Dispose();

            // ShowDialog's result is not checked, so the grid reloads after both saving and
            // cancelling.
            CargarPerfiles();
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if (grdPerfiles.SelectedRows.Count > 0)
            {
                // Cell 0 holds prf_codigo, as loaded by CargarPerfiles.
                int codPerfil = Convert.ToInt32(grdPerfiles.SelectedRows[0].Cells[0].Value);

                frmHerrPerfilesEdicion frmEdicion = new frmHerrPerfilesEdicion(false, codPerfil);
                frmEdicion.ShowDialog(this);
                frmEdicion.Dispose();

                CargarPerfiles();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (grdPerfiles.SelectedRows.Count > 0)
            {
                // The code and description are read before the confirmation so they can appear in
                // the prompt and in the logged text.
                string codPerfil = Convert.ToString(grdPerfiles.SelectedRows[0].Cells[0].Value);
                string descPerfil = Convert.ToString(grdPerfiles.SelectedRows[0].Cells[1].Value);

                if (MessageBox.Show("¿Está seguro que desea eliminar el Perfil: '" + codPerfil + " - " + descPerfil + "'?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                // ExecuteScalar returns null when no usuario row matches, so any non-null result
                // means at least one user has this profile.
                MySqlCommand comando = new MySqlCommand("SELECT 1 FROM usuario WHERE usuprf_codigo = @perfil ", Init.bd.dbMan);
                comando.Parameters.AddWithValue("@perfil", codPerfil);
                if (comando.ExecuteScalar() != null)
                {
                    MessageBox.Show("El Perfil tiene Usuarios asignados. Imposible eliminar.", "Perfil con usuarios", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The profile's permissions go first, then the profile itself.
                comando = new MySqlCommand("DELETE FROM permiso WHERE prmprf_codigo = @perfil; DELETE FROM perfil WHERE prf_codigo = @perfil ", Init.bd.dbMan);
                comando.Parameters.AddWithValue("@perfil", codPerfil);
                try
                {
                    // Both DELETE statements run in this single call on the same @perfil value.
                    comando.ExecuteNonQuery();
                }
                catch (MySqlException ex)
                {
                    // Returning here skips both RegistroAccion and the reload, so only successful
                    // deletions are logged.
                    MessageBox.Show("No se pudo eliminar el Perfil\n\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                RegistroAccion("Eliminación de Perfil: '" + codPerfil + " - " + descPerfil + "'.");

                CargarPerfiles();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CargarPerfiles()
        {
            // Rows are cleared first because consultarMan fills the grid passed by reference.
            grdPerfiles.Rows.Clear();
            Init.bd.consultarMan(ref grdPerfiles, "SELECT prf_codigo, prf_descripcion FROM perfil ORDER BY prf_codigo ");

            // An empty grid disables modify and delete, while the handlers' else branches still
            // cover a grid with rows but no selection.
            cmdModificar.Enabled = grdPerfiles.Rows.Count > 0;
            cmdEliminar.Enabled = grdPerfiles.Rows.Count > 0;
        }
    }
}
