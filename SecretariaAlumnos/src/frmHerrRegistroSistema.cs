/*
 * Shows the school registration record and writes edits back to it. On load, one row is read from
 * infocolegio through Init.bd.consultar into the text boxes. Aceptar first checks that the school
 * name is not empty, then builds and runs an UPDATE through Init.bd.EjecutarSentencia, logs the
 * action and closes the form. Cancelar closes the form without writing anything.
 */
using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.OleDb;

namespace Secretaría_Alumnos
{
    public partial class frmHerrRegistroSistema : FrmBase
    {
        #region Constructor y destructor del formulario

        public frmHerrRegistroSistema()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Funciones del botón Aceptar/Cancelar
        /// <summary>
        /// Runs when the form loads, so the boxes are filled before the user sees them.
        /// </summary>
        private void frmHerrRegistroSistema_Load(object sender, EventArgs e)
        {
            CargarDatosRegistro();
        }

        /// <summary>
        /// Cierra la ventana.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Acepta los cambios en la ventana.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // A failed check leaves the form open with focus on the bad field, so nothing is saved
            // and the user can correct it.
            if (!ValidarDatos())
            {
                return;
            }

            GrabarDatos();

            // Close runs after GrabarDatos returns, whether or not the update succeeded.
            Close();
        }

        /// <summary>
        /// Valida los campos del formulario
        /// Si alguno no es válido, cancela el cierre de la ventana
        /// </summary>
        private bool ValidarDatos()
        {
            // The school name is the only required field; all other fields may be left empty.
            if (txtNombre.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el Nombre del Colegio.", "Nombre vacío");
                txtNombre.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region Funciones del Procesamiento de datos

        private void CargarDatosRegistro()
        {
            MySqlDataReader rs;
            string sSql;

            sSql = "SELECT VERSION_SEC, NOMBRECOLEGIO, DIRECCION, CIUDAD, PROVINCIA, CODPOST, PAIS, TELEFONO, FAX, E_MAIL, ADMIN, RESPON, NOTAS FROM infocolegio ";

            rs = Init.bd.consultar(sSql);
            // Only the first row returned is used; if there are no rows, every box keeps its
            // designer default of an empty string.
            if (rs.Read())
            {
                txtVersion.Text = Convert.ToString(rs["VERSION_SEC"]);
                txtNombre.Text = Convert.ToString(rs["NOMBRECOLEGIO"]);
                txtDireccion.Text = Convert.ToString(rs["DIRECCION"]);
                txtCiudad.Text = Convert.ToString(rs["CIUDAD"]);
                txtProvincia.Text = Convert.ToString(rs["PROVINCIA"]);
                txtCodPostal.Text = Convert.ToString(rs["CODPOST"]);
                txtPais.Text = Convert.ToString(rs["PAIS"]);
                txtTelefono.Text = Convert.ToString(rs["TELEFONO"]);
                txtFax.Text = Convert.ToString(rs["FAX"]);
                txtEmail.Text = Convert.ToString(rs["E_MAIL"]);
                txtAdministrador.Text = Convert.ToString(rs["ADMIN"]);
                txtResponsable.Text = Convert.ToString(rs["RESPON"]);
                txtNotas.Text = Convert.ToString(rs["NOTAS"]);
            }
            // Closes the reader on both paths, whether or not a row was found.
            rs.Close();
        }

        private void GrabarDatos()
        {
            string sSql;
            // The statement has no WHERE clause, so it sets these columns on every row of
            // infocolegio. VERSION_SEC is not written, matching the read-only version box.
            sSql = "UPDATE infocolegio SET NOMBRECOLEGIO = " + SqlStr(txtNombre.Text) + ", ";
            sSql += "DIRECCION = " + SqlStr(txtDireccion.Text) + ", ";
            sSql += "CIUDAD = " + SqlStr(txtCiudad.Text) + ", ";
            sSql += "PROVINCIA = " + SqlStr(txtProvincia.Text) + ", ";
            sSql += "CODPOST = " + SqlStr(txtCodPostal.Text) + ", ";
            sSql += "PAIS = " + SqlStr(txtPais.Text) + ", ";
            sSql += "TELEFONO = " + SqlStr(txtTelefono.Text) + ", ";
            sSql += "FAX = " + SqlStr(txtFax.Text) + ", ";
            sSql += "E_MAIL = " + SqlStr(txtEmail.Text) + ", ";
            sSql += "ADMIN = " + SqlStr(txtAdministrador.Text) + ", ";
            sSql += "RESPON = " + SqlStr(txtResponsable.Text) + ", ";
            sSql += "NOTAS = " + SqlStr(txtNotas.Text) + " ";

            // A false result is only reported to the user; it does not stop the logging below.
            if (!Init.bd.EjecutarSentencia(sSql))
            {
                MessageBox.Show("No se pudo actualizar el Registro del Sistema", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Logs the change even if the update above reported failure.
            RegistroAccion("Modificación del Registro del Sistema.");
        }
        #endregion
    }
}
