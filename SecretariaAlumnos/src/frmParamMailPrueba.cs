/*
 * Composes and sends a test mail from one of the accounts stored in mail_cuenta. On load it fills
 * the account combo from mail_cuenta and the template combo from mail_predet, copies the selected
 * template's subject and body into the fields, then shows either a "stored password" badge or a
 * password box depending on whether the account has a saved CLAVE. The badge's visibility is the
 * state that later tells the send path whether to use the stored or the typed password. On send,
 * addresses accepted by EsServidorGmail go through ValidarAuthGmailDRABERIX and
 * EnviarMailGmailDRABERIX; any other account is sent with SmtpClient using the host, port and SSL
 * flag of its mail_servidor row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;
using System.IO;
using System.Net.Mail;
using System.Net;

// USA COMPONENTE ADICIONAL "TextBoxConFormato"

namespace Secretaría_Alumnos
{
    public partial class frmParamMailPrueba : FrmBase
    {
        /// <summary>
        /// True from the constructor until the end of Load, so the combo handlers return early
        /// while the DataSource lists are being bound and before the template and password state
        /// are set up.
        /// </summary>
        private bool cargandoForm;
        /// <summary>
        /// Template name that CargarDatosPredefinido uses as its WHERE key; it must be set before
        /// each call.
        /// </summary>
        private string mailPredef;

        public frmParamMailPrueba()
        {
            // Set before InitializeComponent because that is where the combo handlers are
            // attached.
            cargandoForm = true;
            InitializeComponent();
        }

        private void frmParamMailPrueba_Load(object sender, EventArgs e)
        {
            CargarComboCuentaMail();
            CargarComboPredefinidos();
            // If mail_predet has no rows, SelectedValue is null and no template is loaded. An
            // empty mail_cuenta still throws in ValidarClaveCuenta, where cboCuentaMail's
            // SelectedValue is null.
            if (cboPredefinido.SelectedValue != null)
            {
                mailPredef = cboPredefinido.SelectedValue.ToString();
                CargarDatosPredefinido();
            }
            cargandoForm = false;
            // Called directly because cboCuentaMail_SelectedValueChanged was suppressed while the
            // list was bound.
            ValidarClaveCuenta();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdEnviar_Click(object sender, EventArgs e)
        {
            String strSql;
            string servidor;
            string mailDe;
            string mailPara;
            short puerto;
            string usuario;
            string clave = "";
            bool sslEnabled;
            MySqlDataReader rs;
            IntPtr vHandle;

            // ValidarDatos reads lblClaveGuardada.Visible, so it relies on ValidarClaveCuenta
            // having run for the currently selected account.
            if (!ValidarDatos()) return;

            mailDe = cboCuentaMail.SelectedValue.ToString();
            mailPara = txtPara.Text;

            vHandle = this.Handle;
            if (EsServidorGmail(mailDe))
            {
                // A false result ends the send without any message from this method.
                if (!ValidarAuthGmailDRABERIX(mailDe)) return;

                // Enviar mensaje:
                try
                {
                    // A false return and an exception both show the error box; only the exception
                    // case adds the details.
                    if (!EnviarMailGmailDRABERIX(vHandle, mailDe, txtNombreMail.Text, txtPara.Text, txtParaNombre.Text, 
                        txtAsunto.Text, txtMensaje.Text, txtAdjunto.Text, txtCCO.Text))
                    {
                        MessageBox.Show("Error al enviar mail.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Mail enviado con éxito.", "Mail enviado");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al enviar mail.\n\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return;  // Interrumpe para no probar con la forma estandar SMTP
            }

            // Joins the account to its server through SERVIDOR and decrypts the stored CLAVE with
            // MySQL's AES_DECRYPT keyed by Init.glbClaveEncriptar; CONVERT to char lets it be read
            // as a string.
            strSql = "SELECT C.USUARIO, S.DIRECCION, S.PUERTO, S.USA_SSL, ";
            strSql += "CONVERT(AES_DECRYPT(CLAVE, " + SqlStr(Init.glbClaveEncriptar) + "), char) AS CLAVE_MAIL ";
            strSql += "FROM mail_cuenta C, mail_servidor S WHERE ";
            strSql += "C.SERVIDOR = S.SERVIDOR AND C.MAIL = " + SqlStr(mailDe) + " ";

            rs = Init.bd.consultar(strSql);
            if (rs.Read())
            {
                servidor = Convert.ToString(rs["DIRECCION"]);
                usuario = Convert.ToString(rs["USUARIO"]);
                // Common ports such as 25, 465 or 587 fit in a short; a stored value over 32767
                // makes Convert.ToInt16 throw.
                puerto = Convert.ToInt16(rs["PUERTO"]);

                // USA_SSL is numeric: 0 turns SSL off, and any other value, for example 1, turns
                // it on.
                if (Convert.ToInt16(rs["USA_SSL"]) == 0)
                {
                    sslEnabled = false;
                }
                else
                {
                    sslEnabled = true;
                }

                // The badge is visible only when TieneClaveCuentaMail found a non-null CLAVE, so
                // the decrypted value is used in that case and the typed password otherwise.
                if (lblClaveGuardada.Visible)
                {
                    clave = Convert.ToString(rs["CLAVE_MAIL"]);
                }
                else
                {
                    clave = txtPassword.Text;
                }
            }
            else
            {
                // No matching account/server row: the reader is closed and the send ends silently
                // with no message.
                rs.Close();
                return;
            }

            rs.Close();

            // Throws on an empty or malformed recipient, because ValidarDatos does not check
            // txtPara; the error is reported here and the send ends.
            MailMessage mensaje;
            try
            {
                mensaje = new MailMessage(mailDe, mailPara);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al enviar mail.\n\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SmtpClient clienteSmtp = new SmtpClient();
            clienteSmtp.Port = puerto;

            clienteSmtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            clienteSmtp.UseDefaultCredentials = false;
            // Authenticates with USUARIO from the account row, which need not equal the From
            // address.
            clienteSmtp.Credentials = new System.Net.NetworkCredential(usuario, clave);
            clienteSmtp.Host = servidor;
            clienteSmtp.EnableSsl = sslEnabled;

            mensaje.Subject = txtAsunto.Text;
            mensaje.Body = txtMensaje.Text;
            // CCO takes a single address, used as both the address and its display name; blank or
            // whitespace-only text adds no BCC.
            if (txtCCO.Text.Trim() != "")
            {
                mensaje.Bcc.Add(new System.Net.Mail.MailAddress(txtCCO.Text, txtCCO.Text));
            }

            // A path that does not exist sends the mail without an attachment and without a
            // warning.
            if (File.Exists(txtAdjunto.Text))
            {
                mensaje.Attachments.Add(new Attachment(txtAdjunto.Text));
            }

            try
            {
                clienteSmtp.Send(mensaje);
                MessageBox.Show("Mail enviado con éxito.", "Mail enviado");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al enviar mail.\n\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdAdjunto_Click(object sender, EventArgs e)
        {
            // Only one file can be chosen; cancelling the dialog keeps the previous path.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Todos los archivos (*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.Title = "Seleccionar archivo adjunto";
            ofd.Multiselect = false;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txtAdjunto.Text = ofd.FileName;
            }
        }

        private void cmdGuia_Click(object sender, EventArgs e)
        {
            frmParamMailGuiaFormulas f = new frmParamMailGuiaFormulas();
            // ShowDialog does not dispose the form on close, so it is disposed explicitly
            // afterwards.
            f.ShowDialog(this);
            f.Dispose();
        }

        private void chkVerClave_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVerClave.Checked)
            {
                // '\0' shows the typed text in clear; '*' masks it again.
                txtPassword.PasswordChar = '\0';
            }
            else
            {
                txtPassword.PasswordChar = '*';
            }
        }

        private void cboCuentaMail_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cargandoForm) return;

            ValidarClaveCuenta();
        }

        private void cboPredefinido_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cargandoForm) return;

            // SelectedValue is the template NOMBRE, since the list's CODIGO column comes from
            // NOMBRE.
            mailPredef = cboPredefinido.SelectedValue.ToString();
            CargarDatosPredefinido();
        }

        /// <summary>
        /// When the account has no stored password, the typed text is cleared and the reveal toggle
        /// unchecked, so a password entered for another account is not reused and masking starts on
        /// again.
        /// </summary>
        private void ValidarClaveCuenta()
        {
            string mailCuenta;

            mailCuenta = cboCuentaMail.SelectedValue.ToString();

            if (TieneClaveCuentaMail(mailCuenta))
            {
                txtPassword.Visible = false;
                chkVerClave.Visible = false;
                lblClaveGuardada.Visible = true;
            }
            else
            {
                lblClaveGuardada.Visible = false;
                txtPassword.Text = "";
                txtPassword.PasswordChar = '*';
                txtPassword.Visible = true;
                chkVerClave.Checked = false;
                chkVerClave.Visible = true;
            }
        }

        private bool TieneClaveCuentaMail(string cuenta)
        {
            string strSql;

            // Any row for this account with a non-null CLAVE counts as having a stored password.
            strSql = "SELECT 1 FROM mail_cuenta WHERE (CLAVE IS NOT NULL) AND MAIL = " + SqlStr(cuenta) + " ";

            if (Init.bd.consultaNoVacia(strSql)) return true;

            return false;
        }

        /// <summary>
        /// Checks the password, subject and body in that order; the first failure focuses its field
        /// and stops the send, while the recipient, names and CCO are not checked here.
        /// </summary>
        private bool ValidarDatos()
        {
            if (!lblClaveGuardada.Visible && txtPassword.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar la contraseña de la cuenta de mail seleccionanda.", "Escribir contraseña");
                txtPassword.Focus();
                return false;
            }

            if (txtAsunto.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar un Asunto para el el mensaje a enviar.", "Falta Asunto");
                txtAsunto.Focus();
                return false;
            }

            if (txtMensaje.Text.Length == 0)
            {
                MessageBox.Show("Debe escribir algo en el mensaje que desea enviar.", "Mensaje vacío");
                txtMensaje.Focus();
                return false;
            }

            return true;
        }

        private void CargarComboCuentaMail()
        {
            String strSql;
            List<RegistroCombo> vLista = new List<RegistroCombo>();

            // MAIL is both the value and the displayed text, so SelectedValue is the account's
            // mail address.
            strSql = "SELECT MAIL AS CODIGO, MAIL AS DESCRIPCION FROM mail_cuenta ORDER BY MAIL ";
            Init.bd.CargarLista(ref vLista, strSql, false, false);

            cboCuentaMail.DisplayMember = "descripcion";
            cboCuentaMail.ValueMember = "codigo";
            cboCuentaMail.DataSource = vLista;
        }

        private void CargarComboPredefinidos()
        {
            String strSql;
            List<RegistroCombo> vLista = new List<RegistroCombo>();

            strSql = "SELECT NOMBRE AS CODIGO, NOMBRE AS DESCRIPCION FROM mail_predet ORDER BY NOMBRE ";
            Init.bd.CargarLista(ref vLista, strSql, false, false);

            cboPredefinido.DisplayMember = "descripcion";
            cboPredefinido.ValueMember = "codigo";
            cboPredefinido.DataSource = vLista;
        }

        private void CargarDatosPredefinido()
        {
            String strSql;
            MySqlDataReader rs;

            // If no template row matches, the subject and message keep their previous text.
            strSql = "SELECT ASUNTO, MENSAJE FROM mail_predet WHERE NOMBRE = " + SqlStr(mailPredef) + " ";
            rs = Init.bd.consultar(strSql);
            if (rs.Read())
            {
                txtAsunto.Text = Convert.ToString(rs["ASUNTO"]);
                txtMensaje.Text = Convert.ToString(rs["MENSAJE"]);
            }
            // Cierre
            rs.Close();
        }
    }
}
