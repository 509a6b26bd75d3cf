namespace Secretaría_Alumnos
{
    partial class frmInformesGeneradorListados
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
            this.grpConsulta = new System.Windows.Forms.GroupBox();
            this.lblConsulta = new System.Windows.Forms.Label();
            this.cboConsulta = new System.Windows.Forms.ComboBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.cmdGrabar = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.grpCampos = new System.Windows.Forms.GroupBox();
            this.grdCampos = new System.Windows.Forms.DataGridView();
            this.colNro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMostrar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCampo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFiltro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTabla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTablaVinc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCampoFiltro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipoFiltro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipoCampo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpResultado = new System.Windows.Forms.GroupBox();
            this.grdResultado = new System.Windows.Forms.DataGridView();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.cmdFiltro = new System.Windows.Forms.Button();
            this.cmdGenerar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpConsulta.SuspendLayout();
            this.grpCampos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCampos)).BeginInit();
            this.grpResultado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultado)).BeginInit();
            this.SuspendLayout();
            // 
            // grpConsulta
            // 
            this.grpConsulta.Controls.Add(this.lblConsulta);
            this.grpConsulta.Controls.Add(this.cboConsulta);
            this.grpConsulta.Controls.Add(this.lblDescripcion);
            this.grpConsulta.Controls.Add(this.txtDescripcion);
            this.grpConsulta.Controls.Add(this.cmdGrabar);
            this.grpConsulta.Controls.Add(this.cmdEliminar);
            this.grpConsulta.Location = new System.Drawing.Point(5, 5);
            this.grpConsulta.Name = "grpConsulta";
            this.grpConsulta.Size = new System.Drawing.Size(890, 52);
            this.grpConsulta.TabIndex = 0;
            this.grpConsulta.TabStop = false;
            this.grpConsulta.Text = "Consulta";
            // 
            // lblConsulta
            // 
            this.lblConsulta.AutoSize = true;
            this.lblConsulta.Location = new System.Drawing.Point(10, 23);
            this.lblConsulta.Name = "lblConsulta";
            this.lblConsulta.Size = new System.Drawing.Size(101, 13);
            this.lblConsulta.TabIndex = 0;
            this.lblConsulta.Text = "Consultas grabadas:";
            // 
            // cboConsulta
            // 
            this.cboConsulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConsulta.FormattingEnabled = true;
            this.cboConsulta.Location = new System.Drawing.Point(117, 19);
            this.cboConsulta.Name = "cboConsulta";
            this.cboConsulta.Size = new System.Drawing.Size(250, 21);
            this.cboConsulta.TabIndex = 1;
            this.cboConsulta.SelectedValueChanged += new System.EventHandler(this.cboConsulta_SelectedValueChanged);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(382, 23);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 2;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(452, 19);
            this.txtDescripcion.MaxLength = 40;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(250, 20);
            this.txtDescripcion.TabIndex = 3;
            // 
            // cmdGrabar
            // 
            this.cmdGrabar.Image = global::Secretaría_Alumnos.Properties.Resources.save_24;
            this.cmdGrabar.Location = new System.Drawing.Point(714, 13);
            this.cmdGrabar.Name = "cmdGrabar";
            this.cmdGrabar.Size = new System.Drawing.Size(82, 32);
            this.cmdGrabar.TabIndex = 4;
            this.cmdGrabar.Text = "Grabar";
            this.cmdGrabar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGrabar.UseVisualStyleBackColor = true;
            this.cmdGrabar.Click += new System.EventHandler(this.cmdGrabar_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.trash_24;
            this.cmdEliminar.Location = new System.Drawing.Point(802, 13);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 5;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // grpCampos
            // 
            this.grpCampos.Controls.Add(this.grdCampos);
            this.grpCampos.Location = new System.Drawing.Point(5, 62);
            this.grpCampos.Name = "grpCampos";
            this.grpCampos.Size = new System.Drawing.Size(330, 450);
            this.grpCampos.TabIndex = 1;
            this.grpCampos.TabStop = false;
            this.grpCampos.Text = "Campos (doble clic para filtrar)";
            // 
            // grdCampos
            // 
            this.grdCampos.AllowUserToAddRows = false;
            this.grdCampos.AllowUserToDeleteRows = false;
            this.grdCampos.AllowUserToResizeRows = false;
            this.grdCampos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCampos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNro,
            this.colMostrar,
            this.colCampo,
            this.colFiltro,
            this.colNombre,
            this.colTabla,
            this.colTablaVinc,
            this.colCampoFiltro,
            this.colTipoFiltro,
            this.colTipoCampo});
            this.grdCampos.Location = new System.Drawing.Point(6, 19);
            this.grdCampos.MultiSelect = false;
            this.grdCampos.Name = "grdCampos";
            this.grdCampos.RowHeadersVisible = false;
            this.grdCampos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCampos.Size = new System.Drawing.Size(318, 425);
            this.grdCampos.TabIndex = 0;
            this.grdCampos.DoubleClick += new System.EventHandler(this.grdCampos_DoubleClick);
            // 
            // colNro
            // 
            this.colNro.HeaderText = "Nro";
            this.colNro.Name = "colNro";
            this.colNro.ReadOnly = true;
            this.colNro.Visible = false;
            this.colNro.Width = 40;
            // 
            // colMostrar
            // 
            this.colMostrar.HeaderText = "Mostrar";
            this.colMostrar.Name = "colMostrar";
            this.colMostrar.Width = 50;
            // 
            // colCampo
            // 
            this.colCampo.HeaderText = "Campo";
            this.colCampo.Name = "colCampo";
            this.colCampo.ReadOnly = true;
            this.colCampo.Width = 160;
            // 
            // colFiltro
            // 
            this.colFiltro.HeaderText = "Filtro";
            this.colFiltro.Name = "colFiltro";
            this.colFiltro.ReadOnly = true;
            this.colFiltro.Width = 85;
            // 
            // colNombre
            // 
            this.colNombre.HeaderText = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.ReadOnly = true;
            this.colNombre.Visible = false;
            this.colNombre.Width = 40;
            // 
            // colTabla
            // 
            this.colTabla.HeaderText = "Tabla";
            this.colTabla.Name = "colTabla";
            this.colTabla.ReadOnly = true;
            this.colTabla.Visible = false;
            this.colTabla.Width = 40;
            // 
            // colTablaVinc
            // 
            this.colTablaVinc.HeaderText = "TablaVinc";
            this.colTablaVinc.Name = "colTablaVinc";
            this.colTablaVinc.ReadOnly = true;
            this.colTablaVinc.Visible = false;
            this.colTablaVinc.Width = 40;
            // 
            // colCampoFiltro
            // 
            this.colCampoFiltro.HeaderText = "CampoFiltro";
            this.colCampoFiltro.Name = "colCampoFiltro";
            this.colCampoFiltro.ReadOnly = true;
            this.colCampoFiltro.Visible = false;
            this.colCampoFiltro.Width = 40;
            // 
            // colTipoFiltro
            // 
            this.colTipoFiltro.HeaderText = "TipoFiltro";
            this.colTipoFiltro.Name = "colTipoFiltro";
            this.colTipoFiltro.ReadOnly = true;
            this.colTipoFiltro.Visible = false;
            this.colTipoFiltro.Width = 40;
            // 
            // colTipoCampo
            // 
            this.colTipoCampo.HeaderText = "TipoCampo";
            this.colTipoCampo.Name = "colTipoCampo";
            this.colTipoCampo.ReadOnly = true;
            this.colTipoCampo.Visible = false;
            this.colTipoCampo.Width = 40;
            // 
            // grpResultado
            // 
            this.grpResultado.Controls.Add(this.grdResultado);
            this.grpResultado.Controls.Add(this.lblCantidad);
            this.grpResultado.Location = new System.Drawing.Point(340, 62);
            this.grpResultado.Name = "grpResultado";
            this.grpResultado.Size = new System.Drawing.Size(555, 450);
            this.grpResultado.TabIndex = 2;
            this.grpResultado.TabStop = false;
            this.grpResultado.Text = "Listado";
            // 
            // grdResultado
            // 
            this.grdResultado.AllowUserToAddRows = false;
            this.grdResultado.AllowUserToDeleteRows = false;
            this.grdResultado.AllowUserToResizeRows = false;
            this.grdResultado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdResultado.Location = new System.Drawing.Point(6, 19);
            this.grdResultado.Name = "grdResultado";
            this.grdResultado.ReadOnly = true;
            this.grdResultado.RowHeadersVisible = false;
            this.grdResultado.Size = new System.Drawing.Size(543, 405);
            this.grdResultado.TabIndex = 0;
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Location = new System.Drawing.Point(6, 430);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(0, 13);
            this.lblCantidad.TabIndex = 1;
            // 
            // cmdFiltro
            // 
            this.cmdFiltro.Image = global::Secretaría_Alumnos.Properties.Resources.filtro_24;
            this.cmdFiltro.Location = new System.Drawing.Point(5, 518);
            this.cmdFiltro.Name = "cmdFiltro";
            this.cmdFiltro.Size = new System.Drawing.Size(82, 32);
            this.cmdFiltro.TabIndex = 3;
            this.cmdFiltro.Text = "Filtro";
            this.cmdFiltro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFiltro.UseVisualStyleBackColor = true;
            this.cmdFiltro.Click += new System.EventHandler(this.cmdFiltro_Click);
            // 
            // cmdGenerar
            // 
            this.cmdGenerar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdGenerar.Location = new System.Drawing.Point(93, 518);
            this.cmdGenerar.Name = "cmdGenerar";
            this.cmdGenerar.Size = new System.Drawing.Size(82, 32);
            this.cmdGenerar.TabIndex = 4;
            this.cmdGenerar.Text = "Generar";
            this.cmdGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGenerar.UseVisualStyleBackColor = true;
            this.cmdGenerar.Click += new System.EventHandler(this.cmdGenerar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(813, 518);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 5;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmInformesGeneradorListados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(900, 555);
            this.ControlBox = false;
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdGenerar);
            this.Controls.Add(this.cmdFiltro);
            this.Controls.Add(this.grpResultado);
            this.Controls.Add(this.grpCampos);
            this.Controls.Add(this.grpConsulta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformesGeneradorListados";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generador de Listados";
            this.Load += new System.EventHandler(this.frmInformesGeneradorListados_Load);
            this.grpConsulta.ResumeLayout(false);
            this.grpConsulta.PerformLayout();
            this.grpCampos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCampos)).EndInit();
            this.grpResultado.ResumeLayout(false);
            this.grpResultado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultado)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpConsulta;
        private System.Windows.Forms.Label lblConsulta;
        private System.Windows.Forms.ComboBox cboConsulta;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Button cmdGrabar;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.GroupBox grpCampos;
        private System.Windows.Forms.DataGridView grdCampos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNro;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMostrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCampo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFiltro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTabla;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTablaVinc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCampoFiltro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoFiltro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoCampo;
        private System.Windows.Forms.GroupBox grpResultado;
        private System.Windows.Forms.DataGridView grdResultado;
        private System.Windows.Forms.Label lblCantidad;
        private System.Windows.Forms.Button cmdFiltro;
        private System.Windows.Forms.Button cmdGenerar;
        private System.Windows.Forms.Button cmdSalir;
    }
}
