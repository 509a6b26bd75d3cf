using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    partial class frmParamMailEnvioMasivo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdEnviar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpMail = new System.Windows.Forms.GroupBox();
            this.lblCartel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtParaNombre = new TextBoxConFormato.FormattedTextBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.txtAsunto = new TextBoxConFormato.FormattedTextBox();
            this.lblAsunto = new System.Windows.Forms.Label();
            this.txtMensaje = new TextBoxConFormato.FormattedTextBox();
            this.grpCuenta = new System.Windows.Forms.GroupBox();
            this.txtNombreMail = new TextBoxConFormato.FormattedTextBox();
            this.lblNombreDe = new System.Windows.Forms.Label();
            this.txtCCO = new TextBoxConFormato.FormattedTextBox();
            this.lblCCO = new System.Windows.Forms.Label();
            this.txtPassword = new TextBoxConFormato.FormattedTextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.cboCuentaMail = new FuncionesComunes.Combo();
            this.cboPredefinido = new FuncionesComunes.Combo();
            this.lblPredefinido = new System.Windows.Forms.Label();
            this.lblCuenta = new System.Windows.Forms.Label();
            this.cmdGuia = new System.Windows.Forms.Button();
            this.lblClaveGuardada = new System.Windows.Forms.Label();
            this.chkVerClave = new System.Windows.Forms.CheckBox();
            this.grpMail.SuspendLayout();
            this.grpCuenta.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdEnviar
            // 
            this.cmdEnviar.Image = global::Secretaría_Alumnos.Properties.Resources.email_icon;
            this.cmdEnviar.Location = new System.Drawing.Point(307, 464);
            this.cmdEnviar.Name = "cmdEnviar";
            this.cmdEnviar.Size = new System.Drawing.Size(83, 33);
            this.cmdEnviar.TabIndex = 4;
            this.cmdEnviar.Text = "Enviar";
            this.cmdEnviar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEnviar.UseVisualStyleBackColor = true;
            this.cmdEnviar.Click += new System.EventHandler(this.cmdEnviar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(396, 464);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // grpMail
            // 
            this.grpMail.Controls.Add(this.lblCartel);
            this.grpMail.Controls.Add(this.label1);
            this.grpMail.Controls.Add(this.txtParaNombre);
            this.grpMail.Controls.Add(this.lblMensaje);
            this.grpMail.Controls.Add(this.txtAsunto);
            this.grpMail.Controls.Add(this.lblAsunto);
            this.grpMail.Controls.Add(this.txtMensaje);
            this.grpMail.Location = new System.Drawing.Point(5, 174);
            this.grpMail.Name = "grpMail";
            this.grpMail.Size = new System.Drawing.Size(474, 284);
            this.grpMail.TabIndex = 2;
            this.grpMail.TabStop = false;
            this.grpMail.Text = "Datos del Mail";
            // 
            // lblCartel
            // 
            this.lblCartel.AutoSize = true;
            this.lblCartel.Location = new System.Drawing.Point(27, 259);
            this.lblCartel.Name = "lblCartel";
            this.lblCartel.Size = new System.Drawing.Size(181, 13);
            this.lblCartel.TabIndex = 35;
            this.lblCartel.Text = "(*) Exclusivos para envíos con GMail";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Nombre Recibe (*):";
            // 
            // txtParaNombre
            // 
            this.txtParaNombre.Decimals = ((byte)(0));
            this.txtParaNombre.DecSeparator = '.';
            this.txtParaNombre.Format = TextBoxConFormato.tbFormats.None;
            this.txtParaNombre.Location = new System.Drawing.Point(111, 20);
            this.txtParaNombre.MaxLength = 100;
            this.txtParaNombre.Name = "txtParaNombre";
            this.txtParaNombre.Size = new System.Drawing.Size(243, 20);
            this.txtParaNombre.TabIndex = 1;
            this.txtParaNombre.UserValues = "";
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Location = new System.Drawing.Point(55, 75);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(50, 13);
            this.lblMensaje.TabIndex = 26;
            this.lblMensaje.Text = "Mensaje:";
            // 
            // txtAsunto
            // 
            this.txtAsunto.Decimals = ((byte)(0));
            this.txtAsunto.DecSeparator = '.';
            this.txtAsunto.Format = TextBoxConFormato.tbFormats.None;
            this.txtAsunto.Location = new System.Drawing.Point(111, 46);
            this.txtAsunto.MaxLength = 50;
            this.txtAsunto.Name = "txtAsunto";
            this.txtAsunto.Size = new System.Drawing.Size(243, 20);
            this.txtAsunto.TabIndex = 2;
            this.txtAsunto.UserValues = "";
            // 
            // lblAsunto
            // 
            this.lblAsunto.AutoSize = true;
            this.lblAsunto.Location = new System.Drawing.Point(62, 49);
            this.lblAsunto.Name = "lblAsunto";
            this.lblAsunto.Size = new System.Drawing.Size(43, 13);
            this.lblAsunto.TabIndex = 25;
            this.lblAsunto.Text = "Asunto:";
            // 
            // txtMensaje
            // 
            this.txtMensaje.Decimals = ((byte)(0));
            this.txtMensaje.DecSeparator = '.';
            this.txtMensaje.Format = TextBoxConFormato.tbFormats.None;
            this.txtMensaje.Location = new System.Drawing.Point(111, 72);
            this.txtMensaje.MaxLength = 2000;
            this.txtMensaje.Multiline = true;
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensaje.Size = new System.Drawing.Size(352, 178);
            this.txtMensaje.TabIndex = 3;
            this.txtMensaje.UserValues = "";
            // 
            // grpCuenta
            // 
            this.grpCuenta.Controls.Add(this.chkVerClave);
            this.grpCuenta.Controls.Add(this.lblClaveGuardada);
            this.grpCuenta.Controls.Add(this.txtNombreMail);
            this.grpCuenta.Controls.Add(this.lblNombreDe);
            this.grpCuenta.Controls.Add(this.txtCCO);
            this.grpCuenta.Controls.Add(this.lblCCO);
            this.grpCuenta.Controls.Add(this.txtPassword);
            this.grpCuenta.Controls.Add(this.lblPassword);
            this.grpCuenta.Controls.Add(this.cboCuentaMail);
            this.grpCuenta.Controls.Add(this.cboPredefinido);
            this.grpCuenta.Controls.Add(this.lblPredefinido);
            this.grpCuenta.Controls.Add(this.lblCuenta);
            this.grpCuenta.Location = new System.Drawing.Point(5, 5);
            this.grpCuenta.Name = "grpCuenta";
            this.grpCuenta.Size = new System.Drawing.Size(474, 163);
            this.grpCuenta.TabIndex = 1;
            this.grpCuenta.TabStop = false;
            this.grpCuenta.Text = "Datos Cuenta de Mail";
            // 
            // txtNombreMail
            // 
            this.txtNombreMail.Decimals = ((byte)(0));
            this.txtNombreMail.DecSeparator = '.';
            this.txtNombreMail.Format = TextBoxConFormato.tbFormats.None;
            this.txtNombreMail.Location = new System.Drawing.Point(111, 49);
            this.txtNombreMail.MaxLength = 100;
            this.txtNombreMail.Name = "txtNombreMail";
            this.txtNombreMail.Size = new System.Drawing.Size(243, 20);
            this.txtNombreMail.TabIndex = 2;
            this.txtNombreMail.UserValues = "";
            // 
            // lblNombreDe
            // 
            this.lblNombreDe.AutoSize = true;
            this.lblNombreDe.Location = new System.Drawing.Point(9, 52);
            this.lblNombreDe.Name = "lblNombreDe";
            this.lblNombreDe.Size = new System.Drawing.Size(96, 13);
            this.lblNombreDe.TabIndex = 35;
            this.lblNombreDe.Text = "Nombre Remite (*):";
            // 
            // txtCCO
            // 
            this.txtCCO.Decimals = ((byte)(0));
            this.txtCCO.DecSeparator = '.';
            this.txtCCO.Format = TextBoxConFormato.tbFormats.None;
            this.txtCCO.Location = new System.Drawing.Point(111, 101);
            this.txtCCO.MaxLength = 100;
            this.txtCCO.Name = "txtCCO";
            this.txtCCO.Size = new System.Drawing.Size(243, 20);
            this.txtCCO.TabIndex = 5;
            this.txtCCO.UserValues = "";
            // 
            // lblCCO
            // 
            this.lblCCO.AutoSize = true;
            this.lblCCO.Location = new System.Drawing.Point(73, 104);
            this.lblCCO.Name = "lblCCO";
            this.lblCCO.Size = new System.Drawing.Size(32, 13);
            this.lblCCO.TabIndex = 33;
            this.lblCCO.Text = "CCO:";
            // 
            // txtPassword
            // 
            this.txtPassword.Decimals = ((byte)(0));
            this.txtPassword.DecSeparator = '.';
            this.txtPassword.Format = TextBoxConFormato.tbFormats.None;
            this.txtPassword.Location = new System.Drawing.Point(111, 75);
            this.txtPassword.MaxLength = 40;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(167, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UserValues = "";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(41, 78);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(64, 13);
            this.lblPassword.TabIndex = 31;
            this.lblPassword.Text = "Contraseña:";
            // 
            // cboCuentaMail
            // 
            this.cboCuentaMail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentaMail.FormattingEnabled = true;
            this.cboCuentaMail.Location = new System.Drawing.Point(111, 22);
            this.cboCuentaMail.Name = "cboCuentaMail";
            this.cboCuentaMail.Size = new System.Drawing.Size(243, 21);
            this.cboCuentaMail.TabIndex = 1;
            this.cboCuentaMail.SelectedValueChanged += new System.EventHandler(this.cboCuentaMail_SelectedValueChanged);
            // 
            // cboPredefinido
            // 
            this.cboPredefinido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPredefinido.FormattingEnabled = true;
            this.cboPredefinido.Location = new System.Drawing.Point(111, 127);
            this.cboPredefinido.Name = "cboPredefinido";
            this.cboPredefinido.Size = new System.Drawing.Size(243, 21);
            this.cboPredefinido.TabIndex = 6;
            this.cboPredefinido.SelectedValueChanged += new System.EventHandler(this.cboPredefinido_SelectedValueChanged);
            // 
            // lblPredefinido
            // 
            this.lblPredefinido.AutoSize = true;
            this.lblPredefinido.Location = new System.Drawing.Point(42, 130);
            this.lblPredefinido.Name = "lblPredefinido";
            this.lblPredefinido.Size = new System.Drawing.Size(63, 13);
            this.lblPredefinido.TabIndex = 29;
            this.lblPredefinido.Text = "Predefinido:";
            // 
            // lblCuenta
            // 
            this.lblCuenta.AutoSize = true;
            this.lblCuenta.Location = new System.Drawing.Point(81, 25);
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Size = new System.Drawing.Size(24, 13);
            this.lblCuenta.TabIndex = 6;
            this.lblCuenta.Text = "De:";
            // 
            // cmdGuia
            // 
            this.cmdGuia.Image = global::Secretaría_Alumnos.Properties.Resources.help2_24;
            this.cmdGuia.Location = new System.Drawing.Point(5, 464);
            this.cmdGuia.Name = "cmdGuia";
            this.cmdGuia.Size = new System.Drawing.Size(30, 33);
            this.cmdGuia.TabIndex = 3;
            this.cmdGuia.UseVisualStyleBackColor = true;
            this.cmdGuia.Click += new System.EventHandler(this.cmdGuia_Click);
            // 
            // lblClaveGuardada
            // 
            this.lblClaveGuardada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblClaveGuardada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblClaveGuardada.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaveGuardada.Location = new System.Drawing.Point(121, 75);
            this.lblClaveGuardada.Name = "lblClaveGuardada";
            this.lblClaveGuardada.Size = new System.Drawing.Size(125, 21);
            this.lblClaveGuardada.TabIndex = 36;
            this.lblClaveGuardada.Text = "Clave Guardada";
            this.lblClaveGuardada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblClaveGuardada.Visible = false;
            // 
            // chkVerClave
            // 
            this.chkVerClave.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkVerClave.Image = global::Secretaría_Alumnos.Properties.Resources.eye;
            this.chkVerClave.Location = new System.Drawing.Point(284, 75);
            this.chkVerClave.Name = "chkVerClave";
            this.chkVerClave.Size = new System.Drawing.Size(25, 20);
            this.chkVerClave.TabIndex = 4;
            this.chkVerClave.UseVisualStyleBackColor = true;
            this.chkVerClave.CheckedChanged += new System.EventHandler(this.chkVerClave_CheckedChanged);
            // 
            // frmParamMailEnvioMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(484, 501);
            this.ControlBox = false;
            this.Controls.Add(this.cmdGuia);
            this.Controls.Add(this.cmdEnviar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpMail);
            this.Controls.Add(this.grpCuenta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParamMailEnvioMasivo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Envío de Mails";
            this.Load += new System.EventHandler(this.frmParamMailEnvioMasivo_Load);
            this.grpMail.ResumeLayout(false);
            this.grpMail.PerformLayout();
            this.grpCuenta.ResumeLayout(false);
            this.grpCuenta.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Button cmdEnviar;
        private Button cmdCancelar;
        private GroupBox grpMail;
        private Label lblMensaje;
        private TextBoxConFormato.FormattedTextBox txtAsunto;
        private Label lblAsunto;
        private TextBoxConFormato.FormattedTextBox txtMensaje;
        private GroupBox grpCuenta;
        private TextBoxConFormato.FormattedTextBox txtPassword;
        private Label lblPassword;
        private FuncionesComunes.Combo cboCuentaMail;
        private FuncionesComunes.Combo cboPredefinido;
        private Label lblPredefinido;
        private Label lblCuenta;
        private TextBoxConFormato.FormattedTextBox txtCCO;
        private Label lblCCO;
        private TextBoxConFormato.FormattedTextBox txtNombreMail;
        private Label lblNombreDe;
        private Label label1;
        private TextBoxConFormato.FormattedTextBox txtParaNombre;
        private Label lblCartel;
        private Button cmdGuia;
        private Label lblClaveGuardada;
        private CheckBox chkVerClave;
    }
}
