namespace Secretaría_Alumnos {
    partial class frmEvalNotasParcCargaAlum {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpLegajo = new System.Windows.Forms.GroupBox();
            this.cboPeriodo = new FuncionesComunes.Combo();
            this.lblPeriodos = new System.Windows.Forms.Label();
            this.cmdCambiar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblCurso = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.grpNotas = new System.Windows.Forms.GroupBox();
            this.grdPendientes = new System.Windows.Forms.DataGridView();
            this.colCodMat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMateria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdLimpiar = new System.Windows.Forms.Button();
            this.cmdAUS = new System.Windows.Forms.Button();
            this.cmdEXIM = new System.Windows.Forms.Button();
            this.cmdEXC = new System.Windows.Forms.Button();
            this.cmdEP = new System.Windows.Forms.Button();
            this.toolTipNotParAlum = new System.Windows.Forms.ToolTip(this.components);
            this.grpLegajo.SuspendLayout();
            this.grpNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPendientes)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLegajo
            // 
            this.grpLegajo.Controls.Add(this.cboPeriodo);
            this.grpLegajo.Controls.Add(this.lblPeriodos);
            this.grpLegajo.Controls.Add(this.cmdCambiar);
            this.grpLegajo.Controls.Add(this.lblNombre);
            this.grpLegajo.Controls.Add(this.lblCurso);
            this.grpLegajo.Controls.Add(this.lblLegajo);
            this.grpLegajo.Controls.Add(this.txtCurso);
            this.grpLegajo.Controls.Add(this.txtNombre);
            this.grpLegajo.Controls.Add(this.txtLegajo);
            this.grpLegajo.Location = new System.Drawing.Point(6, 6);
            this.grpLegajo.Name = "grpLegajo";
            this.grpLegajo.Size = new System.Drawing.Size(629, 105);
            this.grpLegajo.TabIndex = 0;
            this.grpLegajo.TabStop = false;
            this.grpLegajo.Text = "Legajo";
            // 
            // cboPeriodo
            // 
            this.cboPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodo.FormattingEnabled = true;
            this.cboPeriodo.Location = new System.Drawing.Point(86, 70);
            this.cboPeriodo.Name = "cboPeriodo";
            this.cboPeriodo.Size = new System.Drawing.Size(180, 21);
            this.cboPeriodo.TabIndex = 6;
            this.cboPeriodo.SelectedValueChanged += new System.EventHandler(this.cboPeriodo_SelectedValueChanged);
            // 
            // lblPeriodos
            // 
            this.lblPeriodos.AutoSize = true;
            this.lblPeriodos.Location = new System.Drawing.Point(27, 73);
            this.lblPeriodos.Name = "lblPeriodos";
            this.lblPeriodos.Size = new System.Drawing.Size(48, 13);
            this.lblPeriodos.TabIndex = 13;
            this.lblPeriodos.Text = "Período:";
            // 
            // cmdCambiar
            // 
            this.cmdCambiar.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiar.Location = new System.Drawing.Point(481, 47);
            this.cmdCambiar.Name = "cmdCambiar";
            this.cmdCambiar.Size = new System.Drawing.Size(112, 32);
            this.cmdCambiar.TabIndex = 5;
            this.cmdCambiar.Text = "Buscar Legajo";
            this.cmdCambiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiar.UseVisualStyleBackColor = true;
            this.cmdCambiar.Click += new System.EventHandler(this.cmdCambiar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(179, 21);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 12;
            this.lblNombre.Text = "Nombre:";
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(27, 47);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(27, 21);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(42, 13);
            this.lblLegajo.TabIndex = 3;
            this.lblLegajo.Text = "Legajo:";
            // 
            // txtCurso
            // 
            this.txtCurso.Decimals = ((byte)(0));
            this.txtCurso.DecSeparator = '.';
            this.txtCurso.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtCurso.Location = new System.Drawing.Point(86, 44);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.ReadOnly = true;
            this.txtCurso.Size = new System.Drawing.Size(355, 20);
            this.txtCurso.TabIndex = 4;
            this.txtCurso.UserValues = "";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtNombre.Location = new System.Drawing.Point(238, 18);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(355, 20);
            this.txtNombre.TabIndex = 3;
            this.txtNombre.UserValues = "";
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = ((byte)(0));
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtLegajo.Location = new System.Drawing.Point(86, 18);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new System.Drawing.Size(81, 20);
            this.txtLegajo.TabIndex = 2;
            this.txtLegajo.UserValues = "";
            // 
            // grpNotas
            // 
            this.grpNotas.Controls.Add(this.grdPendientes);
            this.grpNotas.Location = new System.Drawing.Point(6, 117);
            this.grpNotas.Name = "grpNotas";
            this.grpNotas.Size = new System.Drawing.Size(1032, 426);
            this.grpNotas.TabIndex = 1;
            this.grpNotas.TabStop = false;
            this.grpNotas.Text = "Notas Parciales";
            // 
            // grdPendientes
            // 
            this.grdPendientes.AllowUserToAddRows = false;
            this.grdPendientes.AllowUserToDeleteRows = false;
            this.grdPendientes.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdPendientes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdPendientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPendientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPendientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodMat,
            this.colMateria,
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7,
            this.col8,
            this.col9,
            this.col10,
            this.col11,
            this.col12,
            this.col13,
            this.col14,
            this.col15,
            this.col16,
            this.col17,
            this.col18,
            this.col19,
            this.col20});
            this.grdPendientes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdPendientes.Location = new System.Drawing.Point(6, 19);
            this.grdPendientes.MultiSelect = false;
            this.grdPendientes.Name = "grdPendientes";
            this.grdPendientes.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPendientes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPendientes.RowHeadersVisible = false;
            this.grdPendientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdPendientes.Size = new System.Drawing.Size(1017, 396);
            this.grdPendientes.TabIndex = 7;
            this.grdPendientes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPendientes_CellDoubleClick);
            this.grdPendientes.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdPendientes_CellValidating);
            // 
            // colCodMat
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCodMat.DefaultCellStyle = dataGridViewCellStyle4;
            this.colCodMat.HeaderText = "Cod";
            this.colCodMat.Name = "colCodMat";
            this.colCodMat.ReadOnly = true;
            this.colCodMat.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCodMat.Visible = false;
            this.colCodMat.Width = 50;
            // 
            // colMateria
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMateria.DefaultCellStyle = dataGridViewCellStyle5;
            this.colMateria.HeaderText = "Materia";
            this.colMateria.Name = "colMateria";
            this.colMateria.ReadOnly = true;
            this.colMateria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMateria.Width = 230;
            // 
            // col1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col1.DefaultCellStyle = dataGridViewCellStyle6;
            this.col1.HeaderText = "1 ";
            this.col1.MaxInputLength = 4;
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col1.Width = 38;
            // 
            // col2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col2.DefaultCellStyle = dataGridViewCellStyle7;
            this.col2.HeaderText = "2 ";
            this.col2.MaxInputLength = 4;
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2.Width = 38;
            // 
            // col3
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col3.DefaultCellStyle = dataGridViewCellStyle8;
            this.col3.HeaderText = "3 ";
            this.col3.MaxInputLength = 4;
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col3.Width = 38;
            // 
            // col4
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col4.DefaultCellStyle = dataGridViewCellStyle9;
            this.col4.HeaderText = "4 ";
            this.col4.MaxInputLength = 4;
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4.Width = 38;
            // 
            // col5
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col5.DefaultCellStyle = dataGridViewCellStyle10;
            this.col5.HeaderText = "5 ";
            this.col5.MaxInputLength = 4;
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col5.Width = 38;
            // 
            // col6
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col6.DefaultCellStyle = dataGridViewCellStyle11;
            this.col6.HeaderText = "6 ";
            this.col6.MaxInputLength = 4;
            this.col6.Name = "col6";
            this.col6.ReadOnly = true;
            this.col6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col6.Width = 38;
            // 
            // col7
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col7.DefaultCellStyle = dataGridViewCellStyle12;
            this.col7.HeaderText = "7 ";
            this.col7.MaxInputLength = 4;
            this.col7.Name = "col7";
            this.col7.ReadOnly = true;
            this.col7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col7.Width = 38;
            // 
            // col8
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col8.DefaultCellStyle = dataGridViewCellStyle13;
            this.col8.HeaderText = "8 ";
            this.col8.MaxInputLength = 4;
            this.col8.Name = "col8";
            this.col8.ReadOnly = true;
            this.col8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col8.Width = 38;
            // 
            // col9
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col9.DefaultCellStyle = dataGridViewCellStyle14;
            this.col9.HeaderText = "9 ";
            this.col9.MaxInputLength = 4;
            this.col9.Name = "col9";
            this.col9.ReadOnly = true;
            this.col9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col9.Width = 38;
            // 
            // col10
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col10.DefaultCellStyle = dataGridViewCellStyle15;
            this.col10.HeaderText = "10";
            this.col10.MaxInputLength = 4;
            this.col10.Name = "col10";
            this.col10.ReadOnly = true;
            this.col10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col10.Width = 38;
            // 
            // col11
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col11.DefaultCellStyle = dataGridViewCellStyle16;
            this.col11.HeaderText = "11";
            this.col11.MaxInputLength = 4;
            this.col11.Name = "col11";
            this.col11.ReadOnly = true;
            this.col11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col11.Width = 38;
            // 
            // col12
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col12.DefaultCellStyle = dataGridViewCellStyle17;
            this.col12.HeaderText = "12";
            this.col12.MaxInputLength = 4;
            this.col12.Name = "col12";
            this.col12.ReadOnly = true;
            this.col12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col12.Width = 38;
            // 
            // col13
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col13.DefaultCellStyle = dataGridViewCellStyle18;
            this.col13.HeaderText = "13";
            this.col13.MaxInputLength = 4;
            this.col13.Name = "col13";
            this.col13.ReadOnly = true;
            this.col13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col13.Width = 38;
            // 
            // col14
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col14.DefaultCellStyle = dataGridViewCellStyle19;
            this.col14.HeaderText = "14";
            this.col14.MaxInputLength = 4;
            this.col14.Name = "col14";
            this.col14.ReadOnly = true;
            this.col14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col14.Width = 38;
            // 
            // col15
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col15.DefaultCellStyle = dataGridViewCellStyle20;
            this.col15.HeaderText = "15";
            this.col15.MaxInputLength = 4;
            this.col15.Name = "col15";
            this.col15.ReadOnly = true;
            this.col15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col15.Width = 38;
            // 
            // col16
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col16.DefaultCellStyle = dataGridViewCellStyle21;
            this.col16.HeaderText = "16";
            this.col16.MaxInputLength = 4;
            this.col16.Name = "col16";
            this.col16.ReadOnly = true;
            this.col16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col16.Width = 38;
            // 
            // col17
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col17.DefaultCellStyle = dataGridViewCellStyle22;
            this.col17.HeaderText = "17";
            this.col17.MaxInputLength = 4;
            this.col17.Name = "col17";
            this.col17.ReadOnly = true;
            this.col17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col17.Width = 38;
            // 
            // col18
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col18.DefaultCellStyle = dataGridViewCellStyle23;
            this.col18.HeaderText = "18";
            this.col18.MaxInputLength = 4;
            this.col18.Name = "col18";
            this.col18.ReadOnly = true;
            this.col18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col18.Width = 38;
            // 
            // col19
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col19.DefaultCellStyle = dataGridViewCellStyle24;
            this.col19.HeaderText = "19";
            this.col19.MaxInputLength = 4;
            this.col19.Name = "col19";
            this.col19.ReadOnly = true;
            this.col19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col19.Width = 38;
            // 
            // col20
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col20.DefaultCellStyle = dataGridViewCellStyle25;
            this.col20.HeaderText = "20";
            this.col20.MaxInputLength = 4;
            this.col20.Name = "col20";
            this.col20.ReadOnly = true;
            this.col20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col20.Width = 38;
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(956, 549);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 16;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdModificar
            // 
            this.cmdModificar.Enabled = false;
            this.cmdModificar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
            this.cmdModificar.Location = new System.Drawing.Point(6, 549);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(82, 32);
            this.cmdModificar.TabIndex = 8;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(868, 549);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 14;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Visible = false;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(956, 549);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(82, 32);
            this.cmdCancelar.TabIndex = 15;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Visible = false;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdLimpiar.Location = new System.Drawing.Point(758, 549);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(104, 32);
            this.cmdLimpiar.TabIndex = 13;
            this.cmdLimpiar.Text = "Limpiar Notas";
            this.cmdLimpiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdLimpiar.UseVisualStyleBackColor = true;
            this.cmdLimpiar.Visible = false;
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdAUS
            // 
            this.cmdAUS.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdAUS.Location = new System.Drawing.Point(6, 549);
            this.cmdAUS.Name = "cmdAUS";
            this.cmdAUS.Size = new System.Drawing.Size(65, 32);
            this.cmdAUS.TabIndex = 9;
            this.cmdAUS.Text = "AUS.";
            this.cmdAUS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipNotParAlum.SetToolTip(this.cmdAUS, "Ausente");
            this.cmdAUS.UseVisualStyleBackColor = true;
            this.cmdAUS.Visible = false;
            this.cmdAUS.Click += new System.EventHandler(this.cmdAUS_Click);
            // 
            // cmdEXIM
            // 
            this.cmdEXIM.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdEXIM.Location = new System.Drawing.Point(77, 549);
            this.cmdEXIM.Name = "cmdEXIM";
            this.cmdEXIM.Size = new System.Drawing.Size(65, 32);
            this.cmdEXIM.TabIndex = 10;
            this.cmdEXIM.Text = "EXIM";
            this.cmdEXIM.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipNotParAlum.SetToolTip(this.cmdEXIM, "Eximido");
            this.cmdEXIM.UseVisualStyleBackColor = true;
            this.cmdEXIM.Visible = false;
            this.cmdEXIM.Click += new System.EventHandler(this.cmdEXIM_Click);
            // 
            // cmdEXC
            // 
            this.cmdEXC.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdEXC.Location = new System.Drawing.Point(148, 549);
            this.cmdEXC.Name = "cmdEXC";
            this.cmdEXC.Size = new System.Drawing.Size(65, 32);
            this.cmdEXC.TabIndex = 11;
            this.cmdEXC.Text = "EXC.";
            this.cmdEXC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipNotParAlum.SetToolTip(this.cmdEXC, "Exceptuado");
            this.cmdEXC.UseVisualStyleBackColor = true;
            this.cmdEXC.Visible = false;
            this.cmdEXC.Click += new System.EventHandler(this.cmdEXC_Click);
            // 
            // cmdEP
            // 
            this.cmdEP.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdEP.Location = new System.Drawing.Point(219, 549);
            this.cmdEP.Name = "cmdEP";
            this.cmdEP.Size = new System.Drawing.Size(65, 32);
            this.cmdEP.TabIndex = 12;
            this.cmdEP.Text = "EP";
            this.cmdEP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipNotParAlum.SetToolTip(this.cmdEP, "En Proceso");
            this.cmdEP.UseVisualStyleBackColor = true;
            this.cmdEP.Visible = false;
            this.cmdEP.Click += new System.EventHandler(this.cmdEP_Click);
            // 
            // frmEvalNotasParcCargaAlum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(1044, 588);
            this.ControlBox = false;
            this.Controls.Add(this.cmdEP);
            this.Controls.Add(this.cmdEXC);
            this.Controls.Add(this.cmdEXIM);
            this.Controls.Add(this.cmdAUS);
            this.Controls.Add(this.cmdLimpiar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdModificar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpNotas);
            this.Controls.Add(this.grpLegajo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEvalNotasParcCargaAlum";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carga de Notas Parciales por Alumno";
            this.Load += new System.EventHandler(this.frmEvalNotasParcCargaAlum_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEvalNotasParcCargaAlum_KeyDown);
            this.grpLegajo.ResumeLayout(false);
            this.grpLegajo.PerformLayout();
            this.grpNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPendientes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpLegajo;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private TextBoxConFormato.FormattedTextBox txtCurso;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private System.Windows.Forms.Label lblLegajo;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Button cmdCambiar;
        private System.Windows.Forms.GroupBox grpNotas;
        private System.Windows.Forms.DataGridView grdPendientes;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdModificar;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private FuncionesComunes.Combo cboPeriodo;
        private System.Windows.Forms.Label lblPeriodos;
        private System.Windows.Forms.Button cmdLimpiar;
        private System.Windows.Forms.Button cmdAUS;
        private System.Windows.Forms.Button cmdEXIM;
        private System.Windows.Forms.Button cmdEXC;
        private System.Windows.Forms.Button cmdEP;
        private System.Windows.Forms.ToolTip toolTipNotParAlum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodMat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMateria;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col7;
        private System.Windows.Forms.DataGridViewTextBoxColumn col8;
        private System.Windows.Forms.DataGridViewTextBoxColumn col9;
        private System.Windows.Forms.DataGridViewTextBoxColumn col10;
        private System.Windows.Forms.DataGridViewTextBoxColumn col11;
        private System.Windows.Forms.DataGridViewTextBoxColumn col12;
        private System.Windows.Forms.DataGridViewTextBoxColumn col13;
        private System.Windows.Forms.DataGridViewTextBoxColumn col14;
        private System.Windows.Forms.DataGridViewTextBoxColumn col15;
        private System.Windows.Forms.DataGridViewTextBoxColumn col16;
        private System.Windows.Forms.DataGridViewTextBoxColumn col17;
        private System.Windows.Forms.DataGridViewTextBoxColumn col18;
        private System.Windows.Forms.DataGridViewTextBoxColumn col19;
        private System.Windows.Forms.DataGridViewTextBoxColumn col20;
    }
}
