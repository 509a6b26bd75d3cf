namespace Secretaría_Alumnos
{
    partial class frmFactuWebBajarNotasOrient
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboTipo = new FuncionesComunes.Combo();
            this.cmdFiltrar = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.prgBarra = new System.Windows.Forms.ProgressBar();
            this.grpBoletines = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grdBoletines = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboPeriodo = new FuncionesComunes.Combo();
            this.lblPeriodos = new System.Windows.Forms.Label();
            this.grpLegajo = new System.Windows.Forms.GroupBox();
            this.cmdCambiarLeg = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblCursoLeg = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.txtCursoLeg = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.grpCurso = new System.Windows.Forms.GroupBox();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cmdCambiarCurso = new System.Windows.Forms.Button();
            this.lblCurso = new System.Windows.Forms.Label();
            this.grpSeccion = new System.Windows.Forms.GroupBox();
            this.cboSeccion = new System.Windows.Forms.ComboBox();
            this.lblSeccion = new System.Windows.Forms.Label();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpFiltros.SuspendLayout();
            this.grpBoletines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBoletines)).BeginInit();
            this.grpLegajo.SuspendLayout();
            this.grpCurso.SuspendLayout();
            this.grpSeccion.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.cboPeriodo);
            this.grpFiltros.Controls.Add(this.lblPeriodos);
            this.grpFiltros.Controls.Add(this.lblTipo);
            this.grpFiltros.Controls.Add(this.cboTipo);
            this.grpFiltros.Location = new System.Drawing.Point(5, 5);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(353, 78);
            this.grpFiltros.TabIndex = 0;
            this.grpFiltros.TabStop = false;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(65, 21);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(53, 13);
            this.lblTipo.TabIndex = 33;
            this.lblTipo.Text = "Filtrar por:";
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new System.Drawing.Point(124, 18);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(147, 21);
            this.cboTipo.TabIndex = 1;
            this.cboTipo.SelectedValueChanged += new System.EventHandler(this.cboTipo_SelectedValueChanged);
            // 
            // cmdFiltrar
            // 
            this.cmdFiltrar.Image = global::Secretaría_Alumnos.Properties.Resources.filtro_24;
            this.cmdFiltrar.Location = new System.Drawing.Point(5, 337);
            this.cmdFiltrar.Name = "cmdFiltrar";
            this.cmdFiltrar.Size = new System.Drawing.Size(82, 32);
            this.cmdFiltrar.TabIndex = 4;
            this.cmdFiltrar.Text = "Filtrar";
            this.cmdFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFiltrar.UseVisualStyleBackColor = true;
            this.cmdFiltrar.Click += new System.EventHandler(this.cmdFiltrar_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(602, 337);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 6;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(690, 337);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(75, 32);
            this.cmdSalir.TabIndex = 7;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // prgBarra
            // 
            this.prgBarra.Location = new System.Drawing.Point(93, 348);
            this.prgBarra.Name = "prgBarra";
            this.prgBarra.Size = new System.Drawing.Size(503, 16);
            this.prgBarra.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgBarra.TabIndex = 32;
            this.prgBarra.Visible = false;
            // 
            // grpBoletines
            // 
            this.grpBoletines.Controls.Add(this.label1);
            this.grpBoletines.Controls.Add(this.grdBoletines);
            this.grpBoletines.Location = new System.Drawing.Point(364, 5);
            this.grpBoletines.Name = "grpBoletines";
            this.grpBoletines.Size = new System.Drawing.Size(401, 326);
            this.grpBoletines.TabIndex = 5;
            this.grpBoletines.TabStop = false;
            this.grpBoletines.Text = "Boletines Encontrados";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 306);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdBoletines
            // 
            this.grdBoletines.AllowUserToAddRows = false;
            this.grdBoletines.AllowUserToDeleteRows = false;
            this.grdBoletines.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdBoletines.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBoletines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBoletines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.colAnio,
            this.colCurso,
            this.colPer});
            this.grdBoletines.Location = new System.Drawing.Point(9, 19);
            this.grdBoletines.MultiSelect = false;
            this.grdBoletines.Name = "grdBoletines";
            this.grdBoletines.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBoletines.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdBoletines.RowTemplate.Height = 20;
            this.grdBoletines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBoletines.Size = new System.Drawing.Size(382, 284);
            this.grdBoletines.TabIndex = 0;
            this.grdBoletines.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdBoletines_ColumnHeaderMouseDoubleClick);
            this.grdBoletines.Leave += new System.EventHandler(this.grdBoletines_Leave);
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.HeaderText = "*";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn3.Width = 20;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn3.HeaderText = "Legajo";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.Width = 65;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Alumno";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 200;
            // 
            // colAnio
            // 
            this.colAnio.HeaderText = "Año";
            this.colAnio.Name = "colAnio";
            this.colAnio.Width = 35;
            // 
            // colCurso
            // 
            this.colCurso.HeaderText = "Curso";
            this.colCurso.Name = "colCurso";
            this.colCurso.Width = 40;
            // 
            // cboPeriodo
            // 
            this.cboPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodo.FormattingEnabled = true;
            this.cboPeriodo.Location = new System.Drawing.Point(124, 45);
            this.cboPeriodo.Name = "cboPeriodo";
            this.cboPeriodo.Size = new System.Drawing.Size(147, 21);
            this.cboPeriodo.TabIndex = 2;
            // 
            // lblPeriodos
            // 
            this.lblPeriodos.AutoSize = true;
            this.lblPeriodos.Location = new System.Drawing.Point(70, 48);
            this.lblPeriodos.Name = "lblPeriodos";
            this.lblPeriodos.Size = new System.Drawing.Size(48, 13);
            this.lblPeriodos.TabIndex = 42;
            this.lblPeriodos.Text = "Período:";
            // 
            // grpLegajo
            // 
            this.grpLegajo.Controls.Add(this.cmdCambiarLeg);
            this.grpLegajo.Controls.Add(this.lblNombre);
            this.grpLegajo.Controls.Add(this.lblCursoLeg);
            this.grpLegajo.Controls.Add(this.lblLegajo);
            this.grpLegajo.Controls.Add(this.txtCursoLeg);
            this.grpLegajo.Controls.Add(this.txtNombre);
            this.grpLegajo.Controls.Add(this.txtLegajo);
            this.grpLegajo.Location = new System.Drawing.Point(5, 89);
            this.grpLegajo.Name = "grpLegajo";
            this.grpLegajo.Size = new System.Drawing.Size(353, 120);
            this.grpLegajo.TabIndex = 1;
            this.grpLegajo.TabStop = false;
            this.grpLegajo.Text = "Legajo";
            this.grpLegajo.Visible = false;
            // 
            // cmdCambiarLeg
            // 
            this.cmdCambiarLeg.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiarLeg.Location = new System.Drawing.Point(225, 19);
            this.cmdCambiarLeg.Name = "cmdCambiarLeg";
            this.cmdCambiarLeg.Size = new System.Drawing.Size(112, 32);
            this.cmdCambiarLeg.TabIndex = 2;
            this.cmdCambiarLeg.Text = "Buscar Legajo";
            this.cmdCambiarLeg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarLeg.UseVisualStyleBackColor = true;
            this.cmdCambiarLeg.Click += new System.EventHandler(this.cmdCambiarLeg_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(19, 60);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 12;
            this.lblNombre.Text = "Nombre:";
            // 
            // lblCursoLeg
            // 
            this.lblCursoLeg.AutoSize = true;
            this.lblCursoLeg.Location = new System.Drawing.Point(29, 86);
            this.lblCursoLeg.Name = "lblCursoLeg";
            this.lblCursoLeg.Size = new System.Drawing.Size(37, 13);
            this.lblCursoLeg.TabIndex = 11;
            this.lblCursoLeg.Text = "Curso:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(24, 34);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(42, 13);
            this.lblLegajo.TabIndex = 3;
            this.lblLegajo.Text = "Legajo:";
            // 
            // txtCursoLeg
            // 
            this.txtCursoLeg.Decimals = ((byte)(0));
            this.txtCursoLeg.DecSeparator = '.';
            this.txtCursoLeg.Format = TextBoxConFormato.tbFormats.Standard;
            this.txtCursoLeg.Location = new System.Drawing.Point(72, 83);
            this.txtCursoLeg.Name = "txtCursoLeg";
            this.txtCursoLeg.ReadOnly = true;
            this.txtCursoLeg.Size = new System.Drawing.Size(265, 20);
            this.txtCursoLeg.TabIndex = 4;
            this.txtCursoLeg.UserValues = "";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.Standard;
            this.txtNombre.Location = new System.Drawing.Point(72, 57);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(265, 20);
            this.txtNombre.TabIndex = 3;
            this.txtNombre.UserValues = "";
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = ((byte)(0));
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.Standard;
            this.txtLegajo.Location = new System.Drawing.Point(72, 31);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new System.Drawing.Size(81, 20);
            this.txtLegajo.TabIndex = 1;
            this.txtLegajo.UserValues = "";
            // 
            // grpCurso
            // 
            this.grpCurso.Controls.Add(this.cboCurso);
            this.grpCurso.Controls.Add(this.cmdCambiarCurso);
            this.grpCurso.Controls.Add(this.lblCurso);
            this.grpCurso.Location = new System.Drawing.Point(5, 89);
            this.grpCurso.Name = "grpCurso";
            this.grpCurso.Size = new System.Drawing.Size(353, 120);
            this.grpCurso.TabIndex = 2;
            this.grpCurso.TabStop = false;
            this.grpCurso.Text = "Curso";
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(72, 57);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(265, 21);
            this.cboCurso.TabIndex = 2;
            this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
            this.cboCurso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCurso_KeyDown);
            // 
            // cmdCambiarCurso
            // 
            this.cmdCambiarCurso.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiarCurso.Location = new System.Drawing.Point(228, 19);
            this.cmdCambiarCurso.Name = "cmdCambiarCurso";
            this.cmdCambiarCurso.Size = new System.Drawing.Size(109, 32);
            this.cmdCambiarCurso.TabIndex = 1;
            this.cmdCambiarCurso.Text = "Buscar Curso";
            this.cmdCambiarCurso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarCurso.UseVisualStyleBackColor = true;
            this.cmdCambiarCurso.Click += new System.EventHandler(this.cmdCambiarCurso_Click);
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(29, 60);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // grpSeccion
            // 
            this.grpSeccion.Controls.Add(this.cboSeccion);
            this.grpSeccion.Controls.Add(this.lblSeccion);
            this.grpSeccion.Location = new System.Drawing.Point(5, 89);
            this.grpSeccion.Name = "grpSeccion";
            this.grpSeccion.Size = new System.Drawing.Size(353, 120);
            this.grpSeccion.TabIndex = 3;
            this.grpSeccion.TabStop = false;
            this.grpSeccion.Text = "Sección";
            this.grpSeccion.Visible = false;
            // 
            // cboSeccion
            // 
            this.cboSeccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeccion.FormattingEnabled = true;
            this.cboSeccion.Location = new System.Drawing.Point(72, 57);
            this.cboSeccion.Name = "cboSeccion";
            this.cboSeccion.Size = new System.Drawing.Size(265, 21);
            this.cboSeccion.TabIndex = 1;
            this.cboSeccion.SelectedValueChanged += new System.EventHandler(this.cboSeccion_SelectedValueChanged);
            // 
            // lblSeccion
            // 
            this.lblSeccion.AutoSize = true;
            this.lblSeccion.Location = new System.Drawing.Point(17, 60);
            this.lblSeccion.Name = "lblSeccion";
            this.lblSeccion.Size = new System.Drawing.Size(49, 13);
            this.lblSeccion.TabIndex = 11;
            this.lblSeccion.Text = "Sección:";
            // 
            // colPer
            // 
            this.colPer.HeaderText = "P";
            this.colPer.Name = "colPer";
            this.colPer.Visible = false;
            // 
            // frmFactuWebBajarNotasOrient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 374);
            this.ControlBox = false;
            this.Controls.Add(this.grpLegajo);
            this.Controls.Add(this.grpBoletines);
            this.Controls.Add(this.prgBarra);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdFiltrar);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.grpSeccion);
            this.Controls.Add(this.grpCurso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFactuWebBajarNotasOrient";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FactuWeb - Baja de Notas Orientadoras";
            this.Load += new System.EventHandler(this.frmFactuWebBajarNotasOrient_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpBoletines.ResumeLayout(false);
            this.grpBoletines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBoletines)).EndInit();
            this.grpLegajo.ResumeLayout(false);
            this.grpLegajo.PerformLayout();
            this.grpCurso.ResumeLayout(false);
            this.grpCurso.PerformLayout();
            this.grpSeccion.ResumeLayout(false);
            this.grpSeccion.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.Label lblTipo;
        private FuncionesComunes.Combo cboTipo;
        private System.Windows.Forms.Button cmdFiltrar;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.ProgressBar prgBarra;
        private System.Windows.Forms.GroupBox grpBoletines;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grdBoletines;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurso;
        private FuncionesComunes.Combo cboPeriodo;
        private System.Windows.Forms.Label lblPeriodos;
        private System.Windows.Forms.GroupBox grpLegajo;
        private System.Windows.Forms.Button cmdCambiarLeg;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblCursoLeg;
        private System.Windows.Forms.Label lblLegajo;
        private TextBoxConFormato.FormattedTextBox txtCursoLeg;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private System.Windows.Forms.GroupBox grpCurso;
        private System.Windows.Forms.ComboBox cboCurso;
        private System.Windows.Forms.Button cmdCambiarCurso;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.GroupBox grpSeccion;
        private System.Windows.Forms.ComboBox cboSeccion;
        private System.Windows.Forms.Label lblSeccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
    }
}
