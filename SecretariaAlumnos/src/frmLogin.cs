using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmLogin : FrmBase
    {
        public frmLogin()
        {
            InitializeComponent();
            // Init and Cerrar Sesión read only this flag after the dialog closes. It is still true
            // from the previous session, so it is cleared before anything else can close the form.
            Init.glbUsuarioValidado = false;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Init.glbUsuarioValidado = false;
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            object usuario;

            // usu_nombre is compared without regard to case; the name is taken back as stored,
            // because permisosxcurso and registro_sistema hold it that way. XYZ only marks the
            // system lock and is not a user who can log in.
            MySqlCommand comando = new MySqlCommand("SELECT usu_nombre FROM usuario WHERE usu_nombre = @usuario " +
                "AND usu_Pass = AES_ENCRYPT(@pass, @clave) AND usu_nombre <> 'XYZ' ", Init.bd.dbMan);
            comando.Parameters.AddWithValue("@usuario", txtUsuario.Text.Trim());
            comando.Parameters.AddWithValue("@pass", txtPassword.Text);
            comando.Parameters.AddWithValue("@clave", Init.glbClaveEncriptar);

            try
            {
                usuario = comando.ExecuteScalar();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("No se pudo validar el Usuario\n\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (usuario == null || usuario == DBNull.Value)
            {
                // The dialog stays open for another try.
                MessageBox.Show("Usuario o contraseña incorrectos.", "Acceso denegado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }

            Init.glbUsuCod = Convert.ToString(usuario);
            Init.glbUsuarioValidado = true;

            // Pairs with "Sesión cerrada." and "Salida del Sistema." in the register.
            RegistroAccion("Ingreso al Sistema.");

            this.Close();
        }
    }
}
