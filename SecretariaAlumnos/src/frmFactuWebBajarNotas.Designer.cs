namespace Secretaría_Alumnos
{
    partial class frmFactuWebBajarNotas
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboTipo = new FuncionesComunes.Combo();
            this.grpSecciones = new System.Windows.Forms.GroupBox();
            this.lblMensajeGrilla = new System.Windows.Forms.Label();
            this.grdSecciones = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpCursos = new System.Windows.Forms.GroupBox();
            this.lblMensajeCursos = new System.Windows.Forms.Label();
            this.grdCursos = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpLegajo = new System.Windows.Forms.GroupBox();
            this.cmdCambiar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblCurso = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdFiltrar = new System.Windows.Forms.Button();
            this.grpBoletines = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grdBoletines = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.prgBarra = new System.Windows.Forms.ProgressBar();
            this.grpFiltros.SuspendLayout();
            this.grpSecciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).BeginInit();
            this.grpCursos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).BeginInit();
            this.grpLegajo.SuspendLayout();
            this.grpBoletines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBoletines)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.lblTipo);
            this.grpFiltros.Controls.Add(this.cboTipo);
            this.grpFiltros.Location = new System.Drawing.Point(5, 5);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(328, 51);
            this.grpFiltros.TabIndex = 1;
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
            // grpSecciones
            // 
            this.grpSecciones.Controls.Add(this.lblMensajeGrilla);
            this.grpSecciones.Controls.Add(this.grdSecciones);
            this.grpSecciones.Location = new System.Drawing.Point(5, 62);
            this.grpSecciones.Name = "grpSecciones";
            this.grpSecciones.Size = new System.Drawing.Size(328, 242);
            this.grpSecciones.TabIndex = 2;
            this.grpSecciones.TabStop = false;
            this.grpSecciones.Text = "Listado de Secciones";
            this.grpSecciones.Visible = false;
            // 
            // lblMensajeGrilla
            // 
            this.lblMensajeGrilla.AutoSize = true;
            this.lblMensajeGrilla.Location = new System.Drawing.Point(14, 221);
            this.lblMensajeGrilla.Name = "lblMensajeGrilla";
            this.lblMensajeGrilla.Size = new System.Drawing.Size(227, 13);
            this.lblMensajeGrilla.TabIndex = 9;
            this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdSecciones
            // 
            this.grdSecciones.AllowUserToAddRows = false;
            this.grdSecciones.AllowUserToDeleteRows = false;
            this.grdSecciones.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdSecciones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSecciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSecciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.grdSecciones.Location = new System.Drawing.Point(9, 19);
            this.grdSecciones.MultiSelect = false;
            this.grdSecciones.Name = "grdSecciones";
            this.grdSecciones.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSecciones.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSecciones.RowTemplate.Height = 20;
            this.grdSecciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSecciones.Size = new System.Drawing.Size(308, 198);
            this.grdSecciones.TabIndex = 3;
            this.grdSecciones.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdSecciones_ColumnHeaderMouseDoubleClick);
            this.grdSecciones.Leave += new System.EventHandler(this.grdSecciones_Leave);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "*";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 195;
            // 
            // grpCursos
            // 
            this.grpCursos.Controls.Add(this.lblMensajeCursos);
            this.grpCursos.Controls.Add(this.grdCursos);
            this.grpCursos.Location = new System.Drawing.Point(5, 62);
            this.grpCursos.Name = "grpCursos";
            this.grpCursos.Size = new System.Drawing.Size(328, 242);
            this.grpCursos.TabIndex = 3;
            this.grpCursos.TabStop = false;
            this.grpCursos.Text = "Listado de Cursos";
            // 
            // lblMensajeCursos
            // 
            this.lblMensajeCursos.AutoSize = true;
            this.lblMensajeCursos.Location = new System.Drawing.Point(14, 221);
            this.lblMensajeCursos.Name = "lblMensajeCursos";
            this.lblMensajeCursos.Size = new System.Drawing.Size(227, 13);
            this.lblMensajeCursos.TabIndex = 11;
            this.lblMensajeCursos.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdCursos
            // 
            this.grdCursos.AllowUserToAddRows = false;
            this.grdCursos.AllowUserToDeleteRows = false;
            this.grdCursos.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdCursos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdCursos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCursos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.grdCursos.Location = new System.Drawing.Point(9, 19);
            this.grdCursos.MultiSelect = false;
            this.grdCursos.Name = "grdCursos";
            this.grdCursos.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCursos.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdCursos.RowTemplate.Height = 20;
            this.grdCursos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCursos.Size = new System.Drawing.Size(308, 198);
            this.grdCursos.TabIndex = 0;
            this.grdCursos.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdCursos_ColumnHeaderMouseDoubleClick);
            this.grdCursos.Leave += new System.EventHandler(this.grdCursos_Leave);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "*";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn5.HeaderText = "Código";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 195;
            // 
            // grpLegajo
            // 
            this.grpLegajo.Controls.Add(this.cmdCambiar);
            this.grpLegajo.Controls.Add(this.lblNombre);
            this.grpLegajo.Controls.Add(this.lblCurso);
            this.grpLegajo.Controls.Add(this.lblLegajo);
            this.grpLegajo.Controls.Add(this.txtCurso);
            this.grpLegajo.Controls.Add(this.txtNombre);
            this.grpLegajo.Controls.Add(this.txtLegajo);
            this.grpLegajo.Location = new System.Drawing.Point(5, 62);
            this.grpLegajo.Name = "grpLegajo";
            this.grpLegajo.Size = new System.Drawing.Size(328, 242);
            this.grpLegajo.TabIndex = 4;
            this.grpLegajo.TabStop = false;
            this.grpLegajo.Text = "Legajo";
            // 
            // cmdCambiar
            // 
            this.cmdCambiar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh2_24;
            this.cmdCambiar.Location = new System.Drawing.Point(205, 28);
            this.cmdCambiar.Name = "cmdCambiar";
            this.cmdCambiar.Size = new System.Drawing.Size(112, 32);
            this.cmdCambiar.TabIndex = 4;
            this.cmdCambiar.Text = "Buscar Legajo";
            this.cmdCambiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiar.UseVisualStyleBackColor = true;
            this.cmdCambiar.Click += new System.EventHandler(this.cmdCambiar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(16, 69);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 12;
            this.lblNombre.Text = "Nombre:";
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(26, 95);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(21, 43);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(42, 13);
            this.lblLegajo.TabIndex = 3;
            this.lblLegajo.Text = "Legajo:";
            // 
            // txtCurso
            // 
            this.txtCurso.Decimals = ((byte)(0));
            this.txtCurso.DecSeparator = '.';
            this.txtCurso.Location = new System.Drawing.Point(67, 92);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.ReadOnly = true;
            this.txtCurso.Size = new System.Drawing.Size(250, 20);
            this.txtCurso.TabIndex = 3;
            this.txtCurso.UserValues = "";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Location = new System.Drawing.Point(67, 66);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(250, 20);
            this.txtNombre.TabIndex = 2;
            this.txtNombre.UserValues = "";
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = ((byte)(0));
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Location = new System.Drawing.Point(67, 40);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new System.Drawing.Size(81, 20);
            this.txtLegajo.TabIndex = 1;
            this.txtLegajo.UserValues = "";
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(665, 310);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(75, 32);
            this.cmdSalir.TabIndex = 8;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdFiltrar
            // 
            this.cmdFiltrar.Image = global::Secretaría_Alumnos.Properties.Resources.filtro_24;
            this.cmdFiltrar.Location = new System.Drawing.Point(5, 310);
            this.cmdFiltrar.Name = "cmdFiltrar";
            this.cmdFiltrar.Size = new System.Drawing.Size(82, 32);
            this.cmdFiltrar.TabIndex = 5;
            this.cmdFiltrar.Text = "Filtrar";
            this.cmdFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFiltrar.UseVisualStyleBackColor = true;
            this.cmdFiltrar.Click += new System.EventHandler(this.cmdFiltrar_Click);
            // 
            // grpBoletines
            // 
            this.grpBoletines.Controls.Add(this.label1);
            this.grpBoletines.Controls.Add(this.grdBoletines);
            this.grpBoletines.Location = new System.Drawing.Point(339, 5);
            this.grpBoletines.Name = "grpBoletines";
            this.grpBoletines.Size = new System.Drawing.Size(401, 299);
            this.grpBoletines.TabIndex = 6;
            this.grpBoletines.TabStop = false;
            this.grpBoletines.Text = "Boletines Encontrados";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 281);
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
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdBoletines.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grdBoletines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBoletines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.colAnio,
            this.colCurso});
            this.grdBoletines.Location = new System.Drawing.Point(9, 19);
            this.grdBoletines.MultiSelect = false;
            this.grdBoletines.Name = "grdBoletines";
            this.grdBoletines.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBoletines.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grdBoletines.RowTemplate.Height = 20;
            this.grdBoletines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBoletines.Size = new System.Drawing.Size(382, 259);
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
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
            // cmdEliminar
            // 
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(577, 310);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 7;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // prgBarra
            // 
            this.prgBarra.Location = new System.Drawing.Point(93, 319);
            this.prgBarra.Name = "prgBarra";
            this.prgBarra.Size = new System.Drawing.Size(478, 16);
            this.prgBarra.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgBarra.TabIndex = 31;
            this.prgBarra.Visible = false;
            // 
            // frmFactuWebBajarNotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 346);
            this.ControlBox = false;
            this.Controls.Add(this.prgBarra);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.grpBoletines);
            this.Controls.Add(this.cmdFiltrar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.grpSecciones);
            this.Controls.Add(this.grpLegajo);
            this.Controls.Add(this.grpCursos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFactuWebBajarNotas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FactuWeb - Baja de Notas";
            this.Load += new System.EventHandler(this.frmFactuWebBajarNotas_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpSecciones.ResumeLayout(false);
            this.grpSecciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).EndInit();
            this.grpCursos.ResumeLayout(false);
            this.grpCursos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).EndInit();
            this.grpLegajo.ResumeLayout(false);
            this.grpLegajo.PerformLayout();
            this.grpBoletines.ResumeLayout(false);
            this.grpBoletines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBoletines)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.Label lblTipo;
        private FuncionesComunes.Combo cboTipo;
        private System.Windows.Forms.GroupBox grpSecciones;
        private System.Windows.Forms.Label lblMensajeGrilla;
        private System.Windows.Forms.DataGridView grdSecciones;
        private System.Windows.Forms.GroupBox grpCursos;
        private System.Windows.Forms.DataGridView grdCursos;
        private System.Windows.Forms.GroupBox grpLegajo;
        private System.Windows.Forms.Button cmdCambiar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.Label lblLegajo;
        private TextBoxConFormato.FormattedTextBox txtCurso;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private System.Windows.Forms.Label lblMensajeCursos;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdFiltrar;
        private System.Windows.Forms.GroupBox grpBoletines;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grdBoletines;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.ProgressBar prgBarra;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurso;
    }
}
