namespace Secretaría_Alumnos
{
    partial class frmEstado
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            this.grpEstado = new System.Windows.Forms.GroupBox();
            this.lblTitColegio = new System.Windows.Forms.Label();
            this.lblColegio = new System.Windows.Forms.Label();
            this.lblTitBase = new System.Windows.Forms.Label();
            this.lblBase = new System.Windows.Forms.Label();
            this.lblTitServidor = new System.Windows.Forms.Label();
            this.lblServidor = new System.Windows.Forms.Label();
            this.lblTitAnio = new System.Windows.Forms.Label();
            this.lblAnio = new System.Windows.Forms.Label();
            this.lblTitBackUp = new System.Windows.Forms.Label();
            this.lblBackUp = new System.Windows.Forms.Label();
            this.grpEstado.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEstado
            // 
            this.grpEstado.Controls.Add(this.lblTitColegio);
            this.grpEstado.Controls.Add(this.lblColegio);
            this.grpEstado.Controls.Add(this.lblTitBase);
            this.grpEstado.Controls.Add(this.lblBase);
            this.grpEstado.Controls.Add(this.lblTitServidor);
            this.grpEstado.Controls.Add(this.lblServidor);
            this.grpEstado.Controls.Add(this.lblTitAnio);
            this.grpEstado.Controls.Add(this.lblAnio);
            this.grpEstado.Controls.Add(this.lblTitBackUp);
            this.grpEstado.Controls.Add(this.lblBackUp);
            this.grpEstado.Location = new System.Drawing.Point(5, 2);
            this.grpEstado.Name = "grpEstado";
            this.grpEstado.Size = new System.Drawing.Size(360, 134);
            this.grpEstado.TabIndex = 0;
            this.grpEstado.TabStop = false;
            this.grpEstado.Text = "Estado del Sistema";
            // 
            // lblTitColegio
            // 
            this.lblTitColegio.Location = new System.Drawing.Point(6, 22);
            this.lblTitColegio.Name = "lblTitColegio";
            this.lblTitColegio.Size = new System.Drawing.Size(100, 13);
            this.lblTitColegio.TabIndex = 0;
            this.lblTitColegio.Text = "Establecimiento:";
            this.lblTitColegio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblColegio
            // 
            this.lblColegio.AutoEllipsis = true;
            this.lblColegio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColegio.Location = new System.Drawing.Point(110, 22);
            this.lblColegio.Name = "lblColegio";
            this.lblColegio.Size = new System.Drawing.Size(240, 13);
            this.lblColegio.TabIndex = 1;
            // 
            // lblTitBase
            // 
            this.lblTitBase.Location = new System.Drawing.Point(6, 44);
            this.lblTitBase.Name = "lblTitBase";
            this.lblTitBase.Size = new System.Drawing.Size(100, 13);
            this.lblTitBase.TabIndex = 2;
            this.lblTitBase.Text = "Base de Datos:";
            this.lblTitBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBase
            // 
            this.lblBase.AutoEllipsis = true;
            this.lblBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBase.Location = new System.Drawing.Point(110, 44);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(240, 13);
            this.lblBase.TabIndex = 3;
            // 
            // lblTitServidor
            // 
            this.lblTitServidor.Location = new System.Drawing.Point(6, 66);
            this.lblTitServidor.Name = "lblTitServidor";
            this.lblTitServidor.Size = new System.Drawing.Size(100, 13);
            this.lblTitServidor.TabIndex = 4;
            this.lblTitServidor.Text = "Servidor:";
            this.lblTitServidor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblServidor
            // 
            this.lblServidor.AutoEllipsis = true;
            this.lblServidor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServidor.Location = new System.Drawing.Point(110, 66);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(240, 13);
            this.lblServidor.TabIndex = 5;
            // 
            // lblTitAnio
            // 
            this.lblTitAnio.Location = new System.Drawing.Point(6, 88);
            this.lblTitAnio.Name = "lblTitAnio";
            this.lblTitAnio.Size = new System.Drawing.Size(100, 13);
            this.lblTitAnio.TabIndex = 6;
            this.lblTitAnio.Text = "Año Lectivo:";
            this.lblTitAnio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAnio
            // 
            this.lblAnio.AutoEllipsis = true;
            this.lblAnio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnio.Location = new System.Drawing.Point(110, 88);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.Size = new System.Drawing.Size(240, 13);
            this.lblAnio.TabIndex = 7;
            // 
            // lblTitBackUp
            // 
            this.lblTitBackUp.Location = new System.Drawing.Point(6, 110);
            this.lblTitBackUp.Name = "lblTitBackUp";
            this.lblTitBackUp.Size = new System.Drawing.Size(100, 13);
            this.lblTitBackUp.TabIndex = 8;
            this.lblTitBackUp.Text = "Último Back-Up:";
            this.lblTitBackUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBackUp
            // 
            this.lblBackUp.AutoEllipsis = true;
            this.lblBackUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackUp.Location = new System.Drawing.Point(110, 110);
            this.lblBackUp.Name = "lblBackUp";
            this.lblBackUp.Size = new System.Drawing.Size(240, 13);
            this.lblBackUp.TabIndex = 9;
            // 
            // frmEstado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 141);
            this.ControlBox = false;
            this.Controls.Add(this.grpEstado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(10, 10);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEstado";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Estado del Sistema";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEstado_FormClosing);
            this.grpEstado.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpEstado;
        private System.Windows.Forms.Label lblTitColegio;
        private System.Windows.Forms.Label lblColegio;
        private System.Windows.Forms.Label lblTitBase;
        private System.Windows.Forms.Label lblBase;
        private System.Windows.Forms.Label lblTitServidor;
        private System.Windows.Forms.Label lblServidor;
        private System.Windows.Forms.Label lblTitAnio;
        private System.Windows.Forms.Label lblAnio;
        private System.Windows.Forms.Label lblTitBackUp;
        private System.Windows.Forms.Label lblBackUp;
    }
}
