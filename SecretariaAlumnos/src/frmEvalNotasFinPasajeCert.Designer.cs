namespace Secretaría_Alumnos {
    partial class frmEvalNotasFinPasajeCert {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.cmdCambiarLeg = new System.Windows.Forms.Button();
            this.lblCurLeg = new System.Windows.Forms.Label();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.lblCurso = new System.Windows.Forms.Label();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cmdCambiarCurso = new System.Windows.Forms.Button();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.cboPeriodo = new System.Windows.Forms.ComboBox();
            this.grpCertif = new System.Windows.Forms.GroupBox();
            this.lblAnioCert = new System.Windows.Forms.Label();
            this.cboAnio = new System.Windows.Forms.ComboBox();
            this.lblAnio = new System.Windows.Forms.Label();
            this.txtAnio = new TextBoxConFormato.FormattedTextBox();
            this.lblCondicion = new System.Windows.Forms.Label();
            this.txtCondicion = new TextBoxConFormato.FormattedTextBox();
            this.lblMes = new System.Windows.Forms.Label();
            this.txtMes = new TextBoxConFormato.FormattedTextBox();
            this.lblEstablecimiento = new System.Windows.Forms.Label();
            this.txtEstablecimiento = new TextBoxConFormato.FormattedTextBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpFiltros.SuspendLayout();
            this.grpCertif.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.lblLegajo);
            this.grpFiltros.Controls.Add(this.txtLegajo);
            this.grpFiltros.Controls.Add(this.lblNombre);
            this.grpFiltros.Controls.Add(this.txtNombre);
            this.grpFiltros.Controls.Add(this.cmdCambiarLeg);
            this.grpFiltros.Controls.Add(this.lblCurLeg);
            this.grpFiltros.Controls.Add(this.txtCurso);
            this.grpFiltros.Controls.Add(this.lblCurso);
            this.grpFiltros.Controls.Add(this.cboCurso);
            this.grpFiltros.Controls.Add(this.cmdCambiarCurso);
            this.grpFiltros.Controls.Add(this.lblPeriodo);
            this.grpFiltros.Controls.Add(this.cboPeriodo);
            this.grpFiltros.Location = new System.Drawing.Point(6, 6);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(508, 109);
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            this.grpFiltros.Text = "Selección";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(13, 22);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(42, 13);
            this.lblLegajo.TabIndex = 20;
            this.lblLegajo.Text = "Legajo:";
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = ((byte)(0));
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.flLetra;
            this.txtLegajo.Location = new System.Drawing.Point(100, 19);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new System.Drawing.Size(65, 20);
            this.txtLegajo.TabIndex = 2;
            this.txtLegajo.UserValues = "";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(171, 22);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 21;
            this.lblNombre.Text = "Nombre:";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.flLetra;
            this.txtNombre.Location = new System.Drawing.Point(224, 19);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(157, 20);
            this.txtNombre.TabIndex = 3;
            this.txtNombre.UserValues = "";
            // 
            // cmdCambiarLeg
            // 
            this.cmdCambiarLeg.Image = global::Secretaría_Alumnos.Properties.Resources.find16;
            this.cmdCambiarLeg.Location = new System.Drawing.Point(387, 16);
            this.cmdCambiarLeg.Name = "cmdCambiarLeg";
            this.cmdCambiarLeg.Size = new System.Drawing.Size(110, 24);
            this.cmdCambiarLeg.TabIndex = 4;
            this.cmdCambiarLeg.Text = "Buscar Legajo";
            this.cmdCambiarLeg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarLeg.UseVisualStyleBackColor = true;
            this.cmdCambiarLeg.Click += new System.EventHandler(this.cmdCambiarLeg_Click);
            // 
            // lblCurLeg
            // 
            this.lblCurLeg.AutoSize = true;
            this.lblCurLeg.Location = new System.Drawing.Point(13, 49);
            this.lblCurLeg.Name = "lblCurLeg";
            this.lblCurLeg.Size = new System.Drawing.Size(37, 13);
            this.lblCurLeg.TabIndex = 22;
            this.lblCurLeg.Text = "Curso:";
            // 
            // txtCurso
            // 
            this.txtCurso.Decimals = ((byte)(0));
            this.txtCurso.DecSeparator = '.';
            this.txtCurso.Format = TextBoxConFormato.tbFormats.flLetra;
            this.txtCurso.Location = new System.Drawing.Point(100, 46);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.ReadOnly = true;
            this.txtCurso.Size = new System.Drawing.Size(397, 20);
            this.txtCurso.TabIndex = 5;
            this.txtCurso.UserValues = "";
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(13, 22);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 23;
            this.lblCurso.Text = "Curso:";
            this.lblCurso.Visible = false;
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(100, 19);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(272, 21);
            this.cboCurso.TabIndex = 6;
            this.cboCurso.Visible = false;
            this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
            // 
            // cmdCambiarCurso
            // 
            this.cmdCambiarCurso.Image = global::Secretaría_Alumnos.Properties.Resources.find16;
            this.cmdCambiarCurso.Location = new System.Drawing.Point(387, 16);
            this.cmdCambiarCurso.Name = "cmdCambiarCurso";
            this.cmdCambiarCurso.Size = new System.Drawing.Size(110, 24);
            this.cmdCambiarCurso.TabIndex = 7;
            this.cmdCambiarCurso.Text = "Buscar Curso";
            this.cmdCambiarCurso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarCurso.UseVisualStyleBackColor = true;
            this.cmdCambiarCurso.Visible = false;
            this.cmdCambiarCurso.Click += new System.EventHandler(this.cmdCambiarCurso_Click);
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Location = new System.Drawing.Point(13, 79);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(82, 13);
            this.lblPeriodo.TabIndex = 24;
            this.lblPeriodo.Text = "Nota Definitiva:";
            // 
            // cboPeriodo
            // 
            this.cboPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodo.FormattingEnabled = true;
            this.cboPeriodo.Location = new System.Drawing.Point(100, 76);
            this.cboPeriodo.Name = "cboPeriodo";
            this.cboPeriodo.Size = new System.Drawing.Size(272, 21);
            this.cboPeriodo.TabIndex = 8;
            // 
            // grpCertif
            // 
            this.grpCertif.Controls.Add(this.lblAnioCert);
            this.grpCertif.Controls.Add(this.cboAnio);
            this.grpCertif.Controls.Add(this.lblAnio);
            this.grpCertif.Controls.Add(this.txtAnio);
            this.grpCertif.Controls.Add(this.lblCondicion);
            this.grpCertif.Controls.Add(this.txtCondicion);
            this.grpCertif.Controls.Add(this.lblMes);
            this.grpCertif.Controls.Add(this.txtMes);
            this.grpCertif.Controls.Add(this.lblEstablecimiento);
            this.grpCertif.Controls.Add(this.txtEstablecimiento);
            this.grpCertif.Location = new System.Drawing.Point(6, 121);
            this.grpCertif.Name = "grpCertif";
            this.grpCertif.Size = new System.Drawing.Size(508, 111);
            this.grpCertif.TabIndex = 9;
            this.grpCertif.TabStop = false;
            this.grpCertif.Text = "Datos del Certificado";
            // 
            // lblAnioCert
            // 
            this.lblAnioCert.AutoSize = true;
            this.lblAnioCert.Location = new System.Drawing.Point(13, 22);
            this.lblAnioCert.Name = "lblAnioCert";
            this.lblAnioCert.Size = new System.Drawing.Size(102, 13);
            this.lblAnioCert.TabIndex = 25;
            this.lblAnioCert.Text = "Año del Certificado:";
            // 
            // cboAnio
            // 
            this.cboAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnio.FormattingEnabled = true;
            this.cboAnio.Location = new System.Drawing.Point(120, 19);
            this.cboAnio.Name = "cboAnio";
            this.cboAnio.Size = new System.Drawing.Size(50, 21);
            this.cboAnio.TabIndex = 10;
            // 
            // lblAnio
            // 
            this.lblAnio.AutoSize = true;
            this.lblAnio.Location = new System.Drawing.Point(290, 22);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.Size = new System.Drawing.Size(29, 13);
            this.lblAnio.TabIndex = 26;
            this.lblAnio.Text = "Año:";
            // 
            // txtAnio
            // 
            this.txtAnio.Decimals = ((byte)(0));
            this.txtAnio.DecSeparator = '.';
            this.txtAnio.Format = TextBoxConFormato.tbFormats.Integer;
            this.txtAnio.Location = new System.Drawing.Point(330, 19);
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.MaxLength = 4;
            this.txtAnio.Size = new System.Drawing.Size(48, 20);
            this.txtAnio.TabIndex = 11;
            this.txtAnio.Text = "0";
            this.txtAnio.UserValues = "";
            // 
            // lblCondicion
            // 
            this.lblCondicion.AutoSize = true;
            this.lblCondicion.Location = new System.Drawing.Point(13, 49);
            this.lblCondicion.Name = "lblCondicion";
            this.lblCondicion.Size = new System.Drawing.Size(57, 13);
            this.lblCondicion.TabIndex = 27;
            this.lblCondicion.Text = "Condición:";
            // 
            // txtCondicion
            // 
            this.txtCondicion.Decimals = ((byte)(0));
            this.txtCondicion.DecSeparator = '.';
            this.txtCondicion.Format = TextBoxConFormato.tbFormats.None;
            this.txtCondicion.Location = new System.Drawing.Point(120, 46);
            this.txtCondicion.Name = "txtCondicion";
            this.txtCondicion.MaxLength = 15;
            this.txtCondicion.Size = new System.Drawing.Size(150, 20);
            this.txtCondicion.TabIndex = 12;
            this.txtCondicion.UserValues = "";
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(290, 49);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(30, 13);
            this.lblMes.TabIndex = 28;
            this.lblMes.Text = "Mes:";
            // 
            // txtMes
            // 
            this.txtMes.Decimals = ((byte)(0));
            this.txtMes.DecSeparator = '.';
            this.txtMes.Format = TextBoxConFormato.tbFormats.None;
            this.txtMes.Location = new System.Drawing.Point(330, 46);
            this.txtMes.Name = "txtMes";
            this.txtMes.MaxLength = 12;
            this.txtMes.Size = new System.Drawing.Size(107, 20);
            this.txtMes.TabIndex = 13;
            this.txtMes.UserValues = "";
            // 
            // lblEstablecimiento
            // 
            this.lblEstablecimiento.AutoSize = true;
            this.lblEstablecimiento.Location = new System.Drawing.Point(13, 76);
            this.lblEstablecimiento.Name = "lblEstablecimiento";
            this.lblEstablecimiento.Size = new System.Drawing.Size(84, 13);
            this.lblEstablecimiento.TabIndex = 29;
            this.lblEstablecimiento.Text = "Establecimiento:";
            // 
            // txtEstablecimiento
            // 
            this.txtEstablecimiento.Decimals = ((byte)(0));
            this.txtEstablecimiento.DecSeparator = '.';
            this.txtEstablecimiento.Format = TextBoxConFormato.tbFormats.None;
            this.txtEstablecimiento.Location = new System.Drawing.Point(120, 73);
            this.txtEstablecimiento.Name = "txtEstablecimiento";
            this.txtEstablecimiento.MaxLength = 30;
            this.txtEstablecimiento.Size = new System.Drawing.Size(249, 20);
            this.txtEstablecimiento.TabIndex = 14;
            this.txtEstablecimiento.UserValues = "";
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(344, 238);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 15;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(432, 238);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 16;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmEvalNotasFinPasajeCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(520, 276);
            this.ControlBox = false;
            this.Text = "Pasaje a Certificado por Legajo";
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.grpCertif);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEvalNotasFinPasajeCert";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmEvalNotasFinPasajeCert_Load);
            this.grpCertif.ResumeLayout(false);
            this.grpCertif.PerformLayout();
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.Label lblLegajo;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private System.Windows.Forms.Label lblNombre;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private System.Windows.Forms.Button cmdCambiarLeg;
        private System.Windows.Forms.Label lblCurLeg;
        private TextBoxConFormato.FormattedTextBox txtCurso;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.ComboBox cboCurso;
        private System.Windows.Forms.Button cmdCambiarCurso;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.ComboBox cboPeriodo;
        private System.Windows.Forms.GroupBox grpCertif;
        private System.Windows.Forms.Label lblAnioCert;
        private System.Windows.Forms.ComboBox cboAnio;
        private System.Windows.Forms.Label lblAnio;
        private TextBoxConFormato.FormattedTextBox txtAnio;
        private System.Windows.Forms.Label lblCondicion;
        private TextBoxConFormato.FormattedTextBox txtCondicion;
        private System.Windows.Forms.Label lblMes;
        private TextBoxConFormato.FormattedTextBox txtMes;
        private System.Windows.Forms.Label lblEstablecimiento;
        private TextBoxConFormato.FormattedTextBox txtEstablecimiento;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdSalir;
    }
}
