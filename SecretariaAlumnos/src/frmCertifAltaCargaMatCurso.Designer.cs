namespace Secretaría_Alumnos {
    partial class frmCertifAltaCargaMatCurso {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.grpCurso = new System.Windows.Forms.GroupBox();
            this.cboCurso = new FuncionesComunes.Combo();
            this.cmdCambiarCurso = new System.Windows.Forms.Button();
            this.lblCurso = new System.Windows.Forms.Label();
            this.grpCertif = new System.Windows.Forms.GroupBox();
            this.txtEstablecimiento = new TextBoxConFormato.FormattedTextBox();
            this.lblEstablecimiento = new System.Windows.Forms.Label();
            this.txtAnio = new TextBoxConFormato.FormattedTextBox();
            this.lblAnio = new System.Windows.Forms.Label();
            this.lblMes = new System.Windows.Forms.Label();
            this.txtMes = new TextBoxConFormato.FormattedTextBox();
            this.lblCondicion = new System.Windows.Forms.Label();
            this.txtCondicion = new TextBoxConFormato.FormattedTextBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpCurso.SuspendLayout();
            this.grpCertif.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCurso
            // 
            this.grpCurso.Controls.Add(this.cboCurso);
            this.grpCurso.Controls.Add(this.cmdCambiarCurso);
            this.grpCurso.Controls.Add(this.lblCurso);
            this.grpCurso.Location = new System.Drawing.Point(5, 5);
            this.grpCurso.Name = "grpCurso";
            this.grpCurso.Size = new System.Drawing.Size(419, 55);
            this.grpCurso.TabIndex = 1;
            this.grpCurso.TabStop = false;
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(101, 19);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(218, 21);
            this.cboCurso.TabIndex = 40;
            // 
            // cmdCambiarCurso
            // 
            this.cmdCambiarCurso.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiarCurso.Location = new System.Drawing.Point(325, 12);
            this.cmdCambiarCurso.Name = "cmdCambiarCurso";
            this.cmdCambiarCurso.Size = new System.Drawing.Size(80, 32);
            this.cmdCambiarCurso.TabIndex = 39;
            this.cmdCambiarCurso.Text = "Buscar";
            this.cmdCambiarCurso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarCurso.UseVisualStyleBackColor = true;
            this.cmdCambiarCurso.Click += new System.EventHandler(this.cmdCambiarCurso_Click);
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(11, 22);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // grpCertif
            // 
            this.grpCertif.Controls.Add(this.txtEstablecimiento);
            this.grpCertif.Controls.Add(this.lblEstablecimiento);
            this.grpCertif.Controls.Add(this.txtAnio);
            this.grpCertif.Controls.Add(this.lblAnio);
            this.grpCertif.Controls.Add(this.lblMes);
            this.grpCertif.Controls.Add(this.txtMes);
            this.grpCertif.Controls.Add(this.lblCondicion);
            this.grpCertif.Controls.Add(this.txtCondicion);
            this.grpCertif.Location = new System.Drawing.Point(5, 66);
            this.grpCertif.Name = "grpCertif";
            this.grpCertif.Size = new System.Drawing.Size(419, 111);
            this.grpCertif.TabIndex = 2;
            this.grpCertif.TabStop = false;
            // 
            // txtEstablecimiento
            // 
            this.txtEstablecimiento.Decimals = ((byte)(0));
            this.txtEstablecimiento.DecSeparator = '.';
            this.txtEstablecimiento.Format = TextBoxConFormato.tbFormats.None;
            this.txtEstablecimiento.Location = new System.Drawing.Point(101, 75);
            this.txtEstablecimiento.MaxLength = 30;
            this.txtEstablecimiento.Name = "txtEstablecimiento";
            this.txtEstablecimiento.Size = new System.Drawing.Size(249, 20);
            this.txtEstablecimiento.TabIndex = 4;
            this.txtEstablecimiento.UserValues = "";
            // 
            // lblEstablecimiento
            // 
            this.lblEstablecimiento.AutoSize = true;
            this.lblEstablecimiento.Location = new System.Drawing.Point(11, 78);
            this.lblEstablecimiento.Name = "lblEstablecimiento";
            this.lblEstablecimiento.Size = new System.Drawing.Size(84, 13);
            this.lblEstablecimiento.TabIndex = 6;
            this.lblEstablecimiento.Text = "Establecimiento:";
            // 
            // txtAnio
            // 
            this.txtAnio.Decimals = ((byte)(0));
            this.txtAnio.DecSeparator = '.';
            this.txtAnio.Format = TextBoxConFormato.tbFormats.Integer;
            this.txtAnio.Location = new System.Drawing.Point(302, 49);
            this.txtAnio.MaxLength = 4;
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new System.Drawing.Size(48, 20);
            this.txtAnio.TabIndex = 3;
            this.txtAnio.Text = "0";
            this.txtAnio.UserValues = "";
            // 
            // lblAnio
            // 
            this.lblAnio.AutoSize = true;
            this.lblAnio.Location = new System.Drawing.Point(267, 52);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.Size = new System.Drawing.Size(29, 13);
            this.lblAnio.TabIndex = 4;
            this.lblAnio.Text = "Año:";
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(11, 52);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(30, 13);
            this.lblMes.TabIndex = 3;
            this.lblMes.Text = "Mes:";
            // 
            // txtMes
            // 
            this.txtMes.Decimals = ((byte)(0));
            this.txtMes.DecSeparator = '.';
            this.txtMes.Format = TextBoxConFormato.tbFormats.None;
            this.txtMes.Location = new System.Drawing.Point(101, 49);
            this.txtMes.MaxLength = 12;
            this.txtMes.Name = "txtMes";
            this.txtMes.Size = new System.Drawing.Size(107, 20);
            this.txtMes.TabIndex = 2;
            this.txtMes.UserValues = "";
            // 
            // lblCondicion
            // 
            this.lblCondicion.AutoSize = true;
            this.lblCondicion.Location = new System.Drawing.Point(11, 26);
            this.lblCondicion.Name = "lblCondicion";
            this.lblCondicion.Size = new System.Drawing.Size(57, 13);
            this.lblCondicion.TabIndex = 1;
            this.lblCondicion.Text = "Condición:";
            // 
            // txtCondicion
            // 
            this.txtCondicion.Decimals = ((byte)(0));
            this.txtCondicion.DecSeparator = '.';
            this.txtCondicion.Format = TextBoxConFormato.tbFormats.None;
            this.txtCondicion.Location = new System.Drawing.Point(101, 23);
            this.txtCondicion.MaxLength = 15;
            this.txtCondicion.Name = "txtCondicion";
            this.txtCondicion.Size = new System.Drawing.Size(249, 20);
            this.txtCondicion.TabIndex = 1;
            this.txtCondicion.UserValues = "";
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(252, 183);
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
            this.cmdCancelar.Location = new System.Drawing.Point(341, 183);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmCertifAltaCargaMatCurso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(429, 221);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpCertif);
            this.Controls.Add(this.grpCurso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCertifAltaCargaMatCurso";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Certificado - Cargar Materias del Curso";
            this.Load += new System.EventHandler(this.frmCertifAltaCargaMatCurso_Load);
            this.grpCurso.ResumeLayout(false);
            this.grpCurso.PerformLayout();
            this.grpCertif.ResumeLayout(false);
            this.grpCertif.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCurso;
        private FuncionesComunes.Combo cboCurso;
        private System.Windows.Forms.Button cmdCambiarCurso;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.GroupBox grpCertif;
        private System.Windows.Forms.Label lblCondicion;
        private TextBoxConFormato.FormattedTextBox txtCondicion;
        private System.Windows.Forms.Label lblMes;
        private TextBoxConFormato.FormattedTextBox txtMes;
        private TextBoxConFormato.FormattedTextBox txtEstablecimiento;
        private System.Windows.Forms.Label lblEstablecimiento;
        private TextBoxConFormato.FormattedTextBox txtAnio;
        private System.Windows.Forms.Label lblAnio;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
