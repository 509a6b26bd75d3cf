namespace Secretaría_Alumnos
{
    partial class frmHerrUsuarioCambiarPwd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpPassword = new System.Windows.Forms.GroupBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.lblActual = new System.Windows.Forms.Label();
            this.lblNueva = new System.Windows.Forms.Label();
            this.lblConfirmar = new System.Windows.Forms.Label();
            this.txtUsuario = new TextBoxConFormato.FormattedTextBox();
            this.txtActual = new TextBoxConFormato.FormattedTextBox();
            this.txtNueva = new TextBoxConFormato.FormattedTextBox();
            this.txtConfirmar = new TextBoxConFormato.FormattedTextBox();
            this.grpPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(127, 137);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 2;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(216, 137);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // grpPassword
            // 
            this.grpPassword.Controls.Add(this.lblUsuario);
            this.grpPassword.Controls.Add(this.lblActual);
            this.grpPassword.Controls.Add(this.lblNueva);
            this.grpPassword.Controls.Add(this.lblConfirmar);
            this.grpPassword.Controls.Add(this.txtUsuario);
            this.grpPassword.Controls.Add(this.txtActual);
            this.grpPassword.Controls.Add(this.txtNueva);
            this.grpPassword.Controls.Add(this.txtConfirmar);
            this.grpPassword.Location = new System.Drawing.Point(5, 5);
            this.grpPassword.Name = "grpPassword";
            this.grpPassword.Size = new System.Drawing.Size(294, 126);
            this.grpPassword.TabIndex = 1;
            this.grpPassword.TabStop = false;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(18, 22);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(46, 13);
            this.lblUsuario.TabIndex = 5;
            this.lblUsuario.Text = "Usuario:";
            // 
            // lblActual
            // 
            this.lblActual.AutoSize = true;
            this.lblActual.Location = new System.Drawing.Point(18, 48);
            this.lblActual.Name = "lblActual";
            this.lblActual.Size = new System.Drawing.Size(98, 13);
            this.lblActual.TabIndex = 6;
            this.lblActual.Text = "Contraseña Actual:";
            // 
            // lblNueva
            // 
            this.lblNueva.AutoSize = true;
            this.lblNueva.Location = new System.Drawing.Point(18, 74);
            this.lblNueva.Name = "lblNueva";
            this.lblNueva.Size = new System.Drawing.Size(98, 13);
            this.lblNueva.TabIndex = 7;
            this.lblNueva.Text = "Nueva Contraseña:";
            // 
            // lblConfirmar
            // 
            this.lblConfirmar.AutoSize = true;
            this.lblConfirmar.Location = new System.Drawing.Point(18, 100);
            this.lblConfirmar.Name = "lblConfirmar";
            this.lblConfirmar.Size = new System.Drawing.Size(102, 13);
            this.lblConfirmar.TabIndex = 8;
            this.lblConfirmar.Text = "Confirmar Contraseña:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Decimals = ((byte)(0));
            this.txtUsuario.DecSeparator = '.';
            this.txtUsuario.Enabled = false;
            this.txtUsuario.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtUsuario.Location = new System.Drawing.Point(136, 19);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(140, 20);
            this.txtUsuario.TabIndex = 4;
            this.txtUsuario.UserValues = "";
            // 
            // txtActual
            // 
            this.txtActual.Decimals = ((byte)(0));
            this.txtActual.DecSeparator = '.';
            this.txtActual.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtActual.Location = new System.Drawing.Point(136, 45);
            this.txtActual.MaxLength = 50;
            this.txtActual.Name = "txtActual";
            this.txtActual.PasswordChar = '*';
            this.txtActual.Size = new System.Drawing.Size(140, 20);
            this.txtActual.TabIndex = 1;
            this.txtActual.UserValues = "";
            // 
            // txtNueva
            // 
            this.txtNueva.Decimals = ((byte)(0));
            this.txtNueva.DecSeparator = '.';
            this.txtNueva.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtNueva.Location = new System.Drawing.Point(136, 71);
            this.txtNueva.MaxLength = 50;
            this.txtNueva.Name = "txtNueva";
            this.txtNueva.PasswordChar = '*';
            this.txtNueva.Size = new System.Drawing.Size(140, 20);
            this.txtNueva.TabIndex = 2;
            this.txtNueva.UserValues = "";
            // 
            // txtConfirmar
            // 
            this.txtConfirmar.Decimals = ((byte)(0));
            this.txtConfirmar.DecSeparator = '.';
            this.txtConfirmar.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtConfirmar.Location = new System.Drawing.Point(136, 97);
            this.txtConfirmar.MaxLength = 50;
            this.txtConfirmar.Name = "txtConfirmar";
            this.txtConfirmar.PasswordChar = '*';
            this.txtConfirmar.Size = new System.Drawing.Size(140, 20);
            this.txtConfirmar.TabIndex = 3;
            this.txtConfirmar.UserValues = "";
            // 
            // frmHerrUsuarioCambiarPwd
            // 
            this.AcceptButton = this.cmdAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(304, 175);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrUsuarioCambiarPwd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cambiar Password";
            this.Load += new System.EventHandler(this.frmHerrUsuarioCambiarPwd_Load);
            this.grpPassword.ResumeLayout(false);
            this.grpPassword.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.GroupBox grpPassword;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.Label lblActual;
        private System.Windows.Forms.Label lblNueva;
        private System.Windows.Forms.Label lblConfirmar;
        private TextBoxConFormato.FormattedTextBox txtUsuario;
        private TextBoxConFormato.FormattedTextBox txtActual;
        private TextBoxConFormato.FormattedTextBox txtNueva;
        private TextBoxConFormato.FormattedTextBox txtConfirmar;
    }
}
