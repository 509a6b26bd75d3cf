namespace Secretaría_Alumnos
{
    partial class frmEstadistAprobados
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpCursos = new System.Windows.Forms.GroupBox();
            this.grdCursos = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpSecciones = new System.Windows.Forms.GroupBox();
            this.grdSecciones = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpPeriodo = new System.Windows.Forms.GroupBox();
            this.grdPeriodo = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.chkVaciosDesaprob = new System.Windows.Forms.CheckBox();
            this.lblNotaAprob = new System.Windows.Forms.Label();
            this.txtNotaAprob = new TextBoxConFormato.FormattedTextBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboTipo = new FuncionesComunes.Combo();
            this.grpMaterias = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grdMaterias = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdImprimir = new System.Windows.Forms.Button();
            this.prgBarra = new System.Windows.Forms.ProgressBar();
            this.grpCursos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).BeginInit();
            this.grpSecciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).BeginInit();
            this.grpPeriodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPeriodo)).BeginInit();
            this.grpFiltros.SuspendLayout();
            this.grpMaterias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCursos
            // 
            this.grpCursos.Controls.Add(this.grdCursos);
            this.grpCursos.Location = new System.Drawing.Point(5, 212);
            this.grpCursos.Name = "grpCursos";
            this.grpCursos.Size = new System.Drawing.Size(391, 251);
            this.grpCursos.TabIndex = 3;
            this.grpCursos.TabStop = false;
            this.grpCursos.Text = "Listado de Cursos";
            // 
            // grdCursos
            // 
            this.grdCursos.AllowUserToAddRows = false;
            this.grdCursos.AllowUserToDeleteRows = false;
            this.grdCursos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdCursos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCursos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCursos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.grdCursos.Location = new System.Drawing.Point(9, 19);
            this.grdCursos.MultiSelect = false;
            this.grdCursos.Name = "grdCursos";
            this.grdCursos.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCursos.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdCursos.RowTemplate.Height = 20;
            this.grdCursos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCursos.Size = new System.Drawing.Size(373, 223);
            this.grdCursos.TabIndex = 0;
            this.grdCursos.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCursos_CellContentClick);
            this.grdCursos.Leave += new System.EventHandler(this.grdCursos_Leave);
            this.grdCursos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCursos_CellContentClick);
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle3;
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
            this.dataGridViewTextBoxColumn6.Width = 260;
            // 
            // grpSecciones
            // 
            this.grpSecciones.Controls.Add(this.grdSecciones);
            this.grpSecciones.Location = new System.Drawing.Point(5, 212);
            this.grpSecciones.Name = "grpSecciones";
            this.grpSecciones.Size = new System.Drawing.Size(391, 251);
            this.grpSecciones.TabIndex = 2;
            this.grpSecciones.TabStop = false;
            this.grpSecciones.Text = "Listado de Secciones";
            this.grpSecciones.Visible = false;
            // 
            // grdSecciones
            // 
            this.grdSecciones.AllowUserToAddRows = false;
            this.grdSecciones.AllowUserToDeleteRows = false;
            this.grdSecciones.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdSecciones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSecciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSecciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.grdSecciones.Location = new System.Drawing.Point(9, 19);
            this.grdSecciones.MultiSelect = false;
            this.grdSecciones.Name = "grdSecciones";
            this.grdSecciones.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSecciones.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdSecciones.RowTemplate.Height = 20;
            this.grdSecciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSecciones.Size = new System.Drawing.Size(373, 223);
            this.grdSecciones.TabIndex = 3;
            this.grdSecciones.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSecciones_CellContentClick);
            this.grdSecciones.Leave += new System.EventHandler(this.grdSecciones_Leave);
            this.grdSecciones.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSecciones_CellContentClick);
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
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
            this.dataGridViewTextBoxColumn2.Width = 260;
            // 
            // grpPeriodo
            // 
            this.grpPeriodo.Controls.Add(this.grdPeriodo);
            this.grpPeriodo.Location = new System.Drawing.Point(402, 5);
            this.grpPeriodo.Name = "grpPeriodo";
            this.grpPeriodo.Size = new System.Drawing.Size(359, 201);
            this.grpPeriodo.TabIndex = 4;
            this.grpPeriodo.TabStop = false;
            this.grpPeriodo.Text = "Seleccionar período para calcular";
            // 
            // grdPeriodo
            // 
            this.grdPeriodo.AllowUserToAddRows = false;
            this.grdPeriodo.AllowUserToDeleteRows = false;
            this.grdPeriodo.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdPeriodo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grdPeriodo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPeriodo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.grdPeriodo.Location = new System.Drawing.Point(9, 19);
            this.grdPeriodo.MultiSelect = false;
            this.grdPeriodo.Name = "grdPeriodo";
            this.grdPeriodo.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPeriodo.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grdPeriodo.RowTemplate.Height = 20;
            this.grdPeriodo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPeriodo.Size = new System.Drawing.Size(341, 173);
            this.grdPeriodo.TabIndex = 12;
            this.grdPeriodo.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPeriodo_CellContentClick);
            this.grdPeriodo.Leave += new System.EventHandler(this.grdPeriodo_Leave);
            this.grdPeriodo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPeriodo_CellContentClick);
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
            this.dataGridViewTextBoxColumn3.HeaderText = "Código";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.Width = 50;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 250;
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.chkVaciosDesaprob);
            this.grpFiltros.Controls.Add(this.lblNotaAprob);
            this.grpFiltros.Controls.Add(this.txtNotaAprob);
            this.grpFiltros.Controls.Add(this.lblTipo);
            this.grpFiltros.Controls.Add(this.cboTipo);
            this.grpFiltros.Location = new System.Drawing.Point(5, 5);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(391, 201);
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            // 
            // chkVaciosDesaprob
            // 
            this.chkVaciosDesaprob.Location = new System.Drawing.Point(137, 109);
            this.chkVaciosDesaprob.Name = "chkVaciosDesaprob";
            this.chkVaciosDesaprob.Size = new System.Drawing.Size(245, 19);
            this.chkVaciosDesaprob.TabIndex = 36;
            this.chkVaciosDesaprob.Text = "Contar alumnos sin nota como desaprobados";
            this.chkVaciosDesaprob.UseVisualStyleBackColor = true;
            // 
            // lblNotaAprob
            // 
            this.lblNotaAprob.AutoSize = true;
            this.lblNotaAprob.Location = new System.Drawing.Point(26, 82);
            this.lblNotaAprob.Name = "lblNotaAprob";
            this.lblNotaAprob.Size = new System.Drawing.Size(105, 13);
            this.lblNotaAprob.TabIndex = 35;
            this.lblNotaAprob.Text = "Nota de Aprobación:";
            // 
            // txtNotaAprob
            // 
            this.txtNotaAprob.Decimals = ((byte)(0));
            this.txtNotaAprob.DecSeparator = '.';
            this.txtNotaAprob.Format = TextBoxConFormato.tbFormats.UnsignedNumber;
            this.txtNotaAprob.Location = new System.Drawing.Point(137, 79);
            this.txtNotaAprob.MaxLength = 3;
            this.txtNotaAprob.Name = "txtNotaAprob";
            this.txtNotaAprob.Size = new System.Drawing.Size(30, 20);
            this.txtNotaAprob.TabIndex = 34;
            this.txtNotaAprob.Text = "7";
            this.txtNotaAprob.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNotaAprob.UserValues = "";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(61, 52);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(70, 13);
            this.lblTipo.TabIndex = 33;
            this.lblTipo.Text = "Tipo Emisión:";
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new System.Drawing.Point(137, 49);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(109, 21);
            this.cboTipo.TabIndex = 1;
            this.cboTipo.SelectedValueChanged += new System.EventHandler(this.cboTipo_SelectedValueChanged);
            // 
            // grpMaterias
            // 
            this.grpMaterias.Controls.Add(this.label1);
            this.grpMaterias.Controls.Add(this.grdMaterias);
            this.grpMaterias.Location = new System.Drawing.Point(402, 212);
            this.grpMaterias.Name = "grpMaterias";
            this.grpMaterias.Size = new System.Drawing.Size(359, 251);
            this.grpMaterias.TabIndex = 5;
            this.grpMaterias.TabStop = false;
            this.grpMaterias.Text = "Seleccionar Materia/s a promediar";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 229);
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
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdMaterias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.grdMaterias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMaterias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.grdMaterias.Location = new System.Drawing.Point(9, 19);
            this.grdMaterias.MultiSelect = false;
            this.grdMaterias.Name = "grdMaterias";
            this.grdMaterias.RowHeadersVisible = false;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMaterias.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.grdMaterias.RowTemplate.Height = 20;
            this.grdMaterias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterias.Size = new System.Drawing.Size(341, 207);
            this.grdMaterias.TabIndex = 1;
            this.grdMaterias.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdMaterias_ColumnHeaderMouseDoubleClick);
            this.grdMaterias.Leave += new System.EventHandler(this.grdMaterias_Leave);
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.HeaderText = "*";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn4.Width = 20;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn7.HeaderText = "Código";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn7.Width = 50;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 250;
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(679, 469);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 7;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Image = global::Secretaría_Alumnos.Properties.Resources.printer_24;
            this.cmdImprimir.Location = new System.Drawing.Point(591, 469);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(82, 32);
            this.cmdImprimir.TabIndex = 6;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // prgBarra
            // 
            this.prgBarra.Location = new System.Drawing.Point(16, 477);
            this.prgBarra.Name = "prgBarra";
            this.prgBarra.Size = new System.Drawing.Size(558, 15);
            this.prgBarra.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgBarra.TabIndex = 24;
            this.prgBarra.Visible = false;
            // 
            // frmEstadistAprobados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(766, 506);
            this.ControlBox = false;
            this.Controls.Add(this.prgBarra);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.grpMaterias);
            this.Controls.Add(this.grpPeriodo);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.grpSecciones);
            this.Controls.Add(this.grpCursos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEstadistAprobados";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estadística de Aprobados";
            this.Load += new System.EventHandler(this.frmEstadistAprobados_Load);
            this.grpCursos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).EndInit();
            this.grpSecciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).EndInit();
            this.grpPeriodo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPeriodo)).EndInit();
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpMaterias.ResumeLayout(false);
            this.grpMaterias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpCursos;
        private System.Windows.Forms.DataGridView grdCursos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.GroupBox grpSecciones;
        private System.Windows.Forms.DataGridView grdSecciones;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.GroupBox grpPeriodo;
        private System.Windows.Forms.DataGridView grdPeriodo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.Label lblTipo;
        private FuncionesComunes.Combo cboTipo;
        private System.Windows.Forms.GroupBox grpMaterias;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grdMaterias;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.ProgressBar prgBarra;
        private System.Windows.Forms.Label lblNotaAprob;
        private TextBoxConFormato.FormattedTextBox txtNotaAprob;
        private System.Windows.Forms.CheckBox chkVaciosDesaprob;
    }
}
