/*
 * Adds a database to the manager's `base` table. The name, server and year come from the caller
 * and the description is typed by the user. Aceptar rejects a blank description, then runs a
 * parameterized INSERT on Init.bd.dbMan. A MySqlException shows an error and leaves the form open
 * for another try. Success records the action through RegistroAccion and closes the form.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    //*** FRM HERR. BASES DE DATOS / AGREGAR BASE AL LISTADO DEL MANAGER ******************************

    public partial class frmHerrBDGrabarBaseManager : FrmBase
    {
        public frmHerrBDGrabarBaseManager(string nomBase, string nomServer, string anio)
        {
            InitializeComponent();
            // Name, server and year come from the caller; only the description is typed.
            txtNombre.Text = nomBase;
            txtServidor.Text = nomServer;
            txtAnio.Text = anio;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Trim makes a description of only spaces count as empty, and focus goes back to the
            // box.
            if (txtDescripcion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe ingresar la descripción de la Base.", "Descripción vacía");
                txtDescripcion.Focus();
                return;
            }

            MySqlCommand comando = new MySqlCommand("INSERT INTO base (bas_Nombre, bas_servidor, bas_Anio, bas_descripcion) VALUES (@base, @servidor, @anio, @descripcion) ", Init.bd.dbMan);
            comando.Parameters.AddWithValue("@base", txtNombre.Text);
            comando.Parameters.AddWithValue("@servidor", txtServidor.Text);
            // The year is sent as the text of txtAnio; that box is disabled, so it holds whatever
            // the constructor set.
            comando.Parameters.AddWithValue("@anio", txtAnio.Text);
            comando.Parameters.AddWithValue("@descripcion", txtDescripcion.Text);
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("No se pudo agregar la Base al Listado\n\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning keeps the form open and skips the log entry, so a failed insert is
                // never recorded as done.
                return;
            }

            RegistroAccion("Alta de Base en Listado. Base: '" + txtNombre.Text + "'. Servidor: '" + txtServidor.Text + "'. Año: '" + txtAnio.Text + "'.");
            this.Close();
        }
    }
}
