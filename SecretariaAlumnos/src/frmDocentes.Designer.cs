namespace Secretaría_Alumnos
{
    partial class frmDocentes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDocente = new System.Windows.Forms.GroupBox();
            this.lblMail = new System.Windows.Forms.Label();
            this.txtMail = new TextBoxConFormato.FormattedTextBox();
            this.cmdMemo = new System.Windows.Forms.Button();
            this.cboTipoDocente = new System.Windows.Forms.ComboBox();
            this.lblTipoDocente = new System.Windows.Forms.Label();
            this.cboEstadoCivil = new System.Windows.Forms.ComboBox();
            this.lblEstadoCivil = new System.Windows.Forms.Label();
            this.txtCUIL = new TextBoxConFormato.FormattedTextBox();
            this.txtCategoría = new TextBoxConFormato.FormattedTextBox();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.lblCUIL = new System.Windows.Forms.Label();
            this.txtDNI = new TextBoxConFormato.FormattedTextBox();
            this.cboTipoDni = new System.Windows.Forms.ComboBox();
            this.lblDNI = new System.Windows.Forms.Label();
            this.chkEgreso = new System.Windows.Forms.CheckBox();
            this.lblFechaEgr = new System.Windows.Forms.Label();
            this.dtpEgreso = new System.Windows.Forms.DateTimePicker();
            this.dtpIngreso = new System.Windows.Forms.DateTimePicker();
            this.lblFechaIng = new System.Windows.Forms.Label();
            this.lblFechaNac = new System.Windows.Forms.Label();
            this.dtpNac = new System.Windows.Forms.DateTimePicker();
            this.txtLocalidad = new TextBoxConFormato.FormattedTextBox();
            this.lblLocalidad = new System.Windows.Forms.Label();
            this.lblNacionalidad = new System.Windows.Forms.Label();
            this.txtCodPostal = new TextBoxConFormato.FormattedTextBox();
            this.txtTelefono = new TextBoxConFormato.FormattedTextBox();
            this.cboNacionalidad = new System.Windows.Forms.ComboBox();
            this.lblCodPostal = new System.Windows.Forms.Label();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblSexo = new System.Windows.Forms.Label();
            this.cboSexo = new System.Windows.Forms.ComboBox();
            this.txtDireccion = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdImprimir = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.grpDocente.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDocente
            // 
            this.grpDocente.Controls.Add(this.lblMail);
            this.grpDocente.Controls.Add(this.txtMail);
            this.grpDocente.Controls.Add(this.cmdMemo);
            this.grpDocente.Controls.Add(this.cboTipoDocente);
            this.grpDocente.Controls.Add(this.lblTipoDocente);
            this.grpDocente.Controls.Add(this.cboEstadoCivil);
            this.grpDocente.Controls.Add(this.lblEstadoCivil);
            this.grpDocente.Controls.Add(this.txtCUIL);
            this.grpDocente.Controls.Add(this.txtCategoría);
            this.grpDocente.Controls.Add(this.lblCategoria);
            this.grpDocente.Controls.Add(this.lblCUIL);
            this.grpDocente.Controls.Add(this.txtDNI);
            this.grpDocente.Controls.Add(this.cboTipoDni);
            this.grpDocente.Controls.Add(this.lblDNI);
            this.grpDocente.Controls.Add(this.chkEgreso);
            this.grpDocente.Controls.Add(this.lblFechaEgr);
            this.grpDocente.Controls.Add(this.dtpEgreso);
            this.grpDocente.Controls.Add(this.dtpIngreso);
            this.grpDocente.Controls.Add(this.lblFechaIng);
            this.grpDocente.Controls.Add(this.lblFechaNac);
            this.grpDocente.Controls.Add(this.dtpNac);
            this.grpDocente.Controls.Add(this.txtLocalidad);
            this.grpDocente.Controls.Add(this.lblLocalidad);
            this.grpDocente.Controls.Add(this.lblNacionalidad);
            this.grpDocente.Controls.Add(this.txtCodPostal);
            this.grpDocente.Controls.Add(this.txtTelefono);
            this.grpDocente.Controls.Add(this.cboNacionalidad);
            this.grpDocente.Controls.Add(this.lblCodPostal);
            this.grpDocente.Controls.Add(this.lblTelefono);
            this.grpDocente.Controls.Add(this.lblSexo);
            this.grpDocente.Controls.Add(this.cboSexo);
            this.grpDocente.Controls.Add(this.txtDireccion);
            this.grpDocente.Controls.Add(this.txtNombre);
            this.grpDocente.Controls.Add(this.txtLegajo);
            this.grpDocente.Controls.Add(this.lblDireccion);
            this.grpDocente.Controls.Add(this.lblNombre);
            this.grpDocente.Controls.Add(this.lblLegajo);
            this.grpDocente.Location = new System.Drawing.Point(5, -1);
            this.grpDocente.Name = "grpDocente";
            this.grpDocente.Size = new System.Drawing.Size(551, 322);
            this.grpDocente.TabIndex = 1;
            this.grpDocente.TabStop = false;
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.Location = new System.Drawing.Point(69, 157);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(39, 13);
            this.lblMail.TabIndex = 56;
            this.lblMail.Text = "E-Mail:";
            // 
            // txtMail
            // 
            this.txtMail.Decimals = ((byte)(0));
            this.txtMail.DecSeparator = '.';
            this.txtMail.Enabled = false;
            this.txtMail.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtMail.Location = new System.Drawing.Point(114, 154);
            this.txtMail.MaxLength = 100;
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(423, 20);
            this.txtMail.TabIndex = 8;
            this.txtMail.UserValues = "";
            // 
            // cmdMemo
            // 
            this.cmdMemo.Image = global::Secretaría_Alumnos.Properties.Resources.type_list;
            this.cmdMemo.Location = new System.Drawing.Point(455, 13);
            this.cmdMemo.Name = "cmdMemo";
            this.cmdMemo.Size = new System.Drawing.Size(82, 32);
            this.cmdMemo.TabIndex = 2;
            this.cmdMemo.Text = "Memo";
            this.cmdMemo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdMemo.UseVisualStyleBackColor = true;
            this.cmdMemo.Click += new System.EventHandler(this.cmdMemo_Click);
            // 
            // cboTipoDocente
            // 
            this.cboTipoDocente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDocente.Enabled = false;
            this.cboTipoDocente.FormattingEnabled = true;
            this.cboTipoDocente.Location = new System.Drawing.Point(114, 233);
            this.cboTipoDocente.Name = "cboTipoDocente";
            this.cboTipoDocente.Size = new System.Drawing.Size(123, 21);
            this.cboTipoDocente.TabIndex = 12;
            // 
            // lblTipoDocente
            // 
            this.lblTipoDocente.AutoSize = true;
            this.lblTipoDocente.Location = new System.Drawing.Point(33, 237);
            this.lblTipoDocente.Name = "lblTipoDocente";
            this.lblTipoDocente.Size = new System.Drawing.Size(75, 13);
            this.lblTipoDocente.TabIndex = 53;
            this.lblTipoDocente.Text = "Tipo Docente:";
            // 
            // cboEstadoCivil
            // 
            this.cboEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstadoCivil.Enabled = false;
            this.cboEstadoCivil.FormattingEnabled = true;
            this.cboEstadoCivil.Location = new System.Drawing.Point(114, 206);
            this.cboEstadoCivil.Name = "cboEstadoCivil";
            this.cboEstadoCivil.Size = new System.Drawing.Size(123, 21);
            this.cboEstadoCivil.TabIndex = 10;
            // 
            // lblEstadoCivil
            // 
            this.lblEstadoCivil.AutoSize = true;
            this.lblEstadoCivil.Location = new System.Drawing.Point(43, 210);
            this.lblEstadoCivil.Name = "lblEstadoCivil";
            this.lblEstadoCivil.Size = new System.Drawing.Size(65, 13);
            this.lblEstadoCivil.TabIndex = 51;
            this.lblEstadoCivil.Text = "Estado Civil:";
            // 
            // txtCUIL
            // 
            this.txtCUIL.Decimals = ((byte)(0));
            this.txtCUIL.DecSeparator = '.';
            this.txtCUIL.Enabled = false;
            this.txtCUIL.Format = TextBoxConFormato.tbFormats.Entero;
            this.txtCUIL.Location = new System.Drawing.Point(114, 260);
            this.txtCUIL.MaxLength = 13;
            this.txtCUIL.Name = "txtCUIL";
            this.txtCUIL.Size = new System.Drawing.Size(123, 20);
            this.txtCUIL.TabIndex = 14;
            this.txtCUIL.UserValues = "";
            // 
            // txtCategoría
            // 
            this.txtCategoría.Decimals = ((byte)(0));
            this.txtCategoría.DecSeparator = '.';
            this.txtCategoría.Enabled = false;
            this.txtCategoría.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtCategoría.Location = new System.Drawing.Point(114, 180);
            this.txtCategoría.MaxLength = 15;
            this.txtCategoría.Name = "txtCategoría";
            this.txtCategoría.Size = new System.Drawing.Size(243, 20);
            this.txtCategoría.TabIndex = 9;
            this.txtCategoría.UserValues = "";
            // 
            // lblCategoria
            // 
            this.lblCategoria.AutoSize = true;
            this.lblCategoria.Location = new System.Drawing.Point(51, 183);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(57, 13);
            this.lblCategoria.TabIndex = 36;
            this.lblCategoria.Text = "Categoría:";
            // 
            // lblCUIL
            // 
            this.lblCUIL.AutoSize = true;
            this.lblCUIL.Location = new System.Drawing.Point(62, 263);
            this.lblCUIL.Name = "lblCUIL";
            this.lblCUIL.Size = new System.Drawing.Size(46, 13);
            this.lblCUIL.TabIndex = 35;
            this.lblCUIL.Text = "C.U.I.L.:";
            // 
            // txtDNI
            // 
            this.txtDNI.Decimals = ((byte)(0));
            this.txtDNI.DecSeparator = '.';
            this.txtDNI.Enabled = false;
            this.txtDNI.Format = TextBoxConFormato.tbFormats.DNI;
            this.txtDNI.Location = new System.Drawing.Point(472, 260);
            this.txtDNI.MaxLength = 11;
            this.txtDNI.Name = "txtDNI";
            this.txtDNI.Size = new System.Drawing.Size(65, 20);
            this.txtDNI.TabIndex = 16;
            this.txtDNI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDNI.UserValues = "";
            this.txtDNI.Validating += new System.ComponentModel.CancelEventHandler(this.txtDNI_Validating);
            // 
            // cboTipoDni
            // 
            this.cboTipoDni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDni.Enabled = false;
            this.cboTipoDni.FormattingEnabled = true;
            this.cboTipoDni.Location = new System.Drawing.Point(390, 259);
            this.cboTipoDni.Name = "cboTipoDni";
            this.cboTipoDni.Size = new System.Drawing.Size(76, 21);
            this.cboTipoDni.TabIndex = 15;
            // 
            // lblDNI
            // 
            this.lblDNI.AutoSize = true;
            this.lblDNI.Location = new System.Drawing.Point(304, 263);
            this.lblDNI.Name = "lblDNI";
            this.lblDNI.Size = new System.Drawing.Size(80, 13);
            this.lblDNI.TabIndex = 29;
            this.lblDNI.Text = "Tipo y Nº Doc.:";
            // 
            // chkEgreso
            // 
            this.chkEgreso.AutoSize = true;
            this.chkEgreso.Enabled = false;
            this.chkEgreso.Location = new System.Drawing.Point(114, 290);
            this.chkEgreso.Name = "chkEgreso";
            this.chkEgreso.Size = new System.Drawing.Size(15, 14);
            this.chkEgreso.TabIndex = 17;
            this.chkEgreso.UseVisualStyleBackColor = true;
            this.chkEgreso.CheckedChanged += new System.EventHandler(this.chkEgreso_CheckedChanged);
            // 
            // lblFechaEgr
            // 
            this.lblFechaEgr.AutoSize = true;
            this.lblFechaEgr.Location = new System.Drawing.Point(17, 290);
            this.lblFechaEgr.Name = "lblFechaEgr";
            this.lblFechaEgr.Size = new System.Drawing.Size(91, 13);
            this.lblFechaEgr.TabIndex = 27;
            this.lblFechaEgr.Text = "Fecha de Egreso:";
            // 
            // dtpEgreso
            // 
            this.dtpEgreso.Enabled = false;
            this.dtpEgreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEgreso.Location = new System.Drawing.Point(134, 286);
            this.dtpEgreso.Name = "dtpEgreso";
            this.dtpEgreso.Size = new System.Drawing.Size(80, 20);
            this.dtpEgreso.TabIndex = 18;
            this.dtpEgreso.Value = new System.DateTime(2015, 3, 27, 0, 0, 0, 0);
            this.dtpEgreso.Visible = false;
            // 
            // dtpIngreso
            // 
            this.dtpIngreso.Enabled = false;
            this.dtpIngreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIngreso.Location = new System.Drawing.Point(283, 286);
            this.dtpIngreso.Name = "dtpIngreso";
            this.dtpIngreso.Size = new System.Drawing.Size(80, 20);
            this.dtpIngreso.TabIndex = 19;
            this.dtpIngreso.Value = new System.DateTime(2015, 3, 27, 0, 0, 0, 0);
            // 
            // lblFechaIng
            // 
            this.lblFechaIng.AutoSize = true;
            this.lblFechaIng.Location = new System.Drawing.Point(220, 290);
            this.lblFechaIng.Name = "lblFechaIng";
            this.lblFechaIng.Size = new System.Drawing.Size(57, 13);
            this.lblFechaIng.TabIndex = 24;
            this.lblFechaIng.Text = "F. Ingreso:";
            // 
            // lblFechaNac
            // 
            this.lblFechaNac.AutoSize = true;
            this.lblFechaNac.Location = new System.Drawing.Point(376, 290);
            this.lblFechaNac.Name = "lblFechaNac";
            this.lblFechaNac.Size = new System.Drawing.Size(75, 13);
            this.lblFechaNac.TabIndex = 23;
            this.lblFechaNac.Text = "F. Nacimiento:";
            // 
            // dtpNac
            // 
            this.dtpNac.Enabled = false;
            this.dtpNac.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNac.Location = new System.Drawing.Point(457, 286);
            this.dtpNac.Name = "dtpNac";
            this.dtpNac.Size = new System.Drawing.Size(80, 20);
            this.dtpNac.TabIndex = 20;
            this.dtpNac.Value = new System.DateTime(2015, 3, 27, 0, 0, 0, 0);
            // 
            // txtLocalidad
            // 
            this.txtLocalidad.Decimals = ((byte)(0));
            this.txtLocalidad.DecSeparator = '.';
            this.txtLocalidad.Enabled = false;
            this.txtLocalidad.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtLocalidad.Location = new System.Drawing.Point(114, 102);
            this.txtLocalidad.MaxLength = 50;
            this.txtLocalidad.Name = "txtLocalidad";
            this.txtLocalidad.Size = new System.Drawing.Size(243, 20);
            this.txtLocalidad.TabIndex = 5;
            this.txtLocalidad.UserValues = "";
            // 
            // lblLocalidad
            // 
            this.lblLocalidad.AutoSize = true;
            this.lblLocalidad.Location = new System.Drawing.Point(52, 105);
            this.lblLocalidad.Name = "lblLocalidad";
            this.lblLocalidad.Size = new System.Drawing.Size(56, 13);
            this.lblLocalidad.TabIndex = 19;
            this.lblLocalidad.Text = "Localidad:";
            // 
            // lblNacionalidad
            // 
            this.lblNacionalidad.AutoSize = true;
            this.lblNacionalidad.Location = new System.Drawing.Point(363, 210);
            this.lblNacionalidad.Name = "lblNacionalidad";
            this.lblNacionalidad.Size = new System.Drawing.Size(72, 13);
            this.lblNacionalidad.TabIndex = 17;
            this.lblNacionalidad.Text = "Nacionalidad:";
            // 
            // txtCodPostal
            // 
            this.txtCodPostal.Decimals = ((byte)(0));
            this.txtCodPostal.DecSeparator = '.';
            this.txtCodPostal.Enabled = false;
            this.txtCodPostal.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtCodPostal.Location = new System.Drawing.Point(441, 102);
            this.txtCodPostal.MaxLength = 10;
            this.txtCodPostal.Name = "txtCodPostal";
            this.txtCodPostal.Size = new System.Drawing.Size(96, 20);
            this.txtCodPostal.TabIndex = 6;
            this.txtCodPostal.UserValues = "";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Decimals = ((byte)(0));
            this.txtTelefono.DecSeparator = '.';
            this.txtTelefono.Enabled = false;
            this.txtTelefono.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtTelefono.Location = new System.Drawing.Point(114, 128);
            this.txtTelefono.MaxLength = 50;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(243, 20);
            this.txtTelefono.TabIndex = 7;
            this.txtTelefono.UserValues = "";
            // 
            // cboNacionalidad
            // 
            this.cboNacionalidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNacionalidad.Enabled = false;
            this.cboNacionalidad.FormattingEnabled = true;
            this.cboNacionalidad.Location = new System.Drawing.Point(441, 206);
            this.cboNacionalidad.Name = "cboNacionalidad";
            this.cboNacionalidad.Size = new System.Drawing.Size(96, 21);
            this.cboNacionalidad.TabIndex = 11;
            // 
            // lblCodPostal
            // 
            this.lblCodPostal.AutoSize = true;
            this.lblCodPostal.Location = new System.Drawing.Point(371, 105);
            this.lblCodPostal.Name = "lblCodPostal";
            this.lblCodPostal.Size = new System.Drawing.Size(64, 13);
            this.lblCodPostal.TabIndex = 12;
            this.lblCodPostal.Text = "Cód. Postal:";
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(56, 131);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(52, 13);
            this.lblTelefono.TabIndex = 11;
            this.lblTelefono.Text = "Teléfono:";
            // 
            // lblSexo
            // 
            this.lblSexo.AutoSize = true;
            this.lblSexo.Location = new System.Drawing.Point(401, 236);
            this.lblSexo.Name = "lblSexo";
            this.lblSexo.Size = new System.Drawing.Size(34, 13);
            this.lblSexo.TabIndex = 9;
            this.lblSexo.Text = "Sexo:";
            // 
            // cboSexo
            // 
            this.cboSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSexo.Enabled = false;
            this.cboSexo.FormattingEnabled = true;
            this.cboSexo.Location = new System.Drawing.Point(441, 233);
            this.cboSexo.Name = "cboSexo";
            this.cboSexo.Size = new System.Drawing.Size(96, 21);
            this.cboSexo.TabIndex = 13;
            // 
            // txtDireccion
            // 
            this.txtDireccion.Decimals = ((byte)(0));
            this.txtDireccion.DecSeparator = '.';
            this.txtDireccion.Enabled = false;
            this.txtDireccion.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtDireccion.Location = new System.Drawing.Point(114, 76);
            this.txtDireccion.MaxLength = 70;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(423, 20);
            this.txtDireccion.TabIndex = 4;
            this.txtDireccion.UserValues = "";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Enabled = false;
            this.txtNombre.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtNombre.Location = new System.Drawing.Point(114, 50);
            this.txtNombre.MaxLength = 70;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(423, 20);
            this.txtNombre.TabIndex = 3;
            this.txtNombre.UserValues = "";
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = ((byte)(0));
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Enabled = false;
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.DNI;
            this.txtLegajo.Location = new System.Drawing.Point(114, 24);
            this.txtLegajo.MaxLength = 9;
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.Size = new System.Drawing.Size(66, 20);
            this.txtLegajo.TabIndex = 1;
            this.txtLegajo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLegajo.UserValues = "";
            this.txtLegajo.Validating += new System.ComponentModel.CancelEventHandler(this.txtLegajo_Validating);
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Location = new System.Drawing.Point(53, 79);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(55, 13);
            this.lblDireccion.TabIndex = 2;
            this.lblDireccion.Text = "Dirección:";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(13, 53);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(95, 13);
            this.lblNombre.TabIndex = 1;
            this.lblNombre.Text = "Apellido y Nombre:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(66, 28);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(42, 13);
            this.lblLegajo.TabIndex = 0;
            this.lblLegajo.Text = "Legajo:";
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(386, 327);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 6;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Visible = false;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(474, 327);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(82, 32);
            this.cmdCancelar.TabIndex = 7;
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
            this.cmdSalir.Location = new System.Drawing.Point(474, 327);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 8;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Image = global::Secretaría_Alumnos.Properties.Resources.printer_24;
            this.cmdImprimir.Location = new System.Drawing.Point(269, 327);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(82, 32);
            this.cmdImprimir.TabIndex = 5;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(181, 327);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 4;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdModificar
            // 
            this.cmdModificar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
            this.cmdModificar.Location = new System.Drawing.Point(93, 327);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(82, 32);
            this.cmdModificar.TabIndex = 3;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Image = global::Secretaría_Alumnos.Properties.Resources.add_24;
            this.cmdAgregar.Location = new System.Drawing.Point(5, 327);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(82, 32);
            this.cmdAgregar.TabIndex = 2;
            this.cmdAgregar.Text = "Agregar";
            this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // frmDocentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(561, 365);
            this.ControlBox = false;
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdModificar);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpDocente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDocentes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Docentes";
            this.Load += new System.EventHandler(this.frmDocentes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDocentes_KeyDown);
            this.grpDocente.ResumeLayout(false);
            this.grpDocente.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDocente;
        private System.Windows.Forms.Button cmdMemo;
        private TextBoxConFormato.FormattedTextBox txtCUIL;
        private TextBoxConFormato.FormattedTextBox txtCategoría;
        private System.Windows.Forms.Label lblCategoria;
        private System.Windows.Forms.Label lblCUIL;
        private TextBoxConFormato.FormattedTextBox txtDNI;
        private System.Windows.Forms.ComboBox cboTipoDni;
        private System.Windows.Forms.Label lblDNI;
        private System.Windows.Forms.CheckBox chkEgreso;
        private System.Windows.Forms.Label lblFechaEgr;
        private System.Windows.Forms.DateTimePicker dtpEgreso;
        private System.Windows.Forms.DateTimePicker dtpIngreso;
        private System.Windows.Forms.Label lblFechaIng;
        private System.Windows.Forms.Label lblFechaNac;
        private System.Windows.Forms.DateTimePicker dtpNac;
        private TextBoxConFormato.FormattedTextBox txtLocalidad;
        private System.Windows.Forms.Label lblLocalidad;
        private System.Windows.Forms.Label lblNacionalidad;
        private TextBoxConFormato.FormattedTextBox txtCodPostal;
        private TextBoxConFormato.FormattedTextBox txtTelefono;
        private System.Windows.Forms.ComboBox cboNacionalidad;
        private System.Windows.Forms.Label lblCodPostal;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.Label lblSexo;
        private System.Windows.Forms.ComboBox cboSexo;
        private TextBoxConFormato.FormattedTextBox txtDireccion;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblLegajo;
        private System.Windows.Forms.ComboBox cboEstadoCivil;
        private System.Windows.Forms.Label lblEstadoCivil;
        private System.Windows.Forms.ComboBox cboTipoDocente;
        private System.Windows.Forms.Label lblTipoDocente;
        private TextBoxConFormato.FormattedTextBox txtMail;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Button cmdModificar;
        private System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.Label lblMail;

    }
}
