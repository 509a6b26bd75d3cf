namespace Secretaría_Alumnos
{
    partial class frmElegir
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpListado = new System.Windows.Forms.GroupBox();
            this.grdListado = new System.Windows.Forms.DataGridView();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdElegir = new System.Windows.Forms.Button();
            this.grpListado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListado)).BeginInit();
            this.SuspendLayout();
            // 
            // grpListado
            // 
            this.grpListado.Controls.Add(this.grdListado);
            this.grpListado.Location = new System.Drawing.Point(7, 8);
            this.grpListado.Name = "grpListado";
            this.grpListado.Size = new System.Drawing.Size(417, 375);
            this.grpListado.TabIndex = 1;
            this.grpListado.TabStop = false;
            this.grpListado.Text = "Listado";
            // 
            // grdListado
            // 
            this.grdListado.AllowUserToAddRows = false;
            this.grdListado.AllowUserToDeleteRows = false;
            this.grdListado.AllowUserToResizeRows = false;
            this.grdListado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdListado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colDescripcion});
            this.grdListado.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdListado.Location = new System.Drawing.Point(6, 19);
            this.grdListado.MultiSelect = false;
            this.grdListado.Name = "grdListado";
            this.grdListado.ReadOnly = true;
            this.grdListado.RowHeadersVisible = false;
            this.grdListado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListado.Size = new System.Drawing.Size(405, 350);
            this.grdListado.StandardTab = true;
            this.grdListado.TabIndex = 0;
            this.grdListado.DoubleClick += new System.EventHandler(this.grdListado_DoubleClick);
            this.grdListado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdListado_KeyDown);
            // 
            // colCodigo
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCodigo.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 60;
            // 
            // colDescripcion
            // 
            this.colDescripcion.HeaderText = "Descripción";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.ReadOnly = true;
            this.colDescripcion.Width = 320;
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(342, 389);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 3;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdElegir
            // 
            this.cmdElegir.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdElegir.Location = new System.Drawing.Point(254, 389);
            this.cmdElegir.Name = "cmdElegir";
            this.cmdElegir.Size = new System.Drawing.Size(82, 32);
            this.cmdElegir.TabIndex = 2;
            this.cmdElegir.Text = "Elegir";
            this.cmdElegir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdElegir.UseVisualStyleBackColor = true;
            this.cmdElegir.Click += new System.EventHandler(this.cmdElegir_Click);
            // 
            // frmElegir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(431, 428);
            this.ControlBox = false;
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdElegir);
            this.Controls.Add(this.grpListado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmElegir";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elegir";
            this.Load += new System.EventHandler(this.frmElegir_Load);
            this.grpListado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.GroupBox grpListado;
        private System.Windows.Forms.DataGridView grdListado;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdElegir;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescripcion;
    }
}
