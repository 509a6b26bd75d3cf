namespace Secretaría_Alumnos
{
    partial class frmAyudaAcercaDe
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpLogo = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblSistema = new System.Windows.Forms.Label();
            this.imgLogo = new System.Windows.Forms.PictureBox();
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.linkDRABERIX = new System.Windows.Forms.LinkLabel();
            this.imgWeb = new System.Windows.Forms.PictureBox();
            this.lblMail = new System.Windows.Forms.Label();
            this.imgMail = new System.Windows.Forms.PictureBox();
            this.imgTelefono = new System.Windows.Forms.PictureBox();
            this.imgPin = new System.Windows.Forms.PictureBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.cmdResetAdmin = new System.Windows.Forms.Button();
            this.cmdLimpiarTerminales = new System.Windows.Forms.Button();
            this.grpDRABERIX = new System.Windows.Forms.GroupBox();
            this.chkSistRel = new System.Windows.Forms.CheckBox();
            this.lblTerminales = new System.Windows.Forms.Label();
            this.txtTerminales = new TextBoxConFormato.FormattedTextBox();
            this.cmdCambiarCliente = new System.Windows.Forms.Button();
            this.txtDescCliente = new TextBoxConFormato.FormattedTextBox();
            this.txtCodCliente = new TextBoxConFormato.FormattedTextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cmdVersion = new System.Windows.Forms.Button();
            this.grpLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.grpDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPin)).BeginInit();
            this.grpDRABERIX.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(241, 436);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(83, 33);
            this.cmdSalir.TabIndex = 7;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // grpLogo
            // 
            this.grpLogo.Controls.Add(this.groupBox1);
            this.grpLogo.Controls.Add(this.lblVersion);
            this.grpLogo.Controls.Add(this.lblSistema);
            this.grpLogo.Controls.Add(this.imgLogo);
            this.grpLogo.Location = new System.Drawing.Point(5, 0);
            this.grpLogo.Name = "grpLogo";
            this.grpLogo.Size = new System.Drawing.Size(319, 203);
            this.grpLogo.TabIndex = 8;
            this.grpLogo.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 225);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 144);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Franklin Gothic Book", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblVersion.Location = new System.Drawing.Point(7, 166);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(305, 30);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Versión";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSistema
            // 
            this.lblSistema.Font = new System.Drawing.Font("Franklin Gothic Book", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSistema.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblSistema.Location = new System.Drawing.Point(6, 133);
            this.lblSistema.Name = "lblSistema";
            this.lblSistema.Size = new System.Drawing.Size(306, 33);
            this.lblSistema.TabIndex = 1;
            this.lblSistema.Text = "Sistema de Secretaría.NET";
            this.lblSistema.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgLogo
            // 
            this.imgLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.imgLogo.Image = global::Secretaría_Alumnos.Properties.Resources.logo_draberix;
            this.imgLogo.Location = new System.Drawing.Point(7, 13);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(305, 117);
            this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLogo.TabIndex = 0;
            this.imgLogo.TabStop = false;
            // 
            // grpDatos
            // 
            this.grpDatos.Controls.Add(this.linkDRABERIX);
            this.grpDatos.Controls.Add(this.imgWeb);
            this.grpDatos.Controls.Add(this.lblMail);
            this.grpDatos.Controls.Add(this.imgMail);
            this.grpDatos.Controls.Add(this.imgTelefono);
            this.grpDatos.Controls.Add(this.imgPin);
            this.grpDatos.Controls.Add(this.lblTelefono);
            this.grpDatos.Controls.Add(this.lblDireccion);
            this.grpDatos.Location = new System.Drawing.Point(5, 209);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(319, 221);
            this.grpDatos.TabIndex = 9;
            this.grpDatos.TabStop = false;
            // 
            // linkDRABERIX
            // 
            this.linkDRABERIX.AutoSize = true;
            this.linkDRABERIX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkDRABERIX.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkDRABERIX.Location = new System.Drawing.Point(58, 166);
            this.linkDRABERIX.Name = "linkDRABERIX";
            this.linkDRABERIX.Size = new System.Drawing.Size(185, 18);
            this.linkDRABERIX.TabIndex = 10;
            this.linkDRABERIX.TabStop = true;
            this.linkDRABERIX.Text = "www.softwarehouse.example/";
            this.linkDRABERIX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDRABERIX.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDRABERIX_LinkClicked);
            // 
            // imgWeb
            // 
            this.imgWeb.Image = global::Secretaría_Alumnos.Properties.Resources.globe_1;
            this.imgWeb.Location = new System.Drawing.Point(17, 163);
            this.imgWeb.Name = "imgWeb";
            this.imgWeb.Size = new System.Drawing.Size(32, 32);
            this.imgWeb.TabIndex = 7;
            this.imgWeb.TabStop = false;
            // 
            // lblMail
            // 
            this.lblMail.AutoEllipsis = true;
            this.lblMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMail.Location = new System.Drawing.Point(58, 107);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(251, 44);
            this.lblMail.TabIndex = 5;
            this.lblMail.Text = "info@softwarehouse.example";
            this.lblMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgMail
            // 
            this.imgMail.Image = global::Secretaría_Alumnos.Properties.Resources.mail;
            this.imgMail.Location = new System.Drawing.Point(17, 115);
            this.imgMail.Name = "imgMail";
            this.imgMail.Size = new System.Drawing.Size(32, 32);
            this.imgMail.TabIndex = 4;
            this.imgMail.TabStop = false;
            // 
            // imgTelefono
            // 
            this.imgTelefono.Image = global::Secretaría_Alumnos.Properties.Resources.phone_2;
            this.imgTelefono.Location = new System.Drawing.Point(17, 67);
            this.imgTelefono.Name = "imgTelefono";
            this.imgTelefono.Size = new System.Drawing.Size(32, 32);
            this.imgTelefono.TabIndex = 3;
            this.imgTelefono.TabStop = false;
            // 
            // imgPin
            // 
            this.imgPin.Image = global::Secretaría_Alumnos.Properties.Resources.pin_map;
            this.imgPin.Location = new System.Drawing.Point(17, 19);
            this.imgPin.Name = "imgPin";
            this.imgPin.Size = new System.Drawing.Size(32, 32);
            this.imgPin.TabIndex = 2;
            this.imgPin.TabStop = false;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoEllipsis = true;
            this.lblTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefono.Location = new System.Drawing.Point(58, 61);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(239, 44);
            this.lblTelefono.TabIndex = 1;
            this.lblTelefono.Text = "Tel. Fax : (00-00) 0000-0000";
            this.lblTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoEllipsis = true;
            this.lblDireccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDireccion.Location = new System.Drawing.Point(58, 13);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(231, 44);
            this.lblDireccion.TabIndex = 0;
            this.lblDireccion.Text = "Ciudad Ejemplo (CP 0000)\r\nProvincia Ejemplo - País";
            this.lblDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdResetAdmin
            // 
            this.cmdResetAdmin.Location = new System.Drawing.Point(27, 146);
            this.cmdResetAdmin.Name = "cmdResetAdmin";
            this.cmdResetAdmin.Size = new System.Drawing.Size(106, 33);
            this.cmdResetAdmin.TabIndex = 11;
            this.cmdResetAdmin.Text = "Reset Admin";
            this.cmdResetAdmin.UseVisualStyleBackColor = true;
            this.cmdResetAdmin.Click += new System.EventHandler(this.cmdResetAdmin_Click);
            // 
            // cmdLimpiarTerminales
            // 
            this.cmdLimpiarTerminales.Location = new System.Drawing.Point(27, 185);
            this.cmdLimpiarTerminales.Name = "cmdLimpiarTerminales";
            this.cmdLimpiarTerminales.Size = new System.Drawing.Size(106, 33);
            this.cmdLimpiarTerminales.TabIndex = 12;
            this.cmdLimpiarTerminales.Text = "Limpiar Terminales";
            this.cmdLimpiarTerminales.UseVisualStyleBackColor = true;
            this.cmdLimpiarTerminales.Click += new System.EventHandler(this.cmdLimpiarTerminales_Click);
            // 
            // grpDRABERIX
            // 
            this.grpDRABERIX.Controls.Add(this.chkSistRel);
            this.grpDRABERIX.Controls.Add(this.lblTerminales);
            this.grpDRABERIX.Controls.Add(this.txtTerminales);
            this.grpDRABERIX.Controls.Add(this.cmdCambiarCliente);
            this.grpDRABERIX.Controls.Add(this.txtDescCliente);
            this.grpDRABERIX.Controls.Add(this.txtCodCliente);
            this.grpDRABERIX.Controls.Add(this.lblCliente);
            this.grpDRABERIX.Controls.Add(this.cmdResetAdmin);
            this.grpDRABERIX.Controls.Add(this.cmdLimpiarTerminales);
            this.grpDRABERIX.Location = new System.Drawing.Point(330, 0);
            this.grpDRABERIX.Name = "grpDRABERIX";
            this.grpDRABERIX.Size = new System.Drawing.Size(255, 430);
            this.grpDRABERIX.TabIndex = 13;
            this.grpDRABERIX.TabStop = false;
            this.grpDRABERIX.Visible = false;
            // 
            // chkSistRel
            // 
            this.chkSistRel.AutoSize = true;
            this.chkSistRel.BackColor = System.Drawing.SystemColors.Control;
            this.chkSistRel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSistRel.Location = new System.Drawing.Point(27, 110);
            this.chkSistRel.Name = "chkSistRel";
            this.chkSistRel.Size = new System.Drawing.Size(176, 20);
            this.chkSistRel.TabIndex = 19;
            this.chkSistRel.Text = "Sistema Relacionado";
            this.chkSistRel.UseVisualStyleBackColor = false;
            this.chkSistRel.CheckedChanged += new System.EventHandler(this.chkSistRel_CheckedChanged);
            // 
            // lblTerminales
            // 
            this.lblTerminales.AutoSize = true;
            this.lblTerminales.Location = new System.Drawing.Point(24, 79);
            this.lblTerminales.Name = "lblTerminales";
            this.lblTerminales.Size = new System.Drawing.Size(61, 13);
            this.lblTerminales.TabIndex = 18;
            this.lblTerminales.Text = "Terminales:";
            // 
            // txtTerminales
            // 
            this.txtTerminales.Decimals = ((byte)(0));
            this.txtTerminales.DecSeparator = '.';
            this.txtTerminales.Format = TextBoxConFormato.tbFormats.Integer;
            this.txtTerminales.Location = new System.Drawing.Point(91, 76);
            this.txtTerminales.Name = "txtTerminales";
            this.txtTerminales.ReadOnly = true;
            this.txtTerminales.Size = new System.Drawing.Size(59, 20);
            this.txtTerminales.TabIndex = 17;
            this.txtTerminales.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTerminales.UserValues = "";
            // 
            // cmdCambiarCliente
            // 
            this.cmdCambiarCliente.Image = global::Secretaría_Alumnos.Properties.Resources.refresh2_24;
            this.cmdCambiarCliente.Location = new System.Drawing.Point(157, 14);
            this.cmdCambiarCliente.Name = "cmdCambiarCliente";
            this.cmdCambiarCliente.Size = new System.Drawing.Size(78, 33);
            this.cmdCambiarCliente.TabIndex = 16;
            this.cmdCambiarCliente.Text = "Cambiar";
            this.cmdCambiarCliente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarCliente.UseVisualStyleBackColor = true;
            this.cmdCambiarCliente.Click += new System.EventHandler(this.cmdCambiarCliente_Click);
            // 
            // txtDescCliente
            // 
            this.txtDescCliente.Decimals = ((byte)(0));
            this.txtDescCliente.DecSeparator = '.';
            this.txtDescCliente.Format = TextBoxConFormato.tbFormats.Integer;
            this.txtDescCliente.Location = new System.Drawing.Point(27, 50);
            this.txtDescCliente.Name = "txtDescCliente";
            this.txtDescCliente.ReadOnly = true;
            this.txtDescCliente.Size = new System.Drawing.Size(208, 20);
            this.txtDescCliente.TabIndex = 15;
            this.txtDescCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDescCliente.UserValues = "";
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.Decimals = ((byte)(0));
            this.txtCodCliente.DecSeparator = '.';
            this.txtCodCliente.Format = TextBoxConFormato.tbFormats.UpperCase;
            this.txtCodCliente.Location = new System.Drawing.Point(91, 21);
            this.txtCodCliente.MaxLength = 6;
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(59, 20);
            this.txtCodCliente.TabIndex = 14;
            this.txtCodCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodCliente.UserValues = "";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(24, 24);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 13;
            this.lblCliente.Text = "Cliente:";
            // 
            // cmdVersion
            // 
            this.cmdVersion.Location = new System.Drawing.Point(5, 436);
            this.cmdVersion.Name = "cmdVersion";
            this.cmdVersion.Size = new System.Drawing.Size(61, 33);
            this.cmdVersion.TabIndex = 14;
            this.cmdVersion.Text = "Versión";
            this.cmdVersion.UseVisualStyleBackColor = true;
            this.cmdVersion.Visible = false;
            this.cmdVersion.Click += new System.EventHandler(this.cmdVersion_Click);
            // 
            // frmAyudaAcercaDe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(329, 473);
            this.ControlBox = false;
            this.Controls.Add(this.cmdVersion);
            this.Controls.Add(this.grpDRABERIX);
            this.Controls.Add(this.grpLogo);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpDatos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAyudaAcercaDe";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acerca De";
            this.Load += new System.EventHandler(this.frmAyudaAcercaDe_Load);
            this.grpLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.grpDatos.ResumeLayout(false);
            this.grpDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPin)).EndInit();
            this.grpDRABERIX.ResumeLayout(false);
            this.grpDRABERIX.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.GroupBox grpLogo;
        private System.Windows.Forms.PictureBox imgLogo;
        private System.Windows.Forms.Label lblSistema;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.PictureBox imgPin;
        private System.Windows.Forms.PictureBox imgTelefono;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.PictureBox imgMail;
        private System.Windows.Forms.PictureBox imgWeb;
        private System.Windows.Forms.LinkLabel linkDRABERIX;
        private System.Windows.Forms.Button cmdResetAdmin;
        private System.Windows.Forms.Button cmdLimpiarTerminales;
        private System.Windows.Forms.GroupBox grpDRABERIX;
        private System.Windows.Forms.Button cmdCambiarCliente;
        private TextBoxConFormato.FormattedTextBox txtDescCliente;
        private TextBoxConFormato.FormattedTextBox txtCodCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblTerminales;
        private TextBoxConFormato.FormattedTextBox txtTerminales;
        private System.Windows.Forms.CheckBox chkSistRel;
        private System.Windows.Forms.Button cmdVersion;
    }
}
