namespace Secretaría_Alumnos
{
    partial class frmValidarServidorMySQL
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
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.txtCodigoActivacion = new TextBoxConFormato.FormattedTextBox();
            this.lblCodigoActiv = new System.Windows.Forms.Label();
            this.txtRandom = new TextBoxConFormato.FormattedTextBox();
            this.cmdRandom = new System.Windows.Forms.Button();
            this.txtMensaje = new System.Windows.Forms.TextBox();
            this.grpDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(182, 155);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 2;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(270, 155);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 3;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // grpDatos
            // 
            this.grpDatos.Controls.Add(this.txtCodigoActivacion);
            this.grpDatos.Controls.Add(this.lblCodigoActiv);
            this.grpDatos.Controls.Add(this.txtRandom);
            this.grpDatos.Controls.Add(this.cmdRandom);
            this.grpDatos.Controls.Add(this.txtMensaje);
            this.grpDatos.Location = new System.Drawing.Point(5, 5);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(347, 144);
            this.grpDatos.TabIndex = 1;
            this.grpDatos.TabStop = false;
            // 
            // txtCodigoActivacion
            // 
            this.txtCodigoActivacion.Decimals = ((byte)(0));
            this.txtCodigoActivacion.DecSeparator = '.';
            this.txtCodigoActivacion.Format = TextBoxConFormato.tbFormats.Numeric;
            this.txtCodigoActivacion.Location = new System.Drawing.Point(140, 110);
            this.txtCodigoActivacion.MaxLength = 20;
            this.txtCodigoActivacion.Name = "txtCodigoActivacion";
            this.txtCodigoActivacion.Size = new System.Drawing.Size(160, 20);
            this.txtCodigoActivacion.TabIndex = 4;
            this.txtCodigoActivacion.UserValues = "";
            // 
            // lblCodigoActiv
            // 
            this.lblCodigoActiv.AutoSize = true;
            this.lblCodigoActiv.Location = new System.Drawing.Point(23, 113);
            this.lblCodigoActiv.Name = "lblCodigoActiv";
            this.lblCodigoActiv.Size = new System.Drawing.Size(111, 13);
            this.lblCodigoActiv.TabIndex = 3;
            this.lblCodigoActiv.Text = "Código de Activación:";
            // 
            // txtRandom
            // 
            this.txtRandom.Decimals = ((byte)(0));
            this.txtRandom.DecSeparator = '.';
            this.txtRandom.Format = TextBoxConFormato.tbFormats.Free;
            this.txtRandom.Location = new System.Drawing.Point(140, 84);
            this.txtRandom.Name = "txtRandom";
            this.txtRandom.ReadOnly = true;
            this.txtRandom.Size = new System.Drawing.Size(81, 20);
            this.txtRandom.TabIndex = 2;
            this.txtRandom.UserValues = "";
            // 
            // cmdRandom
            // 
            this.cmdRandom.Location = new System.Drawing.Point(26, 84);
            this.cmdRandom.Name = "cmdRandom";
            this.cmdRandom.Size = new System.Drawing.Size(84, 21);
            this.cmdRandom.TabIndex = 1;
            this.cmdRandom.Text = "Random";
            this.cmdRandom.UseVisualStyleBackColor = true;
            this.cmdRandom.Click += new System.EventHandler(this.cmdRandom_Click);
            // 
            // txtMensaje
            // 
            this.txtMensaje.Enabled = false;
            this.txtMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMensaje.Location = new System.Drawing.Point(12, 18);
            this.txtMensaje.Multiline = true;
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.Size = new System.Drawing.Size(323, 60);
            this.txtMensaje.TabIndex = 0;
            this.txtMensaje.Text = "Comuníquese con Proveedor Ejemplo (al 000-0000-0000), con esta pantalla abierta para recibir el código de activación del servidor MySQL.";
            // 
            // frmValidarServidorMySQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(358, 193);
            this.ControlBox = false;
            this.Controls.Add(this.grpDatos);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmValidarServidorMySQL";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clave de Activación del Servidor";
            this.Load += new System.EventHandler(this.frmValidarServidorMySQL_Load);
            this.grpDatos.ResumeLayout(false);
            this.grpDatos.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.GroupBox grpDatos;
        private TextBoxConFormato.FormattedTextBox txtCodigoActivacion;
        private System.Windows.Forms.Label lblCodigoActiv;
        private TextBoxConFormato.FormattedTextBox txtRandom;
        private System.Windows.Forms.Button cmdRandom;
        private System.Windows.Forms.TextBox txtMensaje;
    }
}
