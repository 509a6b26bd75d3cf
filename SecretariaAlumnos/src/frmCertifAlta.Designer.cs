namespace Secretaría_Alumnos
{
    partial class frmCertifAlta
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
            this.grpLegajo = new System.Windows.Forms.GroupBox();
            this.cmdCambiar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblCurso = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpNotas = new System.Windows.Forms.GroupBox();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.grdMaterias = new System.Windows.Forms.DataGridView();
            this.colNro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAsig = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotaNro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCondicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.grpAnioCert = new System.Windows.Forms.GroupBox();
            this.cmdAceptarCert = new System.Windows.Forms.Button();
            this.cmdCancelarCert = new System.Windows.Forms.Button();
            this.cmdModificarCert = new System.Windows.Forms.Button();
            this.cboAnio = new FuncionesComunes.Combo();
            this.lblCertCurso = new System.Windows.Forms.Label();
            this.txtEstCurso = new TextBoxConFormato.FormattedTextBox();
            this.txtNomCurso = new TextBoxConFormato.FormattedTextBox();
            this.lblNomCurso = new System.Windows.Forms.Label();
            this.lblAnio = new System.Windows.Forms.Label();
            this.cmdLimpiar = new System.Windows.Forms.Button();
            this.cmdTerminar = new System.Windows.Forms.Button();
            this.cmdDatosAdic = new System.Windows.Forms.Button();
            this.cmdCopiar = new System.Windows.Forms.Button();
            this.cmdPromedio = new System.Windows.Forms.Button();
            this.grpLegajo.SuspendLayout();
            this.grpNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).BeginInit();
            this.grpAnioCert.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLegajo
            // 
            this.grpLegajo.Controls.Add(this.cmdCambiar);
            this.grpLegajo.Controls.Add(this.lblNombre);
            this.grpLegajo.Controls.Add(this.lblCurso);
            this.grpLegajo.Controls.Add(this.lblLegajo);
            this.grpLegajo.Controls.Add(this.txtCurso);
            this.grpLegajo.Controls.Add(this.txtNombre);
            this.grpLegajo.Controls.Add(this.txtLegajo);
            this.grpLegajo.Location = new System.Drawing.Point(5, 5);
            this.grpLegajo.Name = "grpLegajo";
            this.grpLegajo.Size = new System.Drawing.Size(730, 86);
            this.grpLegajo.TabIndex = 2;
            this.grpLegajo.TabStop = false;
            this.grpLegajo.Text = "Legajo";
            // 
            // cmdCambiar
            // 
            this.cmdCambiar.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiar.Location = new System.Drawing.Point(599, 18);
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
            this.txtCurso.Format = TextBoxConFormato.tbFormats.Normal;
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
            this.txtNombre.Format = TextBoxConFormato.tbFormats.Normal;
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
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtLegajo.Location = new System.Drawing.Point(86, 18);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new System.Drawing.Size(81, 20);
            this.txtLegajo.TabIndex = 2;
            this.txtLegajo.UserValues = "";
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(653, 584);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 28;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // grpNotas
            // 
            this.grpNotas.Controls.Add(this.cmdEliminar);
            this.grpNotas.Controls.Add(this.grdMaterias);
            this.grpNotas.Controls.Add(this.cmdModificar);
            this.grpNotas.Controls.Add(this.cmdAgregar);
            this.grpNotas.Location = new System.Drawing.Point(5, 183);
            this.grpNotas.Name = "grpNotas";
            this.grpNotas.Size = new System.Drawing.Size(730, 395);
            this.grpNotas.TabIndex = 18;
            this.grpNotas.TabStop = false;
            this.grpNotas.Text = "Calificaciones";
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Enabled = false;
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(183, 355);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 27;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // grdMaterias
            // 
            this.grdMaterias.AllowUserToAddRows = false;
            this.grdMaterias.AllowUserToDeleteRows = false;
            this.grdMaterias.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdMaterias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdMaterias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdMaterias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMaterias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNro,
            this.colAsig,
            this.colNotaNro,
            this.col3,
            this.colCondicion,
            this.colMes,
            this.colAnio,
            this.colEstab});
            this.grdMaterias.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdMaterias.Location = new System.Drawing.Point(6, 19);
            this.grdMaterias.MultiSelect = false;
            this.grdMaterias.Name = "grdMaterias";
            this.grdMaterias.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMaterias.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdMaterias.RowHeadersVisible = false;
            this.grdMaterias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterias.Size = new System.Drawing.Size(715, 330);
            this.grdMaterias.TabIndex = 7;
            // 
            // colNro
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNro.DefaultCellStyle = dataGridViewCellStyle4;
            this.colNro.HeaderText = "Nº";
            this.colNro.Name = "colNro";
            this.colNro.ReadOnly = true;
            this.colNro.Width = 28;
            // 
            // colAsig
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAsig.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAsig.HeaderText = "Asignatura";
            this.colAsig.MaxInputLength = 4;
            this.colAsig.Name = "colAsig";
            this.colAsig.ReadOnly = true;
            this.colAsig.Width = 180;
            // 
            // colNotaNro
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colNotaNro.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNotaNro.HeaderText = "Nota";
            this.colNotaNro.MaxInputLength = 4;
            this.colNotaNro.Name = "colNotaNro";
            this.colNotaNro.ReadOnly = true;
            this.colNotaNro.Width = 50;
            // 
            // col3
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col3.DefaultCellStyle = dataGridViewCellStyle7;
            this.col3.HeaderText = "(en letras)";
            this.col3.MaxInputLength = 20;
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.Width = 95;
            // 
            // colCondicion
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCondicion.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCondicion.HeaderText = "Condición";
            this.colCondicion.MaxInputLength = 20;
            this.colCondicion.Name = "colCondicion";
            this.colCondicion.ReadOnly = true;
            this.colCondicion.Width = 90;
            // 
            // colMes
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMes.DefaultCellStyle = dataGridViewCellStyle9;
            this.colMes.HeaderText = "Mes";
            this.colMes.MaxInputLength = 10;
            this.colMes.Name = "colMes";
            this.colMes.ReadOnly = true;
            this.colMes.Width = 40;
            // 
            // colAnio
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAnio.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAnio.HeaderText = "Año";
            this.colAnio.MaxInputLength = 10;
            this.colAnio.Name = "colAnio";
            this.colAnio.ReadOnly = true;
            this.colAnio.Width = 40;
            // 
            // colEstab
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colEstab.DefaultCellStyle = dataGridViewCellStyle11;
            this.colEstab.HeaderText = "Establecimiento";
            this.colEstab.MaxInputLength = 50;
            this.colEstab.Name = "colEstab";
            this.colEstab.ReadOnly = true;
            this.colEstab.Width = 170;
            // 
            // cmdModificar
            // 
            this.cmdModificar.Enabled = false;
            this.cmdModificar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
            this.cmdModificar.Location = new System.Drawing.Point(95, 355);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(82, 32);
            this.cmdModificar.TabIndex = 26;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Enabled = false;
            this.cmdAgregar.Image = global::Secretaría_Alumnos.Properties.Resources.add_24;
            this.cmdAgregar.Location = new System.Drawing.Point(7, 355);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(82, 32);
            this.cmdAgregar.TabIndex = 25;
            this.cmdAgregar.Text = "Agregar";
            this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // grpAnioCert
            // 
            this.grpAnioCert.Controls.Add(this.cmdAceptarCert);
            this.grpAnioCert.Controls.Add(this.cmdCancelarCert);
            this.grpAnioCert.Controls.Add(this.cmdModificarCert);
            this.grpAnioCert.Controls.Add(this.cboAnio);
            this.grpAnioCert.Controls.Add(this.lblCertCurso);
            this.grpAnioCert.Controls.Add(this.txtEstCurso);
            this.grpAnioCert.Controls.Add(this.txtNomCurso);
            this.grpAnioCert.Controls.Add(this.lblNomCurso);
            this.grpAnioCert.Controls.Add(this.lblAnio);
            this.grpAnioCert.Location = new System.Drawing.Point(5, 97);
            this.grpAnioCert.Name = "grpAnioCert";
            this.grpAnioCert.Size = new System.Drawing.Size(730, 80);
            this.grpAnioCert.TabIndex = 13;
            this.grpAnioCert.TabStop = false;
            this.grpAnioCert.Text = "Certificado";
            // 
            // cmdAceptarCert
            // 
            this.cmdAceptarCert.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptarCert.Location = new System.Drawing.Point(551, 38);
            this.cmdAceptarCert.Name = "cmdAceptarCert";
            this.cmdAceptarCert.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptarCert.TabIndex = 48;
            this.cmdAceptarCert.Text = "Aceptar";
            this.cmdAceptarCert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptarCert.UseVisualStyleBackColor = true;
            this.cmdAceptarCert.Visible = false;
            this.cmdAceptarCert.Click += new System.EventHandler(this.cmdAceptarCert_Click);
            // 
            // cmdCancelarCert
            // 
            this.cmdCancelarCert.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelarCert.Location = new System.Drawing.Point(639, 38);
            this.cmdCancelarCert.Name = "cmdCancelarCert";
            this.cmdCancelarCert.Size = new System.Drawing.Size(82, 32);
            this.cmdCancelarCert.TabIndex = 49;
            this.cmdCancelarCert.Text = "Cancelar";
            this.cmdCancelarCert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelarCert.UseVisualStyleBackColor = true;
            this.cmdCancelarCert.Visible = false;
            this.cmdCancelarCert.Click += new System.EventHandler(this.cmdCancelarCert_Click);
            // 
            // cmdModificarCert
            // 
            this.cmdModificarCert.Enabled = false;
            this.cmdModificarCert.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
            this.cmdModificarCert.Location = new System.Drawing.Point(639, 19);
            this.cmdModificarCert.Name = "cmdModificarCert";
            this.cmdModificarCert.Size = new System.Drawing.Size(82, 32);
            this.cmdModificarCert.TabIndex = 47;
            this.cmdModificarCert.Text = "Modificar";
            this.cmdModificarCert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificarCert.UseVisualStyleBackColor = true;
            this.cmdModificarCert.Click += new System.EventHandler(this.cmdModificarCert_Click);
            // 
            // cboAnio
            // 
            this.cboAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnio.FormattingEnabled = true;
            this.cboAnio.Location = new System.Drawing.Point(86, 19);
            this.cboAnio.Name = "cboAnio";
            this.cboAnio.Size = new System.Drawing.Size(32, 21);
            this.cboAnio.TabIndex = 7;
            this.cboAnio.SelectedValueChanged += new System.EventHandler(this.cboAnio_SelectedValueChanged);
            // 
            // lblCertCurso
            // 
            this.lblCertCurso.AutoSize = true;
            this.lblCertCurso.Location = new System.Drawing.Point(132, 48);
            this.lblCertCurso.Name = "lblCertCurso";
            this.lblCertCurso.Size = new System.Drawing.Size(73, 13);
            this.lblCertCurso.TabIndex = 5;
            this.lblCertCurso.Text = "Estado Curso:";
            // 
            // txtEstCurso
            // 
            this.txtEstCurso.Decimals = ((byte)(0));
            this.txtEstCurso.DecSeparator = '.';
            this.txtEstCurso.Enabled = false;
            this.txtEstCurso.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtEstCurso.Location = new System.Drawing.Point(215, 45);
            this.txtEstCurso.MaxLength = 10;
            this.txtEstCurso.Name = "txtEstCurso";
            this.txtEstCurso.Size = new System.Drawing.Size(126, 20);
            this.txtEstCurso.TabIndex = 4;
            this.txtEstCurso.UserValues = "";
            // 
            // txtNomCurso
            // 
            this.txtNomCurso.Decimals = ((byte)(0));
            this.txtNomCurso.DecSeparator = '.';
            this.txtNomCurso.Enabled = false;
            this.txtNomCurso.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtNomCurso.Location = new System.Drawing.Point(215, 19);
            this.txtNomCurso.MaxLength = 78;
            this.txtNomCurso.Name = "txtNomCurso";
            this.txtNomCurso.Size = new System.Drawing.Size(330, 20);
            this.txtNomCurso.TabIndex = 3;
            this.txtNomCurso.UserValues = "";
            // 
            // lblNomCurso
            // 
            this.lblNomCurso.AutoSize = true;
            this.lblNomCurso.Location = new System.Drawing.Point(132, 22);
            this.lblNomCurso.Name = "lblNomCurso";
            this.lblNomCurso.Size = new System.Drawing.Size(77, 13);
            this.lblNomCurso.TabIndex = 2;
            this.lblNomCurso.Text = "Nombre Curso:";
            // 
            // lblAnio
            // 
            this.lblAnio.AutoSize = true;
            this.lblAnio.Location = new System.Drawing.Point(27, 22);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.Size = new System.Drawing.Size(29, 13);
            this.lblAnio.TabIndex = 1;
            this.lblAnio.Text = "Año:";
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.Enabled = false;
            this.cmdLimpiar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdLimpiar.Location = new System.Drawing.Point(193, 584);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(97, 32);
            this.cmdLimpiar.TabIndex = 25;
            this.cmdLimpiar.Text = "Limpiar Cert.";
            this.cmdLimpiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdLimpiar.UseVisualStyleBackColor = true;
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdTerminar
            // 
            this.cmdTerminar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdTerminar.Location = new System.Drawing.Point(453, 584);
            this.cmdTerminar.Name = "cmdTerminar";
            this.cmdTerminar.Size = new System.Drawing.Size(82, 32);
            this.cmdTerminar.TabIndex = 27;
            this.cmdTerminar.Text = "Terminar";
            this.cmdTerminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdTerminar.UseVisualStyleBackColor = true;
            this.cmdTerminar.Visible = false;
            // 
            // cmdDatosAdic
            // 
            this.cmdDatosAdic.Enabled = false;
            this.cmdDatosAdic.Image = global::Secretaría_Alumnos.Properties.Resources.list;
            this.cmdDatosAdic.Location = new System.Drawing.Point(5, 584);
            this.cmdDatosAdic.Name = "cmdDatosAdic";
            this.cmdDatosAdic.Size = new System.Drawing.Size(94, 32);
            this.cmdDatosAdic.TabIndex = 23;
            this.cmdDatosAdic.Text = "Datos Cert.";
            this.cmdDatosAdic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDatosAdic.UseVisualStyleBackColor = true;
            this.cmdDatosAdic.Click += new System.EventHandler(this.cmdDatosAdic_Click);
            // 
            // cmdCopiar
            // 
            this.cmdCopiar.Enabled = false;
            this.cmdCopiar.Image = global::Secretaría_Alumnos.Properties.Resources.copy_24;
            this.cmdCopiar.Location = new System.Drawing.Point(105, 584);
            this.cmdCopiar.Name = "cmdCopiar";
            this.cmdCopiar.Size = new System.Drawing.Size(82, 32);
            this.cmdCopiar.TabIndex = 24;
            this.cmdCopiar.Text = "Copiar";
            this.cmdCopiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCopiar.UseVisualStyleBackColor = true;
            this.cmdCopiar.Click += new System.EventHandler(this.cmdCopiar_Click);
            // 
            // cmdPromedio
            // 
            this.cmdPromedio.Enabled = false;
            this.cmdPromedio.Image = global::Secretaría_Alumnos.Properties.Resources.calculator24;
            this.cmdPromedio.Location = new System.Drawing.Point(296, 584);
            this.cmdPromedio.Name = "cmdPromedio";
            this.cmdPromedio.Size = new System.Drawing.Size(84, 32);
            this.cmdPromedio.TabIndex = 26;
            this.cmdPromedio.Text = "Promedio";
            this.cmdPromedio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPromedio.UseVisualStyleBackColor = true;
            this.cmdPromedio.Click += new System.EventHandler(this.cmdPromedio_Click);
            // 
            // frmCertifAlta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(741, 622);
            this.ControlBox = false;
            this.Controls.Add(this.cmdPromedio);
            this.Controls.Add(this.cmdCopiar);
            this.Controls.Add(this.cmdDatosAdic);
            this.Controls.Add(this.cmdTerminar);
            this.Controls.Add(this.cmdLimpiar);
            this.Controls.Add(this.grpAnioCert);
            this.Controls.Add(this.grpNotas);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpLegajo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCertifAlta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alta, Baja y Modificación de Certificados";
            this.Load += new System.EventHandler(this.frmCertifAlta_Load);
            this.grpLegajo.ResumeLayout(false);
            this.grpLegajo.PerformLayout();
            this.grpNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).EndInit();
            this.grpAnioCert.ResumeLayout(false);
            this.grpAnioCert.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpLegajo;
        private System.Windows.Forms.Button cmdCambiar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.Label lblLegajo;
        private TextBoxConFormato.FormattedTextBox txtCurso;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.GroupBox grpNotas;
        private System.Windows.Forms.DataGridView grdMaterias;
        private System.Windows.Forms.GroupBox grpAnioCert;
        private System.Windows.Forms.Label lblCertCurso;
        private TextBoxConFormato.FormattedTextBox txtEstCurso;
        private TextBoxConFormato.FormattedTextBox txtNomCurso;
        private System.Windows.Forms.Label lblNomCurso;
        private System.Windows.Forms.Label lblAnio;
        private System.Windows.Forms.Button cmdLimpiar;
        private FuncionesComunes.Combo cboAnio;
        private System.Windows.Forms.Button cmdModificarCert;
        private System.Windows.Forms.Button cmdTerminar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAsig;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotaNro;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCondicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstab;
        private System.Windows.Forms.Button cmdDatosAdic;
        private System.Windows.Forms.Button cmdCopiar;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Button cmdModificar;
        private System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.Button cmdAceptarCert;
        private System.Windows.Forms.Button cmdCancelarCert;
        private System.Windows.Forms.Button cmdPromedio;
    }
}
