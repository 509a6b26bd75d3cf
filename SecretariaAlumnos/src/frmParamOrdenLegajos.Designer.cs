namespace Secretaría_Alumnos
{
    partial class frmParamOrdenLegajos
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
            this.optAlfabetico = new System.Windows.Forms.RadioButton();
            this.optMujerVaron = new System.Windows.Forms.RadioButton();
            this.optVaronMujer = new System.Windows.Forms.RadioButton();
            this.grpDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(6, 110);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(95, 110);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // grpDatos
            // 
            this.grpDatos.Controls.Add(this.optAlfabetico);
            this.grpDatos.Controls.Add(this.optMujerVaron);
            this.grpDatos.Controls.Add(this.optVaronMujer);
            this.grpDatos.Location = new System.Drawing.Point(6, 3);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(172, 101);
            this.grpDatos.TabIndex = 0;
            this.grpDatos.TabStop = false;
            // 
            // optAlfabetico
            // 
            this.optAlfabetico.AutoSize = true;
            this.optAlfabetico.Checked = true;
            this.optAlfabetico.Location = new System.Drawing.Point(25, 65);
            this.optAlfabetico.Name = "optAlfabetico";
            this.optAlfabetico.Size = new System.Drawing.Size(72, 17);
            this.optAlfabetico.TabIndex = 3;
            this.optAlfabetico.TabStop = true;
            this.optAlfabetico.Text = "Alfabético";
            this.optAlfabetico.UseVisualStyleBackColor = true;
            // 
            // optMujerVaron
            // 
            this.optMujerVaron.AutoSize = true;
            this.optMujerVaron.Location = new System.Drawing.Point(25, 42);
            this.optMujerVaron.Name = "optMujerVaron";
            this.optMujerVaron.Size = new System.Drawing.Size(88, 17);
            this.optMujerVaron.TabIndex = 2;
            this.optMujerVaron.Text = "Mujer - Varón";
            this.optMujerVaron.UseVisualStyleBackColor = true;
            // 
            // optVaronMujer
            // 
            this.optVaronMujer.AutoSize = true;
            this.optVaronMujer.Location = new System.Drawing.Point(25, 19);
            this.optVaronMujer.Name = "optVaronMujer";
            this.optVaronMujer.Size = new System.Drawing.Size(88, 17);
            this.optVaronMujer.TabIndex = 1;
            this.optVaronMujer.Text = "Varón - Mujer";
            this.optVaronMujer.UseVisualStyleBackColor = true;
            // 
            // frmParamOrdenLegajos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(185, 150);
            this.ControlBox = false;
            this.Controls.Add(this.grpDatos);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParamOrdenLegajos";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ordenamiento de Legajos";
            this.Load += new System.EventHandler(this.frmParamOrdenNotas_Load);
            this.grpDatos.ResumeLayout(false);
            this.grpDatos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.RadioButton optVaronMujer;
        private System.Windows.Forms.RadioButton optAlfabetico;
        private System.Windows.Forms.RadioButton optMujerVaron;
    }
}
