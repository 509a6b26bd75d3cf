/*
 * Adds or edits one row of the mail_cuenta table. The row holds the address, user, description, a
 * server taken from mail_servidor, and the client id and secret for sending through Gmail, plus an
 * optional password. The constructor stores the address and whether this is a new row. On load the
 * server combo is filled first; for an edit the address box is then locked and the row is read
 * into the controls. Aceptar runs ValidarDatos and then GrabarDatos, which builds an INSERT or
 * UPDATE from SqlStr-quoted text and runs it through Init.bd. A typed password is written by a
 * separate UPDATE that encrypts it in MySQL with AES_ENCRYPT and Init.glbClaveEncriptar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Secretaría_Alumnos.Properties;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// ControlBox is off and CancelButton is cmdCancelar, so the window closes only through
    /// Aceptar, Cancelar or the Escape key.
    /// </summary>
    public class frmParamMailCuentaEdicion : FrmBase
    {
        private IContainer components;

        private GroupBox grpMateria;
        private FuncionesComunes.Combo cboServidor;
        private Label lblServidor;
        private TextBoxConFormato.FormattedTextBox txtUsuario;
        private Label lblUsuario;
        private Label lblDescripcion;
        private Label lblDireccion;
        private TextBoxConFormato.FormattedTextBox txtDescripcion;
        private TextBoxConFormato.FormattedTextBox txtDireccion;
        private Button cmdAceptar;
        private Button cmdCancelar;
        /// <summary>
        /// True for a new account, which is inserted and whose address is checked for duplicates.
        /// False for an edit of the row keyed by usuarioMail.
        /// </summary>
        private bool esAlta;
        /// <summary>
        /// Key of the row being edited, used in the WHERE of both the load and the update. Not read
        /// when esAlta is true.
        /// </summary>
        private string usuarioMail;
        private GroupBox groupBox1;
        private TextBoxConFormato.FormattedTextBox txtSecretoCliente;
        private TextBoxConFormato.FormattedTextBox txtIdCliente;
        private Label lblSecretoCliente;
        private Label lblIDCliente;
        private Label lblClave1;
        private TextBoxConFormato.FormattedTextBox txtClave1;
        private Label lblConfir;
        private TextBoxConFormato.FormattedTextBox txtClave2;
        private CheckBox chkVerClave;
        /// <summary>
        /// Shown in place of the password boxes when the loaded row already has a CLAVE value.
        /// </summary>
        private Label lblClaveGuardada;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMateria = new System.Windows.Forms.GroupBox();
            this.lblClaveGuardada = new System.Windows.Forms.Label();
            this.chkVerClave = new System.Windows.Forms.CheckBox();
            this.lblConfir = new System.Windows.Forms.Label();
            this.txtClave2 = new TextBoxConFormato.FormattedTextBox();
            this.txtClave1 = new TextBoxConFormato.FormattedTextBox();
            this.lblClave1 = new System.Windows.Forms.Label();
            this.cboServidor = new FuncionesComunes.Combo();
            this.lblServidor = new System.Windows.Forms.Label();
            this.txtUsuario = new TextBoxConFormato.FormattedTextBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.txtDescripcion = new TextBoxConFormato.FormattedTextBox();
            this.txtDireccion = new TextBoxConFormato.FormattedTextBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSecretoCliente = new TextBoxConFormato.FormattedTextBox();
            this.txtIdCliente = new TextBoxConFormato.FormattedTextBox();
            this.lblSecretoCliente = new System.Windows.Forms.Label();
            this.lblIDCliente = new System.Windows.Forms.Label();
            this.grpMateria.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMateria
            // 
            this.grpMateria.Controls.Add(this.lblClaveGuardada);
            this.grpMateria.Controls.Add(this.chkVerClave);
            this.grpMateria.Controls.Add(this.lblConfir);
            this.grpMateria.Controls.Add(this.txtClave2);
            this.grpMateria.Controls.Add(this.txtClave1);
            this.grpMateria.Controls.Add(this.lblClave1);
            this.grpMateria.Controls.Add(this.cboServidor);
            this.grpMateria.Controls.Add(this.lblServidor);
            this.grpMateria.Controls.Add(this.txtUsuario);
            this.grpMateria.Controls.Add(this.lblUsuario);
            this.grpMateria.Controls.Add(this.lblDescripcion);
            this.grpMateria.Controls.Add(this.lblDireccion);
            this.grpMateria.Controls.Add(this.txtDescripcion);
            this.grpMateria.Controls.Add(this.txtDireccion);
            this.grpMateria.Location = new System.Drawing.Point(5, 5);
            this.grpMateria.Name = "grpMateria";
            this.grpMateria.Size = new System.Drawing.Size(598, 205);
            this.grpMateria.TabIndex = 1;
            this.grpMateria.TabStop = false;
            this.grpMateria.Text = "Datos de la cuenta de Mail";
            // 
            // lblClaveGuardada
            // 
            this.lblClaveGuardada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblClaveGuardada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblClaveGuardada.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaveGuardada.Location = new System.Drawing.Point(229, 152);
            this.lblClaveGuardada.Name = "lblClaveGuardada";
            this.lblClaveGuardada.Size = new System.Drawing.Size(125, 21);
            this.lblClaveGuardada.TabIndex = 34;
            this.lblClaveGuardada.Text = "Clave Guardada";
            this.lblClaveGuardada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblClaveGuardada.Visible = false;
            // 
            // chkVerClave
            // 
            this.chkVerClave.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkVerClave.Image = global::Secretaría_Alumnos.Properties.Resources.eye;
            this.chkVerClave.Location = new System.Drawing.Point(420, 142);
            this.chkVerClave.Name = "chkVerClave";
            this.chkVerClave.Size = new System.Drawing.Size(25, 20);
            this.chkVerClave.TabIndex = 6;
            this.chkVerClave.UseVisualStyleBackColor = true;
            this.chkVerClave.CheckedChanged += new System.EventHandler(this.chkVerClave_CheckedChanged);
            // 
            // lblConfir
            // 
            this.lblConfir.AutoSize = true;
            this.lblConfir.Location = new System.Drawing.Point(14, 175);
            this.lblConfir.Name = "lblConfir";
            this.lblConfir.Size = new System.Drawing.Size(111, 13);
            this.lblConfir.TabIndex = 33;
            this.lblConfir.Text = "Confirmar Contraseña:";
            // 
            // txtClave2
            // 
            this.txtClave2.Decimals = ((byte)(0));
            this.txtClave2.DecSeparator = '.';
            this.txtClave2.Format = TextBoxConFormato.tbFormats.NoFormat;
            this.txtClave2.Location = new System.Drawing.Point(228, 172);
            this.txtClave2.MaxLength = 85;
            this.txtClave2.Name = "txtClave2";
            this.txtClave2.PasswordChar = '*';
            this.txtClave2.Size = new System.Drawing.Size(186, 20);
            this.txtClave2.TabIndex = 7;
            this.txtClave2.UserValues = "";
            // 
            // txtClave1
            // 
            this.txtClave1.Decimals = ((byte)(0));
            this.txtClave1.DecSeparator = '.';
            this.txtClave1.Format = TextBoxConFormato.tbFormats.NoFormat;
            this.txtClave1.Location = new System.Drawing.Point(228, 142);
            this.txtClave1.MaxLength = 85;
            this.txtClave1.Name = "txtClave1";
            this.txtClave1.PasswordChar = '*';
            this.txtClave1.Size = new System.Drawing.Size(186, 20);
            this.txtClave1.TabIndex = 5;
            this.txtClave1.UserValues = "";
            // 
            // lblClave1
            // 
            this.lblClave1.Location = new System.Drawing.Point(14, 142);
            this.lblClave1.Name = "lblClave1";
            this.lblClave1.Size = new System.Drawing.Size(208, 31);
            this.lblClave1.TabIndex = 30;
            this.lblClave1.Text = "Contraseña (Opcional): Puede ingresarse al momento de enviar el mail";
            // 
            // cboServidor
            // 
            this.cboServidor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServidor.FormattingEnabled = true;
            this.cboServidor.Location = new System.Drawing.Point(171, 100);
            this.cboServidor.Name = "cboServidor";
            this.cboServidor.Size = new System.Drawing.Size(139, 21);
            this.cboServidor.TabIndex = 4;
            // 
            // lblServidor
            // 
            this.lblServidor.AutoSize = true;
            this.lblServidor.Location = new System.Drawing.Point(116, 103);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(49, 13);
            this.lblServidor.TabIndex = 29;
            this.lblServidor.Text = "Servidor:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Decimals = ((byte)(0));
            this.txtUsuario.DecSeparator = '.';
            this.txtUsuario.Format = TextBoxConFormato.tbFormats.NoFormat;
            this.txtUsuario.Location = new System.Drawing.Point(171, 48);
            this.txtUsuario.MaxLength = 50;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(243, 20);
            this.txtUsuario.TabIndex = 2;
            this.txtUsuario.UserValues = "";
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(119, 51);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(46, 13);
            this.lblUsuario.TabIndex = 25;
            this.lblUsuario.Text = "Usuario:";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(99, 77);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 7;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Location = new System.Drawing.Point(110, 25);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(55, 13);
            this.lblDireccion.TabIndex = 6;
            this.lblDireccion.Text = "Dirección:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Decimals = ((byte)(0));
            this.txtDescripcion.DecSeparator = '.';
            this.txtDescripcion.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtDescripcion.Location = new System.Drawing.Point(171, 74);
            this.txtDescripcion.MaxLength = 50;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(243, 20);
            this.txtDescripcion.TabIndex = 3;
            this.txtDescripcion.UserValues = "";
            // 
            // txtDireccion
            // 
            this.txtDireccion.Decimals = ((byte)(0));
            this.txtDireccion.DecSeparator = '.';
            this.txtDireccion.Format = TextBoxConFormato.tbFormats.NoFormat;
            this.txtDireccion.Location = new System.Drawing.Point(171, 22);
            this.txtDireccion.MaxLength = 50;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(243, 20);
            this.txtDireccion.TabIndex = 1;
            this.txtDireccion.UserValues = "";
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(431, 304);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(520, 304);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSecretoCliente);
            this.groupBox1.Controls.Add(this.txtIdCliente);
            this.groupBox1.Controls.Add(this.lblSecretoCliente);
            this.groupBox1.Controls.Add(this.lblIDCliente);
            this.groupBox1.Location = new System.Drawing.Point(5, 216);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(598, 82);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos para envío por Gmail";
            // 
            // txtSecretoCliente
            // 
            this.txtSecretoCliente.Decimals = ((byte)(0));
            this.txtSecretoCliente.DecSeparator = '.';
            this.txtSecretoCliente.Format = TextBoxConFormato.tbFormats.NoFormat;
            this.txtSecretoCliente.Location = new System.Drawing.Point(171, 48);
            this.txtSecretoCliente.MaxLength = 60;
            this.txtSecretoCliente.Name = "txtSecretoCliente";
            this.txtSecretoCliente.Size = new System.Drawing.Size(243, 20);
            this.txtSecretoCliente.TabIndex = 2;
            this.txtSecretoCliente.UserValues = "";
            // 
            // txtIdCliente
            // 
            this.txtIdCliente.Decimals = ((byte)(0));
            this.txtIdCliente.DecSeparator = '.';
            this.txtIdCliente.Format = TextBoxConFormato.tbFormats.NoFormat;
            this.txtIdCliente.Location = new System.Drawing.Point(171, 22);
            this.txtIdCliente.MaxLength = 120;
            this.txtIdCliente.Name = "txtIdCliente";
            this.txtIdCliente.Size = new System.Drawing.Size(414, 20);
            this.txtIdCliente.TabIndex = 1;
            this.txtIdCliente.UserValues = "";
            // 
            // lblSecretoCliente
            // 
            this.lblSecretoCliente.AutoSize = true;
            this.lblSecretoCliente.Location = new System.Drawing.Point(14, 51);
            this.lblSecretoCliente.Name = "lblSecretoCliente";
            this.lblSecretoCliente.Size = new System.Drawing.Size(151, 13);
            this.lblSecretoCliente.TabIndex = 1;
            this.lblSecretoCliente.Text = "Secreto Cliente (client_secret):";
            // 
            // lblIDCliente
            // 
            this.lblIDCliente.AutoSize = true;
            this.lblIDCliente.Location = new System.Drawing.Point(61, 25);
            this.lblIDCliente.Name = "lblIDCliente";
            this.lblIDCliente.Size = new System.Drawing.Size(104, 13);
            this.lblIDCliente.TabIndex = 0;
            this.lblIDCliente.Text = "ID Cliente (client_id):";
            // 
            // frmParamMailCuentaEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(607, 341);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpMateria);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParamMailCuentaEdicion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edición de Cuentas de Mail";
            this.Load += new System.EventHandler(this.frmParamMailCuentaEdicion_Load);
            this.grpMateria.ResumeLayout(false);
            this.grpMateria.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public frmParamMailCuentaEdicion(string usuMail, bool alta)
        {
            InitializeComponent();

            this.usuarioMail = usuMail;
            this.esAlta = alta;
        }

        private void frmParamMailCuentaEdicion_Load(object sender, EventArgs e)
        {
            // The combo must be bound before CargarDatosCuentaMail sets SelectedValue, so the
            // stored server can match one of the listed items.
            CargarComboServidoresMail();
            if (!esAlta)
            {
                // The address is the key in every WHERE clause, so it is locked to keep it equal
                // to usuarioMail.
                txtDireccion.Enabled = false;
                CargarDatosCuentaMail();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When validation fails the form stays open, with focus on the field that failed.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
            {
                return;
            }
            GrabarDatos();
            // The form closes whether or not the statements succeeded; GrabarDatos only reports a
            // failure with a message.
            this.Close();
        }

        private void GrabarDatos()
        {
            string cSql;
            if (esAlta)
            {
                cSql = "INSERT INTO mail_cuenta (MAIL, USUARIO, DESCRIPCION, SERVIDOR, CLI_ID, CLI_SECRET) VALUES (";
                cSql += this.SqlStr(txtDireccion.Text) + ", ";
                cSql += this.SqlStr(txtUsuario.Text) + ", ";
                cSql += this.SqlStr(txtDescripcion.Text) + ", ";
                // ValidarDatos has already rejected a null SelectedValue, so ToString is not
                // called on null here.
                cSql += this.SqlStr(cboServidor.SelectedValue.ToString()) + ", ";
                cSql += this.SqlStr(txtIdCliente.Text) + ", ";
                cSql += this.SqlStr(txtSecretoCliente.Text) + ") ";
                // A failed statement shows an error, but the action is still recorded through
                // RegistroAccion below.
                if (!Init.bd.EjecutarSentencia(cSql))
                {
                    MessageBox.Show("No se pudo agregar la Cuenta de Mail", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.RegistroAccion("Alta de Cuenta de Mail '" + txtDireccion.Text + "'.");
            }
            else
            {
                cSql = "UPDATE mail_cuenta SET USUARIO = " + this.SqlStr(txtUsuario.Text) + ", ";
                cSql += "DESCRIPCION = " + this.SqlStr(txtDescripcion.Text) + ", ";
                cSql += "SERVIDOR = " + this.SqlStr(cboServidor.SelectedValue.ToString()) + ", ";
                cSql += "CLI_ID = " + this.SqlStr(txtIdCliente.Text) + ", ";
                cSql += "CLI_SECRET = " + this.SqlStr(txtSecretoCliente.Text) + " ";
                cSql += "WHERE MAIL = " + this.SqlStr(usuarioMail) + " ";
                if (!Init.bd.EjecutarSentencia(cSql))
                {
                    MessageBox.Show("No se pudo actualizar la Cuenta de Mail", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.RegistroAccion("Modificación de Cuenta de Mail '" + usuarioMail + "'.");
            }
            // Visible is false when a password is already stored, so a saved CLAVE is not replaced
            // from this form. Empty text also leaves CLAVE untouched; for example, a new account
            // saved with a blank password keeps CLAVE null.
            if (txtClave1.Visible  && txtClave1.Text.Length > 0)
            {
                cSql = "UPDATE mail_cuenta SET CLAVE = AES_ENCRYPT(" + this.SqlStr(txtClave1.Text) + ", ";
                cSql += this.SqlStr(Init.glbClaveEncriptar) + ") ";
                // In an edit txtDireccion holds usuarioMail, copied during the load. In an add it
                // holds the address that was just inserted.
                cSql += "WHERE MAIL = " + this.SqlStr(txtDireccion.Text) + " ";
                if (!Init.bd.EjecutarSentencia(cSql))
                {
                    MessageBox.Show("No se pudo actualizar la contraseña de la Cuenta de Mail", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.RegistroAccion("Actualización contraseña de Cuenta de Mail '" + txtDireccion.Text + "'.");
            }
        }

        /// <summary>
        /// Runs the checks in order. The first one that fails shows a message, moves focus to that
        /// field and returns false.
        /// </summary>
        private bool ValidarDatos()
        {
            if (esAlta)
            {
                if (txtDireccion.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar la dirección de mail.", "Dirección vacía");
                    txtDireccion.Focus();
                    return false;
                }
                // Duplicates are checked only on add, because in an edit the address is fixed.
                if (ExisteCuentaMail(txtDireccion.Text))
                {
                    MessageBox.Show("Ya existe una Cuenta de Mail con ese nombre.", "Cuenta repetida");
                    txtDireccion.Focus();
                    return false;
                }
            }
            if (txtUsuario.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar un usuario para la cuenta de mail.", "Falta Usuario");
                txtUsuario.Focus();
                return false;
            }
            if (txtDescripcion.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar una descripción para la Cuenta de Mail.", "Descripción vacía");
                txtDescripcion.Focus();
                return false;
            }
            if (cboServidor.SelectedValue == null)
            {
                MessageBox.Show("Debe seleccionar un servidor para la Cuenta de Mail.", "Falta Servidor");
                cboServidor.Focus();
                return false;
            }
            // The confirmation is compared only when the first box has text. For example, an empty
            // txtClave1 with "abc" in txtClave2 passes, and no password is saved.
            if (txtClave1.Visible && txtClave1.Text.Length > 0 && (txtClave1.Text != txtClave2.Text))
            {
                MessageBox.Show("La contraseña ingresada no coincide con la confirmación.", "Contraseña inválida");
                txtClave1.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the query finds any row with that address.
        /// </summary>
        private bool ExisteCuentaMail(string dirMail)
        {
            string cSql;
            cSql = "SELECT 1 FROM mail_cuenta WHERE MAIL = " + this.SqlStr(dirMail) + " ";
            if (Init.bd.consultaNoVacia(cSql))
                return true;

            return false;
        }

        private void CargarDatosCuentaMail()
        {
            MySqlDataReader rsCon;
            string cSql;

            // The IF returns only 'SI' or 'NO', so the form learns whether a password exists
            // without ever reading it back.
            cSql = "SELECT USUARIO, DESCRIPCION, SERVIDOR, CLI_ID, CLI_SECRET, IF(CLAVE is null, 'NO', 'SI') as CLAVE ";
            cSql += "FROM mail_cuenta WHERE MAIL = " + this.SqlStr(usuarioMail) + " ";

            rsCon = Init.bd.consultar(cSql);
            // When no row matches, the controls keep their empty designer values.
            if (rsCon.Read())
            {
                txtDireccion.Text = usuarioMail;
                txtUsuario.Text = Convert.ToString(rsCon["USUARIO"]);
                txtDescripcion.Text = Convert.ToString(rsCon["DESCRIPCION"]);
                cboServidor.SelectedValue = Convert.ToString(rsCon["SERVIDOR"]);
                txtIdCliente.Text = Convert.ToString(rsCon["CLI_ID"]);
                txtSecretoCliente.Text = Convert.ToString(rsCon["CLI_SECRET"]);
                string cClaveGuardada = Convert.ToString(rsCon["CLAVE"]);
                // A stored password hides both entry boxes and the eye toggle, and shows the
                // "Clave Guardada" label instead.
                if (cClaveGuardada == "SI")
                {
                    txtClave1.Visible = false;
                    txtClave2.Visible = false;
                    chkVerClave.Visible = false;
                    lblClaveGuardada.Visible = true;
                }
            }
            rsCon.Close();
           

        }

        private void CargarComboServidoresMail()
        {
            string cSql;
            List<FuncionesComunes.RegistroCombo> rsCon = new List<FuncionesComunes.RegistroCombo>();


            // The server name is used as both the value and the shown text, so SelectedValue is
            // exactly the string saved in SERVIDOR.
            cSql = "SELECT SERVIDOR AS CODIGO, SERVIDOR AS DESCRIPCION FROM mail_servidor ORDER BY SERVIDOR ";

            Init.bd.CargarLista(ref rsCon, cSql, false, false);
            this.cboServidor.DisplayMember = "descripcion";
            this.cboServidor.ValueMember = "codigo";
            this.cboServidor.DataSource = rsCon;
        }

        /// <summary>
        /// Toggles masking on the first password box only; txtClave2 always stays masked with '*'.
        /// </summary>
        private void chkVerClave_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVerClave.Checked)
            {
                txtClave1.PasswordChar = '\0';
            }
            else
            {
                txtClave1.PasswordChar = '*';
            }
        }
    }
}
