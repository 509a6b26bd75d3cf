namespace Secretaría_Alumnos
{
    partial class frmParamTipoNotas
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
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.lblMaxNota = new System.Windows.Forms.Label();
            this.lblMinNota = new System.Windows.Forms.Label();
            this.txtMinNota = new TextBoxConFormato.FormattedTextBox();
            this.txtMaxNota = new TextBoxConFormato.FormattedTextBox();
            this.optNumLetras = new System.Windows.Forms.RadioButton();
            this.optLetras = new System.Windows.Forms.RadioButton();
            this.optNumeros = new System.Windows.Forms.RadioButton();
            this.grpDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(104, 135);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 6;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(193, 135);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 7;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // grpDatos
            // 
            this.grpDatos.Controls.Add(this.lblMaxNota);
            this.grpDatos.Controls.Add(this.lblMinNota);
            this.grpDatos.Controls.Add(this.txtMinNota);
            this.grpDatos.Controls.Add(this.txtMaxNota);
            this.grpDatos.Controls.Add(this.optNumLetras);
            this.grpDatos.Controls.Add(this.optLetras);
            this.grpDatos.Controls.Add(this.optNumeros);
            this.grpDatos.Location = new System.Drawing.Point(5, 2);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(271, 127);
            this.grpDatos.TabIndex = 0;
            this.grpDatos.TabStop = false;
            // 
            // lblMaxNota
            // 
            this.lblMaxNota.AutoSize = true;
            this.lblMaxNota.Location = new System.Drawing.Point(148, 98);
            this.lblMaxNota.Name = "lblMaxNota";
            this.lblMaxNota.Size = new System.Drawing.Size(65, 13);
            this.lblMaxNota.TabIndex = 7;
            this.lblMaxNota.Text = "Nota Mayor:";
            // 
            // lblMinNota
            // 
            this.lblMinNota.AutoSize = true;
            this.lblMinNota.Location = new System.Drawing.Point(22, 98);
            this.lblMinNota.Name = "lblMinNota";
            this.lblMinNota.Size = new System.Drawing.Size(66, 13);
            this.lblMinNota.TabIndex = 6;
            this.lblMinNota.Text = "Nota Menor:";
            // 
            // txtMinNota
            // 
            this.txtMinNota.Decimals = ((byte)(0));
            this.txtMinNota.DecSeparator = '.';
            this.txtMinNota.Format = TextBoxConFormato.tbFormats.Integer;
            this.txtMinNota.Location = new System.Drawing.Point(97, 95);
            this.txtMinNota.MaxLength = 3;
            this.txtMinNota.Name = "txtMinNota";
            this.txtMinNota.Size = new System.Drawing.Size(30, 20);
            this.txtMinNota.TabIndex = 4;
            this.txtMinNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinNota.UserValues = "";
            // 
            // txtMaxNota
            // 
            this.txtMaxNota.Decimals = ((byte)(0));
            this.txtMaxNota.DecSeparator = '.';
            this.txtMaxNota.Format = TextBoxConFormato.tbFormats.Integer;
            this.txtMaxNota.Location = new System.Drawing.Point(219, 95);
            this.txtMaxNota.MaxLength = 3;
            this.txtMaxNota.Name = "txtMaxNota";
            this.txtMaxNota.Size = new System.Drawing.Size(30, 20);
            this.txtMaxNota.TabIndex = 5;
            this.txtMaxNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaxNota.UserValues = "";
            // 
            // optNumLetras
            // 
            this.optNumLetras.AutoSize = true;
            this.optNumLetras.Location = new System.Drawing.Point(25, 65);
            this.optNumLetras.Name = "optNumLetras";
            this.optNumLetras.Size = new System.Drawing.Size(102, 17);
            this.optNumLetras.TabIndex = 3;
            this.optNumLetras.Text = "Número y Letras";
            this.optNumLetras.UseVisualStyleBackColor = true;
            this.optNumLetras.CheckedChanged += new System.EventHandler(this.optNumLetras_CheckedChanged);
            // 
            // optLetras
            // 
            this.optLetras.AutoSize = true;
            this.optLetras.Location = new System.Drawing.Point(25, 42);
            this.optLetras.Name = "optLetras";
            this.optLetras.Size = new System.Drawing.Size(78, 17);
            this.optLetras.TabIndex = 2;
            this.optLetras.Text = "Sólo Letras";
            this.optLetras.UseVisualStyleBackColor = true;
            this.optLetras.CheckedChanged += new System.EventHandler(this.optLetras_CheckedChanged);
            // 
            // optNumeros
            // 
            this.optNumeros.AutoSize = true;
            this.optNumeros.Checked = true;
            this.optNumeros.Location = new System.Drawing.Point(25, 19);
            this.optNumeros.Name = "optNumeros";
            this.optNumeros.Size = new System.Drawing.Size(91, 17);
            this.optNumeros.TabIndex = 1;
            this.optNumeros.TabStop = true;
            this.optNumeros.Text = "Sólo Números";
            this.optNumeros.UseVisualStyleBackColor = true;
            this.optNumeros.CheckedChanged += new System.EventHandler(this.optNumeros_CheckedChanged);
            // 
            // frmParamTipoNotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(281, 173);
            this.ControlBox = false;
            this.Controls.Add(this.grpDatos);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParamTipoNotas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tipo de Notas";
            this.Load += new System.EventHandler(this.frmParamTipoNotas_Load);
            this.grpDatos.ResumeLayout(false);
            this.grpDatos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.RadioButton optNumLetras;
        private System.Windows.Forms.RadioButton optLetras;
        private System.Windows.Forms.RadioButton optNumeros;
        private System.Windows.Forms.Label lblMaxNota;
        private System.Windows.Forms.Label lblMinNota;
        private TextBoxConFormato.FormattedTextBox txtMinNota;
        private TextBoxConFormato.FormattedTextBox txtMaxNota;
    }
}
