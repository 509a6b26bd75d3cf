namespace Secretaría_Alumnos
{
    partial class frmInformesOtrosActaVolante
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
            this.cmdSalir = new System.Windows.Forms.Button();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboTipo = new FuncionesComunes.Combo();
            this.grpParametros = new System.Windows.Forms.GroupBox();
            this.lblOrden = new System.Windows.Forms.Label();
            this.cboOrden = new FuncionesComunes.Combo();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cboPeriodo = new FuncionesComunes.Combo();
            this.lblPeriodos = new System.Windows.Forms.Label();
            this.lblCurso = new System.Windows.Forms.Label();
            this.grpPerDest = new System.Windows.Forms.GroupBox();
            this.lblMensajeGrilla = new System.Windows.Forms.Label();
            this.grdLegajos = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcodMat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.chkImpEgr = new System.Windows.Forms.CheckBox();
            this.chkImpDNI = new System.Windows.Forms.CheckBox();
            this.chkImpFechas = new System.Windows.Forms.CheckBox();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lblFecha = new System.Windows.Forms.Label();
            this.lblLugar = new System.Windows.Forms.Label();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.txtLugar = new TextBoxConFormato.FormattedTextBox();
            this.txtPeriodo = new TextBoxConFormato.FormattedTextBox();
            this.txtCondicion = new TextBoxConFormato.FormattedTextBox();
            this.lblCondicion = new System.Windows.Forms.Label();
            this.cmdAtras = new System.Windows.Forms.Button();
            this.cmdAdelante = new System.Windows.Forms.Button();
            this.cmdImprimir = new System.Windows.Forms.Button();
            this.grpMaterias = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grdMaterias = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpParametros.SuspendLayout();
            this.grpPerDest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLegajos)).BeginInit();
            this.grpDatos.SuspendLayout();
            this.grpMaterias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(917, 476);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 7;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(13, 22);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(71, 13);
            this.lblTipo.TabIndex = 28;
            this.lblTipo.Text = "Tipo de Acta:";
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new System.Drawing.Point(116, 19);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(180, 21);
            this.cboTipo.TabIndex = 1;
            this.cboTipo.SelectedValueChanged += new System.EventHandler(this.cboTipo_SelectedValueChanged);
            // 
            // grpParametros
            // 
            this.grpParametros.Controls.Add(this.lblOrden);
            this.grpParametros.Controls.Add(this.cboOrden);
            this.grpParametros.Controls.Add(this.lblTipo);
            this.grpParametros.Controls.Add(this.cboCurso);
            this.grpParametros.Controls.Add(this.cboTipo);
            this.grpParametros.Controls.Add(this.cboPeriodo);
            this.grpParametros.Controls.Add(this.lblPeriodos);
            this.grpParametros.Controls.Add(this.lblCurso);
            this.grpParametros.Location = new System.Drawing.Point(5, 5);
            this.grpParametros.Name = "grpParametros";
            this.grpParametros.Size = new System.Drawing.Size(359, 130);
            this.grpParametros.TabIndex = 1;
            this.grpParametros.TabStop = false;
            this.grpParametros.Text = "Parámetros";
            // 
            // lblOrden
            // 
            this.lblOrden.AutoSize = true;
            this.lblOrden.Location = new System.Drawing.Point(13, 102);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Size = new System.Drawing.Size(39, 13);
            this.lblOrden.TabIndex = 35;
            this.lblOrden.Text = "Orden:";
            // 
            // cboOrden
            // 
            this.cboOrden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrden.FormattingEnabled = true;
            this.cboOrden.Location = new System.Drawing.Point(116, 99);
            this.cboOrden.Name = "cboOrden";
            this.cboOrden.Size = new System.Drawing.Size(180, 21);
            this.cboOrden.TabIndex = 5;
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(116, 46);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(206, 21);
            this.cboCurso.TabIndex = 2;
            this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
            this.cboCurso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCurso_KeyDown);
            // 
            // cboPeriodo
            // 
            this.cboPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodo.FormattingEnabled = true;
            this.cboPeriodo.Location = new System.Drawing.Point(116, 73);
            this.cboPeriodo.Name = "cboPeriodo";
            this.cboPeriodo.Size = new System.Drawing.Size(180, 21);
            this.cboPeriodo.TabIndex = 4;
            this.cboPeriodo.SelectedValueChanged += new System.EventHandler(this.cboPeriodo_SelectedValueChanged);
            // 
            // lblPeriodos
            // 
            this.lblPeriodos.AutoSize = true;
            this.lblPeriodos.Location = new System.Drawing.Point(13, 76);
            this.lblPeriodos.Name = "lblPeriodos";
            this.lblPeriodos.Size = new System.Drawing.Size(97, 13);
            this.lblPeriodos.TabIndex = 13;
            this.lblPeriodos.Text = "Período Nota Def.:";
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
            // grpPerDest
            // 
            this.grpPerDest.Controls.Add(this.lblMensajeGrilla);
            this.grpPerDest.Controls.Add(this.grdLegajos);
            this.grpPerDest.Location = new System.Drawing.Point(408, 141);
            this.grpPerDest.Name = "grpPerDest";
            this.grpPerDest.Size = new System.Drawing.Size(591, 329);
            this.grpPerDest.TabIndex = 5;
            this.grpPerDest.TabStop = false;
            this.grpPerDest.Text = "Alumnos";
            // 
            // lblMensajeGrilla
            // 
            this.lblMensajeGrilla.AutoSize = true;
            this.lblMensajeGrilla.Location = new System.Drawing.Point(22, 309);
            this.lblMensajeGrilla.Name = "lblMensajeGrilla";
            this.lblMensajeGrilla.Size = new System.Drawing.Size(227, 13);
            this.lblMensajeGrilla.TabIndex = 8;
            this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdLegajos
            // 
            this.grdLegajos.AllowUserToAddRows = false;
            this.grdLegajos.AllowUserToDeleteRows = false;
            this.grdLegajos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdLegajos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLegajos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLegajos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.colMat,
            this.colcodMat});
            this.grdLegajos.Location = new System.Drawing.Point(9, 19);
            this.grdLegajos.MultiSelect = false;
            this.grdLegajos.Name = "grdLegajos";
            this.grdLegajos.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdLegajos.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdLegajos.RowTemplate.Height = 20;
            this.grdLegajos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLegajos.Size = new System.Drawing.Size(575, 287);
            this.grdLegajos.TabIndex = 13;
            this.grdLegajos.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdLegajos_ColumnHeaderMouseDoubleClick);
            this.grdLegajos.Leave += new System.EventHandler(this.grdLegajos_Leave);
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
            this.dataGridViewTextBoxColumn1.HeaderText = "Legajo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Nombre y Apellido";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 254;
            // 
            // colMat
            // 
            this.colMat.HeaderText = "Materia";
            this.colMat.Name = "colMat";
            this.colMat.ReadOnly = true;
            this.colMat.Width = 200;
            // 
            // colcodMat
            // 
            this.colcodMat.HeaderText = "codMat";
            this.colcodMat.Name = "colcodMat";
            this.colcodMat.ReadOnly = true;
            this.colcodMat.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colcodMat.Visible = false;
            // 
            // grpDatos
            // 
            this.grpDatos.Controls.Add(this.chkImpEgr);
            this.grpDatos.Controls.Add(this.chkImpDNI);
            this.grpDatos.Controls.Add(this.chkImpFechas);
            this.grpDatos.Controls.Add(this.dtpFecha);
            this.grpDatos.Controls.Add(this.lblFecha);
            this.grpDatos.Controls.Add(this.lblLugar);
            this.grpDatos.Controls.Add(this.lblPeriodo);
            this.grpDatos.Controls.Add(this.txtLugar);
            this.grpDatos.Controls.Add(this.txtPeriodo);
            this.grpDatos.Controls.Add(this.txtCondicion);
            this.grpDatos.Controls.Add(this.lblCondicion);
            this.grpDatos.Location = new System.Drawing.Point(408, 5);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(591, 130);
            this.grpDatos.TabIndex = 2;
            this.grpDatos.TabStop = false;
            this.grpDatos.Text = "Datos";
            // 
            // chkImpEgr
            // 
            this.chkImpEgr.AutoSize = true;
            this.chkImpEgr.Location = new System.Drawing.Point(330, 75);
            this.chkImpEgr.Name = "chkImpEgr";
            this.chkImpEgr.Size = new System.Drawing.Size(206, 17);
            this.chkImpEgr.TabIndex = 7;
            this.chkImpEgr.Text = "Imprimir Legajos con Fecha de Egreso";
            this.chkImpEgr.UseVisualStyleBackColor = true;
            // 
            // chkImpDNI
            // 
            this.chkImpDNI.AutoSize = true;
            this.chkImpDNI.Location = new System.Drawing.Point(330, 48);
            this.chkImpDNI.Name = "chkImpDNI";
            this.chkImpDNI.Size = new System.Drawing.Size(92, 17);
            this.chkImpDNI.TabIndex = 6;
            this.chkImpDNI.Text = "Imprimir D.N.I.";
            this.chkImpDNI.UseVisualStyleBackColor = true;
            // 
            // chkImpFechas
            // 
            this.chkImpFechas.AutoSize = true;
            this.chkImpFechas.Location = new System.Drawing.Point(330, 21);
            this.chkImpFechas.Name = "chkImpFechas";
            this.chkImpFechas.Size = new System.Drawing.Size(99, 17);
            this.chkImpFechas.TabIndex = 5;
            this.chkImpFechas.Text = "Imprimir Fechas";
            this.chkImpFechas.UseVisualStyleBackColor = true;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(116, 99);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(80, 20);
            this.dtpFecha.TabIndex = 4;
            this.dtpFecha.Value = new System.DateTime(2015, 3, 27, 0, 0, 0, 0);
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(21, 102);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(40, 13);
            this.lblFecha.TabIndex = 6;
            this.lblFecha.Text = "Fecha:";
            // 
            // lblLugar
            // 
            this.lblLugar.AutoSize = true;
            this.lblLugar.Location = new System.Drawing.Point(21, 76);
            this.lblLugar.Name = "lblLugar";
            this.lblLugar.Size = new System.Drawing.Size(37, 13);
            this.lblLugar.TabIndex = 5;
            this.lblLugar.Text = "Lugar:";
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Location = new System.Drawing.Point(22, 49);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(48, 13);
            this.lblPeriodo.TabIndex = 4;
            this.lblPeriodo.Text = "Período:";
            // 
            // txtLugar
            // 
            this.txtLugar.Decimals = ((byte)(0));
            this.txtLugar.DecSeparator = '.';
            this.txtLugar.Format = TextBoxConFormato.tbFormats.None;
            this.txtLugar.Location = new System.Drawing.Point(116, 73);
            this.txtLugar.MaxLength = 25;
            this.txtLugar.Name = "txtLugar";
            this.txtLugar.Size = new System.Drawing.Size(180, 20);
            this.txtLugar.TabIndex = 3;
            this.txtLugar.UserValues = "";
            // 
            // txtPeriodo
            // 
            this.txtPeriodo.Decimals = ((byte)(0));
            this.txtPeriodo.DecSeparator = '.';
            this.txtPeriodo.Format = TextBoxConFormato.tbFormats.None;
            this.txtPeriodo.Location = new System.Drawing.Point(116, 46);
            this.txtPeriodo.MaxLength = 25;
            this.txtPeriodo.Name = "txtPeriodo";
            this.txtPeriodo.Size = new System.Drawing.Size(180, 20);
            this.txtPeriodo.TabIndex = 2;
            this.txtPeriodo.UserValues = "";
            // 
            // txtCondicion
            // 
            this.txtCondicion.Decimals = ((byte)(0));
            this.txtCondicion.DecSeparator = '.';
            this.txtCondicion.Format = TextBoxConFormato.tbFormats.None;
            this.txtCondicion.Location = new System.Drawing.Point(116, 19);
            this.txtCondicion.MaxLength = 25;
            this.txtCondicion.Name = "txtCondicion";
            this.txtCondicion.Size = new System.Drawing.Size(180, 20);
            this.txtCondicion.TabIndex = 1;
            this.txtCondicion.UserValues = "";
            // 
            // lblCondicion
            // 
            this.lblCondicion.AutoSize = true;
            this.lblCondicion.Location = new System.Drawing.Point(22, 22);
            this.lblCondicion.Name = "lblCondicion";
            this.lblCondicion.Size = new System.Drawing.Size(57, 13);
            this.lblCondicion.TabIndex = 0;
            this.lblCondicion.Text = "Condición:";
            // 
            // cmdAtras
            // 
            this.cmdAtras.Enabled = false;
            this.cmdAtras.Image = global::Secretaría_Alumnos.Properties.Resources.undo_16;
            this.cmdAtras.Location = new System.Drawing.Point(370, 247);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Size = new System.Drawing.Size(32, 22);
            this.cmdAtras.TabIndex = 4;
            this.cmdAtras.UseVisualStyleBackColor = true;
            this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
            // 
            // cmdAdelante
            // 
            this.cmdAdelante.Image = global::Secretaría_Alumnos.Properties.Resources.redo16;
            this.cmdAdelante.Location = new System.Drawing.Point(370, 219);
            this.cmdAdelante.Name = "cmdAdelante";
            this.cmdAdelante.Size = new System.Drawing.Size(32, 22);
            this.cmdAdelante.TabIndex = 3;
            this.cmdAdelante.UseVisualStyleBackColor = true;
            this.cmdAdelante.Click += new System.EventHandler(this.cmdAdelante_Click);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Enabled = false;
            this.cmdImprimir.Image = global::Secretaría_Alumnos.Properties.Resources.printer_24;
            this.cmdImprimir.Location = new System.Drawing.Point(829, 476);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(82, 32);
            this.cmdImprimir.TabIndex = 6;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // grpMaterias
            // 
            this.grpMaterias.Controls.Add(this.label1);
            this.grpMaterias.Controls.Add(this.grdMaterias);
            this.grpMaterias.Location = new System.Drawing.Point(5, 141);
            this.grpMaterias.Name = "grpMaterias";
            this.grpMaterias.Size = new System.Drawing.Size(359, 329);
            this.grpMaterias.TabIndex = 8;
            this.grpMaterias.TabStop = false;
            this.grpMaterias.Text = "Materias del Curso";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 309);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdMaterias
            // 
            this.grdMaterias.AllowUserToAddRows = false;
            this.grdMaterias.AllowUserToDeleteRows = false;
            this.grdMaterias.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdMaterias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdMaterias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMaterias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.grdMaterias.Location = new System.Drawing.Point(9, 19);
            this.grdMaterias.MultiSelect = false;
            this.grdMaterias.Name = "grdMaterias";
            this.grdMaterias.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMaterias.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdMaterias.RowTemplate.Height = 20;
            this.grdMaterias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterias.Size = new System.Drawing.Size(341, 287);
            this.grdMaterias.TabIndex = 1;
            this.grdMaterias.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdMaterias_ColumnHeaderMouseDoubleClick);
            this.grdMaterias.Leave += new System.EventHandler(this.grdMaterias_Leave);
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
            this.dataGridViewTextBoxColumn5.Width = 50;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 250;
            // 
            // frmInformesOtrosActaVolante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(1004, 512);
            this.ControlBox = false;
            this.Controls.Add(this.grpMaterias);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.cmdAtras);
            this.Controls.Add(this.cmdAdelante);
            this.Controls.Add(this.grpDatos);
            this.Controls.Add(this.grpPerDest);
            this.Controls.Add(this.grpParametros);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformesOtrosActaVolante";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Actas Volantes";
            this.Load += new System.EventHandler(this.frmInformesOtrosActaVolante_Load);
            this.grpParametros.ResumeLayout(false);
            this.grpParametros.PerformLayout();
            this.grpPerDest.ResumeLayout(false);
            this.grpPerDest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLegajos)).EndInit();
            this.grpDatos.ResumeLayout(false);
            this.grpDatos.PerformLayout();
            this.grpMaterias.ResumeLayout(false);
            this.grpMaterias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Label lblTipo;
        private FuncionesComunes.Combo cboTipo;
        private System.Windows.Forms.GroupBox grpParametros;
        private System.Windows.Forms.ComboBox cboCurso;
        private FuncionesComunes.Combo cboPeriodo;
        private System.Windows.Forms.Label lblPeriodos;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.GroupBox grpPerDest;
        private System.Windows.Forms.DataGridView grdLegajos;
        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.Label lblCondicion;
        private System.Windows.Forms.Label lblPeriodo;
        private TextBoxConFormato.FormattedTextBox txtLugar;
        private TextBoxConFormato.FormattedTextBox txtPeriodo;
        private TextBoxConFormato.FormattedTextBox txtCondicion;
        private System.Windows.Forms.Label lblLugar;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.CheckBox chkImpFechas;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.CheckBox chkImpDNI;
        private System.Windows.Forms.CheckBox chkImpEgr;
        private System.Windows.Forms.Button cmdAtras;
        private System.Windows.Forms.Button cmdAdelante;
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.Label lblMensajeGrilla;
        private System.Windows.Forms.Label lblOrden;
        private FuncionesComunes.Combo cboOrden;
        private System.Windows.Forms.GroupBox grpMaterias;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grdMaterias;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcodMat;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    }
}
