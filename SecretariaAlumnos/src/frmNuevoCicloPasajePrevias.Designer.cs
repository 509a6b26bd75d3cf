namespace Secretaría_Alumnos
{
    partial class frmNuevoCicloPasajePrevias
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
            this.grpPerDef = new System.Windows.Forms.GroupBox();
            this.grdPerDest = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpCursos = new System.Windows.Forms.GroupBox();
            this.grdCursos = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.lblAnioPend = new System.Windows.Forms.Label();
            this.txtAnio = new TextBoxConFormato.FormattedTextBox();
            this.lblSeccion = new System.Windows.Forms.Label();
            this.cboSeccion = new System.Windows.Forms.ComboBox();
            this.txtCantPrevias = new TextBoxConFormato.FormattedTextBox();
            this.lblCant = new System.Windows.Forms.Label();
            this.prgBarraReg = new System.Windows.Forms.ProgressBar();
            this.lblTipoAlum = new System.Windows.Forms.Label();
            this.cboTipoMaterias = new System.Windows.Forms.ComboBox();
            this.grpPerDef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerDest)).BeginInit();
            this.grpCursos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).BeginInit();
            this.grpDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPerDef
            // 
            this.grpPerDef.Controls.Add(this.grdPerDest);
            this.grpPerDef.Location = new System.Drawing.Point(5, 86);
            this.grpPerDef.Name = "grpPerDef";
            this.grpPerDef.Size = new System.Drawing.Size(251, 265);
            this.grpPerDef.TabIndex = 2;
            this.grpPerDef.TabStop = false;
            this.grpPerDef.Text = "Nota Definitiva";
            // 
            // grdPerDest
            // 
            this.grdPerDest.AllowUserToAddRows = false;
            this.grdPerDest.AllowUserToDeleteRows = false;
            this.grdPerDest.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdPerDest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPerDest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPerDest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.grdPerDest.Location = new System.Drawing.Point(9, 19);
            this.grdPerDest.MultiSelect = false;
            this.grdPerDest.Name = "grdPerDest";
            this.grdPerDest.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPerDest.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPerDest.RowTemplate.Height = 20;
            this.grdPerDest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPerDest.Size = new System.Drawing.Size(231, 236);
            this.grdPerDest.TabIndex = 13;
            this.grdPerDest.Leave += new System.EventHandler(this.grdPerDest_Leave);
            this.grdPerDest.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPerDest_CellContentClick);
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
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 140;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(482, 357);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(570, 357);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 5;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // grpCursos
            // 
            this.grpCursos.Controls.Add(this.grdCursos);
            this.grpCursos.Location = new System.Drawing.Point(262, 86);
            this.grpCursos.Name = "grpCursos";
            this.grpCursos.Size = new System.Drawing.Size(390, 265);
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
            this.grdCursos.Size = new System.Drawing.Size(373, 236);
            this.grdCursos.TabIndex = 0;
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
            // grpDatos
            // 
            this.grpDatos.Controls.Add(this.lblTipoAlum);
            this.grpDatos.Controls.Add(this.cboTipoMaterias);
            this.grpDatos.Controls.Add(this.lblAnioPend);
            this.grpDatos.Controls.Add(this.txtAnio);
            this.grpDatos.Controls.Add(this.lblSeccion);
            this.grpDatos.Controls.Add(this.cboSeccion);
            this.grpDatos.Controls.Add(this.txtCantPrevias);
            this.grpDatos.Controls.Add(this.lblCant);
            this.grpDatos.Location = new System.Drawing.Point(5, 5);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(647, 75);
            this.grpDatos.TabIndex = 1;
            this.grpDatos.TabStop = false;
            // 
            // lblAnioPend
            // 
            this.lblAnioPend.AutoSize = true;
            this.lblAnioPend.Location = new System.Drawing.Point(147, 48);
            this.lblAnioPend.Name = "lblAnioPend";
            this.lblAnioPend.Size = new System.Drawing.Size(29, 13);
            this.lblAnioPend.TabIndex = 32;
            this.lblAnioPend.Text = "Año:";
            // 
            // txtAnio
            // 
            this.txtAnio.Decimals = ((byte)(0));
            this.txtAnio.DecSeparator = '.';
            this.txtAnio.Format = TextBoxConFormato.tbFormats.UnsignedNumber;
            this.txtAnio.Location = new System.Drawing.Point(182, 45);
            this.txtAnio.MaxLength = 4;
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new System.Drawing.Size(37, 20);
            this.txtAnio.TabIndex = 2;
            this.txtAnio.UserValues = "";
            // 
            // lblSeccion
            // 
            this.lblSeccion.AutoSize = true;
            this.lblSeccion.Location = new System.Drawing.Point(290, 48);
            this.lblSeccion.Name = "lblSeccion";
            this.lblSeccion.Size = new System.Drawing.Size(49, 13);
            this.lblSeccion.TabIndex = 30;
            this.lblSeccion.Text = "Sección:";
            // 
            // cboSeccion
            // 
            this.cboSeccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeccion.FormattingEnabled = true;
            this.cboSeccion.Location = new System.Drawing.Point(345, 45);
            this.cboSeccion.Name = "cboSeccion";
            this.cboSeccion.Size = new System.Drawing.Size(272, 21);
            this.cboSeccion.TabIndex = 4;
            this.cboSeccion.SelectedValueChanged += new System.EventHandler(this.cboSeccion_SelectedValueChanged);
            // 
            // txtCantPrevias
            // 
            this.txtCantPrevias.Decimals = ((byte)(0));
            this.txtCantPrevias.DecSeparator = '.';
            this.txtCantPrevias.Format = TextBoxConFormato.tbFormats.UnsignedNumber;
            this.txtCantPrevias.Location = new System.Drawing.Point(182, 19);
            this.txtCantPrevias.MaxLength = 2;
            this.txtCantPrevias.Name = "txtCantPrevias";
            this.txtCantPrevias.Size = new System.Drawing.Size(37, 20);
            this.txtCantPrevias.TabIndex = 1;
            this.txtCantPrevias.Text = "1";
            this.txtCantPrevias.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCantPrevias.UserValues = "";
            // 
            // lblCant
            // 
            this.lblCant.AutoSize = true;
            this.lblCant.Location = new System.Drawing.Point(33, 22);
            this.lblCant.Name = "lblCant";
            this.lblCant.Size = new System.Drawing.Size(143, 13);
            this.lblCant.TabIndex = 1;
            this.lblCant.Text = "Cantidad máxima de Previas:";
            // 
            // prgBarraReg
            // 
            this.prgBarraReg.Location = new System.Drawing.Point(12, 363);
            this.prgBarraReg.Name = "prgBarraReg";
            this.prgBarraReg.Size = new System.Drawing.Size(464, 19);
            this.prgBarraReg.TabIndex = 16;
            this.prgBarraReg.Visible = false;
            // 
            // lblTipoAlum
            // 
            this.lblTipoAlum.AutoSize = true;
            this.lblTipoAlum.Location = new System.Drawing.Point(250, 22);
            this.lblTipoAlum.Name = "lblTipoAlum";
            this.lblTipoAlum.Size = new System.Drawing.Size(89, 13);
            this.lblTipoAlum.TabIndex = 34;
            this.lblTipoAlum.Text = "Tipo de Materias:";
            // 
            // cboTipoMaterias
            // 
            this.cboTipoMaterias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoMaterias.FormattingEnabled = true;
            this.cboTipoMaterias.Location = new System.Drawing.Point(345, 18);
            this.cboTipoMaterias.Name = "cboTipoMaterias";
            this.cboTipoMaterias.Size = new System.Drawing.Size(147, 21);
            this.cboTipoMaterias.TabIndex = 3;
            // 
            // frmNuevoCicloPasajePrevias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(657, 395);
            this.ControlBox = false;
            this.Controls.Add(this.prgBarraReg);
            this.Controls.Add(this.grpDatos);
            this.Controls.Add(this.grpCursos);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpPerDef);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevoCicloPasajePrevias";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pasaje de Previas";
            this.Load += new System.EventHandler(this.frmNuevoCicloPasajePrevias_Load);
            this.grpPerDef.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPerDest)).EndInit();
            this.grpCursos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).EndInit();
            this.grpDatos.ResumeLayout(false);
            this.grpDatos.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpPerDef;
        private System.Windows.Forms.DataGridView grdPerDest;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.GroupBox grpCursos;
        private System.Windows.Forms.DataGridView grdCursos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.Label lblCant;
        private TextBoxConFormato.FormattedTextBox txtCantPrevias;
        private System.Windows.Forms.Label lblSeccion;
        private System.Windows.Forms.ComboBox cboSeccion;
        private System.Windows.Forms.ProgressBar prgBarraReg;
        private System.Windows.Forms.Label lblAnioPend;
        private TextBoxConFormato.FormattedTextBox txtAnio;
        private System.Windows.Forms.Label lblTipoAlum;
        private System.Windows.Forms.ComboBox cboTipoMaterias;
    }
}
