namespace Secretaría_Alumnos
{
    partial class frmMateriaEdicion
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpMateria = new System.Windows.Forms.GroupBox();
            this.cboTipo = new FuncionesComunes.Combo();
            this.lblTipo = new System.Windows.Forms.Label();
            this.txtAbreviatura = new TextBoxConFormato.FormattedTextBox();
            this.lblAbreviatura = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtDescripcion = new TextBoxConFormato.FormattedTextBox();
            this.txtCodigo = new TextBoxConFormato.FormattedTextBox();
            this.cmdAplicar = new System.Windows.Forms.Button();
            this.grpMateria.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(249, 148);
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
            this.cmdCancelar.Location = new System.Drawing.Point(338, 148);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // grpMateria
            // 
            this.grpMateria.Controls.Add(this.cboTipo);
            this.grpMateria.Controls.Add(this.lblTipo);
            this.grpMateria.Controls.Add(this.txtAbreviatura);
            this.grpMateria.Controls.Add(this.lblAbreviatura);
            this.grpMateria.Controls.Add(this.lblDescripcion);
            this.grpMateria.Controls.Add(this.lblCodigo);
            this.grpMateria.Controls.Add(this.txtDescripcion);
            this.grpMateria.Controls.Add(this.txtCodigo);
            this.grpMateria.Location = new System.Drawing.Point(12, 6);
            this.grpMateria.Name = "grpMateria";
            this.grpMateria.Size = new System.Drawing.Size(409, 136);
            this.grpMateria.TabIndex = 1;
            this.grpMateria.TabStop = false;
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new System.Drawing.Point(107, 97);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(117, 21);
            this.cboTipo.TabIndex = 4;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(17, 100);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(84, 13);
            this.lblTipo.TabIndex = 29;
            this.lblTipo.Text = "Tipo de Materia:";
            // 
            // txtAbreviatura
            // 
            this.txtAbreviatura.Decimals = ((byte)(0));
            this.txtAbreviatura.DecSeparator = '.';
            this.txtAbreviatura.Format = TextBoxConFormato.tbFormats.fmtMAYUSCULA;
            this.txtAbreviatura.Location = new System.Drawing.Point(107, 71);
            this.txtAbreviatura.MaxLength = 4;
            this.txtAbreviatura.Name = "txtAbreviatura";
            this.txtAbreviatura.Size = new System.Drawing.Size(43, 20);
            this.txtAbreviatura.TabIndex = 3;
            this.txtAbreviatura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbreviatura.UserValues = "";
            // 
            // lblAbreviatura
            // 
            this.lblAbreviatura.AutoSize = true;
            this.lblAbreviatura.Location = new System.Drawing.Point(37, 74);
            this.lblAbreviatura.Name = "lblAbreviatura";
            this.lblAbreviatura.Size = new System.Drawing.Size(64, 13);
            this.lblAbreviatura.TabIndex = 25;
            this.lblAbreviatura.Text = "Abreviatura:";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(35, 48);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 7;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(58, 22);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 6;
            this.lblCodigo.Text = "Código:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Decimals = ((byte)(0));
            this.txtDescripcion.DecSeparator = '.';
            this.txtDescripcion.Format = TextBoxConFormato.tbFormats.fmtNORMAL;
            this.txtDescripcion.Location = new System.Drawing.Point(107, 45);
            this.txtDescripcion.MaxLength = 70;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(282, 20);
            this.txtDescripcion.TabIndex = 2;
            this.txtDescripcion.UserValues = "";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Decimals = ((byte)(0));
            this.txtCodigo.DecSeparator = '.';
            this.txtCodigo.Format = TextBoxConFormato.tbFormats.fmtENTERONUMBER;
            this.txtCodigo.Location = new System.Drawing.Point(107, 19);
            this.txtCodigo.MaxLength = 5;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(43, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigo.UserValues = "";
            // 
            // cmdAplicar
            // 
            this.cmdAplicar.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdAplicar.Location = new System.Drawing.Point(160, 148);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size(83, 33);
            this.cmdAplicar.TabIndex = 2;
            this.cmdAplicar.Text = "Aplicar";
            this.cmdAplicar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAplicar.UseVisualStyleBackColor = true;
            this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
            // 
            // frmMateriaEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(429, 186);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAplicar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpMateria);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmMateriaEdicion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edición de Materias";
            this.Load += new System.EventHandler(this.frmMateriaEdicion_Load);
            this.grpMateria.ResumeLayout(false);
            this.grpMateria.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.GroupBox grpMateria;
        private System.Windows.Forms.Label lblTipo;
        private TextBoxConFormato.FormattedTextBox txtAbreviatura;
        private System.Windows.Forms.Label lblAbreviatura;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label lblCodigo;
        private TextBoxConFormato.FormattedTextBox txtDescripcion;
        private TextBoxConFormato.FormattedTextBox txtCodigo;
        private FuncionesComunes.Combo cboTipo;
        private System.Windows.Forms.Button cmdAplicar;



    }
}
