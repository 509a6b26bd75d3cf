/*
 * Lets the user create or edit one predefined mail, stored as a row of name, subject and message
 * in the mail_predet table. The constructor fixes the mode and the row name before the form is
 * shown. On load, edit mode fills the fields from the database and locks the name. Accept
 * validates the fields, then runs an INSERT or an UPDATE, records the action through
 * RegistroAccion and closes the form. The formula buttons put @-tokens into the message text.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using TextBoxConFormato;

namespace Secretaría_Alumnos
{
    public partial class frmParamMailPredefinidoEdicion : FrmBase
    {
        /// <summary>
        /// True when the form creates a new row; false when it edits the row named by nombrePredef.
        /// </summary>
        private bool esAlta;
        /// <summary>
        /// Key of the edited row, used in the load and update WHERE clauses instead of
        /// txtNombre.Text.
        /// </summary>
        private string nombrePredef;

        public frmParamMailPredefinidoEdicion(string nomPredef, bool alta)
        {
            InitializeComponent();
            
            nombrePredef = nomPredef;
            esAlta = alta;
        }

        #region Eventos

        void frmParamMailPredefinidoEdicion_Load(object sender, EventArgs e)
        {
            // In edit mode the name box is disabled because the UPDATE keeps NOMBRE and looks the
            // row up by nombrePredef.
            if (!esAlta)
            {
                txtNombre.Enabled = false;
                CargarDatosPredefinido();
            }
        }
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// A failed check returns here and leaves the form open, with focus already moved to the
        /// field at fault.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;

            GrabarDatos();

            this.Close();
        }
        private void cmdGuia_Click(object sender, EventArgs e)
        {
            // Shown modally with this form as owner, and disposed once it closes.
            frmParamMailGuiaFormulas f = new frmParamMailGuiaFormulas();
            f.ShowDialog(this);
            f.Dispose();
        }
        private void cmdFormulaAlumno_Click(object sender, EventArgs e)
        {
            // Paste replaces any selected text, or inserts at the caret, so the token lands where
            // the user is typing.
            txtMensaje.Paste("@ALUMNO");
        }
        private void cmdFormulaDetalleInasist_Click(object sender, EventArgs e)
        {
            txtMensaje.Paste("@INASIST");
        }
        private void cmdDNI_Click(object sender, EventArgs e)
        {
            txtMensaje.Paste("@DNI");
        }
        private void cmdResponsable_Click(object sender, EventArgs e)
        {
            txtMensaje.Paste("@RESP");
        }
        private void cmdCurso_Click(object sender, EventArgs e)
        {
            txtMensaje.Paste("@CURSO");
        }

        #endregion

        private void GrabarDatos()
        {
            string consulta;

            // Create mode writes all three columns; edit mode changes only ASUNTO and MENSAJE.
            if (esAlta)
            {
                consulta = "INSERT INTO mail_predet (NOMBRE, ASUNTO, MENSAJE) VALUES (";
                consulta += SqlStr(txtNombre.Text) + ", ";
                consulta += SqlStr(txtAsunto.Text) + ", ";
                consulta += SqlStr(txtMensaje.Text) + ") ";

                if (!Init.bd.EjecutarSentencia(consulta))
                    MessageBox.Show("No se pudo agregar el Mail Predefinido", "ERROR",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                RegistroAccion("Alta de Mail Predefinido '" + txtNombre.Text + "'.");
            }
            else
            {
                consulta = "UPDATE mail_predet SET ASUNTO = " + SqlStr(txtAsunto.Text) + ", ";
                consulta += "MENSAJE = " + SqlStr(txtMensaje.Text) + " ";
                consulta += "WHERE NOMBRE = " + SqlStr(nombrePredef) + " ";

                if (!Init.bd.EjecutarSentencia(consulta))
                    MessageBox.Show("No se pudo actualizar el Mail predefinido", "ERROR",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                RegistroAccion("Modificación de Mail Predefinido '" + nombrePredef + "'.");
            }
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message and
        /// focuses that field. For example, an empty subject with a filled message stops at the
        /// subject check.
        /// </summary>
        private bool ValidarDatos()
        {
            if (esAlta)
            {
                if (txtNombre.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar un nombre para el Mail predefinido.", "Nombre vacío");
                    txtNombre.Focus();
                    return false;
                }

                // The duplicate check runs only when creating, since editing cannot change the
                // name.
                if (ExisteMailPredefinido(txtNombre.Text))
                {
                    MessageBox.Show("Ya existe un Mail predefinido con ese nombre.", "Nombre repetido");
                    txtNombre.Focus();
                    return false;
                }
            }
            
            if (txtAsunto.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar un Asunto para el Mail predefinido.", "Falta Asunto");
                txtAsunto.Focus();
                return false;
            }
            if (txtMensaje.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar un Mensaje para el Mail predefinido.", "Mensaje vacío");
                txtMensaje.Focus();
                return false;
            }

            return true;
        }
        private bool ExisteMailPredefinido(string nomPredef)
        {
            string consulta;

            // Selects a constant for each matching row, so any returned row means the name is
            // already used.
            consulta = "SELECT 1 FROM mail_predet WHERE NOMBRE = " + SqlStr(nomPredef) + " ";

            if (Init.bd.consultaNoVacia(consulta))
                return true;
            
            return false;
        }
        private void CargarDatosPredefinido()
        {
            MySqlDataReader dr = null;
            string consulta;

            consulta = "SELECT ASUNTO, MENSAJE FROM mail_predet WHERE NOMBRE = " + SqlStr(nombrePredef) + " ";

            dr = Init.bd.consultar(consulta);
            
            // When no row matches, the fields stay empty; the reader is closed in both cases.
            if (dr.Read())
            {
                txtNombre.Text = nombrePredef;
                txtAsunto.Text = Convert.ToString(dr["ASUNTO"]);
                txtMensaje.Text = Convert.ToString(dr["MENSAJE"]);
            }

            dr.Close();
        }
    }
}
