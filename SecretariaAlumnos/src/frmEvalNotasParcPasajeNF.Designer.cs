namespace Secretaría_Alumnos {
    partial class frmEvalNotasParcPasajeNF {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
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
            this.lblCurLeg = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboTipo = new FuncionesComunes.Combo();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.lblCurso = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.lblSeccion = new System.Windows.Forms.Label();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.cmdCambiarLeg = new System.Windows.Forms.Button();
            this.cmdCambiarCurso = new System.Windows.Forms.Button();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cboSeccion = new System.Windows.Forms.ComboBox();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.grpPerOrig = new System.Windows.Forms.GroupBox();
            this.lblMensajeGrilla = new System.Windows.Forms.Label();
            this.grdPerOrig = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpPerDest = new System.Windows.Forms.GroupBox();
            this.grdPerDest = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpColumnas = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grdColumnas = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpFiltros.SuspendLayout();
            this.grpPerOrig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerOrig)).BeginInit();
            this.grpPerDest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerDest)).BeginInit();
            this.grpColumnas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.lblCurLeg);
            this.grpFiltros.Controls.Add(this.lblNombre);
            this.grpFiltros.Controls.Add(this.lblTipo);
            this.grpFiltros.Controls.Add(this.cboTipo);
            this.grpFiltros.Controls.Add(this.txtNombre);
            this.grpFiltros.Controls.Add(this.lblCurso);
            this.grpFiltros.Controls.Add(this.lblLegajo);
            this.grpFiltros.Controls.Add(this.lblSeccion);
            this.grpFiltros.Controls.Add(this.txtCurso);
            this.grpFiltros.Controls.Add(this.cmdCambiarLeg);
            this.grpFiltros.Controls.Add(this.cmdCambiarCurso);
            this.grpFiltros.Controls.Add(this.txtLegajo);
            this.grpFiltros.Controls.Add(this.cboCurso);
            this.grpFiltros.Controls.Add(this.cboSeccion);
            this.grpFiltros.Location = new System.Drawing.Point(141, 6);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(508, 109);
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            this.grpFiltros.Text = "Selección de Curso - Materia";
            // 
            // lblCurLeg
            // 
            this.lblCurLeg.AutoSize = true;
            this.lblCurLeg.Location = new System.Drawing.Point(13, 76);
            this.lblCurLeg.Name = "lblCurLeg";
            this.lblCurLeg.Size = new System.Drawing.Size(37, 13);
            this.lblCurLeg.TabIndex = 22;
            this.lblCurLeg.Text = "Curso:";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(143, 49);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 23;
            this.lblNombre.Text = "Nombre:";
            this.lblNombre.Visible = false;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(13, 22);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(53, 13);
            this.lblTipo.TabIndex = 26;
            this.lblTipo.Text = "Filtrar por:";
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new System.Drawing.Point(72, 19);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(180, 21);
            this.cboTipo.TabIndex = 4;
            this.cboTipo.SelectedValueChanged += new System.EventHandler(this.cboTipo_SelectedValueChanged);
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.flLetra;
            this.txtNombre.Location = new System.Drawing.Point(196, 46);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(301, 20);
            this.txtNombre.TabIndex = 8;
            this.txtNombre.UserValues = "";
            this.txtNombre.Visible = false;
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(13, 49);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(13, 49);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(42, 13);
            this.lblLegajo.TabIndex = 20;
            this.lblLegajo.Text = "Legajo:";
            this.lblLegajo.Visible = false;
            // 
            // lblSeccion
            // 
            this.lblSeccion.AutoSize = true;
            this.lblSeccion.Location = new System.Drawing.Point(13, 49);
            this.lblSeccion.Name = "lblSeccion";
            this.lblSeccion.Size = new System.Drawing.Size(49, 13);
            this.lblSeccion.TabIndex = 28;
            this.lblSeccion.Text = "Sección:";
            this.lblSeccion.Visible = false;
            // 
            // txtCurso
            // 
            this.txtCurso.Decimals = ((byte)(0));
            this.txtCurso.DecSeparator = '.';
            this.txtCurso.Format = TextBoxConFormato.tbFormats.flLetra;
            this.txtCurso.Location = new System.Drawing.Point(72, 73);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.ReadOnly = true;
            this.txtCurso.Size = new System.Drawing.Size(425, 20);
            this.txtCurso.TabIndex = 11;
            this.txtCurso.UserValues = "";
            // 
            // cmdCambiarLeg
            // 
            this.cmdCambiarLeg.Image = global::Secretaría_Alumnos.Properties.Resources.find16;
            this.cmdCambiarLeg.Location = new System.Drawing.Point(387, 16);
            this.cmdCambiarLeg.Name = "cmdCambiarLeg";
            this.cmdCambiarLeg.Size = new System.Drawing.Size(110, 24);
            this.cmdCambiarLeg.TabIndex = 6;
            this.cmdCambiarLeg.Text = "Buscar Legajo";
            this.cmdCambiarLeg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarLeg.UseVisualStyleBackColor = true;
            this.cmdCambiarLeg.Visible = false;
            this.cmdCambiarLeg.Click += new System.EventHandler(this.cmdCambiarLeg_Click);
            // 
            // cmdCambiarCurso
            // 
            this.cmdCambiarCurso.Image = global::Secretaría_Alumnos.Properties.Resources.find16;
            this.cmdCambiarCurso.Location = new System.Drawing.Point(388, 17);
            this.cmdCambiarCurso.Name = "cmdCambiarCurso";
            this.cmdCambiarCurso.Size = new System.Drawing.Size(109, 24);
            this.cmdCambiarCurso.TabIndex = 5;
            this.cmdCambiarCurso.Text = "Buscar Curso";
            this.cmdCambiarCurso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarCurso.UseVisualStyleBackColor = true;
            this.cmdCambiarCurso.Click += new System.EventHandler(this.cmdCambiarCurso_Click);
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = ((byte)(0));
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.flLetra;
            this.txtLegajo.Location = new System.Drawing.Point(72, 46);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new System.Drawing.Size(65, 20);
            this.txtLegajo.TabIndex = 7;
            this.txtLegajo.UserValues = "";
            this.txtLegajo.Visible = false;
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(72, 46);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(272, 21);
            this.cboCurso.TabIndex = 9;
            this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
            // 
            // cboSeccion
            // 
            this.cboSeccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeccion.FormattingEnabled = true;
            this.cboSeccion.Location = new System.Drawing.Point(72, 46);
            this.cboSeccion.Name = "cboSeccion";
            this.cboSeccion.Size = new System.Drawing.Size(272, 21);
            this.cboSeccion.TabIndex = 10;
            this.cboSeccion.Visible = false;
            this.cboSeccion.SelectedValueChanged += new System.EventHandler(this.cboSeccion_SelectedValueChanged);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(689, 378);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 15;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Enabled = false;
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(601, 378);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 14;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // grpPerOrig
            // 
            this.grpPerOrig.Controls.Add(this.lblMensajeGrilla);
            this.grpPerOrig.Controls.Add(this.grdPerOrig);
            this.grpPerOrig.Location = new System.Drawing.Point(263, 121);
            this.grpPerOrig.Name = "grpPerOrig";
            this.grpPerOrig.Size = new System.Drawing.Size(251, 251);
            this.grpPerOrig.TabIndex = 3;
            this.grpPerOrig.TabStop = false;
            this.grpPerOrig.Text = "Período/s de Origen";
            // 
            // lblMensajeGrilla
            // 
            this.lblMensajeGrilla.AutoSize = true;
            this.lblMensajeGrilla.Location = new System.Drawing.Point(13, 233);
            this.lblMensajeGrilla.Name = "lblMensajeGrilla";
            this.lblMensajeGrilla.Size = new System.Drawing.Size(227, 13);
            this.lblMensajeGrilla.TabIndex = 13;
            this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdPerOrig
            // 
            this.grdPerOrig.AllowUserToAddRows = false;
            this.grdPerOrig.AllowUserToDeleteRows = false;
            this.grdPerOrig.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdPerOrig.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPerOrig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPerOrig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.grdPerOrig.Location = new System.Drawing.Point(9, 19);
            this.grdPerOrig.MultiSelect = false;
            this.grdPerOrig.Name = "grdPerOrig";
            this.grdPerOrig.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPerOrig.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPerOrig.RowTemplate.Height = 20;
            this.grdPerOrig.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPerOrig.Size = new System.Drawing.Size(231, 211);
            this.grdPerOrig.TabIndex = 12;
            this.grdPerOrig.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdPerOrig_ColumnHeaderMouseDoubleClick);
            this.grdPerOrig.Leave += new System.EventHandler(this.grdPerOrig_Leave);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "*";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn5.HeaderText = "Código";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 50;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 140;
            // 
            // grpPerDest
            // 
            this.grpPerDest.Controls.Add(this.grdPerDest);
            this.grpPerDest.Location = new System.Drawing.Point(520, 121);
            this.grpPerDest.Name = "grpPerDest";
            this.grpPerDest.Size = new System.Drawing.Size(251, 251);
            this.grpPerDest.TabIndex = 4;
            this.grpPerDest.TabStop = false;
            this.grpPerDest.Text = "Período de Destino";
            // 
            // grdPerDest
            // 
            this.grdPerDest.AllowUserToAddRows = false;
            this.grdPerDest.AllowUserToDeleteRows = false;
            this.grdPerDest.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdPerDest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPerDest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPerDest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.grdPerDest.Location = new System.Drawing.Point(9, 19);
            this.grdPerDest.MultiSelect = false;
            this.grdPerDest.Name = "grdPerDest";
            this.grdPerDest.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPerDest.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdPerDest.RowTemplate.Height = 20;
            this.grdPerDest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPerDest.Size = new System.Drawing.Size(231, 223);
            this.grdPerDest.TabIndex = 13;
            this.grdPerDest.Leave += new System.EventHandler(this.grdPerDest_Leave);
            this.grdPerDest.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPerDest_CellContentClick);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "*";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 140;
            // 
            // grpColumnas
            // 
            this.grpColumnas.Controls.Add(this.label1);
            this.grpColumnas.Controls.Add(this.grdColumnas);
            this.grpColumnas.Location = new System.Drawing.Point(6, 121);
            this.grpColumnas.Name = "grpColumnas";
            this.grpColumnas.Size = new System.Drawing.Size(251, 251);
            this.grpColumnas.TabIndex = 2;
            this.grpColumnas.TabStop = false;
            this.grpColumnas.Text = "Nota/s a Promediar";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 233);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdColumnas
            // 
            this.grdColumnas.AllowUserToAddRows = false;
            this.grdColumnas.AllowUserToDeleteRows = false;
            this.grdColumnas.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdColumnas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grdColumnas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdColumnas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.grdColumnas.Location = new System.Drawing.Point(9, 19);
            this.grdColumnas.MultiSelect = false;
            this.grdColumnas.Name = "grdColumnas";
            this.grdColumnas.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdColumnas.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grdColumnas.RowTemplate.Height = 20;
            this.grdColumnas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdColumnas.Size = new System.Drawing.Size(231, 211);
            this.grdColumnas.TabIndex = 12;
            this.grdColumnas.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdColumnas_ColumnHeaderMouseDoubleClick);
            this.grdColumnas.Leave += new System.EventHandler(this.grdColumnas_Leave);
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.HeaderText = "*";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn3.Width = 20;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn3.HeaderText = "Nro.";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 50;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Título";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 140;
            // 
            // frmEvalNotasParcPasajeNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(776, 416);
            this.ControlBox = false;
            this.Controls.Add(this.grpColumnas);
            this.Controls.Add(this.grpPerDest);
            this.Controls.Add(this.grpPerOrig);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpFiltros);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEvalNotasParcPasajeNF";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pasaje a Nota Final";
            this.Load += new System.EventHandler(this.frmEvalNotasParcPasajeNF_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpPerOrig.ResumeLayout(false);
            this.grpPerOrig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerOrig)).EndInit();
            this.grpPerDest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPerDest)).EndInit();
            this.grpColumnas.ResumeLayout(false);
            this.grpColumnas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdColumnas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.Label lblCurLeg;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblTipo;
        private FuncionesComunes.Combo cboTipo;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.Label lblLegajo;
        private System.Windows.Forms.Label lblSeccion;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private System.Windows.Forms.ComboBox cboCurso;
        private System.Windows.Forms.ComboBox cboSeccion;
        private TextBoxConFormato.FormattedTextBox txtCurso;
        private System.Windows.Forms.Button cmdCambiarLeg;
        private System.Windows.Forms.Button cmdCambiarCurso;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.GroupBox grpPerOrig;
        private System.Windows.Forms.DataGridView grdPerOrig;
        private System.Windows.Forms.GroupBox grpPerDest;
        private System.Windows.Forms.DataGridView grdPerDest;
        private System.Windows.Forms.Label lblMensajeGrilla;
        private System.Windows.Forms.GroupBox grpColumnas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grdColumnas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    }
}
