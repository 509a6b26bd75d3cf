/*
 * Changes the password of the logged-in user, Init.glbUsuCod. Aceptar first checks the current
 * password by comparing AES_ENCRYPT of the typed text with the stored value. It then requires a
 * non-empty new password that matches its confirmation, and only after that runs the UPDATE with
 * the same key, Init.glbClaveEncriptar. A successful change is logged and closes the form; a
 * failed check or a database error keeps the form open.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    //*** FRM HERR. SEGURIDAD / CAMBIAR PASSWORD ******************************************************

    public partial class frmHerrUsuarioCambiarPwd : FrmBase
    {
        public frmHerrUsuarioCambiarPwd()
        {
            InitializeComponent();
        }

        private void frmHerrUsuarioCambiarPwd_Load(object sender, EventArgs e)
        {
            // The password changed is always the one of the user logged in.
            txtUsuario.Text = Init.glbUsuCod;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Encrypting the typed text with the same key lets the query compare it with usu_Pass
            // without decrypting; ExecuteScalar returns null when no row matches.
            MySqlCommand comando = new MySqlCommand("SELECT 1 FROM usuario WHERE usu_nombre = @usuario AND usu_Pass = AES_ENCRYPT(@pass, @clave) ", Init.bd.dbMan);
            comando.Parameters.AddWithValue("@usuario", Init.glbUsuCod);
            comando.Parameters.AddWithValue("@pass", txtActual.Text);
            comando.Parameters.AddWithValue("@clave", Init.glbClaveEncriptar);
            if (comando.ExecuteScalar() == null)
            {
                MessageBox.Show("La contraseña actual es incorrecta.", "Contraseña incorrecta");
                txtActual.Focus();
                return;
            }
            // The current password is checked first, so a wrong one is reported even when the new
            // password boxes are empty.
            if (txtNueva.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar la nueva contraseña.", "Contraseña vacía");
                txtNueva.Focus();
                return;
            }
            if (txtNueva.Text != txtConfirmar.Text)
            {
                MessageBox.Show("La nueva contraseña y su confirmación no coinciden.", "Contraseña no confirmada");
                txtConfirmar.Focus();
                return;
            }

            // The key must be the same one used in the check above, or the stored value would no
            // longer match that check.
            comando = new MySqlCommand("UPDATE usuario SET usu_Pass = AES_ENCRYPT(@pass, @clave) WHERE usu_nombre = @usuario ", Init.bd.dbMan);
            comando.Parameters.AddWithValue("@pass", txtNueva.Text);
            comando.Parameters.AddWithValue("@clave", Init.glbClaveEncriptar);
            comando.Parameters.AddWithValue("@usuario", Init.glbUsuCod);
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                // On error the method returns before logging, and the form stays open.
                MessageBox.Show("No se pudo cambiar la contraseña\n\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RegistroAccion("Cambio de Password del Usuario: '" + Init.glbUsuCod + "'.");
            MessageBox.Show("La contraseña ha sido modificada correctamente.", "Contraseña modificada", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
    }
}
