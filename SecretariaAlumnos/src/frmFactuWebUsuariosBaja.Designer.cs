namespace Secretaría_Alumnos
{
    partial class frmFactuWebUsuariosBaja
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
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.chkDocumento = new System.Windows.Forms.CheckBox();
            this.chkNombre = new System.Windows.Forms.CheckBox();
            this.chkMail = new System.Windows.Forms.CheckBox();
            this.txtDocumento = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtMail = new TextBoxConFormato.FormattedTextBox();
            this.prgBarra = new System.Windows.Forms.ProgressBar();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdFiltrar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpSecciones = new System.Windows.Forms.GroupBox();
            this.lblMensajeGrilla = new System.Windows.Forms.Label();
            this.grdUsuarios = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipoDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNroDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCantidadRegistros = new System.Windows.Forms.Label();
            this.lblCantReg = new System.Windows.Forms.Label();
            this.grpFiltros.SuspendLayout();
            this.grpSecciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.chkDocumento);
            this.grpFiltros.Controls.Add(this.chkNombre);
            this.grpFiltros.Controls.Add(this.chkMail);
            this.grpFiltros.Controls.Add(this.txtDocumento);
            this.grpFiltros.Controls.Add(this.txtNombre);
            this.grpFiltros.Controls.Add(this.txtMail);
            this.grpFiltros.Location = new System.Drawing.Point(71, 12);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(494, 116);
            this.grpFiltros.TabIndex = 0;
            this.grpFiltros.TabStop = false;
            this.grpFiltros.Text = "Filtros de Búsqueda";
            // 
            // chkDocumento
            // 
            this.chkDocumento.AutoSize = true;
            this.chkDocumento.Location = new System.Drawing.Point(41, 83);
            this.chkDocumento.Name = "chkDocumento";
            this.chkDocumento.Size = new System.Drawing.Size(159, 17);
            this.chkDocumento.TabIndex = 5;
            this.chkDocumento.Text = "Filtrar por Documento/CUIL:";
            this.chkDocumento.UseVisualStyleBackColor = true;
            this.chkDocumento.CheckedChanged += new System.EventHandler(this.chkDocumento_CheckedChanged);
            // 
            // chkNombre
            // 
            this.chkNombre.AutoSize = true;
            this.chkNombre.Location = new System.Drawing.Point(41, 57);
            this.chkNombre.Name = "chkNombre";
            this.chkNombre.Size = new System.Drawing.Size(112, 17);
            this.chkNombre.TabIndex = 3;
            this.chkNombre.Text = "Filtrar por Nombre:";
            this.chkNombre.UseVisualStyleBackColor = true;
            this.chkNombre.CheckedChanged += new System.EventHandler(this.chkNombre_CheckedChanged);
            // 
            // chkMail
            // 
            this.chkMail.AutoSize = true;
            this.chkMail.Location = new System.Drawing.Point(41, 31);
            this.chkMail.Name = "chkMail";
            this.chkMail.Size = new System.Drawing.Size(94, 17);
            this.chkMail.TabIndex = 1;
            this.chkMail.Text = "Filtrar por Mail:";
            this.chkMail.UseVisualStyleBackColor = true;
            this.chkMail.CheckedChanged += new System.EventHandler(this.chkMail_CheckedChanged);
            // 
            // txtDocumento
            // 
            this.txtDocumento.Decimals = ((byte)(0));
            this.txtDocumento.DecSeparator = '.';
            this.txtDocumento.Enabled = false;
            this.txtDocumento.Format = TextBoxConFormato.tbFormats.Numbers;
            this.txtDocumento.Location = new System.Drawing.Point(206, 81);
            this.txtDocumento.MaxLength = 11;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(106, 20);
            this.txtDocumento.TabIndex = 6;
            this.txtDocumento.UserValues = "";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Enabled = false;
            this.txtNombre.Format = TextBoxConFormato.tbFormats.UpperCase;
            this.txtNombre.Location = new System.Drawing.Point(206, 55);
            this.txtNombre.MaxLength = 100;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(244, 20);
            this.txtNombre.TabIndex = 4;
            this.txtNombre.UserValues = "";
            // 
            // txtMail
            // 
            this.txtMail.Decimals = ((byte)(0));
            this.txtMail.DecSeparator = '.';
            this.txtMail.Enabled = false;
            this.txtMail.Format = TextBoxConFormato.tbFormats.LowerCase;
            this.txtMail.Location = new System.Drawing.Point(206, 29);
            this.txtMail.MaxLength = 100;
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(244, 20);
            this.txtMail.TabIndex = 2;
            this.txtMail.UserValues = "";
            // 
            // prgBarra
            // 
            this.prgBarra.Location = new System.Drawing.Point(18, 464);
            this.prgBarra.Name = "prgBarra";
            this.prgBarra.Size = new System.Drawing.Size(495, 16);
            this.prgBarra.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgBarra.TabIndex = 35;
            this.prgBarra.Visible = false;
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Enabled = false;
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(529, 453);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 33;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdFiltrar
            // 
            this.cmdFiltrar.Image = global::Secretaría_Alumnos.Properties.Resources.filtro_24;
            this.cmdFiltrar.Location = new System.Drawing.Point(571, 96);
            this.cmdFiltrar.Name = "cmdFiltrar";
            this.cmdFiltrar.Size = new System.Drawing.Size(82, 32);
            this.cmdFiltrar.TabIndex = 1;
            this.cmdFiltrar.Text = "Filtrar";
            this.cmdFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFiltrar.UseVisualStyleBackColor = true;
            this.cmdFiltrar.Click += new System.EventHandler(this.cmdFiltrar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(617, 453);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(75, 32);
            this.cmdSalir.TabIndex = 34;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // grpSecciones
            // 
            this.grpSecciones.Controls.Add(this.lblCantReg);
            this.grpSecciones.Controls.Add(this.lblCantidadRegistros);
            this.grpSecciones.Controls.Add(this.lblMensajeGrilla);
            this.grpSecciones.Controls.Add(this.grdUsuarios);
            this.grpSecciones.Location = new System.Drawing.Point(5, 134);
            this.grpSecciones.Name = "grpSecciones";
            this.grpSecciones.Size = new System.Drawing.Size(687, 313);
            this.grpSecciones.TabIndex = 2;
            this.grpSecciones.TabStop = false;
            this.grpSecciones.Text = "Usuarios FactuWeb";
            // 
            // lblMensajeGrilla
            // 
            this.lblMensajeGrilla.AutoSize = true;
            this.lblMensajeGrilla.Location = new System.Drawing.Point(13, 295);
            this.lblMensajeGrilla.Name = "lblMensajeGrilla";
            this.lblMensajeGrilla.Size = new System.Drawing.Size(227, 13);
            this.lblMensajeGrilla.TabIndex = 9;
            this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdUsuarios
            // 
            this.grdUsuarios.AllowUserToAddRows = false;
            this.grdUsuarios.AllowUserToDeleteRows = false;
            this.grdUsuarios.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdUsuarios.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdUsuarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdUsuarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.colTipoDoc,
            this.colNroDoc,
            this.colID});
            this.grdUsuarios.Location = new System.Drawing.Point(9, 19);
            this.grdUsuarios.MultiSelect = false;
            this.grdUsuarios.Name = "grdUsuarios";
            this.grdUsuarios.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdUsuarios.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdUsuarios.RowTemplate.Height = 20;
            this.grdUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUsuarios.Size = new System.Drawing.Size(668, 273);
            this.grdUsuarios.TabIndex = 3;
            this.grdUsuarios.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdUsuarios_ColumnHeaderMouseDoubleClick);
            this.grdUsuarios.Leave += new System.EventHandler(this.grdUsuarios_Leave);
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
            this.dataGridViewTextBoxColumn1.HeaderText = "Mail";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 240;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Responsable";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 240;
            // 
            // colTipoDoc
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTipoDoc.DefaultCellStyle = dataGridViewCellStyle4;
            this.colTipoDoc.HeaderText = "T.D.";
            this.colTipoDoc.Name = "colTipoDoc";
            this.colTipoDoc.Width = 50;
            // 
            // colNroDoc
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNroDoc.DefaultCellStyle = dataGridViewCellStyle5;
            this.colNroDoc.HeaderText = "N° Doc.";
            this.colNroDoc.Name = "colNroDoc";
            this.colNroDoc.Width = 90;
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colID.Visible = false;
            // 
            // lblCantidadRegistros
            // 
            this.lblCantidadRegistros.AutoSize = true;
            this.lblCantidadRegistros.Location = new System.Drawing.Point(382, 295);
            this.lblCantidadRegistros.Name = "lblCantidadRegistros";
            this.lblCantidadRegistros.Size = new System.Drawing.Size(114, 13);
            this.lblCantidadRegistros.TabIndex = 10;
            this.lblCantidadRegistros.Text = "Cantidad de Registros:";
            // 
            // lblCantReg
            // 
            this.lblCantReg.AutoSize = true;
            this.lblCantReg.Location = new System.Drawing.Point(502, 295);
            this.lblCantReg.Name = "lblCantReg";
            this.lblCantReg.Size = new System.Drawing.Size(10, 13);
            this.lblCantReg.TabIndex = 11;
            this.lblCantReg.Text = "-";
            // 
            // frmFactuWebUsuariosBaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 490);
            this.ControlBox = false;
            this.Controls.Add(this.grpSecciones);
            this.Controls.Add(this.prgBarra);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdFiltrar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpFiltros);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFactuWebUsuariosBaja";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Baja de Usuarios FactuWeb";
            this.Load += new System.EventHandler(this.frmFactuWebUsuariosBaja_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpSecciones.ResumeLayout(false);
            this.grpSecciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.CheckBox chkMail;
        private TextBoxConFormato.FormattedTextBox txtDocumento;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtMail;
        private System.Windows.Forms.CheckBox chkNombre;
        private System.Windows.Forms.CheckBox chkDocumento;
        private System.Windows.Forms.ProgressBar prgBarra;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Button cmdFiltrar;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.GroupBox grpSecciones;
        private System.Windows.Forms.Label lblMensajeGrilla;
        private System.Windows.Forms.DataGridView grdUsuarios;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNroDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.Label lblCantReg;
        private System.Windows.Forms.Label lblCantidadRegistros;
    }
}
