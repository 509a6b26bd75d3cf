namespace Secretaría_Alumnos
{
    partial class frmHerrPerfilesEdicion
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
            this.grpPerfil = new System.Windows.Forms.GroupBox();
            this.lblPerfil = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new TextBoxConFormato.FormattedTextBox();
            this.txtPerfil = new TextBoxConFormato.FormattedTextBox();
            this.grpPermisos = new System.Windows.Forms.GroupBox();
            this.lblMensajeGrilla = new System.Windows.Forms.Label();
            this.grdPermisos = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.cboFiltro = new FuncionesComunes.Combo();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdGrabar = new System.Windows.Forms.Button();
            this.grpPerfil.SuspendLayout();
            this.grpPermisos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisos)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPerfil
            // 
            this.grpPerfil.Controls.Add(this.lblPerfil);
            this.grpPerfil.Controls.Add(this.lblDescripcion);
            this.grpPerfil.Controls.Add(this.txtDescripcion);
            this.grpPerfil.Controls.Add(this.txtPerfil);
            this.grpPerfil.Location = new System.Drawing.Point(5, 5);
            this.grpPerfil.Name = "grpPerfil";
            this.grpPerfil.Size = new System.Drawing.Size(496, 56);
            this.grpPerfil.TabIndex = 1;
            this.grpPerfil.TabStop = false;
            // 
            // lblPerfil
            // 
            this.lblPerfil.AutoSize = true;
            this.lblPerfil.Location = new System.Drawing.Point(31, 22);
            this.lblPerfil.Name = "lblPerfil";
            this.lblPerfil.Size = new System.Drawing.Size(33, 13);
            this.lblPerfil.TabIndex = 25;
            this.lblPerfil.Text = "Perfil:";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(150, 22);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 7;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Decimals = ((byte)(0));
            this.txtDescripcion.DecSeparator = '.';
            this.txtDescripcion.Format = TextBoxConFormato.tbFormats.Standard;
            this.txtDescripcion.Location = new System.Drawing.Point(222, 19);
            this.txtDescripcion.MaxLength = 30;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(213, 20);
            this.txtDescripcion.TabIndex = 2;
            this.txtDescripcion.UserValues = "";
            // 
            // txtPerfil
            // 
            this.txtPerfil.Decimals = ((byte)(0));
            this.txtPerfil.DecSeparator = ',';
            this.txtPerfil.Format = TextBoxConFormato.tbFormats.UnsignedNumber;
            this.txtPerfil.Location = new System.Drawing.Point(70, 19);
            this.txtPerfil.MaxLength = 4;
            this.txtPerfil.Name = "txtPerfil";
            this.txtPerfil.Size = new System.Drawing.Size(49, 20);
            this.txtPerfil.TabIndex = 1;
            this.txtPerfil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerfil.UserValues = "";
            // 
            // grpPermisos
            // 
            this.grpPermisos.Controls.Add(this.lblMensajeGrilla);
            this.grpPermisos.Controls.Add(this.grdPermisos);
            this.grpPermisos.Controls.Add(this.lblFiltro);
            this.grpPermisos.Controls.Add(this.cboFiltro);
            this.grpPermisos.Location = new System.Drawing.Point(5, 67);
            this.grpPermisos.Name = "grpPermisos";
            this.grpPermisos.Size = new System.Drawing.Size(496, 433);
            this.grpPermisos.TabIndex = 2;
            this.grpPermisos.TabStop = false;
            this.grpPermisos.Text = "Permisos asignados";
            // 
            // lblMensajeGrilla
            // 
            this.lblMensajeGrilla.AutoSize = true;
            this.lblMensajeGrilla.Location = new System.Drawing.Point(16, 416);
            this.lblMensajeGrilla.Name = "lblMensajeGrilla";
            this.lblMensajeGrilla.Size = new System.Drawing.Size(227, 13);
            this.lblMensajeGrilla.TabIndex = 9;
            this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdPermisos
            // 
            this.grdPermisos.AllowUserToAddRows = false;
            this.grdPermisos.AllowUserToDeleteRows = false;
            this.grdPermisos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdPermisos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPermisos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPermisos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.colAccion,
            this.colCodigo});
            this.grdPermisos.Location = new System.Drawing.Point(10, 46);
            this.grdPermisos.MultiSelect = false;
            this.grdPermisos.Name = "grdPermisos";
            this.grdPermisos.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPermisos.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPermisos.RowTemplate.Height = 20;
            this.grdPermisos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPermisos.Size = new System.Drawing.Size(478, 367);
            this.grdPermisos.TabIndex = 2;
            this.grdPermisos.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdPermisos_ColumnHeaderMouseDoubleClick);
            this.grdPermisos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPermisos_CellContentClick);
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
            this.dataGridViewTextBoxColumn5.HeaderText = "Menú";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Característica";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 185;
            // 
            // colAccion
            // 
            this.colAccion.HeaderText = "Acción";
            this.colAccion.Name = "colAccion";
            // 
            // colCodigo
            // 
            this.colCodigo.HeaderText = "cod";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = false;
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(126, 22);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Size = new System.Drawing.Size(90, 13);
            this.lblFiltro.TabIndex = 1;
            this.lblFiltro.Text = "Mostrar Permisos:";
            // 
            // cboFiltro
            // 
            this.cboFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltro.FormattingEnabled = true;
            this.cboFiltro.Location = new System.Drawing.Point(222, 19);
            this.cboFiltro.Name = "cboFiltro";
            this.cboFiltro.Size = new System.Drawing.Size(213, 21);
            this.cboFiltro.TabIndex = 0;
            this.cboFiltro.SelectedValueChanged += new System.EventHandler(this.cboFiltro_SelectedValueChanged);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(329, 506);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(418, 506);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdGrabar
            // 
            this.cmdGrabar.Image = global::Secretaría_Alumnos.Properties.Resources.save_24;
            this.cmdGrabar.Location = new System.Drawing.Point(240, 506);
            this.cmdGrabar.Name = "cmdGrabar";
            this.cmdGrabar.Size = new System.Drawing.Size(83, 33);
            this.cmdGrabar.TabIndex = 6;
            this.cmdGrabar.Text = "Aplicar";
            this.cmdGrabar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGrabar.UseVisualStyleBackColor = true;
            this.cmdGrabar.Click += new System.EventHandler(this.cmdGrabar_Click);
            // 
            // frmHerrPerfilesEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(507, 543);
            this.ControlBox = false;
            this.Controls.Add(this.cmdGrabar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpPermisos);
            this.Controls.Add(this.grpPerfil);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrPerfilesEdicion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edición de Perfiles";
            this.Load += new System.EventHandler(this.frmHerrPerfilesEdicion_Load);
            this.grpPerfil.ResumeLayout(false);
            this.grpPerfil.PerformLayout();
            this.grpPermisos.ResumeLayout(false);
            this.grpPermisos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpPerfil;
        private System.Windows.Forms.Label lblPerfil;
        private System.Windows.Forms.Label lblDescripcion;
        private TextBoxConFormato.FormattedTextBox txtDescripcion;
        private TextBoxConFormato.FormattedTextBox txtPerfil;
        private System.Windows.Forms.GroupBox grpPermisos;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Label lblFiltro;
        private FuncionesComunes.Combo cboFiltro;
        private System.Windows.Forms.DataGridView grdPermisos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.Button cmdGrabar;
        private System.Windows.Forms.Label lblMensajeGrilla;
    }
}
