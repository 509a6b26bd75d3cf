namespace Secretaría_Alumnos
{
    partial class frmLegajosFamilia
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
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.tabFamilia = new System.Windows.Forms.TabControl();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.grpMail = new System.Windows.Forms.GroupBox();
            this.cmdUsuarios = new System.Windows.Forms.Button();
            this.txtNombreWeb = new TextBoxConFormato.FormattedTextBox();
            this.lblNombreWeb = new System.Windows.Forms.Label();
            this.txtNroDocWeb = new TextBoxConFormato.FormattedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTipoDocWeb = new FuncionesComunes.Combo();
            this.lblTipoDocWeb = new System.Windows.Forms.Label();
            this.lblMailWeb = new System.Windows.Forms.Label();
            this.txtMailFactuWeb = new TextBoxConFormato.FormattedTextBox();
            this.grpAlumno = new System.Windows.Forms.GroupBox();
            this.txtApellidoFam = new TextBoxConFormato.FormattedTextBox();
            this.lblApellidoFamilia = new System.Windows.Forms.Label();
            this.grpResp = new System.Windows.Forms.GroupBox();
            this.txtCatalogo = new TextBoxConFormato.FormattedTextBox();
            this.txtTelefonoResp = new TextBoxConFormato.FormattedTextBox();
            this.txtNombreResp = new TextBoxConFormato.FormattedTextBox();
            this.lblCatalogo = new System.Windows.Forms.Label();
            this.lblTelefonoResp = new System.Windows.Forms.Label();
            this.lblNombreResp = new System.Windows.Forms.Label();
            this.grpSistMedico = new System.Windows.Forms.GroupBox();
            this.txtSistMedico = new TextBoxConFormato.FormattedTextBox();
            this.lblSistemaMedico = new System.Windows.Forms.Label();
            this.grpDireccion = new System.Windows.Forms.GroupBox();
            this.cmdAgregarLocalidad = new System.Windows.Forms.Button();
            this.cboLocalidad = new FuncionesComunes.Combo();
            this.txtDeptoResp = new TextBoxConFormato.FormattedTextBox();
            this.txtPisoResp = new TextBoxConFormato.FormattedTextBox();
            this.txtTelefonoDir = new TextBoxConFormato.FormattedTextBox();
            this.txtBarrioResp = new TextBoxConFormato.FormattedTextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblLocalidad = new System.Windows.Forms.Label();
            this.lblBarrio = new System.Windows.Forms.Label();
            this.lblDepto = new System.Windows.Forms.Label();
            this.lblPiso = new System.Windows.Forms.Label();
            this.txtNroDirResp = new TextBoxConFormato.FormattedTextBox();
            this.lblNroDir = new System.Windows.Forms.Label();
            this.txtCalleResp = new TextBoxConFormato.FormattedTextBox();
            this.lblCalle = new System.Windows.Forms.Label();
            this.tab2 = new System.Windows.Forms.TabPage();
            this.grpPadre = new System.Windows.Forms.GroupBox();
            this.chkMailPadreP = new System.Windows.Forms.CheckBox();
            this.chkMailPadreT = new System.Windows.Forms.CheckBox();
            this.txtTelefonoEmpPadre = new TextBoxConFormato.FormattedTextBox();
            this.lblTelPadreEmp = new System.Windows.Forms.Label();
            this.txtCelularPadre = new TextBoxConFormato.FormattedTextBox();
            this.lblCelPadre = new System.Windows.Forms.Label();
            this.txtTelefonoPadre = new TextBoxConFormato.FormattedTextBox();
            this.dtpNacPadre = new System.Windows.Forms.DateTimePicker();
            this.txtPasaportePadre = new TextBoxConFormato.FormattedTextBox();
            this.lblTelPadre = new System.Windows.Forms.Label();
            this.txtCodPodEmpPadre = new TextBoxConFormato.FormattedTextBox();
            this.lblCodPostalPadreEmp = new System.Windows.Forms.Label();
            this.txtDirEmpDeptoPadre = new TextBoxConFormato.FormattedTextBox();
            this.lblDeptoPadreEmp = new System.Windows.Forms.Label();
            this.txtDirEmpPisoPadre = new TextBoxConFormato.FormattedTextBox();
            this.lblPisoPadreEmp = new System.Windows.Forms.Label();
            this.txtDirEmpNroPadre = new TextBoxConFormato.FormattedTextBox();
            this.lblNroDirPadreEmp = new System.Windows.Forms.Label();
            this.txtCodPosPadre = new TextBoxConFormato.FormattedTextBox();
            this.lblCodPostalPadre = new System.Windows.Forms.Label();
            this.txtDirDeptoPadre = new TextBoxConFormato.FormattedTextBox();
            this.lblDeptoPadre = new System.Windows.Forms.Label();
            this.txtDirPisoPadre = new TextBoxConFormato.FormattedTextBox();
            this.lblPisoPadre = new System.Windows.Forms.Label();
            this.txtDirNroPadre = new TextBoxConFormato.FormattedTextBox();
            this.lblNroDirPadre = new System.Windows.Forms.Label();
            this.chkVivePadre = new System.Windows.Forms.CheckBox();
            this.lblFechaNacPadre = new System.Windows.Forms.Label();
            this.lblPasaportePadre = new System.Windows.Forms.Label();
            this.txtDocPadre = new TextBoxConFormato.FormattedTextBox();
            this.lblNroDocPadre = new System.Windows.Forms.Label();
            this.cboTipoDocPadre = new FuncionesComunes.Combo();
            this.lblTipoDocPadre = new System.Windows.Forms.Label();
            this.lblMailPadrePers = new System.Windows.Forms.Label();
            this.lblMailPadreTrab = new System.Windows.Forms.Label();
            this.lblContraseniaPadre = new System.Windows.Forms.Label();
            this.lblLocalidadPadreTrab = new System.Windows.Forms.Label();
            this.lblCalleTrabPadre = new System.Windows.Forms.Label();
            this.lblEmpresaPadre = new System.Windows.Forms.Label();
            this.lblLocalidadPadre = new System.Windows.Forms.Label();
            this.lblPadreCalle = new System.Windows.Forms.Label();
            this.lblOcupacionPadre = new System.Windows.Forms.Label();
            this.lblLugarNacPadre = new System.Windows.Forms.Label();
            this.lblNacionalidadPadre = new System.Windows.Forms.Label();
            this.txtMailPartPadre = new TextBoxConFormato.FormattedTextBox();
            this.txtMailTrabPadre = new TextBoxConFormato.FormattedTextBox();
            this.txtContraseniaPadre = new TextBoxConFormato.FormattedTextBox();
            this.txtLocalidadEmpPadre = new TextBoxConFormato.FormattedTextBox();
            this.txtDirEmpCallePadre = new TextBoxConFormato.FormattedTextBox();
            this.txtEmpresaPadre = new TextBoxConFormato.FormattedTextBox();
            this.txtLocalidadPadre = new TextBoxConFormato.FormattedTextBox();
            this.txtDirCallePadre = new TextBoxConFormato.FormattedTextBox();
            this.txtOcupacionPadre = new TextBoxConFormato.FormattedTextBox();
            this.txtLugarNacPadre = new TextBoxConFormato.FormattedTextBox();
            this.txtNacionalidadPadre = new TextBoxConFormato.FormattedTextBox();
            this.txtApeMaternoPadre = new TextBoxConFormato.FormattedTextBox();
            this.txtNombrePadre = new TextBoxConFormato.FormattedTextBox();
            this.lblApellidoMaternoP = new System.Windows.Forms.Label();
            this.lblNombrePadre = new System.Windows.Forms.Label();
            this.tab3 = new System.Windows.Forms.TabPage();
            this.grpMadre = new System.Windows.Forms.GroupBox();
            this.chkMailMadreP = new System.Windows.Forms.CheckBox();
            this.chkMailMadreT = new System.Windows.Forms.CheckBox();
            this.txtTelefonoEmpMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblTelMadreEmp = new System.Windows.Forms.Label();
            this.txtCelularMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblCelMadre = new System.Windows.Forms.Label();
            this.txtTelefonoMadre = new TextBoxConFormato.FormattedTextBox();
            this.dtpNacMadre = new System.Windows.Forms.DateTimePicker();
            this.txtPasaporteMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblTelMadre = new System.Windows.Forms.Label();
            this.txtCodPodEmpMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblCodPostalMadreEmp = new System.Windows.Forms.Label();
            this.txtDirEmpDeptoMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblDeptoMadreEmp = new System.Windows.Forms.Label();
            this.txtDirEmpPisoMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblPisoMadreEmp = new System.Windows.Forms.Label();
            this.txtDirEmpNroMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblNroDirMadreEmp = new System.Windows.Forms.Label();
            this.txtCodPosMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblCodPostalMadre = new System.Windows.Forms.Label();
            this.txtDirDeptoMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblDeptoMadre = new System.Windows.Forms.Label();
            this.txtDirPisoMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblPisoMadre = new System.Windows.Forms.Label();
            this.txtDirNroMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblNroDirMadre = new System.Windows.Forms.Label();
            this.chkViveMadre = new System.Windows.Forms.CheckBox();
            this.lblFechaNacMadre = new System.Windows.Forms.Label();
            this.lblPasaporteMadre = new System.Windows.Forms.Label();
            this.txtDocMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblNroDocMadre = new System.Windows.Forms.Label();
            this.cboTipoDocMadre = new FuncionesComunes.Combo();
            this.lblTipoDocMadre = new System.Windows.Forms.Label();
            this.lblMailMadrePers = new System.Windows.Forms.Label();
            this.lblMailMadreTrab = new System.Windows.Forms.Label();
            this.lblContraseniaMadre = new System.Windows.Forms.Label();
            this.lblLocalidadMadreTrab = new System.Windows.Forms.Label();
            this.lblCalleTrabMadre = new System.Windows.Forms.Label();
            this.lblEmpresaMadre = new System.Windows.Forms.Label();
            this.lblLocalidadMadre = new System.Windows.Forms.Label();
            this.lblMadreCalle = new System.Windows.Forms.Label();
            this.lblOcupacionMadre = new System.Windows.Forms.Label();
            this.lblLugarNacMadre = new System.Windows.Forms.Label();
            this.lblNacionalidadMadre = new System.Windows.Forms.Label();
            this.txtMailPartMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtMailTrabMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtContraseniaMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtLocalidadEmpMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtDirEmpCalleMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtEmpresaMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtLocalidadMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtDirCalleMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtOcupacionMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtLugarNacMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtNacionalidadMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtApeMaternoMadre = new TextBoxConFormato.FormattedTextBox();
            this.txtNombreMadre = new TextBoxConFormato.FormattedTextBox();
            this.lblApellidoMaternoM = new System.Windows.Forms.Label();
            this.lblNombreMadre = new System.Windows.Forms.Label();
            this.tabFamilia.SuspendLayout();
            this.tab1.SuspendLayout();
            this.grpMail.SuspendLayout();
            this.grpAlumno.SuspendLayout();
            this.grpResp.SuspendLayout();
            this.grpSistMedico.SuspendLayout();
            this.grpDireccion.SuspendLayout();
            this.tab2.SuspendLayout();
            this.grpPadre.SuspendLayout();
            this.tab3.SuspendLayout();
            this.grpMadre.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(527, 427);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 19;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(615, 427);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 20;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // tabFamilia
            // 
            this.tabFamilia.Controls.Add(this.tab1);
            this.tabFamilia.Controls.Add(this.tab2);
            this.tabFamilia.Controls.Add(this.tab3);
            this.tabFamilia.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabFamilia.ItemSize = new System.Drawing.Size(150, 22);
            this.tabFamilia.Location = new System.Drawing.Point(6, 6);
            this.tabFamilia.Name = "tabFamilia";
            this.tabFamilia.SelectedIndex = 0;
            this.tabFamilia.Size = new System.Drawing.Size(691, 419);
            this.tabFamilia.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabFamilia.TabIndex = 0;
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.grpMail);
            this.tab1.Controls.Add(this.grpAlumno);
            this.tab1.Controls.Add(this.grpResp);
            this.tab1.Controls.Add(this.grpSistMedico);
            this.tab1.Controls.Add(this.grpDireccion);
            this.tab1.Location = new System.Drawing.Point(4, 26);
            this.tab1.Name = "tab1";
            this.tab1.Padding = new System.Windows.Forms.Padding(3);
            this.tab1.Size = new System.Drawing.Size(683, 389);
            this.tab1.TabIndex = 0;
            this.tab1.Text = "Datos Generales";
            this.tab1.UseVisualStyleBackColor = true;
            // 
            // grpMail
            // 
            this.grpMail.Controls.Add(this.cmdUsuarios);
            this.grpMail.Controls.Add(this.txtNombreWeb);
            this.grpMail.Controls.Add(this.lblNombreWeb);
            this.grpMail.Controls.Add(this.txtNroDocWeb);
            this.grpMail.Controls.Add(this.label1);
            this.grpMail.Controls.Add(this.cboTipoDocWeb);
            this.grpMail.Controls.Add(this.lblTipoDocWeb);
            this.grpMail.Controls.Add(this.lblMailWeb);
            this.grpMail.Controls.Add(this.txtMailFactuWeb);
            this.grpMail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMail.Location = new System.Drawing.Point(326, 217);
            this.grpMail.Name = "grpMail";
            this.grpMail.Size = new System.Drawing.Size(351, 166);
            this.grpMail.TabIndex = 5;
            this.grpMail.TabStop = false;
            this.grpMail.Text = "Datos Responsable FactuWeb";
            // 
            // cmdUsuarios
            // 
            this.cmdUsuarios.Font = new System.Drawing.Font("Arial Unicode MS", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUsuarios.Image = global::Secretaría_Alumnos.Properties.Resources.perfil_24;
            this.cmdUsuarios.Location = new System.Drawing.Point(24, 124);
            this.cmdUsuarios.Name = "cmdUsuarios";
            this.cmdUsuarios.Size = new System.Drawing.Size(131, 32);
            this.cmdUsuarios.TabIndex = 5;
            this.cmdUsuarios.Text = "Usuarios Adicionales FactuWeb";
            this.cmdUsuarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdUsuarios.UseVisualStyleBackColor = true;
            this.cmdUsuarios.Click += new System.EventHandler(this.cmdUsuarios_Click);
            // 
            // txtNombreWeb
            // 
            this.txtNombreWeb.Decimals = ((byte)(0));
            this.txtNombreWeb.DecSeparator = '.';
            this.txtNombreWeb.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtNombreWeb.Location = new System.Drawing.Point(75, 24);
            this.txtNombreWeb.MaxLength = 100;
            this.txtNombreWeb.Name = "txtNombreWeb";
            this.txtNombreWeb.Size = new System.Drawing.Size(261, 21);
            this.txtNombreWeb.TabIndex = 1;
            this.txtNombreWeb.UserValues = "";
            // 
            // lblNombreWeb
            // 
            this.lblNombreWeb.AutoSize = true;
            this.lblNombreWeb.Location = new System.Drawing.Point(21, 27);
            this.lblNombreWeb.Name = "lblNombreWeb";
            this.lblNombreWeb.Size = new System.Drawing.Size(48, 13);
            this.lblNombreWeb.TabIndex = 33;
            this.lblNombreWeb.Text = "Nombre:";
            // 
            // txtNroDocWeb
            // 
            this.txtNroDocWeb.Decimals = ((byte)(0));
            this.txtNroDocWeb.DecSeparator = '.';
            this.txtNroDocWeb.Format = TextBoxConFormato.tbFormats.Digits;
            this.txtNroDocWeb.Location = new System.Drawing.Point(200, 78);
            this.txtNroDocWeb.MaxLength = 9;
            this.txtNroDocWeb.Name = "txtNroDocWeb";
            this.txtNroDocWeb.Size = new System.Drawing.Size(74, 21);
            this.txtNroDocWeb.TabIndex = 4;
            this.txtNroDocWeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNroDocWeb.UserValues = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(171, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Nº:";
            // 
            // cboTipoDocWeb
            // 
            this.cboTipoDocWeb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDocWeb.FormattingEnabled = true;
            this.cboTipoDocWeb.Location = new System.Drawing.Point(92, 78);
            this.cboTipoDocWeb.Name = "cboTipoDocWeb";
            this.cboTipoDocWeb.Size = new System.Drawing.Size(63, 21);
            this.cboTipoDocWeb.TabIndex = 3;
            // 
            // lblTipoDocWeb
            // 
            this.lblTipoDocWeb.AutoSize = true;
            this.lblTipoDocWeb.Location = new System.Drawing.Point(21, 81);
            this.lblTipoDocWeb.Name = "lblTipoDocWeb";
            this.lblTipoDocWeb.Size = new System.Drawing.Size(65, 13);
            this.lblTipoDocWeb.TabIndex = 31;
            this.lblTipoDocWeb.Text = "Documento:";
            // 
            // lblMailWeb
            // 
            this.lblMailWeb.AutoSize = true;
            this.lblMailWeb.Location = new System.Drawing.Point(21, 54);
            this.lblMailWeb.Name = "lblMailWeb";
            this.lblMailWeb.Size = new System.Drawing.Size(29, 13);
            this.lblMailWeb.TabIndex = 2;
            this.lblMailWeb.Text = "Mail:";
            // 
            // txtMailFactuWeb
            // 
            this.txtMailFactuWeb.Decimals = ((byte)(0));
            this.txtMailFactuWeb.DecSeparator = '.';
            this.txtMailFactuWeb.Format = TextBoxConFormato.tbFormats.LowerCase;
            this.txtMailFactuWeb.Location = new System.Drawing.Point(75, 51);
            this.txtMailFactuWeb.MaxLength = 100;
            this.txtMailFactuWeb.Name = "txtMailFactuWeb";
            this.txtMailFactuWeb.Size = new System.Drawing.Size(261, 21);
            this.txtMailFactuWeb.TabIndex = 2;
            this.txtMailFactuWeb.UserValues = "";
            // 
            // grpAlumno
            // 
            this.grpAlumno.Controls.Add(this.txtApellidoFam);
            this.grpAlumno.Controls.Add(this.lblApellidoFamilia);
            this.grpAlumno.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAlumno.Location = new System.Drawing.Point(4, 331);
            this.grpAlumno.Name = "grpAlumno";
            this.grpAlumno.Size = new System.Drawing.Size(316, 52);
            this.grpAlumno.TabIndex = 4;
            this.grpAlumno.TabStop = false;
            this.grpAlumno.Text = "Datos Alumno/s";
            // 
            // txtApellidoFam
            // 
            this.txtApellidoFam.Decimals = ((byte)(0));
            this.txtApellidoFam.DecSeparator = '.';
            this.txtApellidoFam.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtApellidoFam.Location = new System.Drawing.Point(94, 21);
            this.txtApellidoFam.MaxLength = 35;
            this.txtApellidoFam.Name = "txtApellidoFam";
            this.txtApellidoFam.Size = new System.Drawing.Size(208, 21);
            this.txtApellidoFam.TabIndex = 1;
            this.txtApellidoFam.UserValues = "";
            // 
            // lblApellidoFamilia
            // 
            this.lblApellidoFamilia.AutoSize = true;
            this.lblApellidoFamilia.Location = new System.Drawing.Point(9, 24);
            this.lblApellidoFamilia.Name = "lblApellidoFamilia";
            this.lblApellidoFamilia.Size = new System.Drawing.Size(71, 13);
            this.lblApellidoFamilia.TabIndex = 0;
            this.lblApellidoFamilia.Text = "Apellido Fam:";
            // 
            // grpResp
            // 
            this.grpResp.Controls.Add(this.txtCatalogo);
            this.grpResp.Controls.Add(this.txtTelefonoResp);
            this.grpResp.Controls.Add(this.txtNombreResp);
            this.grpResp.Controls.Add(this.lblCatalogo);
            this.grpResp.Controls.Add(this.lblTelefonoResp);
            this.grpResp.Controls.Add(this.lblNombreResp);
            this.grpResp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpResp.Location = new System.Drawing.Point(4, 217);
            this.grpResp.Name = "grpResp";
            this.grpResp.Size = new System.Drawing.Size(316, 111);
            this.grpResp.TabIndex = 3;
            this.grpResp.TabStop = false;
            this.grpResp.Text = "Responsable a cargo";
            // 
            // txtCatalogo
            // 
            this.txtCatalogo.Decimals = ((byte)(0));
            this.txtCatalogo.DecSeparator = '.';
            this.txtCatalogo.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtCatalogo.Location = new System.Drawing.Point(94, 78);
            this.txtCatalogo.MaxLength = 30;
            this.txtCatalogo.Name = "txtCatalogo";
            this.txtCatalogo.Size = new System.Drawing.Size(208, 21);
            this.txtCatalogo.TabIndex = 3;
            this.txtCatalogo.UserValues = "";
            // 
            // txtTelefonoResp
            // 
            this.txtTelefonoResp.Decimals = ((byte)(0));
            this.txtTelefonoResp.DecSeparator = '.';
            this.txtTelefonoResp.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtTelefonoResp.Location = new System.Drawing.Point(94, 51);
            this.txtTelefonoResp.MaxLength = 30;
            this.txtTelefonoResp.Name = "txtTelefonoResp";
            this.txtTelefonoResp.Size = new System.Drawing.Size(208, 21);
            this.txtTelefonoResp.TabIndex = 2;
            this.txtTelefonoResp.UserValues = "";
            // 
            // txtNombreResp
            // 
            this.txtNombreResp.Decimals = ((byte)(0));
            this.txtNombreResp.DecSeparator = '.';
            this.txtNombreResp.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtNombreResp.Location = new System.Drawing.Point(94, 24);
            this.txtNombreResp.MaxLength = 30;
            this.txtNombreResp.Name = "txtNombreResp";
            this.txtNombreResp.Size = new System.Drawing.Size(208, 21);
            this.txtNombreResp.TabIndex = 1;
            this.txtNombreResp.UserValues = "";
            // 
            // lblCatalogo
            // 
            this.lblCatalogo.AutoSize = true;
            this.lblCatalogo.Location = new System.Drawing.Point(21, 81);
            this.lblCatalogo.Name = "lblCatalogo";
            this.lblCatalogo.Size = new System.Drawing.Size(54, 13);
            this.lblCatalogo.TabIndex = 2;
            this.lblCatalogo.Text = "Catálogo:";
            // 
            // lblTelefonoResp
            // 
            this.lblTelefonoResp.AutoSize = true;
            this.lblTelefonoResp.Location = new System.Drawing.Point(21, 54);
            this.lblTelefonoResp.Name = "lblTelefonoResp";
            this.lblTelefonoResp.Size = new System.Drawing.Size(53, 13);
            this.lblTelefonoResp.TabIndex = 1;
            this.lblTelefonoResp.Text = "Teléfono:";
            // 
            // lblNombreResp
            // 
            this.lblNombreResp.AutoSize = true;
            this.lblNombreResp.Location = new System.Drawing.Point(21, 27);
            this.lblNombreResp.Name = "lblNombreResp";
            this.lblNombreResp.Size = new System.Drawing.Size(48, 13);
            this.lblNombreResp.TabIndex = 0;
            this.lblNombreResp.Text = "Nombre:";
            // 
            // grpSistMedico
            // 
            this.grpSistMedico.Controls.Add(this.txtSistMedico);
            this.grpSistMedico.Controls.Add(this.lblSistemaMedico);
            this.grpSistMedico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSistMedico.Location = new System.Drawing.Point(4, 152);
            this.grpSistMedico.Name = "grpSistMedico";
            this.grpSistMedico.Size = new System.Drawing.Size(673, 59);
            this.grpSistMedico.TabIndex = 2;
            this.grpSistMedico.TabStop = false;
            this.grpSistMedico.Text = "Sistema médico";
            // 
            // txtSistMedico
            // 
            this.txtSistMedico.Decimals = ((byte)(0));
            this.txtSistMedico.DecSeparator = '.';
            this.txtSistMedico.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtSistMedico.Location = new System.Drawing.Point(111, 22);
            this.txtSistMedico.MaxLength = 40;
            this.txtSistMedico.Name = "txtSistMedico";
            this.txtSistMedico.Size = new System.Drawing.Size(247, 21);
            this.txtSistMedico.TabIndex = 1;
            this.txtSistMedico.UserValues = "";
            // 
            // lblSistemaMedico
            // 
            this.lblSistemaMedico.AutoSize = true;
            this.lblSistemaMedico.Location = new System.Drawing.Point(21, 25);
            this.lblSistemaMedico.Name = "lblSistemaMedico";
            this.lblSistemaMedico.Size = new System.Drawing.Size(84, 13);
            this.lblSistemaMedico.TabIndex = 0;
            this.lblSistemaMedico.Text = "Sistema médico:";
            // 
            // grpDireccion
            // 
            this.grpDireccion.Controls.Add(this.cmdAgregarLocalidad);
            this.grpDireccion.Controls.Add(this.cboLocalidad);
            this.grpDireccion.Controls.Add(this.txtDeptoResp);
            this.grpDireccion.Controls.Add(this.txtPisoResp);
            this.grpDireccion.Controls.Add(this.txtTelefonoDir);
            this.grpDireccion.Controls.Add(this.txtBarrioResp);
            this.grpDireccion.Controls.Add(this.lblTelefono);
            this.grpDireccion.Controls.Add(this.lblLocalidad);
            this.grpDireccion.Controls.Add(this.lblBarrio);
            this.grpDireccion.Controls.Add(this.lblDepto);
            this.grpDireccion.Controls.Add(this.lblPiso);
            this.grpDireccion.Controls.Add(this.txtNroDirResp);
            this.grpDireccion.Controls.Add(this.lblNroDir);
            this.grpDireccion.Controls.Add(this.txtCalleResp);
            this.grpDireccion.Controls.Add(this.lblCalle);
            this.grpDireccion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDireccion.Location = new System.Drawing.Point(4, 2);
            this.grpDireccion.Name = "grpDireccion";
            this.grpDireccion.Size = new System.Drawing.Size(673, 144);
            this.grpDireccion.TabIndex = 1;
            this.grpDireccion.TabStop = false;
            this.grpDireccion.Text = "Domicilio";
            // 
            // cmdAgregarLocalidad
            // 
            this.cmdAgregarLocalidad.Image = global::Secretaría_Alumnos.Properties.Resources.add_16;
            this.cmdAgregarLocalidad.Location = new System.Drawing.Point(308, 77);
            this.cmdAgregarLocalidad.Name = "cmdAgregarLocalidad";
            this.cmdAgregarLocalidad.Size = new System.Drawing.Size(24, 24);
            this.cmdAgregarLocalidad.TabIndex = 7;
            this.cmdAgregarLocalidad.UseVisualStyleBackColor = true;
            this.cmdAgregarLocalidad.Click += new System.EventHandler(this.cmdAgregarLocalidad_Click);
            // 
            // cboLocalidad
            // 
            this.cboLocalidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocalidad.FormattingEnabled = true;
            this.cboLocalidad.Location = new System.Drawing.Point(94, 79);
            this.cboLocalidad.Name = "cboLocalidad";
            this.cboLocalidad.Size = new System.Drawing.Size(208, 21);
            this.cboLocalidad.TabIndex = 6;
            // 
            // txtDeptoResp
            // 
            this.txtDeptoResp.Decimals = ((byte)(0));
            this.txtDeptoResp.DecSeparator = '.';
            this.txtDeptoResp.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDeptoResp.Location = new System.Drawing.Point(563, 25);
            this.txtDeptoResp.MaxLength = 3;
            this.txtDeptoResp.Name = "txtDeptoResp";
            this.txtDeptoResp.Size = new System.Drawing.Size(37, 21);
            this.txtDeptoResp.TabIndex = 4;
            this.txtDeptoResp.UserValues = "";
            // 
            // txtPisoResp
            // 
            this.txtPisoResp.Decimals = ((byte)(0));
            this.txtPisoResp.DecSeparator = '.';
            this.txtPisoResp.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtPisoResp.Location = new System.Drawing.Point(469, 25);
            this.txtPisoResp.MaxLength = 3;
            this.txtPisoResp.Name = "txtPisoResp";
            this.txtPisoResp.Size = new System.Drawing.Size(33, 21);
            this.txtPisoResp.TabIndex = 3;
            this.txtPisoResp.UserValues = "";
            // 
            // txtTelefonoDir
            // 
            this.txtTelefonoDir.Decimals = ((byte)(0));
            this.txtTelefonoDir.DecSeparator = '.';
            this.txtTelefonoDir.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtTelefonoDir.Location = new System.Drawing.Point(94, 106);
            this.txtTelefonoDir.MaxLength = 30;
            this.txtTelefonoDir.Name = "txtTelefonoDir";
            this.txtTelefonoDir.Size = new System.Drawing.Size(208, 21);
            this.txtTelefonoDir.TabIndex = 8;
            this.txtTelefonoDir.UserValues = "";
            // 
            // txtBarrioResp
            // 
            this.txtBarrioResp.Decimals = ((byte)(0));
            this.txtBarrioResp.DecSeparator = '.';
            this.txtBarrioResp.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtBarrioResp.Location = new System.Drawing.Point(94, 52);
            this.txtBarrioResp.MaxLength = 30;
            this.txtBarrioResp.Name = "txtBarrioResp";
            this.txtBarrioResp.Size = new System.Drawing.Size(208, 21);
            this.txtBarrioResp.TabIndex = 5;
            this.txtBarrioResp.UserValues = "";
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(21, 109);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(53, 13);
            this.lblTelefono.TabIndex = 8;
            this.lblTelefono.Text = "Teléfono:";
            // 
            // lblLocalidad
            // 
            this.lblLocalidad.AutoSize = true;
            this.lblLocalidad.Location = new System.Drawing.Point(21, 82);
            this.lblLocalidad.Name = "lblLocalidad";
            this.lblLocalidad.Size = new System.Drawing.Size(55, 13);
            this.lblLocalidad.TabIndex = 7;
            this.lblLocalidad.Text = "Localidad:";
            // 
            // lblBarrio
            // 
            this.lblBarrio.AutoSize = true;
            this.lblBarrio.Location = new System.Drawing.Point(21, 55);
            this.lblBarrio.Name = "lblBarrio";
            this.lblBarrio.Size = new System.Drawing.Size(39, 13);
            this.lblBarrio.TabIndex = 6;
            this.lblBarrio.Text = "Barrio:";
            // 
            // lblDepto
            // 
            this.lblDepto.AutoSize = true;
            this.lblDepto.Location = new System.Drawing.Point(517, 28);
            this.lblDepto.Name = "lblDepto";
            this.lblDepto.Size = new System.Drawing.Size(40, 13);
            this.lblDepto.TabIndex = 5;
            this.lblDepto.Text = "Depto:";
            // 
            // lblPiso
            // 
            this.lblPiso.AutoSize = true;
            this.lblPiso.Location = new System.Drawing.Point(433, 28);
            this.lblPiso.Name = "lblPiso";
            this.lblPiso.Size = new System.Drawing.Size(30, 13);
            this.lblPiso.TabIndex = 4;
            this.lblPiso.Text = "Piso:";
            // 
            // txtNroDirResp
            // 
            this.txtNroDirResp.Decimals = ((byte)(0));
            this.txtNroDirResp.DecSeparator = '.';
            this.txtNroDirResp.Format = TextBoxConFormato.tbFormats.Digits;
            this.txtNroDirResp.Location = new System.Drawing.Point(364, 25);
            this.txtNroDirResp.MaxLength = 6;
            this.txtNroDirResp.Name = "txtNroDirResp";
            this.txtNroDirResp.Size = new System.Drawing.Size(59, 21);
            this.txtNroDirResp.TabIndex = 2;
            this.txtNroDirResp.UserValues = "";
            // 
            // lblNroDir
            // 
            this.lblNroDir.AutoSize = true;
            this.lblNroDir.Location = new System.Drawing.Point(326, 28);
            this.lblNroDir.Name = "lblNroDir";
            this.lblNroDir.Size = new System.Drawing.Size(32, 13);
            this.lblNroDir.TabIndex = 2;
            this.lblNroDir.Text = "Nro.:";
            // 
            // txtCalleResp
            // 
            this.txtCalleResp.Decimals = ((byte)(0));
            this.txtCalleResp.DecSeparator = '.';
            this.txtCalleResp.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtCalleResp.Location = new System.Drawing.Point(94, 25);
            this.txtCalleResp.MaxLength = 40;
            this.txtCalleResp.Name = "txtCalleResp";
            this.txtCalleResp.Size = new System.Drawing.Size(208, 21);
            this.txtCalleResp.TabIndex = 1;
            this.txtCalleResp.UserValues = "";
            // 
            // lblCalle
            // 
            this.lblCalle.AutoSize = true;
            this.lblCalle.Location = new System.Drawing.Point(21, 28);
            this.lblCalle.Name = "lblCalle";
            this.lblCalle.Size = new System.Drawing.Size(34, 13);
            this.lblCalle.TabIndex = 0;
            this.lblCalle.Text = "Calle:";
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.grpPadre);
            this.tab2.Location = new System.Drawing.Point(4, 26);
            this.tab2.Name = "tab2";
            this.tab2.Padding = new System.Windows.Forms.Padding(3);
            this.tab2.Size = new System.Drawing.Size(683, 389);
            this.tab2.TabIndex = 1;
            this.tab2.Text = "Padre";
            this.tab2.UseVisualStyleBackColor = true;
            // 
            // grpPadre
            // 
            this.grpPadre.Controls.Add(this.chkMailPadreP);
            this.grpPadre.Controls.Add(this.chkMailPadreT);
            this.grpPadre.Controls.Add(this.txtTelefonoEmpPadre);
            this.grpPadre.Controls.Add(this.lblTelPadreEmp);
            this.grpPadre.Controls.Add(this.txtCelularPadre);
            this.grpPadre.Controls.Add(this.lblCelPadre);
            this.grpPadre.Controls.Add(this.txtTelefonoPadre);
            this.grpPadre.Controls.Add(this.dtpNacPadre);
            this.grpPadre.Controls.Add(this.txtPasaportePadre);
            this.grpPadre.Controls.Add(this.lblTelPadre);
            this.grpPadre.Controls.Add(this.txtCodPodEmpPadre);
            this.grpPadre.Controls.Add(this.lblCodPostalPadreEmp);
            this.grpPadre.Controls.Add(this.txtDirEmpDeptoPadre);
            this.grpPadre.Controls.Add(this.lblDeptoPadreEmp);
            this.grpPadre.Controls.Add(this.txtDirEmpPisoPadre);
            this.grpPadre.Controls.Add(this.lblPisoPadreEmp);
            this.grpPadre.Controls.Add(this.txtDirEmpNroPadre);
            this.grpPadre.Controls.Add(this.lblNroDirPadreEmp);
            this.grpPadre.Controls.Add(this.txtCodPosPadre);
            this.grpPadre.Controls.Add(this.lblCodPostalPadre);
            this.grpPadre.Controls.Add(this.txtDirDeptoPadre);
            this.grpPadre.Controls.Add(this.lblDeptoPadre);
            this.grpPadre.Controls.Add(this.txtDirPisoPadre);
            this.grpPadre.Controls.Add(this.lblPisoPadre);
            this.grpPadre.Controls.Add(this.txtDirNroPadre);
            this.grpPadre.Controls.Add(this.lblNroDirPadre);
            this.grpPadre.Controls.Add(this.chkVivePadre);
            this.grpPadre.Controls.Add(this.lblFechaNacPadre);
            this.grpPadre.Controls.Add(this.lblPasaportePadre);
            this.grpPadre.Controls.Add(this.txtDocPadre);
            this.grpPadre.Controls.Add(this.lblNroDocPadre);
            this.grpPadre.Controls.Add(this.cboTipoDocPadre);
            this.grpPadre.Controls.Add(this.lblTipoDocPadre);
            this.grpPadre.Controls.Add(this.lblMailPadrePers);
            this.grpPadre.Controls.Add(this.lblMailPadreTrab);
            this.grpPadre.Controls.Add(this.lblContraseniaPadre);
            this.grpPadre.Controls.Add(this.lblLocalidadPadreTrab);
            this.grpPadre.Controls.Add(this.lblCalleTrabPadre);
            this.grpPadre.Controls.Add(this.lblEmpresaPadre);
            this.grpPadre.Controls.Add(this.lblLocalidadPadre);
            this.grpPadre.Controls.Add(this.lblPadreCalle);
            this.grpPadre.Controls.Add(this.lblOcupacionPadre);
            this.grpPadre.Controls.Add(this.lblLugarNacPadre);
            this.grpPadre.Controls.Add(this.lblNacionalidadPadre);
            this.grpPadre.Controls.Add(this.txtMailPartPadre);
            this.grpPadre.Controls.Add(this.txtMailTrabPadre);
            this.grpPadre.Controls.Add(this.txtContraseniaPadre);
            this.grpPadre.Controls.Add(this.txtLocalidadEmpPadre);
            this.grpPadre.Controls.Add(this.txtDirEmpCallePadre);
            this.grpPadre.Controls.Add(this.txtEmpresaPadre);
            this.grpPadre.Controls.Add(this.txtLocalidadPadre);
            this.grpPadre.Controls.Add(this.txtDirCallePadre);
            this.grpPadre.Controls.Add(this.txtOcupacionPadre);
            this.grpPadre.Controls.Add(this.txtLugarNacPadre);
            this.grpPadre.Controls.Add(this.txtNacionalidadPadre);
            this.grpPadre.Controls.Add(this.txtApeMaternoPadre);
            this.grpPadre.Controls.Add(this.txtNombrePadre);
            this.grpPadre.Controls.Add(this.lblApellidoMaternoP);
            this.grpPadre.Controls.Add(this.lblNombrePadre);
            this.grpPadre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPadre.Location = new System.Drawing.Point(4, 2);
            this.grpPadre.Name = "grpPadre";
            this.grpPadre.Size = new System.Drawing.Size(673, 379);
            this.grpPadre.TabIndex = 5;
            this.grpPadre.TabStop = false;
            this.grpPadre.Text = "Datos del Padre";
            // 
            // chkMailPadreP
            // 
            this.chkMailPadreP.AutoSize = true;
            this.chkMailPadreP.Location = new System.Drawing.Point(440, 348);
            this.chkMailPadreP.Name = "chkMailPadreP";
            this.chkMailPadreP.Size = new System.Drawing.Size(93, 17);
            this.chkMailPadreP.TabIndex = 31;
            this.chkMailPadreP.Text = "Envío de Mails";
            this.chkMailPadreP.UseVisualStyleBackColor = true;
            // 
            // chkMailPadreT
            // 
            this.chkMailPadreT.AutoSize = true;
            this.chkMailPadreT.Location = new System.Drawing.Point(440, 321);
            this.chkMailPadreT.Name = "chkMailPadreT";
            this.chkMailPadreT.Size = new System.Drawing.Size(93, 17);
            this.chkMailPadreT.TabIndex = 29;
            this.chkMailPadreT.Text = "Envío de Mails";
            this.chkMailPadreT.UseVisualStyleBackColor = true;
            // 
            // txtTelefonoEmpPadre
            // 
            this.txtTelefonoEmpPadre.Decimals = ((byte)(0));
            this.txtTelefonoEmpPadre.DecSeparator = '.';
            this.txtTelefonoEmpPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtTelefonoEmpPadre.Location = new System.Drawing.Point(379, 211);
            this.txtTelefonoEmpPadre.MaxLength = 40;
            this.txtTelefonoEmpPadre.Name = "txtTelefonoEmpPadre";
            this.txtTelefonoEmpPadre.Size = new System.Drawing.Size(120, 21);
            this.txtTelefonoEmpPadre.TabIndex = 20;
            this.txtTelefonoEmpPadre.UserValues = "";
            // 
            // lblTelPadreEmp
            // 
            this.lblTelPadreEmp.AutoSize = true;
            this.lblTelPadreEmp.Location = new System.Drawing.Point(341, 214);
            this.lblTelPadreEmp.Name = "lblTelPadreEmp";
            this.lblTelPadreEmp.Size = new System.Drawing.Size(29, 13);
            this.lblTelPadreEmp.TabIndex = 55;
            this.lblTelPadreEmp.Text = "Tel.:";
            // 
            // txtCelularPadre
            // 
            this.txtCelularPadre.Decimals = ((byte)(0));
            this.txtCelularPadre.DecSeparator = '.';
            this.txtCelularPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtCelularPadre.Location = new System.Drawing.Point(541, 130);
            this.txtCelularPadre.MaxLength = 20;
            this.txtCelularPadre.Name = "txtCelularPadre";
            this.txtCelularPadre.Size = new System.Drawing.Size(120, 21);
            this.txtCelularPadre.TabIndex = 12;
            this.txtCelularPadre.UserValues = "";
            // 
            // lblCelPadre
            // 
            this.lblCelPadre.AutoSize = true;
            this.lblCelPadre.Location = new System.Drawing.Point(505, 133);
            this.lblCelPadre.Name = "lblCelPadre";
            this.lblCelPadre.Size = new System.Drawing.Size(30, 13);
            this.lblCelPadre.TabIndex = 53;
            this.lblCelPadre.Text = "Cel.:";
            // 
            // txtTelefonoPadre
            // 
            this.txtTelefonoPadre.Decimals = ((byte)(0));
            this.txtTelefonoPadre.DecSeparator = '.';
            this.txtTelefonoPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtTelefonoPadre.Location = new System.Drawing.Point(379, 130);
            this.txtTelefonoPadre.MaxLength = 40;
            this.txtTelefonoPadre.Name = "txtTelefonoPadre";
            this.txtTelefonoPadre.Size = new System.Drawing.Size(120, 21);
            this.txtTelefonoPadre.TabIndex = 11;
            this.txtTelefonoPadre.UserValues = "";
            // 
            // dtpNacPadre
            // 
            this.dtpNacPadre.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNacPadre.Location = new System.Drawing.Point(445, 75);
            this.dtpNacPadre.Name = "dtpNacPadre";
            this.dtpNacPadre.Size = new System.Drawing.Size(82, 21);
            this.dtpNacPadre.TabIndex = 7;
            // 
            // txtPasaportePadre
            // 
            this.txtPasaportePadre.Decimals = ((byte)(0));
            this.txtPasaportePadre.DecSeparator = '.';
            this.txtPasaportePadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtPasaportePadre.Location = new System.Drawing.Point(445, 49);
            this.txtPasaportePadre.MaxLength = 15;
            this.txtPasaportePadre.Name = "txtPasaportePadre";
            this.txtPasaportePadre.Size = new System.Drawing.Size(63, 21);
            this.txtPasaportePadre.TabIndex = 5;
            this.txtPasaportePadre.UserValues = "";
            // 
            // lblTelPadre
            // 
            this.lblTelPadre.AutoSize = true;
            this.lblTelPadre.Location = new System.Drawing.Point(341, 133);
            this.lblTelPadre.Name = "lblTelPadre";
            this.lblTelPadre.Size = new System.Drawing.Size(29, 13);
            this.lblTelPadre.TabIndex = 49;
            this.lblTelPadre.Text = "Tel.:";
            // 
            // txtCodPodEmpPadre
            // 
            this.txtCodPodEmpPadre.Decimals = ((byte)(0));
            this.txtCodPodEmpPadre.DecSeparator = '.';
            this.txtCodPodEmpPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtCodPodEmpPadre.Location = new System.Drawing.Point(607, 238);
            this.txtCodPodEmpPadre.MaxLength = 8;
            this.txtCodPodEmpPadre.Name = "txtCodPodEmpPadre";
            this.txtCodPodEmpPadre.Size = new System.Drawing.Size(54, 21);
            this.txtCodPodEmpPadre.TabIndex = 25;
            this.txtCodPodEmpPadre.UserValues = "";
            // 
            // lblCodPostalPadreEmp
            // 
            this.lblCodPostalPadreEmp.AutoSize = true;
            this.lblCodPostalPadreEmp.Location = new System.Drawing.Point(577, 241);
            this.lblCodPostalPadreEmp.Name = "lblCodPostalPadreEmp";
            this.lblCodPostalPadreEmp.Size = new System.Drawing.Size(24, 13);
            this.lblCodPostalPadreEmp.TabIndex = 47;
            this.lblCodPostalPadreEmp.Text = "CP:";
            // 
            // txtDirEmpDeptoPadre
            // 
            this.txtDirEmpDeptoPadre.Decimals = ((byte)(0));
            this.txtDirEmpDeptoPadre.DecSeparator = '.';
            this.txtDirEmpDeptoPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirEmpDeptoPadre.Location = new System.Drawing.Point(543, 238);
            this.txtDirEmpDeptoPadre.MaxLength = 3;
            this.txtDirEmpDeptoPadre.Name = "txtDirEmpDeptoPadre";
            this.txtDirEmpDeptoPadre.Size = new System.Drawing.Size(28, 21);
            this.txtDirEmpDeptoPadre.TabIndex = 24;
            this.txtDirEmpDeptoPadre.UserValues = "";
            // 
            // lblDeptoPadreEmp
            // 
            this.lblDeptoPadreEmp.AutoSize = true;
            this.lblDeptoPadreEmp.Location = new System.Drawing.Point(505, 241);
            this.lblDeptoPadreEmp.Name = "lblDeptoPadreEmp";
            this.lblDeptoPadreEmp.Size = new System.Drawing.Size(32, 13);
            this.lblDeptoPadreEmp.TabIndex = 45;
            this.lblDeptoPadreEmp.Text = "Dto.:";
            // 
            // txtDirEmpPisoPadre
            // 
            this.txtDirEmpPisoPadre.Decimals = ((byte)(0));
            this.txtDirEmpPisoPadre.DecSeparator = '.';
            this.txtDirEmpPisoPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirEmpPisoPadre.Location = new System.Drawing.Point(473, 238);
            this.txtDirEmpPisoPadre.MaxLength = 3;
            this.txtDirEmpPisoPadre.Name = "txtDirEmpPisoPadre";
            this.txtDirEmpPisoPadre.Size = new System.Drawing.Size(26, 21);
            this.txtDirEmpPisoPadre.TabIndex = 23;
            this.txtDirEmpPisoPadre.UserValues = "";
            // 
            // lblPisoPadreEmp
            // 
            this.lblPisoPadreEmp.AutoSize = true;
            this.lblPisoPadreEmp.Location = new System.Drawing.Point(437, 241);
            this.lblPisoPadreEmp.Name = "lblPisoPadreEmp";
            this.lblPisoPadreEmp.Size = new System.Drawing.Size(30, 13);
            this.lblPisoPadreEmp.TabIndex = 43;
            this.lblPisoPadreEmp.Text = "Piso:";
            // 
            // txtDirEmpNroPadre
            // 
            this.txtDirEmpNroPadre.Decimals = ((byte)(0));
            this.txtDirEmpNroPadre.DecSeparator = '.';
            this.txtDirEmpNroPadre.Format = TextBoxConFormato.tbFormats.Digits;
            this.txtDirEmpNroPadre.Location = new System.Drawing.Point(379, 238);
            this.txtDirEmpNroPadre.MaxLength = 6;
            this.txtDirEmpNroPadre.Name = "txtDirEmpNroPadre";
            this.txtDirEmpNroPadre.Size = new System.Drawing.Size(52, 21);
            this.txtDirEmpNroPadre.TabIndex = 22;
            this.txtDirEmpNroPadre.UserValues = "";
            // 
            // lblNroDirPadreEmp
            // 
            this.lblNroDirPadreEmp.AutoSize = true;
            this.lblNroDirPadreEmp.Location = new System.Drawing.Point(341, 241);
            this.lblNroDirPadreEmp.Name = "lblNroDirPadreEmp";
            this.lblNroDirPadreEmp.Size = new System.Drawing.Size(32, 13);
            this.lblNroDirPadreEmp.TabIndex = 41;
            this.lblNroDirPadreEmp.Text = "Nro.:";
            // 
            // txtCodPosPadre
            // 
            this.txtCodPosPadre.Decimals = ((byte)(0));
            this.txtCodPosPadre.DecSeparator = '.';
            this.txtCodPosPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtCodPosPadre.Location = new System.Drawing.Point(607, 157);
            this.txtCodPosPadre.MaxLength = 8;
            this.txtCodPosPadre.Name = "txtCodPosPadre";
            this.txtCodPosPadre.Size = new System.Drawing.Size(54, 21);
            this.txtCodPosPadre.TabIndex = 17;
            this.txtCodPosPadre.UserValues = "";
            // 
            // lblCodPostalPadre
            // 
            this.lblCodPostalPadre.AutoSize = true;
            this.lblCodPostalPadre.Location = new System.Drawing.Point(577, 160);
            this.lblCodPostalPadre.Name = "lblCodPostalPadre";
            this.lblCodPostalPadre.Size = new System.Drawing.Size(24, 13);
            this.lblCodPostalPadre.TabIndex = 39;
            this.lblCodPostalPadre.Text = "CP:";
            // 
            // txtDirDeptoPadre
            // 
            this.txtDirDeptoPadre.Decimals = ((byte)(0));
            this.txtDirDeptoPadre.DecSeparator = '.';
            this.txtDirDeptoPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirDeptoPadre.Location = new System.Drawing.Point(543, 157);
            this.txtDirDeptoPadre.MaxLength = 3;
            this.txtDirDeptoPadre.Name = "txtDirDeptoPadre";
            this.txtDirDeptoPadre.Size = new System.Drawing.Size(28, 21);
            this.txtDirDeptoPadre.TabIndex = 16;
            this.txtDirDeptoPadre.UserValues = "";
            // 
            // lblDeptoPadre
            // 
            this.lblDeptoPadre.AutoSize = true;
            this.lblDeptoPadre.Location = new System.Drawing.Point(505, 160);
            this.lblDeptoPadre.Name = "lblDeptoPadre";
            this.lblDeptoPadre.Size = new System.Drawing.Size(32, 13);
            this.lblDeptoPadre.TabIndex = 37;
            this.lblDeptoPadre.Text = "Dto.:";
            // 
            // txtDirPisoPadre
            // 
            this.txtDirPisoPadre.Decimals = ((byte)(0));
            this.txtDirPisoPadre.DecSeparator = '.';
            this.txtDirPisoPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirPisoPadre.Location = new System.Drawing.Point(473, 157);
            this.txtDirPisoPadre.MaxLength = 3;
            this.txtDirPisoPadre.Name = "txtDirPisoPadre";
            this.txtDirPisoPadre.Size = new System.Drawing.Size(26, 21);
            this.txtDirPisoPadre.TabIndex = 15;
            this.txtDirPisoPadre.UserValues = "";
            // 
            // lblPisoPadre
            // 
            this.lblPisoPadre.AutoSize = true;
            this.lblPisoPadre.Location = new System.Drawing.Point(437, 160);
            this.lblPisoPadre.Name = "lblPisoPadre";
            this.lblPisoPadre.Size = new System.Drawing.Size(30, 13);
            this.lblPisoPadre.TabIndex = 35;
            this.lblPisoPadre.Text = "Piso:";
            // 
            // txtDirNroPadre
            // 
            this.txtDirNroPadre.Decimals = ((byte)(0));
            this.txtDirNroPadre.DecSeparator = '.';
            this.txtDirNroPadre.Format = TextBoxConFormato.tbFormats.Digits;
            this.txtDirNroPadre.Location = new System.Drawing.Point(379, 157);
            this.txtDirNroPadre.MaxLength = 6;
            this.txtDirNroPadre.Name = "txtDirNroPadre";
            this.txtDirNroPadre.Size = new System.Drawing.Size(52, 21);
            this.txtDirNroPadre.TabIndex = 14;
            this.txtDirNroPadre.UserValues = "";
            // 
            // lblNroDirPadre
            // 
            this.lblNroDirPadre.AutoSize = true;
            this.lblNroDirPadre.Location = new System.Drawing.Point(341, 160);
            this.lblNroDirPadre.Name = "lblNroDirPadre";
            this.lblNroDirPadre.Size = new System.Drawing.Size(32, 13);
            this.lblNroDirPadre.TabIndex = 33;
            this.lblNroDirPadre.Text = "Nro.:";
            // 
            // chkVivePadre
            // 
            this.chkVivePadre.AutoSize = true;
            this.chkVivePadre.Location = new System.Drawing.Point(344, 107);
            this.chkVivePadre.Name = "chkVivePadre";
            this.chkVivePadre.Size = new System.Drawing.Size(46, 17);
            this.chkVivePadre.TabIndex = 9;
            this.chkVivePadre.Text = "Vive";
            this.chkVivePadre.UseVisualStyleBackColor = true;
            // 
            // lblFechaNacPadre
            // 
            this.lblFechaNacPadre.AutoSize = true;
            this.lblFechaNacPadre.Location = new System.Drawing.Point(341, 79);
            this.lblFechaNacPadre.Name = "lblFechaNacPadre";
            this.lblFechaNacPadre.Size = new System.Drawing.Size(95, 13);
            this.lblFechaNacPadre.TabIndex = 31;
            this.lblFechaNacPadre.Text = "Fecha Nacimiento:";
            // 
            // lblPasaportePadre
            // 
            this.lblPasaportePadre.AutoSize = true;
            this.lblPasaportePadre.Location = new System.Drawing.Point(341, 52);
            this.lblPasaportePadre.Name = "lblPasaportePadre";
            this.lblPasaportePadre.Size = new System.Drawing.Size(60, 13);
            this.lblPasaportePadre.TabIndex = 30;
            this.lblPasaportePadre.Text = "Pasaporte:";
            // 
            // txtDocPadre
            // 
            this.txtDocPadre.Decimals = ((byte)(0));
            this.txtDocPadre.DecSeparator = '.';
            this.txtDocPadre.Format = TextBoxConFormato.tbFormats.Digits;
            this.txtDocPadre.Location = new System.Drawing.Point(566, 22);
            this.txtDocPadre.MaxLength = 9;
            this.txtDocPadre.Name = "txtDocPadre";
            this.txtDocPadre.Size = new System.Drawing.Size(74, 21);
            this.txtDocPadre.TabIndex = 3;
            this.txtDocPadre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDocPadre.UserValues = "";
            // 
            // lblNroDocPadre
            // 
            this.lblNroDocPadre.AutoSize = true;
            this.lblNroDocPadre.Location = new System.Drawing.Point(537, 25);
            this.lblNroDocPadre.Name = "lblNroDocPadre";
            this.lblNroDocPadre.Size = new System.Drawing.Size(23, 13);
            this.lblNroDocPadre.TabIndex = 28;
            this.lblNroDocPadre.Text = "Nº:";
            // 
            // cboTipoDocPadre
            // 
            this.cboTipoDocPadre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDocPadre.FormattingEnabled = true;
            this.cboTipoDocPadre.Location = new System.Drawing.Point(445, 22);
            this.cboTipoDocPadre.Name = "cboTipoDocPadre";
            this.cboTipoDocPadre.Size = new System.Drawing.Size(63, 21);
            this.cboTipoDocPadre.TabIndex = 2;
            // 
            // lblTipoDocPadre
            // 
            this.lblTipoDocPadre.AutoSize = true;
            this.lblTipoDocPadre.Location = new System.Drawing.Point(341, 25);
            this.lblTipoDocPadre.Name = "lblTipoDocPadre";
            this.lblTipoDocPadre.Size = new System.Drawing.Size(65, 13);
            this.lblTipoDocPadre.TabIndex = 26;
            this.lblTipoDocPadre.Text = "Documento:";
            // 
            // lblMailPadrePers
            // 
            this.lblMailPadrePers.AutoSize = true;
            this.lblMailPadrePers.Location = new System.Drawing.Point(13, 349);
            this.lblMailPadrePers.Name = "lblMailPadrePers";
            this.lblMailPadrePers.Size = new System.Drawing.Size(83, 13);
            this.lblMailPadrePers.TabIndex = 25;
            this.lblMailPadrePers.Text = "e-Mail Personal:";
            // 
            // lblMailPadreTrab
            // 
            this.lblMailPadreTrab.AutoSize = true;
            this.lblMailPadreTrab.Location = new System.Drawing.Point(13, 322);
            this.lblMailPadreTrab.Name = "lblMailPadreTrab";
            this.lblMailPadreTrab.Size = new System.Drawing.Size(79, 13);
            this.lblMailPadreTrab.TabIndex = 24;
            this.lblMailPadreTrab.Text = "e-Mail Trabajo:";
            // 
            // lblContraseniaPadre
            // 
            this.lblContraseniaPadre.AutoSize = true;
            this.lblContraseniaPadre.Location = new System.Drawing.Point(13, 295);
            this.lblContraseniaPadre.Name = "lblContraseniaPadre";
            this.lblContraseniaPadre.Size = new System.Drawing.Size(67, 13);
            this.lblContraseniaPadre.TabIndex = 23;
            this.lblContraseniaPadre.Text = "Contraseña:";
            // 
            // lblLocalidadPadreTrab
            // 
            this.lblLocalidadPadreTrab.AutoSize = true;
            this.lblLocalidadPadreTrab.Location = new System.Drawing.Point(13, 268);
            this.lblLocalidadPadreTrab.Name = "lblLocalidadPadreTrab";
            this.lblLocalidadPadreTrab.Size = new System.Drawing.Size(93, 13);
            this.lblLocalidadPadreTrab.TabIndex = 22;
            this.lblLocalidadPadreTrab.Text = "Localidad trabajo:";
            // 
            // lblCalleTrabPadre
            // 
            this.lblCalleTrabPadre.AutoSize = true;
            this.lblCalleTrabPadre.Location = new System.Drawing.Point(13, 241);
            this.lblCalleTrabPadre.Name = "lblCalleTrabPadre";
            this.lblCalleTrabPadre.Size = new System.Drawing.Size(89, 13);
            this.lblCalleTrabPadre.TabIndex = 21;
            this.lblCalleTrabPadre.Text = "Domicilio trabajo:";
            // 
            // lblEmpresaPadre
            // 
            this.lblEmpresaPadre.AutoSize = true;
            this.lblEmpresaPadre.Location = new System.Drawing.Point(13, 214);
            this.lblEmpresaPadre.Name = "lblEmpresaPadre";
            this.lblEmpresaPadre.Size = new System.Drawing.Size(90, 13);
            this.lblEmpresaPadre.TabIndex = 20;
            this.lblEmpresaPadre.Text = "Empresa trabajo:";
            // 
            // lblLocalidadPadre
            // 
            this.lblLocalidadPadre.AutoSize = true;
            this.lblLocalidadPadre.Location = new System.Drawing.Point(13, 187);
            this.lblLocalidadPadre.Name = "lblLocalidadPadre";
            this.lblLocalidadPadre.Size = new System.Drawing.Size(55, 13);
            this.lblLocalidadPadre.TabIndex = 19;
            this.lblLocalidadPadre.Text = "Localidad:";
            // 
            // lblPadreCalle
            // 
            this.lblPadreCalle.AutoSize = true;
            this.lblPadreCalle.Location = new System.Drawing.Point(13, 160);
            this.lblPadreCalle.Name = "lblPadreCalle";
            this.lblPadreCalle.Size = new System.Drawing.Size(84, 13);
            this.lblPadreCalle.TabIndex = 18;
            this.lblPadreCalle.Text = "Domicilio - Calle:";
            // 
            // lblOcupacionPadre
            // 
            this.lblOcupacionPadre.AutoSize = true;
            this.lblOcupacionPadre.Location = new System.Drawing.Point(13, 133);
            this.lblOcupacionPadre.Name = "lblOcupacionPadre";
            this.lblOcupacionPadre.Size = new System.Drawing.Size(61, 13);
            this.lblOcupacionPadre.TabIndex = 17;
            this.lblOcupacionPadre.Text = "Ocupación:";
            // 
            // lblLugarNacPadre
            // 
            this.lblLugarNacPadre.AutoSize = true;
            this.lblLugarNacPadre.Location = new System.Drawing.Point(13, 106);
            this.lblLugarNacPadre.Name = "lblLugarNacPadre";
            this.lblLugarNacPadre.Size = new System.Drawing.Size(93, 13);
            this.lblLugarNacPadre.TabIndex = 16;
            this.lblLugarNacPadre.Text = "Lugar Nacimiento:";
            // 
            // lblNacionalidadPadre
            // 
            this.lblNacionalidadPadre.AutoSize = true;
            this.lblNacionalidadPadre.Location = new System.Drawing.Point(13, 79);
            this.lblNacionalidadPadre.Name = "lblNacionalidadPadre";
            this.lblNacionalidadPadre.Size = new System.Drawing.Size(71, 13);
            this.lblNacionalidadPadre.TabIndex = 15;
            this.lblNacionalidadPadre.Text = "Nacionalidad:";
            // 
            // txtMailPartPadre
            // 
            this.txtMailPartPadre.Decimals = ((byte)(0));
            this.txtMailPartPadre.DecSeparator = '.';
            this.txtMailPartPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtMailPartPadre.Location = new System.Drawing.Point(113, 346);
            this.txtMailPartPadre.MaxLength = 100;
            this.txtMailPartPadre.Name = "txtMailPartPadre";
            this.txtMailPartPadre.Size = new System.Drawing.Size(304, 21);
            this.txtMailPartPadre.TabIndex = 30;
            this.txtMailPartPadre.UserValues = "";
            // 
            // txtMailTrabPadre
            // 
            this.txtMailTrabPadre.Decimals = ((byte)(0));
            this.txtMailTrabPadre.DecSeparator = '.';
            this.txtMailTrabPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtMailTrabPadre.Location = new System.Drawing.Point(113, 319);
            this.txtMailTrabPadre.MaxLength = 100;
            this.txtMailTrabPadre.Name = "txtMailTrabPadre";
            this.txtMailTrabPadre.Size = new System.Drawing.Size(304, 21);
            this.txtMailTrabPadre.TabIndex = 28;
            this.txtMailTrabPadre.UserValues = "";
            // 
            // txtContraseniaPadre
            // 
            this.txtContraseniaPadre.Decimals = ((byte)(0));
            this.txtContraseniaPadre.DecSeparator = '.';
            this.txtContraseniaPadre.Format = TextBoxConFormato.tbFormats.LowerCase;
            this.txtContraseniaPadre.Location = new System.Drawing.Point(113, 292);
            this.txtContraseniaPadre.MaxLength = 15;
            this.txtContraseniaPadre.Name = "txtContraseniaPadre";
            this.txtContraseniaPadre.Size = new System.Drawing.Size(212, 21);
            this.txtContraseniaPadre.TabIndex = 27;
            this.txtContraseniaPadre.UserValues = "";
            // 
            // txtLocalidadEmpPadre
            // 
            this.txtLocalidadEmpPadre.Decimals = ((byte)(0));
            this.txtLocalidadEmpPadre.DecSeparator = '.';
            this.txtLocalidadEmpPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtLocalidadEmpPadre.Location = new System.Drawing.Point(112, 265);
            this.txtLocalidadEmpPadre.MaxLength = 40;
            this.txtLocalidadEmpPadre.Name = "txtLocalidadEmpPadre";
            this.txtLocalidadEmpPadre.Size = new System.Drawing.Size(212, 21);
            this.txtLocalidadEmpPadre.TabIndex = 26;
            this.txtLocalidadEmpPadre.UserValues = "";
            // 
            // txtDirEmpCallePadre
            // 
            this.txtDirEmpCallePadre.Decimals = ((byte)(0));
            this.txtDirEmpCallePadre.DecSeparator = '.';
            this.txtDirEmpCallePadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirEmpCallePadre.Location = new System.Drawing.Point(113, 238);
            this.txtDirEmpCallePadre.MaxLength = 40;
            this.txtDirEmpCallePadre.Name = "txtDirEmpCallePadre";
            this.txtDirEmpCallePadre.Size = new System.Drawing.Size(212, 21);
            this.txtDirEmpCallePadre.TabIndex = 21;
            this.txtDirEmpCallePadre.UserValues = "";
            // 
            // txtEmpresaPadre
            // 
            this.txtEmpresaPadre.Decimals = ((byte)(0));
            this.txtEmpresaPadre.DecSeparator = '.';
            this.txtEmpresaPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtEmpresaPadre.Location = new System.Drawing.Point(113, 211);
            this.txtEmpresaPadre.MaxLength = 40;
            this.txtEmpresaPadre.Name = "txtEmpresaPadre";
            this.txtEmpresaPadre.Size = new System.Drawing.Size(212, 21);
            this.txtEmpresaPadre.TabIndex = 19;
            this.txtEmpresaPadre.UserValues = "";
            // 
            // txtLocalidadPadre
            // 
            this.txtLocalidadPadre.Decimals = ((byte)(0));
            this.txtLocalidadPadre.DecSeparator = '.';
            this.txtLocalidadPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtLocalidadPadre.Location = new System.Drawing.Point(113, 184);
            this.txtLocalidadPadre.MaxLength = 40;
            this.txtLocalidadPadre.Name = "txtLocalidadPadre";
            this.txtLocalidadPadre.Size = new System.Drawing.Size(212, 21);
            this.txtLocalidadPadre.TabIndex = 18;
            this.txtLocalidadPadre.UserValues = "";
            // 
            // txtDirCallePadre
            // 
            this.txtDirCallePadre.Decimals = ((byte)(0));
            this.txtDirCallePadre.DecSeparator = '.';
            this.txtDirCallePadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirCallePadre.Location = new System.Drawing.Point(113, 157);
            this.txtDirCallePadre.MaxLength = 40;
            this.txtDirCallePadre.Name = "txtDirCallePadre";
            this.txtDirCallePadre.Size = new System.Drawing.Size(212, 21);
            this.txtDirCallePadre.TabIndex = 13;
            this.txtDirCallePadre.UserValues = "";
            // 
            // txtOcupacionPadre
            // 
            this.txtOcupacionPadre.Decimals = ((byte)(0));
            this.txtOcupacionPadre.DecSeparator = '.';
            this.txtOcupacionPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtOcupacionPadre.Location = new System.Drawing.Point(113, 130);
            this.txtOcupacionPadre.MaxLength = 25;
            this.txtOcupacionPadre.Name = "txtOcupacionPadre";
            this.txtOcupacionPadre.Size = new System.Drawing.Size(212, 21);
            this.txtOcupacionPadre.TabIndex = 10;
            this.txtOcupacionPadre.UserValues = "";
            // 
            // txtLugarNacPadre
            // 
            this.txtLugarNacPadre.Decimals = ((byte)(0));
            this.txtLugarNacPadre.DecSeparator = '.';
            this.txtLugarNacPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtLugarNacPadre.Location = new System.Drawing.Point(113, 103);
            this.txtLugarNacPadre.MaxLength = 40;
            this.txtLugarNacPadre.Name = "txtLugarNacPadre";
            this.txtLugarNacPadre.Size = new System.Drawing.Size(212, 21);
            this.txtLugarNacPadre.TabIndex = 8;
            this.txtLugarNacPadre.UserValues = "";
            // 
            // txtNacionalidadPadre
            // 
            this.txtNacionalidadPadre.Decimals = ((byte)(0));
            this.txtNacionalidadPadre.DecSeparator = '.';
            this.txtNacionalidadPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtNacionalidadPadre.Location = new System.Drawing.Point(113, 76);
            this.txtNacionalidadPadre.MaxLength = 20;
            this.txtNacionalidadPadre.Name = "txtNacionalidadPadre";
            this.txtNacionalidadPadre.Size = new System.Drawing.Size(212, 21);
            this.txtNacionalidadPadre.TabIndex = 6;
            this.txtNacionalidadPadre.UserValues = "";
            // 
            // txtApeMaternoPadre
            // 
            this.txtApeMaternoPadre.Decimals = ((byte)(0));
            this.txtApeMaternoPadre.DecSeparator = '.';
            this.txtApeMaternoPadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtApeMaternoPadre.Location = new System.Drawing.Point(113, 49);
            this.txtApeMaternoPadre.MaxLength = 30;
            this.txtApeMaternoPadre.Name = "txtApeMaternoPadre";
            this.txtApeMaternoPadre.Size = new System.Drawing.Size(212, 21);
            this.txtApeMaternoPadre.TabIndex = 4;
            this.txtApeMaternoPadre.UserValues = "";
            // 
            // txtNombrePadre
            // 
            this.txtNombrePadre.Decimals = ((byte)(0));
            this.txtNombrePadre.DecSeparator = '.';
            this.txtNombrePadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtNombrePadre.Location = new System.Drawing.Point(113, 22);
            this.txtNombrePadre.MaxLength = 30;
            this.txtNombrePadre.Name = "txtNombrePadre";
            this.txtNombrePadre.Size = new System.Drawing.Size(212, 21);
            this.txtNombrePadre.TabIndex = 1;
            this.txtNombrePadre.UserValues = "";
            // 
            // lblApellidoMaternoP
            // 
            this.lblApellidoMaternoP.AutoSize = true;
            this.lblApellidoMaternoP.Location = new System.Drawing.Point(13, 52);
            this.lblApellidoMaternoP.Name = "lblApellidoMaternoP";
            this.lblApellidoMaternoP.Size = new System.Drawing.Size(91, 13);
            this.lblApellidoMaternoP.TabIndex = 1;
            this.lblApellidoMaternoP.Text = "Apellido materno:";
            // 
            // lblNombrePadre
            // 
            this.lblNombrePadre.AutoSize = true;
            this.lblNombrePadre.Location = new System.Drawing.Point(13, 25);
            this.lblNombrePadre.Name = "lblNombrePadre";
            this.lblNombrePadre.Size = new System.Drawing.Size(94, 13);
            this.lblNombrePadre.TabIndex = 0;
            this.lblNombrePadre.Text = "Nombre completo:";
            // 
            // tab3
            // 
            this.tab3.Controls.Add(this.grpMadre);
            this.tab3.Location = new System.Drawing.Point(4, 26);
            this.tab3.Name = "tab3";
            this.tab3.Size = new System.Drawing.Size(683, 389);
            this.tab3.TabIndex = 2;
            this.tab3.Text = "Madre";
            this.tab3.UseVisualStyleBackColor = true;
            // 
            // grpMadre
            // 
            this.grpMadre.Controls.Add(this.chkMailMadreP);
            this.grpMadre.Controls.Add(this.chkMailMadreT);
            this.grpMadre.Controls.Add(this.txtTelefonoEmpMadre);
            this.grpMadre.Controls.Add(this.lblTelMadreEmp);
            this.grpMadre.Controls.Add(this.txtCelularMadre);
            this.grpMadre.Controls.Add(this.lblCelMadre);
            this.grpMadre.Controls.Add(this.txtTelefonoMadre);
            this.grpMadre.Controls.Add(this.dtpNacMadre);
            this.grpMadre.Controls.Add(this.txtPasaporteMadre);
            this.grpMadre.Controls.Add(this.lblTelMadre);
            this.grpMadre.Controls.Add(this.txtCodPodEmpMadre);
            this.grpMadre.Controls.Add(this.lblCodPostalMadreEmp);
            this.grpMadre.Controls.Add(this.txtDirEmpDeptoMadre);
            this.grpMadre.Controls.Add(this.lblDeptoMadreEmp);
            this.grpMadre.Controls.Add(this.txtDirEmpPisoMadre);
            this.grpMadre.Controls.Add(this.lblPisoMadreEmp);
            this.grpMadre.Controls.Add(this.txtDirEmpNroMadre);
            this.grpMadre.Controls.Add(this.lblNroDirMadreEmp);
            this.grpMadre.Controls.Add(this.txtCodPosMadre);
            this.grpMadre.Controls.Add(this.lblCodPostalMadre);
            this.grpMadre.Controls.Add(this.txtDirDeptoMadre);
            this.grpMadre.Controls.Add(this.lblDeptoMadre);
            this.grpMadre.Controls.Add(this.txtDirPisoMadre);
            this.grpMadre.Controls.Add(this.lblPisoMadre);
            this.grpMadre.Controls.Add(this.txtDirNroMadre);
            this.grpMadre.Controls.Add(this.lblNroDirMadre);
            this.grpMadre.Controls.Add(this.chkViveMadre);
            this.grpMadre.Controls.Add(this.lblFechaNacMadre);
            this.grpMadre.Controls.Add(this.lblPasaporteMadre);
            this.grpMadre.Controls.Add(this.txtDocMadre);
            this.grpMadre.Controls.Add(this.lblNroDocMadre);
            this.grpMadre.Controls.Add(this.cboTipoDocMadre);
            this.grpMadre.Controls.Add(this.lblTipoDocMadre);
            this.grpMadre.Controls.Add(this.lblMailMadrePers);
            this.grpMadre.Controls.Add(this.lblMailMadreTrab);
            this.grpMadre.Controls.Add(this.lblContraseniaMadre);
            this.grpMadre.Controls.Add(this.lblLocalidadMadreTrab);
            this.grpMadre.Controls.Add(this.lblCalleTrabMadre);
            this.grpMadre.Controls.Add(this.lblEmpresaMadre);
            this.grpMadre.Controls.Add(this.lblLocalidadMadre);
            this.grpMadre.Controls.Add(this.lblMadreCalle);
            this.grpMadre.Controls.Add(this.lblOcupacionMadre);
            this.grpMadre.Controls.Add(this.lblLugarNacMadre);
            this.grpMadre.Controls.Add(this.lblNacionalidadMadre);
            this.grpMadre.Controls.Add(this.txtMailPartMadre);
            this.grpMadre.Controls.Add(this.txtMailTrabMadre);
            this.grpMadre.Controls.Add(this.txtContraseniaMadre);
            this.grpMadre.Controls.Add(this.txtLocalidadEmpMadre);
            this.grpMadre.Controls.Add(this.txtDirEmpCalleMadre);
            this.grpMadre.Controls.Add(this.txtEmpresaMadre);
            this.grpMadre.Controls.Add(this.txtLocalidadMadre);
            this.grpMadre.Controls.Add(this.txtDirCalleMadre);
            this.grpMadre.Controls.Add(this.txtOcupacionMadre);
            this.grpMadre.Controls.Add(this.txtLugarNacMadre);
            this.grpMadre.Controls.Add(this.txtNacionalidadMadre);
            this.grpMadre.Controls.Add(this.txtApeMaternoMadre);
            this.grpMadre.Controls.Add(this.txtNombreMadre);
            this.grpMadre.Controls.Add(this.lblApellidoMaternoM);
            this.grpMadre.Controls.Add(this.lblNombreMadre);
            this.grpMadre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMadre.Location = new System.Drawing.Point(4, 2);
            this.grpMadre.Name = "grpMadre";
            this.grpMadre.Size = new System.Drawing.Size(673, 379);
            this.grpMadre.TabIndex = 25;
            this.grpMadre.TabStop = false;
            this.grpMadre.Text = "Datos de la Madre";
            // 
            // chkMailMadreP
            // 
            this.chkMailMadreP.AutoSize = true;
            this.chkMailMadreP.Location = new System.Drawing.Point(440, 348);
            this.chkMailMadreP.Name = "chkMailMadreP";
            this.chkMailMadreP.Size = new System.Drawing.Size(93, 17);
            this.chkMailMadreP.TabIndex = 31;
            this.chkMailMadreP.Text = "Envío de Mails";
            this.chkMailMadreP.UseVisualStyleBackColor = true;
            // 
            // chkMailMadreT
            // 
            this.chkMailMadreT.AutoSize = true;
            this.chkMailMadreT.Location = new System.Drawing.Point(440, 321);
            this.chkMailMadreT.Name = "chkMailMadreT";
            this.chkMailMadreT.Size = new System.Drawing.Size(93, 17);
            this.chkMailMadreT.TabIndex = 29;
            this.chkMailMadreT.Text = "Envío de Mails";
            this.chkMailMadreT.UseVisualStyleBackColor = true;
            // 
            // txtTelefonoEmpMadre
            // 
            this.txtTelefonoEmpMadre.Decimals = ((byte)(0));
            this.txtTelefonoEmpMadre.DecSeparator = '.';
            this.txtTelefonoEmpMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtTelefonoEmpMadre.Location = new System.Drawing.Point(379, 211);
            this.txtTelefonoEmpMadre.MaxLength = 40;
            this.txtTelefonoEmpMadre.Name = "txtTelefonoEmpMadre";
            this.txtTelefonoEmpMadre.Size = new System.Drawing.Size(120, 21);
            this.txtTelefonoEmpMadre.TabIndex = 20;
            this.txtTelefonoEmpMadre.UserValues = "";
            // 
            // lblTelMadreEmp
            // 
            this.lblTelMadreEmp.AutoSize = true;
            this.lblTelMadreEmp.Location = new System.Drawing.Point(341, 214);
            this.lblTelMadreEmp.Name = "lblTelMadreEmp";
            this.lblTelMadreEmp.Size = new System.Drawing.Size(29, 13);
            this.lblTelMadreEmp.TabIndex = 55;
            this.lblTelMadreEmp.Text = "Tel.:";
            // 
            // txtCelularMadre
            // 
            this.txtCelularMadre.Decimals = ((byte)(0));
            this.txtCelularMadre.DecSeparator = '.';
            this.txtCelularMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtCelularMadre.Location = new System.Drawing.Point(541, 130);
            this.txtCelularMadre.MaxLength = 20;
            this.txtCelularMadre.Name = "txtCelularMadre";
            this.txtCelularMadre.Size = new System.Drawing.Size(120, 21);
            this.txtCelularMadre.TabIndex = 12;
            this.txtCelularMadre.UserValues = "";
            // 
            // lblCelMadre
            // 
            this.lblCelMadre.AutoSize = true;
            this.lblCelMadre.Location = new System.Drawing.Point(505, 133);
            this.lblCelMadre.Name = "lblCelMadre";
            this.lblCelMadre.Size = new System.Drawing.Size(30, 13);
            this.lblCelMadre.TabIndex = 53;
            this.lblCelMadre.Text = "Cel.:";
            // 
            // txtTelefonoMadre
            // 
            this.txtTelefonoMadre.Decimals = ((byte)(0));
            this.txtTelefonoMadre.DecSeparator = '.';
            this.txtTelefonoMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtTelefonoMadre.Location = new System.Drawing.Point(379, 130);
            this.txtTelefonoMadre.MaxLength = 40;
            this.txtTelefonoMadre.Name = "txtTelefonoMadre";
            this.txtTelefonoMadre.Size = new System.Drawing.Size(120, 21);
            this.txtTelefonoMadre.TabIndex = 11;
            this.txtTelefonoMadre.UserValues = "";
            // 
            // dtpNacMadre
            // 
            this.dtpNacMadre.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNacMadre.Location = new System.Drawing.Point(445, 75);
            this.dtpNacMadre.Name = "dtpNacMadre";
            this.dtpNacMadre.Size = new System.Drawing.Size(82, 21);
            this.dtpNacMadre.TabIndex = 7;
            // 
            // txtPasaporteMadre
            // 
            this.txtPasaporteMadre.Decimals = ((byte)(0));
            this.txtPasaporteMadre.DecSeparator = '.';
            this.txtPasaporteMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtPasaporteMadre.Location = new System.Drawing.Point(445, 49);
            this.txtPasaporteMadre.MaxLength = 15;
            this.txtPasaporteMadre.Name = "txtPasaporteMadre";
            this.txtPasaporteMadre.Size = new System.Drawing.Size(63, 21);
            this.txtPasaporteMadre.TabIndex = 5;
            this.txtPasaporteMadre.UserValues = "";
            // 
            // lblTelMadre
            // 
            this.lblTelMadre.AutoSize = true;
            this.lblTelMadre.Location = new System.Drawing.Point(341, 133);
            this.lblTelMadre.Name = "lblTelMadre";
            this.lblTelMadre.Size = new System.Drawing.Size(29, 13);
            this.lblTelMadre.TabIndex = 49;
            this.lblTelMadre.Text = "Tel.:";
            // 
            // txtCodPodEmpMadre
            // 
            this.txtCodPodEmpMadre.Decimals = ((byte)(0));
            this.txtCodPodEmpMadre.DecSeparator = '.';
            this.txtCodPodEmpMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtCodPodEmpMadre.Location = new System.Drawing.Point(607, 238);
            this.txtCodPodEmpMadre.MaxLength = 8;
            this.txtCodPodEmpMadre.Name = "txtCodPodEmpMadre";
            this.txtCodPodEmpMadre.Size = new System.Drawing.Size(54, 21);
            this.txtCodPodEmpMadre.TabIndex = 25;
            this.txtCodPodEmpMadre.UserValues = "";
            // 
            // lblCodPostalMadreEmp
            // 
            this.lblCodPostalMadreEmp.AutoSize = true;
            this.lblCodPostalMadreEmp.Location = new System.Drawing.Point(577, 241);
            this.lblCodPostalMadreEmp.Name = "lblCodPostalMadreEmp";
            this.lblCodPostalMadreEmp.Size = new System.Drawing.Size(24, 13);
            this.lblCodPostalMadreEmp.TabIndex = 47;
            this.lblCodPostalMadreEmp.Text = "CP:";
            // 
            // txtDirEmpDeptoMadre
            // 
            this.txtDirEmpDeptoMadre.Decimals = ((byte)(0));
            this.txtDirEmpDeptoMadre.DecSeparator = '.';
            this.txtDirEmpDeptoMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirEmpDeptoMadre.Location = new System.Drawing.Point(543, 238);
            this.txtDirEmpDeptoMadre.MaxLength = 3;
            this.txtDirEmpDeptoMadre.Name = "txtDirEmpDeptoMadre";
            this.txtDirEmpDeptoMadre.Size = new System.Drawing.Size(28, 21);
            this.txtDirEmpDeptoMadre.TabIndex = 24;
            this.txtDirEmpDeptoMadre.UserValues = "";
            // 
            // lblDeptoMadreEmp
            // 
            this.lblDeptoMadreEmp.AutoSize = true;
            this.lblDeptoMadreEmp.Location = new System.Drawing.Point(505, 241);
            this.lblDeptoMadreEmp.Name = "lblDeptoMadreEmp";
            this.lblDeptoMadreEmp.Size = new System.Drawing.Size(32, 13);
            this.lblDeptoMadreEmp.TabIndex = 45;
            this.lblDeptoMadreEmp.Text = "Dto.:";
            // 
            // txtDirEmpPisoMadre
            // 
            this.txtDirEmpPisoMadre.Decimals = ((byte)(0));
            this.txtDirEmpPisoMadre.DecSeparator = '.';
            this.txtDirEmpPisoMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirEmpPisoMadre.Location = new System.Drawing.Point(473, 238);
            this.txtDirEmpPisoMadre.MaxLength = 3;
            this.txtDirEmpPisoMadre.Name = "txtDirEmpPisoMadre";
            this.txtDirEmpPisoMadre.Size = new System.Drawing.Size(26, 21);
            this.txtDirEmpPisoMadre.TabIndex = 23;
            this.txtDirEmpPisoMadre.UserValues = "";
            // 
            // lblPisoMadreEmp
            // 
            this.lblPisoMadreEmp.AutoSize = true;
            this.lblPisoMadreEmp.Location = new System.Drawing.Point(437, 241);
            this.lblPisoMadreEmp.Name = "lblPisoMadreEmp";
            this.lblPisoMadreEmp.Size = new System.Drawing.Size(30, 13);
            this.lblPisoMadreEmp.TabIndex = 43;
            this.lblPisoMadreEmp.Text = "Piso:";
            // 
            // txtDirEmpNroMadre
            // 
            this.txtDirEmpNroMadre.Decimals = ((byte)(0));
            this.txtDirEmpNroMadre.DecSeparator = '.';
            this.txtDirEmpNroMadre.Format = TextBoxConFormato.tbFormats.Digits;
            this.txtDirEmpNroMadre.Location = new System.Drawing.Point(379, 238);
            this.txtDirEmpNroMadre.MaxLength = 6;
            this.txtDirEmpNroMadre.Name = "txtDirEmpNroMadre";
            this.txtDirEmpNroMadre.Size = new System.Drawing.Size(52, 21);
            this.txtDirEmpNroMadre.TabIndex = 22;
            this.txtDirEmpNroMadre.UserValues = "";
            // 
            // lblNroDirMadreEmp
            // 
            this.lblNroDirMadreEmp.AutoSize = true;
            this.lblNroDirMadreEmp.Location = new System.Drawing.Point(341, 241);
            this.lblNroDirMadreEmp.Name = "lblNroDirMadreEmp";
            this.lblNroDirMadreEmp.Size = new System.Drawing.Size(32, 13);
            this.lblNroDirMadreEmp.TabIndex = 41;
            this.lblNroDirMadreEmp.Text = "Nro.:";
            // 
            // txtCodPosMadre
            // 
            this.txtCodPosMadre.Decimals = ((byte)(0));
            this.txtCodPosMadre.DecSeparator = '.';
            this.txtCodPosMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtCodPosMadre.Location = new System.Drawing.Point(607, 157);
            this.txtCodPosMadre.MaxLength = 8;
            this.txtCodPosMadre.Name = "txtCodPosMadre";
            this.txtCodPosMadre.Size = new System.Drawing.Size(54, 21);
            this.txtCodPosMadre.TabIndex = 17;
            this.txtCodPosMadre.UserValues = "";
            // 
            // lblCodPostalMadre
            // 
            this.lblCodPostalMadre.AutoSize = true;
            this.lblCodPostalMadre.Location = new System.Drawing.Point(577, 160);
            this.lblCodPostalMadre.Name = "lblCodPostalMadre";
            this.lblCodPostalMadre.Size = new System.Drawing.Size(24, 13);
            this.lblCodPostalMadre.TabIndex = 39;
            this.lblCodPostalMadre.Text = "CP:";
            // 
            // txtDirDeptoMadre
            // 
            this.txtDirDeptoMadre.Decimals = ((byte)(0));
            this.txtDirDeptoMadre.DecSeparator = '.';
            this.txtDirDeptoMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirDeptoMadre.Location = new System.Drawing.Point(543, 157);
            this.txtDirDeptoMadre.MaxLength = 3;
            this.txtDirDeptoMadre.Name = "txtDirDeptoMadre";
            this.txtDirDeptoMadre.Size = new System.Drawing.Size(28, 21);
            this.txtDirDeptoMadre.TabIndex = 16;
            this.txtDirDeptoMadre.UserValues = "";
            // 
            // lblDeptoMadre
            // 
            this.lblDeptoMadre.AutoSize = true;
            this.lblDeptoMadre.Location = new System.Drawing.Point(505, 160);
            this.lblDeptoMadre.Name = "lblDeptoMadre";
            this.lblDeptoMadre.Size = new System.Drawing.Size(32, 13);
            this.lblDeptoMadre.TabIndex = 37;
            this.lblDeptoMadre.Text = "Dto.:";
            // 
            // txtDirPisoMadre
            // 
            this.txtDirPisoMadre.Decimals = ((byte)(0));
            this.txtDirPisoMadre.DecSeparator = '.';
            this.txtDirPisoMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirPisoMadre.Location = new System.Drawing.Point(473, 157);
            this.txtDirPisoMadre.MaxLength = 3;
            this.txtDirPisoMadre.Name = "txtDirPisoMadre";
            this.txtDirPisoMadre.Size = new System.Drawing.Size(26, 21);
            this.txtDirPisoMadre.TabIndex = 15;
            this.txtDirPisoMadre.UserValues = "";
            // 
            // lblPisoMadre
            // 
            this.lblPisoMadre.AutoSize = true;
            this.lblPisoMadre.Location = new System.Drawing.Point(437, 160);
            this.lblPisoMadre.Name = "lblPisoMadre";
            this.lblPisoMadre.Size = new System.Drawing.Size(30, 13);
            this.lblPisoMadre.TabIndex = 35;
            this.lblPisoMadre.Text = "Piso:";
            // 
            // txtDirNroMadre
            // 
            this.txtDirNroMadre.Decimals = ((byte)(0));
            this.txtDirNroMadre.DecSeparator = '.';
            this.txtDirNroMadre.Format = TextBoxConFormato.tbFormats.Digits;
            this.txtDirNroMadre.Location = new System.Drawing.Point(379, 157);
            this.txtDirNroMadre.MaxLength = 6;
            this.txtDirNroMadre.Name = "txtDirNroMadre";
            this.txtDirNroMadre.Size = new System.Drawing.Size(52, 21);
            this.txtDirNroMadre.TabIndex = 14;
            this.txtDirNroMadre.UserValues = "";
            // 
            // lblNroDirMadre
            // 
            this.lblNroDirMadre.AutoSize = true;
            this.lblNroDirMadre.Location = new System.Drawing.Point(341, 160);
            this.lblNroDirMadre.Name = "lblNroDirMadre";
            this.lblNroDirMadre.Size = new System.Drawing.Size(32, 13);
            this.lblNroDirMadre.TabIndex = 33;
            this.lblNroDirMadre.Text = "Nro.:";
            // 
            // chkViveMadre
            // 
            this.chkViveMadre.AutoSize = true;
            this.chkViveMadre.Location = new System.Drawing.Point(344, 107);
            this.chkViveMadre.Name = "chkViveMadre";
            this.chkViveMadre.Size = new System.Drawing.Size(46, 17);
            this.chkViveMadre.TabIndex = 9;
            this.chkViveMadre.Text = "Vive";
            this.chkViveMadre.UseVisualStyleBackColor = true;
            // 
            // lblFechaNacMadre
            // 
            this.lblFechaNacMadre.AutoSize = true;
            this.lblFechaNacMadre.Location = new System.Drawing.Point(341, 79);
            this.lblFechaNacMadre.Name = "lblFechaNacMadre";
            this.lblFechaNacMadre.Size = new System.Drawing.Size(95, 13);
            this.lblFechaNacMadre.TabIndex = 31;
            this.lblFechaNacMadre.Text = "Fecha Nacimiento:";
            // 
            // lblPasaporteMadre
            // 
            this.lblPasaporteMadre.AutoSize = true;
            this.lblPasaporteMadre.Location = new System.Drawing.Point(341, 52);
            this.lblPasaporteMadre.Name = "lblPasaporteMadre";
            this.lblPasaporteMadre.Size = new System.Drawing.Size(60, 13);
            this.lblPasaporteMadre.TabIndex = 30;
            this.lblPasaporteMadre.Text = "Pasaporte:";
            // 
            // txtDocMadre
            // 
            this.txtDocMadre.Decimals = ((byte)(0));
            this.txtDocMadre.DecSeparator = '.';
            this.txtDocMadre.Format = TextBoxConFormato.tbFormats.Digits;
            this.txtDocMadre.Location = new System.Drawing.Point(566, 22);
            this.txtDocMadre.MaxLength = 9;
            this.txtDocMadre.Name = "txtDocMadre";
            this.txtDocMadre.Size = new System.Drawing.Size(74, 21);
            this.txtDocMadre.TabIndex = 3;
            this.txtDocMadre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDocMadre.UserValues = "";
            // 
            // lblNroDocMadre
            // 
            this.lblNroDocMadre.AutoSize = true;
            this.lblNroDocMadre.Location = new System.Drawing.Point(537, 25);
            this.lblNroDocMadre.Name = "lblNroDocMadre";
            this.lblNroDocMadre.Size = new System.Drawing.Size(23, 13);
            this.lblNroDocMadre.TabIndex = 28;
            this.lblNroDocMadre.Text = "Nº:";
            // 
            // cboTipoDocMadre
            // 
            this.cboTipoDocMadre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDocMadre.FormattingEnabled = true;
            this.cboTipoDocMadre.Location = new System.Drawing.Point(445, 22);
            this.cboTipoDocMadre.Name = "cboTipoDocMadre";
            this.cboTipoDocMadre.Size = new System.Drawing.Size(63, 21);
            this.cboTipoDocMadre.TabIndex = 2;
            // 
            // lblTipoDocMadre
            // 
            this.lblTipoDocMadre.AutoSize = true;
            this.lblTipoDocMadre.Location = new System.Drawing.Point(341, 25);
            this.lblTipoDocMadre.Name = "lblTipoDocMadre";
            this.lblTipoDocMadre.Size = new System.Drawing.Size(65, 13);
            this.lblTipoDocMadre.TabIndex = 26;
            this.lblTipoDocMadre.Text = "Documento:";
            // 
            // lblMailMadrePers
            // 
            this.lblMailMadrePers.AutoSize = true;
            this.lblMailMadrePers.Location = new System.Drawing.Point(13, 349);
            this.lblMailMadrePers.Name = "lblMailMadrePers";
            this.lblMailMadrePers.Size = new System.Drawing.Size(83, 13);
            this.lblMailMadrePers.TabIndex = 25;
            this.lblMailMadrePers.Text = "e-Mail Personal:";
            // 
            // lblMailMadreTrab
            // 
            this.lblMailMadreTrab.AutoSize = true;
            this.lblMailMadreTrab.Location = new System.Drawing.Point(13, 322);
            this.lblMailMadreTrab.Name = "lblMailMadreTrab";
            this.lblMailMadreTrab.Size = new System.Drawing.Size(79, 13);
            this.lblMailMadreTrab.TabIndex = 24;
            this.lblMailMadreTrab.Text = "e-Mail Trabajo:";
            // 
            // lblContraseniaMadre
            // 
            this.lblContraseniaMadre.AutoSize = true;
            this.lblContraseniaMadre.Location = new System.Drawing.Point(13, 295);
            this.lblContraseniaMadre.Name = "lblContraseniaMadre";
            this.lblContraseniaMadre.Size = new System.Drawing.Size(67, 13);
            this.lblContraseniaMadre.TabIndex = 23;
            this.lblContraseniaMadre.Text = "Contraseña:";
            // 
            // lblLocalidadMadreTrab
            // 
            this.lblLocalidadMadreTrab.AutoSize = true;
            this.lblLocalidadMadreTrab.Location = new System.Drawing.Point(13, 268);
            this.lblLocalidadMadreTrab.Name = "lblLocalidadMadreTrab";
            this.lblLocalidadMadreTrab.Size = new System.Drawing.Size(93, 13);
            this.lblLocalidadMadreTrab.TabIndex = 22;
            this.lblLocalidadMadreTrab.Text = "Localidad trabajo:";
            // 
            // lblCalleTrabMadre
            // 
            this.lblCalleTrabMadre.AutoSize = true;
            this.lblCalleTrabMadre.Location = new System.Drawing.Point(13, 241);
            this.lblCalleTrabMadre.Name = "lblCalleTrabMadre";
            this.lblCalleTrabMadre.Size = new System.Drawing.Size(89, 13);
            this.lblCalleTrabMadre.TabIndex = 21;
            this.lblCalleTrabMadre.Text = "Domicilio trabajo:";
            // 
            // lblEmpresaMadre
            // 
            this.lblEmpresaMadre.AutoSize = true;
            this.lblEmpresaMadre.Location = new System.Drawing.Point(13, 214);
            this.lblEmpresaMadre.Name = "lblEmpresaMadre";
            this.lblEmpresaMadre.Size = new System.Drawing.Size(90, 13);
            this.lblEmpresaMadre.TabIndex = 20;
            this.lblEmpresaMadre.Text = "Empresa trabajo:";
            // 
            // lblLocalidadMadre
            // 
            this.lblLocalidadMadre.AutoSize = true;
            this.lblLocalidadMadre.Location = new System.Drawing.Point(13, 187);
            this.lblLocalidadMadre.Name = "lblLocalidadMadre";
            this.lblLocalidadMadre.Size = new System.Drawing.Size(55, 13);
            this.lblLocalidadMadre.TabIndex = 19;
            this.lblLocalidadMadre.Text = "Localidad:";
            // 
            // lblMadreCalle
            // 
            this.lblMadreCalle.AutoSize = true;
            this.lblMadreCalle.Location = new System.Drawing.Point(13, 160);
            this.lblMadreCalle.Name = "lblMadreCalle";
            this.lblMadreCalle.Size = new System.Drawing.Size(84, 13);
            this.lblMadreCalle.TabIndex = 18;
            this.lblMadreCalle.Text = "Domicilio - Calle:";
            // 
            // lblOcupacionMadre
            // 
            this.lblOcupacionMadre.AutoSize = true;
            this.lblOcupacionMadre.Location = new System.Drawing.Point(13, 133);
            this.lblOcupacionMadre.Name = "lblOcupacionMadre";
            this.lblOcupacionMadre.Size = new System.Drawing.Size(61, 13);
            this.lblOcupacionMadre.TabIndex = 17;
            this.lblOcupacionMadre.Text = "Ocupación:";
            // 
            // lblLugarNacMadre
            // 
            this.lblLugarNacMadre.AutoSize = true;
            this.lblLugarNacMadre.Location = new System.Drawing.Point(13, 106);
            this.lblLugarNacMadre.Name = "lblLugarNacMadre";
            this.lblLugarNacMadre.Size = new System.Drawing.Size(93, 13);
            this.lblLugarNacMadre.TabIndex = 16;
            this.lblLugarNacMadre.Text = "Lugar Nacimiento:";
            // 
            // lblNacionalidadMadre
            // 
            this.lblNacionalidadMadre.AutoSize = true;
            this.lblNacionalidadMadre.Location = new System.Drawing.Point(13, 79);
            this.lblNacionalidadMadre.Name = "lblNacionalidadMadre";
            this.lblNacionalidadMadre.Size = new System.Drawing.Size(71, 13);
            this.lblNacionalidadMadre.TabIndex = 15;
            this.lblNacionalidadMadre.Text = "Nacionalidad:";
            // 
            // txtMailPartMadre
            // 
            this.txtMailPartMadre.Decimals = ((byte)(0));
            this.txtMailPartMadre.DecSeparator = '.';
            this.txtMailPartMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtMailPartMadre.Location = new System.Drawing.Point(113, 346);
            this.txtMailPartMadre.MaxLength = 100;
            this.txtMailPartMadre.Name = "txtMailPartMadre";
            this.txtMailPartMadre.Size = new System.Drawing.Size(304, 21);
            this.txtMailPartMadre.TabIndex = 30;
            this.txtMailPartMadre.UserValues = "";
            // 
            // txtMailTrabMadre
            // 
            this.txtMailTrabMadre.Decimals = ((byte)(0));
            this.txtMailTrabMadre.DecSeparator = '.';
            this.txtMailTrabMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtMailTrabMadre.Location = new System.Drawing.Point(113, 319);
            this.txtMailTrabMadre.MaxLength = 100;
            this.txtMailTrabMadre.Name = "txtMailTrabMadre";
            this.txtMailTrabMadre.Size = new System.Drawing.Size(304, 21);
            this.txtMailTrabMadre.TabIndex = 28;
            this.txtMailTrabMadre.UserValues = "";
            // 
            // txtContraseniaMadre
            // 
            this.txtContraseniaMadre.Decimals = ((byte)(0));
            this.txtContraseniaMadre.DecSeparator = '.';
            this.txtContraseniaMadre.Format = TextBoxConFormato.tbFormats.LowerCase;
            this.txtContraseniaMadre.Location = new System.Drawing.Point(113, 292);
            this.txtContraseniaMadre.MaxLength = 15;
            this.txtContraseniaMadre.Name = "txtContraseniaMadre";
            this.txtContraseniaMadre.Size = new System.Drawing.Size(212, 21);
            this.txtContraseniaMadre.TabIndex = 27;
            this.txtContraseniaMadre.UserValues = "";
            // 
            // txtLocalidadEmpMadre
            // 
            this.txtLocalidadEmpMadre.Decimals = ((byte)(0));
            this.txtLocalidadEmpMadre.DecSeparator = '.';
            this.txtLocalidadEmpMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtLocalidadEmpMadre.Location = new System.Drawing.Point(112, 265);
            this.txtLocalidadEmpMadre.MaxLength = 40;
            this.txtLocalidadEmpMadre.Name = "txtLocalidadEmpMadre";
            this.txtLocalidadEmpMadre.Size = new System.Drawing.Size(212, 21);
            this.txtLocalidadEmpMadre.TabIndex = 26;
            this.txtLocalidadEmpMadre.UserValues = "";
            // 
            // txtDirEmpCalleMadre
            // 
            this.txtDirEmpCalleMadre.Decimals = ((byte)(0));
            this.txtDirEmpCalleMadre.DecSeparator = '.';
            this.txtDirEmpCalleMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirEmpCalleMadre.Location = new System.Drawing.Point(113, 238);
            this.txtDirEmpCalleMadre.MaxLength = 40;
            this.txtDirEmpCalleMadre.Name = "txtDirEmpCalleMadre";
            this.txtDirEmpCalleMadre.Size = new System.Drawing.Size(212, 21);
            this.txtDirEmpCalleMadre.TabIndex = 21;
            this.txtDirEmpCalleMadre.UserValues = "";
            // 
            // txtEmpresaMadre
            // 
            this.txtEmpresaMadre.Decimals = ((byte)(0));
            this.txtEmpresaMadre.DecSeparator = '.';
            this.txtEmpresaMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtEmpresaMadre.Location = new System.Drawing.Point(113, 211);
            this.txtEmpresaMadre.MaxLength = 40;
            this.txtEmpresaMadre.Name = "txtEmpresaMadre";
            this.txtEmpresaMadre.Size = new System.Drawing.Size(212, 21);
            this.txtEmpresaMadre.TabIndex = 19;
            this.txtEmpresaMadre.UserValues = "";
            // 
            // txtLocalidadMadre
            // 
            this.txtLocalidadMadre.Decimals = ((byte)(0));
            this.txtLocalidadMadre.DecSeparator = '.';
            this.txtLocalidadMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtLocalidadMadre.Location = new System.Drawing.Point(113, 184);
            this.txtLocalidadMadre.MaxLength = 40;
            this.txtLocalidadMadre.Name = "txtLocalidadMadre";
            this.txtLocalidadMadre.Size = new System.Drawing.Size(212, 21);
            this.txtLocalidadMadre.TabIndex = 18;
            this.txtLocalidadMadre.UserValues = "";
            // 
            // txtDirCalleMadre
            // 
            this.txtDirCalleMadre.Decimals = ((byte)(0));
            this.txtDirCalleMadre.DecSeparator = '.';
            this.txtDirCalleMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDirCalleMadre.Location = new System.Drawing.Point(113, 157);
            this.txtDirCalleMadre.MaxLength = 40;
            this.txtDirCalleMadre.Name = "txtDirCalleMadre";
            this.txtDirCalleMadre.Size = new System.Drawing.Size(212, 21);
            this.txtDirCalleMadre.TabIndex = 13;
            this.txtDirCalleMadre.UserValues = "";
            // 
            // txtOcupacionMadre
            // 
            this.txtOcupacionMadre.Decimals = ((byte)(0));
            this.txtOcupacionMadre.DecSeparator = '.';
            this.txtOcupacionMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtOcupacionMadre.Location = new System.Drawing.Point(113, 130);
            this.txtOcupacionMadre.MaxLength = 25;
            this.txtOcupacionMadre.Name = "txtOcupacionMadre";
            this.txtOcupacionMadre.Size = new System.Drawing.Size(212, 21);
            this.txtOcupacionMadre.TabIndex = 10;
            this.txtOcupacionMadre.UserValues = "";
            // 
            // txtLugarNacMadre
            // 
            this.txtLugarNacMadre.Decimals = ((byte)(0));
            this.txtLugarNacMadre.DecSeparator = '.';
            this.txtLugarNacMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtLugarNacMadre.Location = new System.Drawing.Point(113, 103);
            this.txtLugarNacMadre.MaxLength = 40;
            this.txtLugarNacMadre.Name = "txtLugarNacMadre";
            this.txtLugarNacMadre.Size = new System.Drawing.Size(212, 21);
            this.txtLugarNacMadre.TabIndex = 8;
            this.txtLugarNacMadre.UserValues = "";
            // 
            // txtNacionalidadMadre
            // 
            this.txtNacionalidadMadre.Decimals = ((byte)(0));
            this.txtNacionalidadMadre.DecSeparator = '.';
            this.txtNacionalidadMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtNacionalidadMadre.Location = new System.Drawing.Point(113, 76);
            this.txtNacionalidadMadre.MaxLength = 20;
            this.txtNacionalidadMadre.Name = "txtNacionalidadMadre";
            this.txtNacionalidadMadre.Size = new System.Drawing.Size(212, 21);
            this.txtNacionalidadMadre.TabIndex = 6;
            this.txtNacionalidadMadre.UserValues = "";
            // 
            // txtApeMaternoMadre
            // 
            this.txtApeMaternoMadre.Decimals = ((byte)(0));
            this.txtApeMaternoMadre.DecSeparator = '.';
            this.txtApeMaternoMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtApeMaternoMadre.Location = new System.Drawing.Point(113, 49);
            this.txtApeMaternoMadre.MaxLength = 30;
            this.txtApeMaternoMadre.Name = "txtApeMaternoMadre";
            this.txtApeMaternoMadre.Size = new System.Drawing.Size(212, 21);
            this.txtApeMaternoMadre.TabIndex = 4;
            this.txtApeMaternoMadre.UserValues = "";
            // 
            // txtNombreMadre
            // 
            this.txtNombreMadre.Decimals = ((byte)(0));
            this.txtNombreMadre.DecSeparator = '.';
            this.txtNombreMadre.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtNombreMadre.Location = new System.Drawing.Point(113, 22);
            this.txtNombreMadre.MaxLength = 30;
            this.txtNombreMadre.Name = "txtNombreMadre";
            this.txtNombreMadre.Size = new System.Drawing.Size(212, 21);
            this.txtNombreMadre.TabIndex = 1;
            this.txtNombreMadre.UserValues = "";
            // 
            // lblApellidoMaternoM
            // 
            this.lblApellidoMaternoM.AutoSize = true;
            this.lblApellidoMaternoM.Location = new System.Drawing.Point(13, 52);
            this.lblApellidoMaternoM.Name = "lblApellidoMaternoM";
            this.lblApellidoMaternoM.Size = new System.Drawing.Size(91, 13);
            this.lblApellidoMaternoM.TabIndex = 1;
            this.lblApellidoMaternoM.Text = "Apellido materno:";
            // 
            // lblNombreMadre
            // 
            this.lblNombreMadre.AutoSize = true;
            this.lblNombreMadre.Location = new System.Drawing.Point(13, 25);
            this.lblNombreMadre.Name = "lblNombreMadre";
            this.lblNombreMadre.Size = new System.Drawing.Size(94, 13);
            this.lblNombreMadre.TabIndex = 0;
            this.lblNombreMadre.Text = "Nombre completo:";
            // 
            // frmLegajosFamilia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(701, 463);
            this.ControlBox = false;
            this.Controls.Add(this.tabFamilia);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdAceptar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmLegajosFamilia";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Familia";
            this.Load += new System.EventHandler(this.frmLegajosFamilia_Load);
            this.tabFamilia.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            this.grpMail.ResumeLayout(false);
            this.grpMail.PerformLayout();
            this.grpAlumno.ResumeLayout(false);
            this.grpAlumno.PerformLayout();
            this.grpResp.ResumeLayout(false);
            this.grpResp.PerformLayout();
            this.grpSistMedico.ResumeLayout(false);
            this.grpSistMedico.PerformLayout();
            this.grpDireccion.ResumeLayout(false);
            this.grpDireccion.PerformLayout();
            this.tab2.ResumeLayout(false);
            this.grpPadre.ResumeLayout(false);
            this.grpPadre.PerformLayout();
            this.tab3.ResumeLayout(false);
            this.grpMadre.ResumeLayout(false);
            this.grpMadre.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.TabControl tabFamilia;
        private System.Windows.Forms.TabPage tab1;
        private System.Windows.Forms.TabPage tab2;
        private System.Windows.Forms.TabPage tab3;
        private System.Windows.Forms.GroupBox grpDireccion;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.Label lblLocalidad;
        private System.Windows.Forms.Label lblBarrio;
        private System.Windows.Forms.Label lblDepto;
        private System.Windows.Forms.Label lblPiso;
        private TextBoxConFormato.FormattedTextBox txtNroDirResp;
        private System.Windows.Forms.Label lblNroDir;
        private TextBoxConFormato.FormattedTextBox txtCalleResp;
        private System.Windows.Forms.Label lblCalle;
        private System.Windows.Forms.GroupBox grpPadre;
        private TextBoxConFormato.FormattedTextBox txtNombrePadre;
        private System.Windows.Forms.Label lblApellidoMaternoP;
        private System.Windows.Forms.Label lblNombrePadre;
        private TextBoxConFormato.FormattedTextBox txtMailPartPadre;
        private TextBoxConFormato.FormattedTextBox txtMailTrabPadre;
        private TextBoxConFormato.FormattedTextBox txtContraseniaPadre;
        private TextBoxConFormato.FormattedTextBox txtLocalidadEmpPadre;
        private TextBoxConFormato.FormattedTextBox txtDirEmpCallePadre;
        private TextBoxConFormato.FormattedTextBox txtEmpresaPadre;
        private TextBoxConFormato.FormattedTextBox txtLocalidadPadre;
        private TextBoxConFormato.FormattedTextBox txtDirCallePadre;
        private TextBoxConFormato.FormattedTextBox txtOcupacionPadre;
        private TextBoxConFormato.FormattedTextBox txtLugarNacPadre;
        private TextBoxConFormato.FormattedTextBox txtNacionalidadPadre;
        private TextBoxConFormato.FormattedTextBox txtApeMaternoPadre;
        private System.Windows.Forms.Label lblPadreCalle;
        private System.Windows.Forms.Label lblOcupacionPadre;
        private System.Windows.Forms.Label lblLugarNacPadre;
        private System.Windows.Forms.Label lblNacionalidadPadre;
        private System.Windows.Forms.Label lblCalleTrabPadre;
        private System.Windows.Forms.Label lblEmpresaPadre;
        private System.Windows.Forms.Label lblLocalidadPadre;
        private System.Windows.Forms.Label lblLocalidadPadreTrab;
        private System.Windows.Forms.Label lblContraseniaPadre;
        private System.Windows.Forms.Label lblMailPadrePers;
        private System.Windows.Forms.Label lblMailPadreTrab;
        private System.Windows.Forms.Label lblTipoDocPadre;
        private System.Windows.Forms.Label lblNroDocPadre;
        private FuncionesComunes.Combo cboTipoDocPadre;
        private TextBoxConFormato.FormattedTextBox txtDocPadre;
        private System.Windows.Forms.CheckBox chkVivePadre;
        private System.Windows.Forms.Label lblFechaNacPadre;
        private System.Windows.Forms.Label lblPasaportePadre;
        private System.Windows.Forms.Label lblDeptoPadre;
        private TextBoxConFormato.FormattedTextBox txtDirPisoPadre;
        private System.Windows.Forms.Label lblPisoPadre;
        private TextBoxConFormato.FormattedTextBox txtDirNroPadre;
        private System.Windows.Forms.Label lblNroDirPadre;
        private TextBoxConFormato.FormattedTextBox txtDirDeptoPadre;
        private System.Windows.Forms.Label lblNroDirPadreEmp;
        private TextBoxConFormato.FormattedTextBox txtCodPosPadre;
        private System.Windows.Forms.Label lblCodPostalPadre;
        private TextBoxConFormato.FormattedTextBox txtDirEmpDeptoPadre;
        private System.Windows.Forms.Label lblDeptoPadreEmp;
        private TextBoxConFormato.FormattedTextBox txtDirEmpPisoPadre;
        private System.Windows.Forms.Label lblPisoPadreEmp;
        private TextBoxConFormato.FormattedTextBox txtDirEmpNroPadre;
        private TextBoxConFormato.FormattedTextBox txtCodPodEmpPadre;
        private System.Windows.Forms.Label lblCodPostalPadreEmp;
        private TextBoxConFormato.FormattedTextBox txtTelefonoEmpPadre;
        private System.Windows.Forms.Label lblTelPadreEmp;
        private TextBoxConFormato.FormattedTextBox txtCelularPadre;
        private System.Windows.Forms.Label lblCelPadre;
        private TextBoxConFormato.FormattedTextBox txtTelefonoPadre;
        private System.Windows.Forms.DateTimePicker dtpNacPadre;
        private TextBoxConFormato.FormattedTextBox txtPasaportePadre;
        private System.Windows.Forms.Label lblTelPadre;
        private System.Windows.Forms.GroupBox grpSistMedico;
        private System.Windows.Forms.GroupBox grpAlumno;
        private System.Windows.Forms.GroupBox grpResp;
        private System.Windows.Forms.Label lblSistemaMedico;
        private TextBoxConFormato.FormattedTextBox txtSistMedico;
        private System.Windows.Forms.Label lblApellidoFamilia;
        private System.Windows.Forms.Label lblCatalogo;
        private System.Windows.Forms.Label lblTelefonoResp;
        private System.Windows.Forms.Label lblNombreResp;
        private TextBoxConFormato.FormattedTextBox txtDeptoResp;
        private TextBoxConFormato.FormattedTextBox txtPisoResp;
        private TextBoxConFormato.FormattedTextBox txtTelefonoDir;
        private TextBoxConFormato.FormattedTextBox txtBarrioResp;
        private TextBoxConFormato.FormattedTextBox txtCatalogo;
        private TextBoxConFormato.FormattedTextBox txtTelefonoResp;
        private TextBoxConFormato.FormattedTextBox txtNombreResp;
        private TextBoxConFormato.FormattedTextBox txtApellidoFam;
        private System.Windows.Forms.GroupBox grpMadre;
        private TextBoxConFormato.FormattedTextBox txtTelefonoEmpMadre;
        private System.Windows.Forms.Label lblTelMadreEmp;
        private TextBoxConFormato.FormattedTextBox txtCelularMadre;
        private System.Windows.Forms.Label lblCelMadre;
        private TextBoxConFormato.FormattedTextBox txtTelefonoMadre;
        private System.Windows.Forms.DateTimePicker dtpNacMadre;
        private TextBoxConFormato.FormattedTextBox txtPasaporteMadre;
        private System.Windows.Forms.Label lblTelMadre;
        private TextBoxConFormato.FormattedTextBox txtCodPodEmpMadre;
        private System.Windows.Forms.Label lblCodPostalMadreEmp;
        private TextBoxConFormato.FormattedTextBox txtDirEmpDeptoMadre;
        private System.Windows.Forms.Label lblDeptoMadreEmp;
        private TextBoxConFormato.FormattedTextBox txtDirEmpPisoMadre;
        private System.Windows.Forms.Label lblPisoMadreEmp;
        private TextBoxConFormato.FormattedTextBox txtDirEmpNroMadre;
        private System.Windows.Forms.Label lblNroDirMadreEmp;
        private TextBoxConFormato.FormattedTextBox txtCodPosMadre;
        private System.Windows.Forms.Label lblCodPostalMadre;
        private TextBoxConFormato.FormattedTextBox txtDirDeptoMadre;
        private System.Windows.Forms.Label lblDeptoMadre;
        private TextBoxConFormato.FormattedTextBox txtDirPisoMadre;
        private System.Windows.Forms.Label lblPisoMadre;
        private TextBoxConFormato.FormattedTextBox txtDirNroMadre;
        private System.Windows.Forms.Label lblNroDirMadre;
        private System.Windows.Forms.CheckBox chkViveMadre;
        private System.Windows.Forms.Label lblFechaNacMadre;
        private System.Windows.Forms.Label lblPasaporteMadre;
        private TextBoxConFormato.FormattedTextBox txtDocMadre;
        private System.Windows.Forms.Label lblNroDocMadre;
        private FuncionesComunes.Combo cboTipoDocMadre;
        private System.Windows.Forms.Label lblTipoDocMadre;
        private System.Windows.Forms.Label lblMailMadrePers;
        private System.Windows.Forms.Label lblMailMadreTrab;
        private System.Windows.Forms.Label lblContraseniaMadre;
        private System.Windows.Forms.Label lblLocalidadMadreTrab;
        private System.Windows.Forms.Label lblCalleTrabMadre;
        private System.Windows.Forms.Label lblEmpresaMadre;
        private System.Windows.Forms.Label lblLocalidadMadre;
        private System.Windows.Forms.Label lblMadreCalle;
        private System.Windows.Forms.Label lblOcupacionMadre;
        private System.Windows.Forms.Label lblLugarNacMadre;
        private System.Windows.Forms.Label lblNacionalidadMadre;
        private TextBoxConFormato.FormattedTextBox txtMailPartMadre;
        private TextBoxConFormato.FormattedTextBox txtMailTrabMadre;
        private TextBoxConFormato.FormattedTextBox txtContraseniaMadre;
        private TextBoxConFormato.FormattedTextBox txtLocalidadEmpMadre;
        private TextBoxConFormato.FormattedTextBox txtDirEmpCalleMadre;
        private TextBoxConFormato.FormattedTextBox txtEmpresaMadre;
        private TextBoxConFormato.FormattedTextBox txtLocalidadMadre;
        private TextBoxConFormato.FormattedTextBox txtDirCalleMadre;
        private TextBoxConFormato.FormattedTextBox txtOcupacionMadre;
        private TextBoxConFormato.FormattedTextBox txtLugarNacMadre;
        private TextBoxConFormato.FormattedTextBox txtNacionalidadMadre;
        private TextBoxConFormato.FormattedTextBox txtApeMaternoMadre;
        private TextBoxConFormato.FormattedTextBox txtNombreMadre;
        private System.Windows.Forms.Label lblApellidoMaternoM;
        private System.Windows.Forms.Label lblNombreMadre;
        private System.Windows.Forms.CheckBox chkMailPadreP;
        private System.Windows.Forms.CheckBox chkMailPadreT;
        private System.Windows.Forms.CheckBox chkMailMadreP;
        private System.Windows.Forms.CheckBox chkMailMadreT;
        private FuncionesComunes.Combo cboLocalidad;
        private System.Windows.Forms.Button cmdAgregarLocalidad;
        private System.Windows.Forms.GroupBox grpMail;
        private System.Windows.Forms.Label lblMailWeb;
        private TextBoxConFormato.FormattedTextBox txtMailFactuWeb;
        private TextBoxConFormato.FormattedTextBox txtNroDocWeb;
        private System.Windows.Forms.Label label1;
        private FuncionesComunes.Combo cboTipoDocWeb;
        private System.Windows.Forms.Label lblTipoDocWeb;
        private TextBoxConFormato.FormattedTextBox txtNombreWeb;
        private System.Windows.Forms.Label lblNombreWeb;
        private System.Windows.Forms.Button cmdUsuarios;
    }
}
