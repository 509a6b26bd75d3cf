namespace Secretaría_Alumnos
{
    partial class frmCursosMaterias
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpCurso = new System.Windows.Forms.GroupBox();
            this.cboCurso = new FuncionesComunes.Combo();
            this.cmdCambiarCurso = new System.Windows.Forms.Button();
            this.lblCurso = new System.Windows.Forms.Label();
            this.grpMaterias = new System.Windows.Forms.GroupBox();
            this.grdMaterias = new System.Windows.Forms.DataGridView();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMateria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalif = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCertif = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colBoletin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOrden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.grpCurso.SuspendLayout();
            this.grpMaterias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCurso
            // 
            this.grpCurso.Controls.Add(this.cboCurso);
            this.grpCurso.Controls.Add(this.cmdCambiarCurso);
            this.grpCurso.Controls.Add(this.lblCurso);
            this.grpCurso.Location = new System.Drawing.Point(7, 5);
            this.grpCurso.Name = "grpCurso";
            this.grpCurso.Size = new System.Drawing.Size(499, 55);
            this.grpCurso.TabIndex = 0;
            this.grpCurso.TabStop = false;
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(79, 19);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(239, 21);
            this.cboCurso.TabIndex = 40;
            this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
            // 
            // cmdCambiarCurso
            // 
            this.cmdCambiarCurso.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiarCurso.Location = new System.Drawing.Point(350, 15);
            this.cmdCambiarCurso.Name = "cmdCambiarCurso";
            this.cmdCambiarCurso.Size = new System.Drawing.Size(80, 32);
            this.cmdCambiarCurso.TabIndex = 39;
            this.cmdCambiarCurso.Text = "Buscar";
            this.cmdCambiarCurso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarCurso.UseVisualStyleBackColor = true;
            this.cmdCambiarCurso.Click += new System.EventHandler(this.cmdCambiarCurso_Click);
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(23, 22);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // grpMaterias
            // 
            this.grpMaterias.Controls.Add(this.grdMaterias);
            this.grpMaterias.Location = new System.Drawing.Point(7, 66);
            this.grpMaterias.Name = "grpMaterias";
            this.grpMaterias.Size = new System.Drawing.Size(644, 422);
            this.grpMaterias.TabIndex = 1;
            this.grpMaterias.TabStop = false;
            this.grpMaterias.Text = "Materias";
            // 
            // grdMaterias
            // 
            this.grdMaterias.AllowUserToAddRows = false;
            this.grdMaterias.AllowUserToDeleteRows = false;
            this.grdMaterias.AllowUserToResizeRows = false;
            this.grdMaterias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMaterias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colMateria,
            this.colCalif,
            this.colCertif,
            this.colBoletin,
            this.colOrden,
            this.colDocente});
            this.grdMaterias.Location = new System.Drawing.Point(6, 19);
            this.grdMaterias.MultiSelect = false;
            this.grdMaterias.Name = "grdMaterias";
            this.grdMaterias.ReadOnly = true;
            this.grdMaterias.RowHeadersVisible = false;
            this.grdMaterias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterias.Size = new System.Drawing.Size(632, 397);
            this.grdMaterias.TabIndex = 1;
            // 
            // colCodigo
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colCodigo.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 51;
            // 
            // colMateria
            // 
            this.colMateria.HeaderText = "Materia";
            this.colMateria.Name = "colMateria";
            this.colMateria.ReadOnly = true;
            this.colMateria.Width = 190;
            // 
            // colCalif
            // 
            this.colCalif.HeaderText = "Calif.";
            this.colCalif.Name = "colCalif";
            this.colCalif.ReadOnly = true;
            this.colCalif.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCalif.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colCalif.Width = 45;
            // 
            // colCertif
            // 
            this.colCertif.HeaderText = "Certif.";
            this.colCertif.Name = "colCertif";
            this.colCertif.ReadOnly = true;
            this.colCertif.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCertif.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colCertif.Width = 45;
            // 
            // colBoletin
            // 
            this.colBoletin.HeaderText = "Boletín";
            this.colBoletin.Name = "colBoletin";
            this.colBoletin.ReadOnly = true;
            this.colBoletin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBoletin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colBoletin.Width = 45;
            // 
            // colOrden
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOrden.DefaultCellStyle = dataGridViewCellStyle2;
            this.colOrden.HeaderText = "Orden";
            this.colOrden.Name = "colOrden";
            this.colOrden.ReadOnly = true;
            this.colOrden.Width = 45;
            // 
            // colDocente
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDocente.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDocente.HeaderText = "Docente";
            this.colDocente.Name = "colDocente";
            this.colDocente.ReadOnly = true;
            this.colDocente.Width = 190;
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(569, 494);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 11;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Image = global::Secretaría_Alumnos.Properties.Resources.add_24;
            this.cmdAgregar.Location = new System.Drawing.Point(7, 494);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(82, 32);
            this.cmdAgregar.TabIndex = 12;
            this.cmdAgregar.Text = "Agregar";
            this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdModificar
            // 
            this.cmdModificar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
            this.cmdModificar.Location = new System.Drawing.Point(95, 494);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(82, 32);
            this.cmdModificar.TabIndex = 13;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(183, 494);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 14;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // frmCursosMaterias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(655, 530);
            this.ControlBox = false;
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdModificar);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpMaterias);
            this.Controls.Add(this.grpCurso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmCursosMaterias";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Materias por Curso";
            this.Load += new System.EventHandler(this.frmCursosMaterias_Load);
            this.grpCurso.ResumeLayout(false);
            this.grpCurso.PerformLayout();
            this.grpMaterias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCurso;
        private System.Windows.Forms.Button cmdCambiarCurso;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.GroupBox grpMaterias;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.DataGridView grdMaterias;
        private FuncionesComunes.Combo cboCurso;
        private System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.Button cmdModificar;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMateria;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCalif;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCertif;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colBoletin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrden;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocente;
    }
}
