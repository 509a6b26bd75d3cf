namespace Secretaría_Alumnos {
    partial class frmSeccionesDiasHabiles {
        /// <summary>
        /// Variable del diseñador requerida.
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
            this.txtDiciembre = new TextBoxConFormato.FormattedTextBox();
            this.txtNoviembre = new TextBoxConFormato.FormattedTextBox();
            this.txtOctubre = new TextBoxConFormato.FormattedTextBox();
            this.txtSeptiembre = new TextBoxConFormato.FormattedTextBox();
            this.txtAgosto = new TextBoxConFormato.FormattedTextBox();
            this.txtJulio = new TextBoxConFormato.FormattedTextBox();
            this.txtJunio = new TextBoxConFormato.FormattedTextBox();
            this.txtMayo = new TextBoxConFormato.FormattedTextBox();
            this.txtAbril = new TextBoxConFormato.FormattedTextBox();
            this.txtMarzo = new TextBoxConFormato.FormattedTextBox();
            this.lblSeccion = new System.Windows.Forms.Label();
            this.txtSeccion = new TextBoxConFormato.FormattedTextBox();
            this.lblFebrero = new System.Windows.Forms.Label();
            this.txtFebrero = new TextBoxConFormato.FormattedTextBox();
            this.lblJunio = new System.Windows.Forms.Label();
            this.txtEnero = new TextBoxConFormato.FormattedTextBox();
            this.lblEnero = new System.Windows.Forms.Label();
            this.lblDiciembre = new System.Windows.Forms.Label();
            this.lblNoviembre = new System.Windows.Forms.Label();
            this.lblOctubre = new System.Windows.Forms.Label();
            this.lblSeptiembre = new System.Windows.Forms.Label();
            this.lblAgosto = new System.Windows.Forms.Label();
            this.lblJulio = new System.Windows.Forms.Label();
            this.lblMayo = new System.Windows.Forms.Label();
            this.lblAbril = new System.Windows.Forms.Label();
            this.lblMarzo = new System.Windows.Forms.Label();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpCurso.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCurso
            // 
            this.grpCurso.Controls.Add(this.txtDiciembre);
            this.grpCurso.Controls.Add(this.txtNoviembre);
            this.grpCurso.Controls.Add(this.txtOctubre);
            this.grpCurso.Controls.Add(this.txtSeptiembre);
            this.grpCurso.Controls.Add(this.txtAgosto);
            this.grpCurso.Controls.Add(this.txtJulio);
            this.grpCurso.Controls.Add(this.txtJunio);
            this.grpCurso.Controls.Add(this.txtMayo);
            this.grpCurso.Controls.Add(this.txtAbril);
            this.grpCurso.Controls.Add(this.txtMarzo);
            this.grpCurso.Controls.Add(this.lblSeccion);
            this.grpCurso.Controls.Add(this.txtSeccion);
            this.grpCurso.Controls.Add(this.lblFebrero);
            this.grpCurso.Controls.Add(this.txtFebrero);
            this.grpCurso.Controls.Add(this.lblJunio);
            this.grpCurso.Controls.Add(this.txtEnero);
            this.grpCurso.Controls.Add(this.lblEnero);
            this.grpCurso.Controls.Add(this.lblDiciembre);
            this.grpCurso.Controls.Add(this.lblNoviembre);
            this.grpCurso.Controls.Add(this.lblOctubre);
            this.grpCurso.Controls.Add(this.lblSeptiembre);
            this.grpCurso.Controls.Add(this.lblAgosto);
            this.grpCurso.Controls.Add(this.lblJulio);
            this.grpCurso.Controls.Add(this.lblMayo);
            this.grpCurso.Controls.Add(this.lblAbril);
            this.grpCurso.Controls.Add(this.lblMarzo);
            this.grpCurso.Location = new System.Drawing.Point(12, 12);
            this.grpCurso.Name = "grpCurso";
            this.grpCurso.Size = new System.Drawing.Size(366, 225);
            this.grpCurso.TabIndex = 1;
            this.grpCurso.TabStop = false;
            // 
            // txtDiciembre
            // 
            this.txtDiciembre.Decimals = ((byte)(0));
            this.txtDiciembre.DecSeparator = '.';
            this.txtDiciembre.Format = TextBoxConFormato.tbFormats.Int;
            this.txtDiciembre.Location = new System.Drawing.Point(293, 187);
            this.txtDiciembre.MaxLength = 2;
            this.txtDiciembre.Name = "txtDiciembre";
            this.txtDiciembre.Size = new System.Drawing.Size(32, 20);
            this.txtDiciembre.TabIndex = 12;
            this.txtDiciembre.Text = "0";
            this.txtDiciembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiciembre.UserValues = "";
            this.txtDiciembre.Validating += new System.ComponentModel.CancelEventHandler(this.txtDiciembre_Validating);
            // 
            // txtNoviembre
            // 
            this.txtNoviembre.Decimals = ((byte)(0));
            this.txtNoviembre.DecSeparator = '.';
            this.txtNoviembre.Format = TextBoxConFormato.tbFormats.Int;
            this.txtNoviembre.Location = new System.Drawing.Point(293, 161);
            this.txtNoviembre.MaxLength = 2;
            this.txtNoviembre.Name = "txtNoviembre";
            this.txtNoviembre.Size = new System.Drawing.Size(32, 20);
            this.txtNoviembre.TabIndex = 11;
            this.txtNoviembre.Text = "0";
            this.txtNoviembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNoviembre.UserValues = "";
            this.txtNoviembre.Validating += new System.ComponentModel.CancelEventHandler(this.txtNoviembre_Validating);
            // 
            // txtOctubre
            // 
            this.txtOctubre.Decimals = ((byte)(0));
            this.txtOctubre.DecSeparator = '.';
            this.txtOctubre.Format = TextBoxConFormato.tbFormats.Int;
            this.txtOctubre.Location = new System.Drawing.Point(293, 135);
            this.txtOctubre.MaxLength = 2;
            this.txtOctubre.Name = "txtOctubre";
            this.txtOctubre.Size = new System.Drawing.Size(32, 20);
            this.txtOctubre.TabIndex = 10;
            this.txtOctubre.Text = "0";
            this.txtOctubre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOctubre.UserValues = "";
            this.txtOctubre.Validating += new System.ComponentModel.CancelEventHandler(this.txtOctubre_Validating);
            // 
            // txtSeptiembre
            // 
            this.txtSeptiembre.Decimals = ((byte)(0));
            this.txtSeptiembre.DecSeparator = '.';
            this.txtSeptiembre.Format = TextBoxConFormato.tbFormats.Int;
            this.txtSeptiembre.Location = new System.Drawing.Point(293, 109);
            this.txtSeptiembre.MaxLength = 2;
            this.txtSeptiembre.Name = "txtSeptiembre";
            this.txtSeptiembre.Size = new System.Drawing.Size(32, 20);
            this.txtSeptiembre.TabIndex = 9;
            this.txtSeptiembre.Text = "0";
            this.txtSeptiembre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSeptiembre.UserValues = "";
            this.txtSeptiembre.Validating += new System.ComponentModel.CancelEventHandler(this.txtSeptiembre_Validating);
            // 
            // txtAgosto
            // 
            this.txtAgosto.Decimals = ((byte)(0));
            this.txtAgosto.DecSeparator = '.';
            this.txtAgosto.Format = TextBoxConFormato.tbFormats.Int;
            this.txtAgosto.Location = new System.Drawing.Point(293, 83);
            this.txtAgosto.MaxLength = 2;
            this.txtAgosto.Name = "txtAgosto";
            this.txtAgosto.Size = new System.Drawing.Size(32, 20);
            this.txtAgosto.TabIndex = 8;
            this.txtAgosto.Text = "0";
            this.txtAgosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAgosto.UserValues = "";
            this.txtAgosto.Validating += new System.ComponentModel.CancelEventHandler(this.txtAgosto_Validating);
            // 
            // txtJulio
            // 
            this.txtJulio.Decimals = ((byte)(0));
            this.txtJulio.DecSeparator = '.';
            this.txtJulio.Format = TextBoxConFormato.tbFormats.Int;
            this.txtJulio.Location = new System.Drawing.Point(293, 57);
            this.txtJulio.MaxLength = 2;
            this.txtJulio.Name = "txtJulio";
            this.txtJulio.Size = new System.Drawing.Size(32, 20);
            this.txtJulio.TabIndex = 7;
            this.txtJulio.Text = "0";
            this.txtJulio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJulio.UserValues = "";
            this.txtJulio.Validating += new System.ComponentModel.CancelEventHandler(this.txtJulio_Validating);
            // 
            // txtJunio
            // 
            this.txtJunio.Decimals = ((byte)(0));
            this.txtJunio.DecSeparator = '.';
            this.txtJunio.Format = TextBoxConFormato.tbFormats.Int;
            this.txtJunio.Location = new System.Drawing.Point(83, 187);
            this.txtJunio.MaxLength = 2;
            this.txtJunio.Name = "txtJunio";
            this.txtJunio.Size = new System.Drawing.Size(32, 20);
            this.txtJunio.TabIndex = 6;
            this.txtJunio.Text = "0";
            this.txtJunio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJunio.UserValues = "";
            this.txtJunio.Validating += new System.ComponentModel.CancelEventHandler(this.txtJunio_Validating);
            // 
            // txtMayo
            // 
            this.txtMayo.Decimals = ((byte)(0));
            this.txtMayo.DecSeparator = '.';
            this.txtMayo.Format = TextBoxConFormato.tbFormats.Int;
            this.txtMayo.Location = new System.Drawing.Point(83, 161);
            this.txtMayo.MaxLength = 2;
            this.txtMayo.Name = "txtMayo";
            this.txtMayo.Size = new System.Drawing.Size(32, 20);
            this.txtMayo.TabIndex = 5;
            this.txtMayo.Text = "0";
            this.txtMayo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMayo.UserValues = "";
            this.txtMayo.Validating += new System.ComponentModel.CancelEventHandler(this.txtMayo_Validating);
            // 
            // txtAbril
            // 
            this.txtAbril.Decimals = ((byte)(0));
            this.txtAbril.DecSeparator = '.';
            this.txtAbril.Format = TextBoxConFormato.tbFormats.Int;
            this.txtAbril.Location = new System.Drawing.Point(83, 135);
            this.txtAbril.MaxLength = 2;
            this.txtAbril.Name = "txtAbril";
            this.txtAbril.Size = new System.Drawing.Size(32, 20);
            this.txtAbril.TabIndex = 4;
            this.txtAbril.Text = "0";
            this.txtAbril.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbril.UserValues = "";
            this.txtAbril.Validating += new System.ComponentModel.CancelEventHandler(this.txtAbril_Validating);
            // 
            // txtMarzo
            // 
            this.txtMarzo.Decimals = ((byte)(0));
            this.txtMarzo.DecSeparator = '.';
            this.txtMarzo.Format = TextBoxConFormato.tbFormats.Int;
            this.txtMarzo.Location = new System.Drawing.Point(83, 109);
            this.txtMarzo.MaxLength = 2;
            this.txtMarzo.Name = "txtMarzo";
            this.txtMarzo.Size = new System.Drawing.Size(32, 20);
            this.txtMarzo.TabIndex = 3;
            this.txtMarzo.Text = "0";
            this.txtMarzo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMarzo.UserValues = "";
            this.txtMarzo.Validating += new System.ComponentModel.CancelEventHandler(this.txtMarzo_Validating);
            // 
            // lblSeccion
            // 
            this.lblSeccion.AutoSize = true;
            this.lblSeccion.Location = new System.Drawing.Point(28, 22);
            this.lblSeccion.Name = "lblSeccion";
            this.lblSeccion.Size = new System.Drawing.Size(49, 13);
            this.lblSeccion.TabIndex = 31;
            this.lblSeccion.Text = "Sección:";
            // 
            // txtSeccion
            // 
            this.txtSeccion.Decimals = ((byte)(0));
            this.txtSeccion.DecSeparator = '.';
            this.txtSeccion.Enabled = false;
            this.txtSeccion.Format = TextBoxConFormato.tbFormats.TextAlfanumeric;
            this.txtSeccion.Location = new System.Drawing.Point(83, 19);
            this.txtSeccion.Name = "txtSeccion";
            this.txtSeccion.Size = new System.Drawing.Size(242, 20);
            this.txtSeccion.TabIndex = 0;
            this.txtSeccion.UserValues = "";
            // 
            // lblFebrero
            // 
            this.lblFebrero.AutoSize = true;
            this.lblFebrero.Location = new System.Drawing.Point(31, 86);
            this.lblFebrero.Name = "lblFebrero";
            this.lblFebrero.Size = new System.Drawing.Size(46, 13);
            this.lblFebrero.TabIndex = 29;
            this.lblFebrero.Text = "Febrero:";
            // 
            // txtFebrero
            // 
            this.txtFebrero.Decimals = ((byte)(0));
            this.txtFebrero.DecSeparator = '.';
            this.txtFebrero.Format = TextBoxConFormato.tbFormats.Int;
            this.txtFebrero.Location = new System.Drawing.Point(83, 83);
            this.txtFebrero.MaxLength = 2;
            this.txtFebrero.Name = "txtFebrero";
            this.txtFebrero.Size = new System.Drawing.Size(32, 20);
            this.txtFebrero.TabIndex = 2;
            this.txtFebrero.Text = "0";
            this.txtFebrero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFebrero.UserValues = "";
            this.txtFebrero.Validating += new System.ComponentModel.CancelEventHandler(this.txtFebrero_Validating);
            // 
            // lblJunio
            // 
            this.lblJunio.AutoSize = true;
            this.lblJunio.Location = new System.Drawing.Point(42, 190);
            this.lblJunio.Name = "lblJunio";
            this.lblJunio.Size = new System.Drawing.Size(35, 13);
            this.lblJunio.TabIndex = 27;
            this.lblJunio.Text = "Junio:";
            // 
            // txtEnero
            // 
            this.txtEnero.Decimals = ((byte)(0));
            this.txtEnero.DecSeparator = '.';
            this.txtEnero.Format = TextBoxConFormato.tbFormats.Int;
            this.txtEnero.Location = new System.Drawing.Point(83, 57);
            this.txtEnero.MaxLength = 2;
            this.txtEnero.Name = "txtEnero";
            this.txtEnero.Size = new System.Drawing.Size(32, 20);
            this.txtEnero.TabIndex = 1;
            this.txtEnero.Text = "0";
            this.txtEnero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEnero.UserValues = "";
            this.txtEnero.Validating += new System.ComponentModel.CancelEventHandler(this.txtEnero_Validating);
            // 
            // lblEnero
            // 
            this.lblEnero.AutoSize = true;
            this.lblEnero.Location = new System.Drawing.Point(39, 60);
            this.lblEnero.Name = "lblEnero";
            this.lblEnero.Size = new System.Drawing.Size(38, 13);
            this.lblEnero.TabIndex = 25;
            this.lblEnero.Text = "Enero:";
            // 
            // lblDiciembre
            // 
            this.lblDiciembre.AutoSize = true;
            this.lblDiciembre.Location = new System.Drawing.Point(226, 190);
            this.lblDiciembre.Name = "lblDiciembre";
            this.lblDiciembre.Size = new System.Drawing.Size(57, 13);
            this.lblDiciembre.TabIndex = 22;
            this.lblDiciembre.Text = "Diciembre:";
            // 
            // lblNoviembre
            // 
            this.lblNoviembre.AutoSize = true;
            this.lblNoviembre.Location = new System.Drawing.Point(226, 164);
            this.lblNoviembre.Name = "lblNoviembre";
            this.lblNoviembre.Size = new System.Drawing.Size(61, 13);
            this.lblNoviembre.TabIndex = 21;
            this.lblNoviembre.Text = "Noviembre:";
            // 
            // lblOctubre
            // 
            this.lblOctubre.AutoSize = true;
            this.lblOctubre.Location = new System.Drawing.Point(239, 138);
            this.lblOctubre.Name = "lblOctubre";
            this.lblOctubre.Size = new System.Drawing.Size(48, 13);
            this.lblOctubre.TabIndex = 20;
            this.lblOctubre.Text = "Octubre:";
            // 
            // lblSeptiembre
            // 
            this.lblSeptiembre.AutoSize = true;
            this.lblSeptiembre.Location = new System.Drawing.Point(224, 112);
            this.lblSeptiembre.Name = "lblSeptiembre";
            this.lblSeptiembre.Size = new System.Drawing.Size(63, 13);
            this.lblSeptiembre.TabIndex = 16;
            this.lblSeptiembre.Text = "Septiembre:";
            // 
            // lblAgosto
            // 
            this.lblAgosto.AutoSize = true;
            this.lblAgosto.Location = new System.Drawing.Point(244, 86);
            this.lblAgosto.Name = "lblAgosto";
            this.lblAgosto.Size = new System.Drawing.Size(43, 13);
            this.lblAgosto.TabIndex = 15;
            this.lblAgosto.Text = "Agosto:";
            // 
            // lblJulio
            // 
            this.lblJulio.AutoSize = true;
            this.lblJulio.Location = new System.Drawing.Point(256, 60);
            this.lblJulio.Name = "lblJulio";
            this.lblJulio.Size = new System.Drawing.Size(31, 13);
            this.lblJulio.TabIndex = 14;
            this.lblJulio.Text = "Julio:";
            // 
            // lblMayo
            // 
            this.lblMayo.AutoSize = true;
            this.lblMayo.Location = new System.Drawing.Point(41, 164);
            this.lblMayo.Name = "lblMayo";
            this.lblMayo.Size = new System.Drawing.Size(36, 13);
            this.lblMayo.TabIndex = 10;
            this.lblMayo.Text = "Mayo:";
            // 
            // lblAbril
            // 
            this.lblAbril.AutoSize = true;
            this.lblAbril.Location = new System.Drawing.Point(47, 138);
            this.lblAbril.Name = "lblAbril";
            this.lblAbril.Size = new System.Drawing.Size(30, 13);
            this.lblAbril.TabIndex = 9;
            this.lblAbril.Text = "Abril:";
            // 
            // lblMarzo
            // 
            this.lblMarzo.AutoSize = true;
            this.lblMarzo.Location = new System.Drawing.Point(38, 112);
            this.lblMarzo.Name = "lblMarzo";
            this.lblMarzo.Size = new System.Drawing.Size(39, 13);
            this.lblMarzo.TabIndex = 8;
            this.lblMarzo.Text = "Marzo:";
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(206, 243);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 13;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(295, 243);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 14;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmSeccionesDiasHabiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(392, 285);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpCurso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSeccionesDiasHabiles";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Días Hábiles";
            this.Load += new System.EventHandler(this.frmSeccionesDiasHabiles_Load);
            this.grpCurso.ResumeLayout(false);
            this.grpCurso.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCurso;
        private System.Windows.Forms.Label lblSeccion;
        private TextBoxConFormato.FormattedTextBox txtSeccion;
        private System.Windows.Forms.Label lblFebrero;
        private TextBoxConFormato.FormattedTextBox txtFebrero;
        private System.Windows.Forms.Label lblJunio;
        private TextBoxConFormato.FormattedTextBox txtEnero;
        private System.Windows.Forms.Label lblEnero;
        private System.Windows.Forms.Label lblDiciembre;
        private System.Windows.Forms.Label lblNoviembre;
        private System.Windows.Forms.Label lblOctubre;
        private System.Windows.Forms.Label lblSeptiembre;
        private System.Windows.Forms.Label lblAgosto;
        private System.Windows.Forms.Label lblJulio;
        private System.Windows.Forms.Label lblMayo;
        private System.Windows.Forms.Label lblAbril;
        private System.Windows.Forms.Label lblMarzo;
        private TextBoxConFormato.FormattedTextBox txtAbril;
        private TextBoxConFormato.FormattedTextBox txtMarzo;
        private TextBoxConFormato.FormattedTextBox txtDiciembre;
        private TextBoxConFormato.FormattedTextBox txtNoviembre;
        private TextBoxConFormato.FormattedTextBox txtOctubre;
        private TextBoxConFormato.FormattedTextBox txtSeptiembre;
        private TextBoxConFormato.FormattedTextBox txtAgosto;
        private TextBoxConFormato.FormattedTextBox txtJulio;
        private TextBoxConFormato.FormattedTextBox txtJunio;
        private TextBoxConFormato.FormattedTextBox txtMayo;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
