namespace Secretaría_Alumnos {
    partial class frmNuevoCicloBlanqueos {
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
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.chkNotasParciales = new System.Windows.Forms.CheckBox();
            this.chkNotasFinales = new System.Windows.Forms.CheckBox();
            this.chkNotasOrient = new System.Windows.Forms.CheckBox();
            this.chkInasistencias = new System.Windows.Forms.CheckBox();
            this.chkSanciones = new System.Windows.Forms.CheckBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDatos
            // 
            this.grpDatos.Controls.Add(this.chkNotasParciales);
            this.grpDatos.Controls.Add(this.chkNotasFinales);
            this.grpDatos.Controls.Add(this.chkNotasOrient);
            this.grpDatos.Controls.Add(this.chkInasistencias);
            this.grpDatos.Controls.Add(this.chkSanciones);
            this.grpDatos.Location = new System.Drawing.Point(6, 6);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(300, 160);
            this.grpDatos.TabIndex = 1;
            this.grpDatos.TabStop = false;
            this.grpDatos.Text = "Datos del año anterior a blanquear";
            // 
            // chkNotasParciales
            // 
            this.chkNotasParciales.AutoSize = true;
            this.chkNotasParciales.Location = new System.Drawing.Point(16, 24);
            this.chkNotasParciales.Name = "chkNotasParciales";
            this.chkNotasParciales.Size = new System.Drawing.Size(200, 17);
            this.chkNotasParciales.TabIndex = 2;
            this.chkNotasParciales.Text = "Notas Parciales";
            this.chkNotasParciales.UseVisualStyleBackColor = true;
            // 
            // chkNotasFinales
            // 
            this.chkNotasFinales.AutoSize = true;
            this.chkNotasFinales.Location = new System.Drawing.Point(16, 50);
            this.chkNotasFinales.Name = "chkNotasFinales";
            this.chkNotasFinales.Size = new System.Drawing.Size(200, 17);
            this.chkNotasFinales.TabIndex = 3;
            this.chkNotasFinales.Text = "Notas Finales";
            this.chkNotasFinales.UseVisualStyleBackColor = true;
            // 
            // chkNotasOrient
            // 
            this.chkNotasOrient.AutoSize = true;
            this.chkNotasOrient.Location = new System.Drawing.Point(16, 76);
            this.chkNotasOrient.Name = "chkNotasOrient";
            this.chkNotasOrient.Size = new System.Drawing.Size(200, 17);
            this.chkNotasOrient.TabIndex = 4;
            this.chkNotasOrient.Text = "Notas Orientadoras";
            this.chkNotasOrient.UseVisualStyleBackColor = true;
            // 
            // chkInasistencias
            // 
            this.chkInasistencias.AutoSize = true;
            this.chkInasistencias.Location = new System.Drawing.Point(16, 102);
            this.chkInasistencias.Name = "chkInasistencias";
            this.chkInasistencias.Size = new System.Drawing.Size(200, 17);
            this.chkInasistencias.TabIndex = 5;
            this.chkInasistencias.Text = "Inasistencias (y reincorporaciones)";
            this.chkInasistencias.UseVisualStyleBackColor = true;
            // 
            // chkSanciones
            // 
            this.chkSanciones.AutoSize = true;
            this.chkSanciones.Location = new System.Drawing.Point(16, 128);
            this.chkSanciones.Name = "chkSanciones";
            this.chkSanciones.Size = new System.Drawing.Size(200, 17);
            this.chkSanciones.TabIndex = 6;
            this.chkSanciones.Text = "Sanciones";
            this.chkSanciones.UseVisualStyleBackColor = true;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(136, 172);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 7;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(224, 172);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 8;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmNuevoCicloBlanqueos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(312, 210);
            this.ControlBox = false;
            this.Text = "Blanqueos";
            this.Controls.Add(this.grpDatos);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevoCicloBlanqueos";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.grpDatos.ResumeLayout(false);
            this.grpDatos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.CheckBox chkNotasParciales;
        private System.Windows.Forms.CheckBox chkNotasFinales;
        private System.Windows.Forms.CheckBox chkNotasOrient;
        private System.Windows.Forms.CheckBox chkInasistencias;
        private System.Windows.Forms.CheckBox chkSanciones;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdSalir;
    }
}
