namespace Secretaría_Alumnos
{
    partial class frmEvalOrientCargaAlum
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
            System.Windows.Forms.DataGridViewCellStyle estiloAlternado = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezados = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloFilas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCodMat = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloMateria = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCol1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCol2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCol3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpNotas = new System.Windows.Forms.GroupBox();
            this.grdPendientes = new System.Windows.Forms.DataGridView();
            this.colCodMat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMateria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdLimpiar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPendientes)).BeginInit();
            this.grpLegajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpNotas
            // 
            this.grpNotas.Controls.Add(this.grdPendientes);
            this.grpNotas.Location = new System.Drawing.Point(6, 117);
            this.grpNotas.Name = "grpNotas";
            this.grpNotas.Size = new System.Drawing.Size(601, 426);
            this.grpNotas.TabIndex = 2;
            this.grpNotas.TabStop = false;
            this.grpNotas.Text = "Notas Orientadoras";
            // 
            // grdPendientes
            // 
            this.grdPendientes.AllowUserToAddRows = false;
            this.grdPendientes.AllowUserToDeleteRows = false;
            this.grdPendientes.AllowUserToResizeRows = false;
            estiloAlternado.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdPendientes.AlternatingRowsDefaultCellStyle = estiloAlternado;
            estiloEncabezados.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezados.BackColor = System.Drawing.SystemColors.ControlDark;
            estiloEncabezados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezados.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloEncabezados.NullValue = null;
            estiloEncabezados.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloEncabezados.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdPendientes.ColumnHeadersDefaultCellStyle = estiloEncabezados;
            this.grdPendientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPendientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodMat,
            this.colMateria,
            this.col1,
            this.col2,
            this.col3});
            this.grdPendientes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdPendientes.Location = new System.Drawing.Point(6, 19);
            this.grdPendientes.MultiSelect = false;
            this.grdPendientes.Name = "grdPendientes";
            this.grdPendientes.ReadOnly = true;
            estiloFilas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloFilas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloFilas.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloFilas.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloFilas.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloFilas.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPendientes.RowHeadersDefaultCellStyle = estiloFilas;
            this.grdPendientes.RowHeadersVisible = false;
            this.grdPendientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdPendientes.Size = new System.Drawing.Size(587, 396);
            this.grdPendientes.TabIndex = 7;
            this.grdPendientes.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdPendientes_CellValidating);
            this.grdPendientes.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPendientes_EditingControlShowing);
            this.grdPendientes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPendientes_KeyDown);
            // 
            // colCodMat
            // 
            estiloCodMat.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCodMat.DefaultCellStyle = estiloCodMat;
            this.colCodMat.HeaderText = "Cod";
            this.colCodMat.Name = "colCodMat";
            this.colCodMat.ReadOnly = true;
            this.colCodMat.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCodMat.Visible = false;
            this.colCodMat.Width = 50;
            // 
            // colMateria
            // 
            estiloMateria.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMateria.DefaultCellStyle = estiloMateria;
            this.colMateria.HeaderText = "Materia";
            this.colMateria.Name = "colMateria";
            this.colMateria.ReadOnly = true;
            this.colMateria.Width = 280;
            // 
            // col1
            // 
            estiloCol1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col1.DefaultCellStyle = estiloCol1;
            this.col1.HeaderText = "    1 ";
            this.col1.MaxInputLength = 4;
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Width = 60;
            // 
            // col2
            // 
            estiloCol2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col2.DefaultCellStyle = estiloCol2;
            this.col2.HeaderText = "    2 ";
            this.col2.MaxInputLength = 4;
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.Width = 60;
            // 
            // col3
            // 
            estiloCol3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col3.DefaultCellStyle = estiloCol3;
            this.col3.HeaderText = "    3 ";
            this.col3.MaxInputLength = 4;
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.Width = 60;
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
            this.grpLegajo.Size = new System.Drawing.Size(601, 105);
            this.grpLegajo.TabIndex = 1;
            this.grpLegajo.TabStop = false;
            this.grpLegajo.Text = "Legajo";
            // 
            // cboPeriodo
            // 
            this.cboPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodo.FormattingEnabled = true;
            this.cboPeriodo.Location = new System.Drawing.Point(81, 70);
            this.cboPeriodo.Name = "cboPeriodo";
            this.cboPeriodo.Size = new System.Drawing.Size(180, 21);
            this.cboPeriodo.TabIndex = 5;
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
            this.cmdCambiar.Location = new System.Drawing.Point(464, 47);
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
            this.lblNombre.Location = new System.Drawing.Point(168, 21);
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
            this.txtCurso.Format = TextBoxConFormato.tbFormats.None;
            this.txtCurso.Location = new System.Drawing.Point(81, 44);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.ReadOnly = true;
            this.txtCurso.Size = new System.Drawing.Size(355, 20);
            this.txtCurso.TabIndex = 3;
            this.txtCurso.UserValues = "";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.None;
            this.txtNombre.Location = new System.Drawing.Point(221, 18);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(355, 20);
            this.txtNombre.TabIndex = 2;
            this.txtNombre.UserValues = "";
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = ((byte)(0));
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.None;
            this.txtLegajo.Location = new System.Drawing.Point(81, 18);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new System.Drawing.Size(81, 20);
            this.txtLegajo.TabIndex = 1;
            this.txtLegajo.UserValues = "";
            // 
            // cmdModificar
            // 
            this.cmdModificar.Enabled = false;
            this.cmdModificar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
            this.cmdModificar.Location = new System.Drawing.Point(6, 549);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(82, 32);
            this.cmdModificar.TabIndex = 3;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdLimpiar.Location = new System.Drawing.Point(327, 549);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(104, 32);
            this.cmdLimpiar.TabIndex = 4;
            this.cmdLimpiar.Text = "Limpiar Notas";
            this.cmdLimpiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdLimpiar.UseVisualStyleBackColor = true;
            this.cmdLimpiar.Visible = false;
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(437, 549);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 5;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Visible = false;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(525, 549);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(82, 32);
            this.cmdCancelar.TabIndex = 6;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Visible = false;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(525, 549);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 7;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmEvalOrientCargaAlum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(613, 588);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdLimpiar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdModificar);
            this.Controls.Add(this.grpNotas);
            this.Controls.Add(this.grpLegajo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEvalOrientCargaAlum";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carga de Notas Orientadoras por Alumno";
            this.grpNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPendientes)).EndInit();
            this.grpLegajo.ResumeLayout(false);
            this.grpLegajo.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpNotas;
        private System.Windows.Forms.DataGridView grdPendientes;
        private System.Windows.Forms.GroupBox grpLegajo;
        private FuncionesComunes.Combo cboPeriodo;
        private System.Windows.Forms.Label lblPeriodos;
        private System.Windows.Forms.Button cmdCambiar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.Label lblLegajo;
        private TextBoxConFormato.FormattedTextBox txtCurso;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private System.Windows.Forms.Button cmdModificar;
        private System.Windows.Forms.Button cmdLimpiar;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodMat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMateria;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3;
    }
}
