/*
 * Collects the settings for a bulk mail send and stores them as one row of temp_mail, keyed by the
 * machine name. On load it rebuilds temp_mail, fills the sender-account and template combos from
 * mail_cuenta and mail_predet, copies the first template's subject and body into the text boxes,
 * and then checks whether the chosen account has a stored key. The cargandoForm flag stays true
 * from the constructor until loading ends, so change events raised while the combos are bound are
 * ignored. The visibility of lblClaveGuardada, set by ValidarClaveCuenta, is shared state that
 * ValidarDatos and cmdEnviar_Click later read to decide whether a typed password is needed and how
 * mail_Pass is filled.
 */
using System;
using System.Windows.Forms;

using TextBoxConFormato;

using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmParamMailEnvioMasivo : FrmBase
    {
        /// <summary>
        /// True from the constructor until the end of Load. Setting a combo's DataSource raises
        /// SelectedValueChanged, and both handlers return early while this is set, so Load can run
        /// their work once, in its own order.
        /// </summary>
        private bool cargandoForm;

        /// <summary>
        /// Name of the template to load; CargarDatosPredefinido reads it, so it must be assigned
        /// before each call.
        /// </summary>
        private string mailPredef;

        public frmParamMailEnvioMasivo(string titulo)
        {
            this.cargandoForm = true;
            this.InitializeComponent();

            // Replaces the designer caption with the title the caller passes in.
            this.Text = titulo;
        }

        private void frmParamMailEnvioMasivo_Load(object sender, EventArgs e)
        {
            // Runs before the combos are filled, so temp_mail exists before anything can insert
            // into it.
            this.CrearTemporalMail();

            this.CargarComboCuentaMail();
            this.CargarComboPredefinidos();

            // This reads the first template's name straight after binding. If mail_predet has no
            // rows, SelectedValue is null and no template is loaded.
            if (this.cboPredefinido.SelectedValue != null)
            {
                this.mailPredef = this.cboPredefinido.SelectedValue.ToString();
                this.CargarDatosPredefinido();
            }

            this.cargandoForm = false;
            // Called directly because the cboCuentaMail event was skipped while the combo was
            // being bound.
            this.ValidarClaveCuenta();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdEnviar_Click(object sender, EventArgs e)
        {
            string sSql;
            // The machine name is the primary key of temp_mail, so each terminal holds at most one
            // row.
            string maquina = Environment.MachineName;

            // When validation fails, nothing is written and the form stays open with focus on the
            // field that failed.
            if (!this.ValidarDatos()) { return; }

            // The label's visibility records whether the chosen account already has a stored key.
            // If it does, the key is copied on the server by a subquery on mail_cuenta. Otherwise
            // the typed password is encrypted with AES_ENCRYPT using Init.glbClaveEncriptar. Either
            // way it lands in the BLOB column mail_Pass.
            if (this.lblClaveGuardada.Visible)
            {
                sSql = "INSERT INTO temp_mail (mail_terminal, mail_Asunto, mail_Cuerpo, mail_Direccion, mail_CCO, ";
                sSql += "mail_Pass, mail_NombreEnvia, mail_NombreRecibe) VALUES ";
                sSql += "(" + this.SqlStr(maquina) + ", " + this.SqlStr(this.txtAsunto.Text) + ", ";
                sSql += this.SqlStr(this.txtMensaje.Text) + ", " + this.SqlStr(this.cboCuentaMail.SelectedValue.ToString()) + ", ";
                sSql += this.SqlStr(this.txtCCO.Text) + ", ";
                // The stored CLAVE is copied as it is, with no decryption, into mail_Pass.
                sSql += "(SELECT CLAVE FROM mail_cuenta WHERE MAIL = " + this.SqlStr(this.cboCuentaMail.SelectedValue.ToString()) + "), ";
                sSql += this.SqlStr(this.txtNombreMail.Text) + ", " + this.SqlStr(this.txtParaNombre.Text) + ") ";

                if (!Init.bd.EjecutarSentencia(sSql))
                {
                    MessageBox.Show("Error al Grabar Temporal de Mails", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                sSql = "INSERT INTO temp_mail (mail_terminal, mail_Asunto, mail_Cuerpo, mail_Direccion, mail_CCO, ";
                sSql += "mail_Pass, mail_NombreEnvia, mail_NombreRecibe) VALUES ";
                sSql += "(" + this.SqlStr(maquina) + ", " + this.SqlStr(this.txtAsunto.Text) + ", ";
                sSql += this.SqlStr(this.txtMensaje.Text) + ", " + this.SqlStr(this.cboCuentaMail.SelectedValue.ToString()) + ", ";
                sSql += this.SqlStr(this.txtCCO.Text) + ", ";
                sSql += "AES_ENCRYPT(" + this.SqlStr(this.txtPassword.Text) + ", " + this.SqlStr(Init.glbClaveEncriptar) + "), ";
                sSql += this.SqlStr(this.txtNombreMail.Text) + ", " + this.SqlStr(this.txtParaNombre.Text) + ") ";

                if (!Init.bd.EjecutarSentencia(sSql))
                {
                    MessageBox.Show("Error al Grabar Temporal de Mails", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Runs whether or not the insert succeeded; on failure the error box has already been
            // shown.
            this.Close();
        }

        private void cboPredefinido_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cargandoForm) { return; }

            // SelectedValue holds the template NOMBRE, which CargarComboPredefinidos selects as
            // CODIGO.
            this.mailPredef = this.cboPredefinido.SelectedValue.ToString();
            this.CargarDatosPredefinido();
        }

        private void cboCuentaMail_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cargandoForm) { return; }
            this.ValidarClaveCuenta();
        }

        private void cmdGuia_Click(object sender, EventArgs e)
        {
            frmParamMailGuiaFormulas frm;

            frm = new frmParamMailGuiaFormulas();
            // ShowDialog blocks until the guide closes; a form shown modally is not disposed on
            // close, hence the explicit Dispose.
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void chkVerClave_CheckedChanged(object sender, EventArgs e)
        {
            if(this.chkVerClave.Checked)
            {
                // '\0' turns masking off so the typed password is shown in plain text.
                this.txtPassword.PasswordChar = '\0';
                return;
            }

            this.txtPassword.PasswordChar = '*';
        }

        /// <summary>
        /// Switches the password area between two states. With a stored key, the text box and eye
        /// toggle are hidden and the label is shown. Without one, the typed text is cleared and
        /// masking reset, so a password typed for another account is not carried over.
        /// </summary>
        private void ValidarClaveCuenta()
        {
            string cuenta = this.cboCuentaMail.SelectedValue.ToString();

            if(this.TieneClaveCuentaMail(cuenta))
            {
                this.txtPassword.Visible = false;
                this.chkVerClave.Visible = false;
                this.lblClaveGuardada.Visible = true;
            }
            else
            {
                this.lblClaveGuardada.Visible = false;
                this.txtPassword.Text = "";
                this.txtPassword.PasswordChar = '*';
                this.txtPassword.Visible = true;
                // Unchecking also raises chkVerClave_CheckedChanged, which sets the '*' mask
                // again.
                this.chkVerClave.Checked = false;
                this.chkVerClave.Visible = true;
            }
        }

        private bool TieneClaveCuentaMail(string cuenta)
        {
            string sSql;

            // Only a non-null CLAVE counts as stored; the content of the value is not checked.
            sSql = "SELECT 1 FROM mail_cuenta WHERE (CLAVE IS NOT NULL) AND MAIL = " + this.SqlStr(cuenta) + " ";

            if(Init.bd.consultaNoVacia(sSql))
            {
                return true;
            }

            return false;
        }

        private void CargarComboCuentaMail()
        {
            string sSql;
            System.Collections.Generic.List<FuncionesComunes.RegistroCombo> resultado = new System.Collections.Generic.List<FuncionesComunes.RegistroCombo>();

            // Both columns are MAIL, so the shown text and the value are the same address; the
            // ORDER BY makes the first address alphabetically the one selected after binding.
            sSql = "SELECT MAIL AS CODIGO, MAIL AS DESCRIPCION FROM mail_cuenta ORDER BY MAIL ";
            Init.bd.CargarLista(ref resultado, sSql, false, false);
            this.cboCuentaMail.DisplayMember = "descripcion";
            this.cboCuentaMail.ValueMember = "codigo";
            // DataSource is assigned after DisplayMember and ValueMember.
            this.cboCuentaMail.DataSource = resultado;
        }

        private void CargarComboPredefinidos()
        {
            string sSql;
            System.Collections.Generic.List<FuncionesComunes.RegistroCombo> resultado = new System.Collections.Generic.List<FuncionesComunes.RegistroCombo>();

            sSql = "SELECT NOMBRE AS CODIGO, NOMBRE AS DESCRIPCION FROM mail_predet ORDER BY NOMBRE ";
            Init.bd.CargarLista(ref resultado, sSql, false, false);
            this.cboPredefinido.DisplayMember = "descripcion";
            this.cboPredefinido.ValueMember = "codigo";
            this.cboPredefinido.DataSource = resultado;
        }

        private void CargarDatosPredefinido()
        {
            MySql.Data.MySqlClient.MySqlDataReader dr;
            string sSql;

            // Only the first matching row is read. If none matches, the subject and body keep
            // their previous text.
            sSql = "SELECT ASUNTO, MENSAJE FROM mail_predet WHERE NOMBRE = " + this.SqlStr(this.mailPredef) + " ";
            dr = Init.bd.consultar(sSql);

            if (dr.Read())
            {
                this.txtAsunto.Text = Convert.ToString(dr["ASUNTO"]);
                this.txtMensaje.Text = Convert.ToString(dr["MENSAJE"]);
            }

            dr.Close();
        }

        private bool ValidarDatos()
        {
            // A password is required only when no key is stored. Subject and body follow, and the
            // first empty field stops the check. The names and CCO are never checked.
            if(!this.lblClaveGuardada.Visible && this.txtPassword.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar la contraseña de la cuenta de mail seleccionanda.", "Escribir contraseña");
                this.txtPassword.Focus();
                return false;
            }

            if (this.txtAsunto.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar un Asunto para el el mensaje a enviar.", "Falta Asunto");
                this.txtAsunto.Focus();
                return false;
            }

            if (this.txtMensaje.Text.Length == 0)
            {
                MessageBox.Show("Debe escribir algo en el mensaje que desea enviar.", "Mensaje vacío");
                this.txtMensaje.Focus();
                return false;
            }

            return true;
        }

        private void CrearTemporalMail()
        {
            string sSql;
            string maquina = Environment.MachineName;

            // The drop, create and delete each show their own error and then go on to the next
            // step.
            sSql = "DROP TABLE IF EXISTS temp_mail ";
            if (!Init.bd.EjecutarSentencia(sSql))
            {
                MessageBox.Show("Error al Generar Temporal de Mails", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            sSql = "CREATE TABLE IF NOT EXISTS `temp_mail` (";
            sSql += "`mail_terminal` VARCHAR(50) NOT NULL, ";
            sSql += "`mail_Asunto` VARCHAR(100), ";
            // The column widths exceed the text box limits: subject 50 characters into 100, body
            // 2000 into 2500.
            sSql += "`mail_Cuerpo` VARCHAR(2500), ";
            sSql += "`mail_Direccion` VARCHAR(50), ";
            sSql += "`mail_CCO` VARCHAR(100), ";
            sSql += "`mail_NombreEnvia` VARCHAR(100), ";
            sSql += "`mail_NombreRecibe` VARCHAR(100), ";
            sSql += "`mail_Pass` BLOB, ";
            sSql += "PRIMARY KEY (`mail_terminal`)) ENGINE = InnoDB ";
            if (!Init.bd.EjecutarSentencia(sSql))
            {
                MessageBox.Show("Error al Generar Temporal de Mails", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Removes any earlier row for this terminal so the later insert does not collide on
            // the primary key.
            sSql = "DELETE FROM temp_mail WHERE mail_terminal = " + this.SqlStr(maquina) + " ";
            if (!Init.bd.EjecutarSentencia(sSql))
            {
                MessageBox.Show("Error al Limpiar Temporal de Mails", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
