namespace Secretaría_Alumnos
{
    partial class frmHerrRegistroSistema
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpCurso = new System.Windows.Forms.GroupBox();
            this.txtNotas = new TextBoxConFormato.FormattedTextBox();
            this.lblCiudad = new System.Windows.Forms.Label();
            this.txtCiudad = new TextBoxConFormato.FormattedTextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtDireccion = new TextBoxConFormato.FormattedTextBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.lblCodPostal = new System.Windows.Forms.Label();
            this.lblOrientacion = new System.Windows.Forms.Label();
            this.txtCodPostal = new TextBoxConFormato.FormattedTextBox();
            this.lblResponsable = new System.Windows.Forms.Label();
            this.lblAdmin = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtResponsable = new TextBoxConFormato.FormattedTextBox();
            this.txtAdministrador = new TextBoxConFormato.FormattedTextBox();
            this.txtEmail = new TextBoxConFormato.FormattedTextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblPais = new System.Windows.Forms.Label();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtFax = new TextBoxConFormato.FormattedTextBox();
            this.txtTelefono = new TextBoxConFormato.FormattedTextBox();
            this.txtPais = new TextBoxConFormato.FormattedTextBox();
            this.txtProvincia = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtVersion = new TextBoxConFormato.FormattedTextBox();
            this.grpCurso.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(278, 427);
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
            this.cmdCancelar.Location = new System.Drawing.Point(367, 427);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // grpCurso
            // 
            this.grpCurso.Controls.Add(this.txtNotas);
            this.grpCurso.Controls.Add(this.lblCiudad);
            this.grpCurso.Controls.Add(this.txtCiudad);
            this.grpCurso.Controls.Add(this.lblFax);
            this.grpCurso.Controls.Add(this.txtDireccion);
            this.grpCurso.Controls.Add(this.lblDireccion);
            this.grpCurso.Controls.Add(this.lblCodPostal);
            this.grpCurso.Controls.Add(this.lblOrientacion);
            this.grpCurso.Controls.Add(this.txtCodPostal);
            this.grpCurso.Controls.Add(this.lblResponsable);
            this.grpCurso.Controls.Add(this.lblAdmin);
            this.grpCurso.Controls.Add(this.lblEmail);
            this.grpCurso.Controls.Add(this.txtResponsable);
            this.grpCurso.Controls.Add(this.txtAdministrador);
            this.grpCurso.Controls.Add(this.txtEmail);
            this.grpCurso.Controls.Add(this.lblTelefono);
            this.grpCurso.Controls.Add(this.lblPais);
            this.grpCurso.Controls.Add(this.lblProvincia);
            this.grpCurso.Controls.Add(this.lblNombre);
            this.grpCurso.Controls.Add(this.lblVersion);
            this.grpCurso.Controls.Add(this.txtFax);
            this.grpCurso.Controls.Add(this.txtTelefono);
            this.grpCurso.Controls.Add(this.txtPais);
            this.grpCurso.Controls.Add(this.txtProvincia);
            this.grpCurso.Controls.Add(this.txtNombre);
            this.grpCurso.Controls.Add(this.txtVersion);
            this.grpCurso.Location = new System.Drawing.Point(5, 5);
            this.grpCurso.Name = "grpCurso";
            this.grpCurso.Size = new System.Drawing.Size(445, 416);
            this.grpCurso.TabIndex = 1;
            this.grpCurso.TabStop = false;
            // 
            // txtNotas
            // 
            this.txtNotas.Decimals = ((byte)(0));
            this.txtNotas.DecSeparator = '.';
            this.txtNotas.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtNotas.Location = new System.Drawing.Point(145, 305);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(282, 92);
            this.txtNotas.TabIndex = 13;
            this.txtNotas.UserValues = "";
            // 
            // lblCiudad
            // 
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Location = new System.Drawing.Point(96, 100);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(43, 13);
            this.lblCiudad.TabIndex = 29;
            this.lblCiudad.Text = "Ciudad:";
            // 
            // txtCiudad
            // 
            this.txtCiudad.Decimals = ((byte)(0));
            this.txtCiudad.DecSeparator = '.';
            this.txtCiudad.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtCiudad.Location = new System.Drawing.Point(145, 97);
            this.txtCiudad.MaxLength = 50;
            this.txtCiudad.Name = "txtCiudad";
            this.txtCiudad.Size = new System.Drawing.Size(282, 20);
            this.txtCiudad.TabIndex = 4;
            this.txtCiudad.UserValues = "";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(112, 204);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(27, 13);
            this.lblFax.TabIndex = 27;
            this.lblFax.Text = "Fax:";
            // 
            // txtDireccion
            // 
            this.txtDireccion.Decimals = ((byte)(0));
            this.txtDireccion.DecSeparator = '.';
            this.txtDireccion.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtDireccion.Location = new System.Drawing.Point(145, 71);
            this.txtDireccion.MaxLength = 100;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(282, 20);
            this.txtDireccion.TabIndex = 3;
            this.txtDireccion.UserValues = "";
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Location = new System.Drawing.Point(84, 74);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(55, 13);
            this.lblDireccion.TabIndex = 25;
            this.lblDireccion.Text = "Direccion:";
            // 
            // lblCodPostal
            // 
            this.lblCodPostal.AutoSize = true;
            this.lblCodPostal.Location = new System.Drawing.Point(317, 126);
            this.lblCodPostal.Name = "lblCodPostal";
            this.lblCodPostal.Size = new System.Drawing.Size(33, 13);
            this.lblCodPostal.TabIndex = 22;
            this.lblCodPostal.Text = "C. P.:";
            // 
            // lblOrientacion
            // 
            this.lblOrientacion.AutoSize = true;
            this.lblOrientacion.Location = new System.Drawing.Point(101, 308);
            this.lblOrientacion.Name = "lblOrientacion";
            this.lblOrientacion.Size = new System.Drawing.Size(38, 13);
            this.lblOrientacion.TabIndex = 20;
            this.lblOrientacion.Text = "Notas:";
            // 
            // txtCodPostal
            // 
            this.txtCodPostal.Decimals = ((byte)(0));
            this.txtCodPostal.DecSeparator = '.';
            this.txtCodPostal.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtCodPostal.Location = new System.Drawing.Point(356, 123);
            this.txtCodPostal.MaxLength = 8;
            this.txtCodPostal.Name = "txtCodPostal";
            this.txtCodPostal.Size = new System.Drawing.Size(71, 20);
            this.txtCodPostal.TabIndex = 6;
            this.txtCodPostal.UserValues = "";
            // 
            // lblResponsable
            // 
            this.lblResponsable.AutoSize = true;
            this.lblResponsable.Location = new System.Drawing.Point(10, 282);
            this.lblResponsable.Name = "lblResponsable";
            this.lblResponsable.Size = new System.Drawing.Size(129, 13);
            this.lblResponsable.TabIndex = 16;
            this.lblResponsable.Text = "Responsable del Sistema:";
            // 
            // lblAdmin
            // 
            this.lblAdmin.AutoSize = true;
            this.lblAdmin.Location = new System.Drawing.Point(11, 256);
            this.lblAdmin.Name = "lblAdmin";
            this.lblAdmin.Size = new System.Drawing.Size(128, 13);
            this.lblAdmin.TabIndex = 15;
            this.lblAdmin.Text = "Administrador del Colegio:";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(100, 230);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(39, 13);
            this.lblEmail.TabIndex = 14;
            this.lblEmail.Text = "E-Mail:";
            // 
            // txtResponsable
            // 
            this.txtResponsable.Decimals = ((byte)(0));
            this.txtResponsable.DecSeparator = '.';
            this.txtResponsable.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtResponsable.Location = new System.Drawing.Point(145, 279);
            this.txtResponsable.MaxLength = 50;
            this.txtResponsable.Name = "txtResponsable";
            this.txtResponsable.Size = new System.Drawing.Size(282, 20);
            this.txtResponsable.TabIndex = 12;
            this.txtResponsable.UserValues = "";
            // 
            // txtAdministrador
            // 
            this.txtAdministrador.Decimals = ((byte)(0));
            this.txtAdministrador.DecSeparator = '.';
            this.txtAdministrador.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtAdministrador.Location = new System.Drawing.Point(145, 253);
            this.txtAdministrador.MaxLength = 50;
            this.txtAdministrador.Name = "txtAdministrador";
            this.txtAdministrador.Size = new System.Drawing.Size(282, 20);
            this.txtAdministrador.TabIndex = 11;
            this.txtAdministrador.UserValues = "";
            // 
            // txtEmail
            // 
            this.txtEmail.Decimals = ((byte)(0));
            this.txtEmail.DecSeparator = '.';
            this.txtEmail.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtEmail.Location = new System.Drawing.Point(145, 227);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(282, 20);
            this.txtEmail.TabIndex = 10;
            this.txtEmail.UserValues = "";
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(87, 178);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(52, 13);
            this.lblTelefono.TabIndex = 10;
            this.lblTelefono.Text = "Teléfono:";
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Location = new System.Drawing.Point(107, 152);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(32, 13);
            this.lblPais.TabIndex = 9;
            this.lblPais.Text = "País:";
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(85, 126);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(54, 13);
            this.lblProvincia.TabIndex = 8;
            this.lblProvincia.Text = "Provincia:";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(37, 48);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(102, 13);
            this.lblNombre.TabIndex = 7;
            this.lblNombre.Text = "Nombre del Colegio:";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(37, 22);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(102, 13);
            this.lblVersion.TabIndex = 6;
            this.lblVersion.Text = "Versión del Sistema:";
            // 
            // txtFax
            // 
            this.txtFax.Decimals = ((byte)(0));
            this.txtFax.DecSeparator = '.';
            this.txtFax.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtFax.Location = new System.Drawing.Point(145, 201);
            this.txtFax.MaxLength = 30;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(282, 20);
            this.txtFax.TabIndex = 9;
            this.txtFax.UserValues = "";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Decimals = ((byte)(0));
            this.txtTelefono.DecSeparator = '.';
            this.txtTelefono.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtTelefono.Location = new System.Drawing.Point(145, 175);
            this.txtTelefono.MaxLength = 30;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(282, 20);
            this.txtTelefono.TabIndex = 8;
            this.txtTelefono.UserValues = "";
            // 
            // txtPais
            // 
            this.txtPais.Decimals = ((byte)(0));
            this.txtPais.DecSeparator = '.';
            this.txtPais.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtPais.Location = new System.Drawing.Point(145, 149);
            this.txtPais.MaxLength = 30;
            this.txtPais.Name = "txtPais";
            this.txtPais.Size = new System.Drawing.Size(282, 20);
            this.txtPais.TabIndex = 7;
            this.txtPais.UserValues = "";
            // 
            // txtProvincia
            // 
            this.txtProvincia.Decimals = ((byte)(0));
            this.txtProvincia.DecSeparator = '.';
            this.txtProvincia.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtProvincia.Location = new System.Drawing.Point(145, 123);
            this.txtProvincia.MaxLength = 30;
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Size = new System.Drawing.Size(166, 20);
            this.txtProvincia.TabIndex = 5;
            this.txtProvincia.UserValues = "";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtNombre.Location = new System.Drawing.Point(145, 45);
            this.txtNombre.MaxLength = 75;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(282, 20);
            this.txtNombre.TabIndex = 2;
            this.txtNombre.UserValues = "";
            // 
            // txtVersion
            // 
            this.txtVersion.Decimals = ((byte)(0));
            this.txtVersion.DecSeparator = '.';
            this.txtVersion.Format = TextBoxConFormato.tbFormats.Textbox;
            this.txtVersion.Location = new System.Drawing.Point(145, 19);
            this.txtVersion.MaxLength = 10;
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(70, 20);
            this.txtVersion.TabIndex = 1;
            this.txtVersion.UserValues = "";
            // 
            // frmHerrRegistroSistema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(456, 465);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpCurso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrRegistroSistema";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registro del Sistema";
            this.Load += new System.EventHandler(this.frmHerrRegistroSistema_Load);
            this.grpCurso.ResumeLayout(false);
            this.grpCurso.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.GroupBox grpCurso;
        private System.Windows.Forms.Label lblCiudad;
        private TextBoxConFormato.FormattedTextBox txtCiudad;
        private System.Windows.Forms.Label lblFax;
        private TextBoxConFormato.FormattedTextBox txtDireccion;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.Label lblCodPostal;
        private System.Windows.Forms.Label lblOrientacion;
        private TextBoxConFormato.FormattedTextBox txtCodPostal;
        private System.Windows.Forms.Label lblResponsable;
        private System.Windows.Forms.Label lblAdmin;
        private System.Windows.Forms.Label lblEmail;
        private TextBoxConFormato.FormattedTextBox txtResponsable;
        private TextBoxConFormato.FormattedTextBox txtAdministrador;
        private TextBoxConFormato.FormattedTextBox txtEmail;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.Label lblPais;
        private System.Windows.Forms.Label lblProvincia;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblVersion;
        private TextBoxConFormato.FormattedTextBox txtFax;
        private TextBoxConFormato.FormattedTextBox txtTelefono;
        private TextBoxConFormato.FormattedTextBox txtPais;
        private TextBoxConFormato.FormattedTextBox txtProvincia;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtVersion;
        private TextBoxConFormato.FormattedTextBox txtNotas;
    }
}
