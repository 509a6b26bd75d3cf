namespace Secretaría_Alumnos
{
    partial class frmHerrBDAdmin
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpUsuarios = new System.Windows.Forms.GroupBox();
            this.grdBases = new System.Windows.Forms.DataGridView();
            this.colCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdBackUp = new System.Windows.Forms.Button();
            this.cmdConectar = new System.Windows.Forms.Button();
            this.cmdModificarDesc = new System.Windows.Forms.Button();
            this.grpUsuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBases)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(540, 404);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(83, 33);
            this.cmdSalir.TabIndex = 6;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // grpUsuarios
            // 
            this.grpUsuarios.Controls.Add(this.grdBases);
            this.grpUsuarios.Location = new System.Drawing.Point(5, 5);
            this.grpUsuarios.Name = "grpUsuarios";
            this.grpUsuarios.Size = new System.Drawing.Size(618, 393);
            this.grpUsuarios.TabIndex = 1;
            this.grpUsuarios.TabStop = false;
            // 
            // grdBases
            // 
            this.grdBases.AllowUserToAddRows = false;
            this.grdBases.AllowUserToDeleteRows = false;
            this.grdBases.AllowUserToResizeRows = false;
            this.grdBases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCod,
            this.colDesc,
            this.colAnio,
            this.colNom});
            this.grdBases.Location = new System.Drawing.Point(6, 12);
            this.grdBases.MultiSelect = false;
            this.grdBases.Name = "grdBases";
            this.grdBases.ReadOnly = true;
            this.grdBases.RowHeadersVisible = false;
            this.grdBases.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBases.Size = new System.Drawing.Size(606, 375);
            this.grdBases.TabIndex = 1;
            this.grdBases.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBases_RowEnter);
            // 
            // colCod
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCod.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCod.HeaderText = "Nombre";
            this.colCod.Name = "colCod";
            this.colCod.ReadOnly = true;
            this.colCod.Width = 160;
            // 
            // colDesc
            // 
            this.colDesc.HeaderText = "Servidor";
            this.colDesc.Name = "colDesc";
            this.colDesc.ReadOnly = true;
            this.colDesc.Width = 160;
            // 
            // colAnio
            // 
            this.colAnio.HeaderText = "Año";
            this.colAnio.Name = "colAnio";
            this.colAnio.ReadOnly = true;
            this.colAnio.Width = 50;
            // 
            // colNom
            // 
            this.colNom.HeaderText = "Descripción";
            this.colNom.Name = "colNom";
            this.colNom.ReadOnly = true;
            this.colNom.Width = 210;
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Enabled = false;
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(181, 404);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 4;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdBackUp
            // 
            this.cmdBackUp.Image = global::Secretaría_Alumnos.Properties.Resources.save_24;
            this.cmdBackUp.Location = new System.Drawing.Point(93, 404);
            this.cmdBackUp.Name = "cmdBackUp";
            this.cmdBackUp.Size = new System.Drawing.Size(82, 32);
            this.cmdBackUp.TabIndex = 3;
            this.cmdBackUp.Text = "BackUp";
            this.cmdBackUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBackUp.UseVisualStyleBackColor = true;
            this.cmdBackUp.Click += new System.EventHandler(this.cmdBackUp_Click);
            // 
            // cmdConectar
            // 
            this.cmdConectar.Image = global::Secretaría_Alumnos.Properties.Resources.add_24;
            this.cmdConectar.Location = new System.Drawing.Point(5, 404);
            this.cmdConectar.Name = "cmdConectar";
            this.cmdConectar.Size = new System.Drawing.Size(82, 32);
            this.cmdConectar.TabIndex = 2;
            this.cmdConectar.Text = "Conectar";
            this.cmdConectar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdConectar.UseVisualStyleBackColor = true;
            this.cmdConectar.Click += new System.EventHandler(this.cmdConectar_Click);
            // 
            // cmdModificarDesc
            // 
            this.cmdModificarDesc.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
            this.cmdModificarDesc.Location = new System.Drawing.Point(269, 404);
            this.cmdModificarDesc.Name = "cmdModificarDesc";
            this.cmdModificarDesc.Size = new System.Drawing.Size(114, 32);
            this.cmdModificarDesc.TabIndex = 5;
            this.cmdModificarDesc.Text = "Modificar Desc.";
            this.cmdModificarDesc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificarDesc.UseVisualStyleBackColor = true;
            this.cmdModificarDesc.Click += new System.EventHandler(this.cmdModificarDesc_Click);
            // 
            // frmHerrBDAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(628, 442);
            this.ControlBox = false;
            this.Controls.Add(this.cmdModificarDesc);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdBackUp);
            this.Controls.Add(this.cmdConectar);
            this.Controls.Add(this.grpUsuarios);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrBDAdmin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administración de Bases de Datos";
            this.Load += new System.EventHandler(this.frmHerrBDAdmin_Load);
            this.grpUsuarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBases)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.GroupBox grpUsuarios;
        private System.Windows.Forms.DataGridView grdBases;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Button cmdBackUp;
        private System.Windows.Forms.Button cmdConectar;
        private System.Windows.Forms.Button cmdModificarDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNom;
    }
}
