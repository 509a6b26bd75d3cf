namespace Secretaría_Alumnos
{
    partial class frmCursosElegir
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
            this.grpCursos = new System.Windows.Forms.GroupBox();
            this.grdCursos = new System.Windows.Forms.DataGridView();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdElegir = new System.Windows.Forms.Button();
            this.grpCursos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCursos
            // 
            this.grpCursos.Controls.Add(this.grdCursos);
            this.grpCursos.Location = new System.Drawing.Point(7, 8);
            this.grpCursos.Name = "grpCursos";
            this.grpCursos.Size = new System.Drawing.Size(417, 375);
            this.grpCursos.TabIndex = 1;
            this.grpCursos.TabStop = false;
            this.grpCursos.Text = "Listado de Cursos";
            // 
            // grdCursos
            // 
            this.grdCursos.AllowUserToAddRows = false;
            this.grdCursos.AllowUserToDeleteRows = false;
            this.grdCursos.AllowUserToResizeRows = false;
            this.grdCursos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCursos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colDescripcion});
            this.grdCursos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdCursos.Location = new System.Drawing.Point(6, 19);
            this.grdCursos.MultiSelect = false;
            this.grdCursos.Name = "grdCursos";
            this.grdCursos.ReadOnly = true;
            this.grdCursos.RowHeadersVisible = false;
            this.grdCursos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCursos.Size = new System.Drawing.Size(405, 350);
            this.grdCursos.StandardTab = true;
            this.grdCursos.TabIndex = 0;
            this.grdCursos.DoubleClick += new System.EventHandler(this.grdCursos_DoubleClick);
            this.grdCursos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCursos_KeyDown);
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
            // frmCursosElegir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(431, 428);
            this.ControlBox = false;
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdElegir);
            this.Controls.Add(this.grpCursos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCursosElegir";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elegir Curso";
            this.Load += new System.EventHandler(this.frmCursosElegir_Load);
            this.grpCursos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCursos;
        private System.Windows.Forms.DataGridView grdCursos;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdElegir;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescripcion;
    }
}
