namespace Secretaría_Alumnos
{
    partial class frmHerrMantEquipararFechasEgr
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
            this.grpBase = new System.Windows.Forms.GroupBox();
            this.lblNota = new System.Windows.Forms.Label();
            this.lblBase = new System.Windows.Forms.Label();
            this.txtBase = new TextBoxConFormato.FormattedTextBox();
            this.cmdBuscar = new System.Windows.Forms.Button();
            this.grpBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(275, 111);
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
            this.cmdSalir.Location = new System.Drawing.Point(363, 111);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 3;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // grpBase
            // 
            this.grpBase.Controls.Add(this.lblNota);
            this.grpBase.Controls.Add(this.lblBase);
            this.grpBase.Controls.Add(this.txtBase);
            this.grpBase.Controls.Add(this.cmdBuscar);
            this.grpBase.Location = new System.Drawing.Point(5, 5);
            this.grpBase.Name = "grpBase";
            this.grpBase.Size = new System.Drawing.Size(440, 100);
            this.grpBase.TabIndex = 1;
            this.grpBase.TabStop = false;
            // 
            // lblNota
            // 
            this.lblNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota.ForeColor = System.Drawing.Color.Navy;
            this.lblNota.Location = new System.Drawing.Point(18, 58);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(410, 35);
            this.lblNota.TabIndex = 3;
            this.lblNota.Text = "Este proceso copiará a los legajos de la Base de Cobranzas las Fechas de Egreso de los legajos de la base actual con la misma matrícula.";
            // 
            // lblBase
            // 
            this.lblBase.AutoSize = true;
            this.lblBase.Location = new System.Drawing.Point(18, 25);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(96, 13);
            this.lblBase.TabIndex = 2;
            this.lblBase.Text = "Base de Cobranzas:";
            // 
            // txtBase
            // 
            this.txtBase.Decimals = ((byte)(0));
            this.txtBase.DecSeparator = '.';
            this.txtBase.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtBase.Location = new System.Drawing.Point(125, 22);
            this.txtBase.Name = "txtBase";
            this.txtBase.ReadOnly = true;
            this.txtBase.Size = new System.Drawing.Size(210, 20);
            this.txtBase.TabIndex = 4;
            this.txtBase.TabStop = false;
            this.txtBase.UserValues = "";
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdBuscar.Location = new System.Drawing.Point(346, 16);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(82, 32);
            this.cmdBuscar.TabIndex = 1;
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBuscar.UseVisualStyleBackColor = true;
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // frmHerrMantEquipararFechasEgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(450, 148);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrMantEquipararFechasEgr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Equiparar Fechas de Egreso - Base Cobranzas (Sistema Relacionado)";
            this.grpBase.ResumeLayout(false);
            this.grpBase.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.GroupBox grpBase;
        private System.Windows.Forms.Label lblNota;
        private System.Windows.Forms.Label lblBase;
        private TextBoxConFormato.FormattedTextBox txtBase;
        private System.Windows.Forms.Button cmdBuscar;
    }
}
