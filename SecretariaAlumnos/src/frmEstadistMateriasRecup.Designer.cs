namespace Secretaría_Alumnos {
    partial class frmEstadistMateriasRecup {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.grpPeriodo = new System.Windows.Forms.GroupBox();
            this.grdPeriodo = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prgBarra = new System.Windows.Forms.ProgressBar();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdImprimir = new System.Windows.Forms.Button();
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
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.chkIncluyeListadoAlumnos = new System.Windows.Forms.CheckBox();
            this.lblNotaAprob = new System.Windows.Forms.Label();
            this.txtNotaAprob = new TextBoxConFormato.FormattedTextBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboTipo = new FuncionesComunes.Combo();
            this.grpPeriodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPeriodo)).BeginInit();
            this.grpCursos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).BeginInit();
            this.grpSecciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).BeginInit();
            this.grpFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPeriodo
            // 
            this.grpPeriodo.Controls.Add(this.grdPeriodo);
            this.grpPeriodo.Location = new System.Drawing.Point(5, 367);
            this.grpPeriodo.Name = "grpPeriodo";
            this.grpPeriodo.Size = new System.Drawing.Size(391, 201);
            this.grpPeriodo.TabIndex = 5;
            this.grpPeriodo.TabStop = false;
            this.grpPeriodo.Text = "Seleccionar período para calcular";
            // 
            // grdPeriodo
            // 
            this.grdPeriodo.AllowUserToAddRows = false;
            this.grdPeriodo.AllowUserToDeleteRows = false;
            this.grdPeriodo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdPeriodo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPeriodo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPeriodo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.grdPeriodo.Location = new System.Drawing.Point(9, 19);
            this.grdPeriodo.MultiSelect = false;
            this.grdPeriodo.Name = "grdPeriodo";
            this.grdPeriodo.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPeriodo.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPeriodo.RowTemplate.Height = 20;
            this.grdPeriodo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPeriodo.Size = new System.Drawing.Size(373, 173);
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn3.HeaderText = "Código";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.Width = 70;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 260;
            // 
            // prgBarra
            // 
            this.prgBarra.Location = new System.Drawing.Point(10, 582);
            this.prgBarra.Name = "prgBarra";
            this.prgBarra.Size = new System.Drawing.Size(208, 15);
            this.prgBarra.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgBarra.TabIndex = 26;
            this.prgBarra.Visible = false;
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(314, 574);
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
            this.cmdImprimir.Location = new System.Drawing.Point(226, 574);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(82, 32);
            this.cmdImprimir.TabIndex = 6;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // grpCursos
            // 
            this.grpCursos.Controls.Add(this.grdCursos);
            this.grpCursos.Location = new System.Drawing.Point(5, 109);
            this.grpCursos.Name = "grpCursos";
            this.grpCursos.Size = new System.Drawing.Size(391, 252);
            this.grpCursos.TabIndex = 3;
            this.grpCursos.TabStop = false;
            this.grpCursos.Text = "Listado de Cursos";
            // 
            // grdCursos
            // 
            this.grdCursos.AllowUserToAddRows = false;
            this.grdCursos.AllowUserToDeleteRows = false;
            this.grdCursos.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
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
            this.dataGridViewTextBoxColumn6.Width = 260;
            // 
            // grpSecciones
            // 
            this.grpSecciones.Controls.Add(this.grdSecciones);
            this.grpSecciones.Location = new System.Drawing.Point(5, 109);
            this.grpSecciones.Name = "grpSecciones";
            this.grpSecciones.Size = new System.Drawing.Size(391, 252);
            this.grpSecciones.TabIndex = 4;
            this.grpSecciones.TabStop = false;
            this.grpSecciones.Text = "Listado de Secciones";
            this.grpSecciones.Visible = false;
            // 
            // grdSecciones
            // 
            this.grdSecciones.AllowUserToAddRows = false;
            this.grdSecciones.AllowUserToDeleteRows = false;
            this.grdSecciones.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdSecciones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grdSecciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSecciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.grdSecciones.Location = new System.Drawing.Point(9, 19);
            this.grdSecciones.MultiSelect = false;
            this.grdSecciones.Name = "grdSecciones";
            this.grdSecciones.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSecciones.RowsDefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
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
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.chkIncluyeListadoAlumnos);
            this.grpFiltros.Controls.Add(this.lblNotaAprob);
            this.grpFiltros.Controls.Add(this.txtNotaAprob);
            this.grpFiltros.Controls.Add(this.lblTipo);
            this.grpFiltros.Controls.Add(this.cboTipo);
            this.grpFiltros.Location = new System.Drawing.Point(5, 5);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(391, 98);
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            // 
            // chkIncluyeListadoAlumnos
            // 
            this.chkIncluyeListadoAlumnos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIncluyeListadoAlumnos.Location = new System.Drawing.Point(29, 72);
            this.chkIncluyeListadoAlumnos.Name = "chkIncluyeListadoAlumnos";
            this.chkIncluyeListadoAlumnos.Size = new System.Drawing.Size(169, 20);
            this.chkIncluyeListadoAlumnos.TabIndex = 3;
            this.chkIncluyeListadoAlumnos.Text = "Listado detallado de Alumnos:";
            this.chkIncluyeListadoAlumnos.UseVisualStyleBackColor = true;
            // 
            // lblNotaAprob
            // 
            this.lblNotaAprob.AutoSize = true;
            this.lblNotaAprob.Location = new System.Drawing.Point(73, 49);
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
            this.txtNotaAprob.Location = new System.Drawing.Point(184, 46);
            this.txtNotaAprob.MaxLength = 3;
            this.txtNotaAprob.Name = "txtNotaAprob";
            this.txtNotaAprob.Size = new System.Drawing.Size(30, 20);
            this.txtNotaAprob.TabIndex = 2;
            this.txtNotaAprob.Text = "7";
            this.txtNotaAprob.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNotaAprob.UserValues = "";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(108, 22);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(70, 13);
            this.lblTipo.TabIndex = 33;
            this.lblTipo.Text = "Tipo Emisión:";
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new System.Drawing.Point(184, 19);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(160, 21);
            this.cboTipo.TabIndex = 1;
            this.cboTipo.SelectedValueChanged += new System.EventHandler(this.cboTipo_SelectedValueChanged);
            // 
            // frmEstadistMateriasRecup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(401, 611);
            this.ControlBox = false;
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.grpSecciones);
            this.Controls.Add(this.prgBarra);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.grpPeriodo);
            this.Controls.Add(this.grpCursos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEstadistMateriasRecup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estadística de Materias a Recuperar";
            this.Load += new System.EventHandler(this.frmEstadistMateriasRecup_Load);
            this.grpPeriodo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPeriodo)).EndInit();
            this.grpCursos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).EndInit();
            this.grpSecciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).EndInit();
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpPeriodo;
        private System.Windows.Forms.DataGridView grdPeriodo;
        private System.Windows.Forms.ProgressBar prgBarra;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdImprimir;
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
        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.Label lblNotaAprob;
        private TextBoxConFormato.FormattedTextBox txtNotaAprob;
        private System.Windows.Forms.Label lblTipo;
        private FuncionesComunes.Combo cboTipo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.CheckBox chkIncluyeListadoAlumnos;
    }
}
