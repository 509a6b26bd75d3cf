/*
 * Shows and updates the description of one row in the manager's `base` table. The row is
 * identified by the database name and server passed to the constructor. On load the form reads the
 * current description into the text box. Aceptar writes it back with a parameterized UPDATE,
 * records the action through RegistroAccion and closes. If MySQL rejects the update, an error is
 * shown and the form stays open.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    //*** FRM HERR. BASES DE DATOS / ADMINISTRACIÓN / MODIFICAR DESCRIPCIÓN ***************************

    public partial class frmHerrBDAdminEdicion : FrmBase
    {
        private string nomBase;     //* Nombre de la Base de Datos a editar
        private string nomServer;   //* Servidor de la Base de Datos a editar

        public frmHerrBDAdminEdicion(string nombreBase, string nombreServer)
        {
            InitializeComponent();
            nomBase = nombreBase;
            nomServer = nombreServer;
        }

        private void frmHerrBDAdminEdicion_Load(object sender, EventArgs e)
        {
            txtNombre.Text = nomBase;
            txtServidor.Text = nomServer;

            // When no row matches, ExecuteScalar returns null and Convert.ToString turns that into
            // an empty string, so the description box simply starts blank.
            MySqlCommand comando = new MySqlCommand("SELECT bas_descripcion FROM base WHERE bas_Nombre = @base AND bas_servidor = @servidor ", Init.bd.dbMan);
            comando.Parameters.AddWithValue("@base", nomBase);
            comando.Parameters.AddWithValue("@servidor", nomServer);
            txtDescripcion.Text = Convert.ToString(comando.ExecuteScalar());
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Both name and server are in the WHERE clause, so the same database name on two
            // servers counts as two separate rows, and only the one shown is changed.
            MySqlCommand comando = new MySqlCommand("UPDATE base SET bas_descripcion = @descripcion WHERE bas_Nombre = @base AND bas_servidor = @servidor ", Init.bd.dbMan);
            comando.Parameters.AddWithValue("@descripcion", txtDescripcion.Text);
            comando.Parameters.AddWithValue("@base", nomBase);
            comando.Parameters.AddWithValue("@servidor", nomServer);
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("No se pudo actualizar la Base de Datos\n\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips both the log entry and Close, so the user can edit the text
                // and retry, or cancel.
                return;
            }

            RegistroAccion("Modificación de Descripción de Base. Base: '" + nomBase + "'. Servidor: '" + nomServer + "'. Descripción: '" + txtDescripcion.Text + "'.");
            this.Close();
        }
    }
}
