namespace Secretaría_Alumnos
{
    partial class frmAyudaAcercaDeTerminales : FrmBase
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpTerminales = new System.Windows.Forms.GroupBox();
            this.grdTerminales = new System.Windows.Forms.DataGridView();
            this.colCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.grpTerminales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTerminales)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTerminales
            // 
            this.grpTerminales.Controls.Add(this.grdTerminales);
            this.grpTerminales.Location = new System.Drawing.Point(5, 3);
            this.grpTerminales.Name = "grpTerminales";
            this.grpTerminales.Size = new System.Drawing.Size(262, 231);
            this.grpTerminales.TabIndex = 0;
            this.grpTerminales.TabStop = false;
            // 
            // grdTerminales
            // 
            this.grdTerminales.AllowUserToAddRows = false;
            this.grdTerminales.AllowUserToDeleteRows = false;
            this.grdTerminales.AllowUserToResizeRows = false;
            this.grdTerminales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTerminales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCod});
            this.grdTerminales.Location = new System.Drawing.Point(7, 14);
            this.grdTerminales.MultiSelect = false;
            this.grdTerminales.Name = "grdTerminales";
            this.grdTerminales.ReadOnly = true;
            this.grdTerminales.RowHeadersVisible = false;
            this.grdTerminales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTerminales.Size = new System.Drawing.Size(246, 208);
            this.grdTerminales.TabIndex = 1;
            // 
            // colCod
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCod.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCod.HeaderText = "Terminales";
            this.colCod.Name = "colCod";
            this.colCod.ReadOnly = true;
            this.colCod.Width = 220;
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(184, 240);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(83, 33);
            this.cmdSalir.TabIndex = 2;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(5, 240);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 1;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // frmAyudaAcercaDeTerminales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(272, 277);
            this.ControlBox = false;
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpTerminales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAyudaAcercaDeTerminales";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Listado de Terminales";
            this.Load += new System.EventHandler(this.frmAyudaAcercaDeTerminales_Load);
            this.grpTerminales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTerminales)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox grpTerminales;
        private System.Windows.Forms.DataGridView grdTerminales;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCod;
    }
}
