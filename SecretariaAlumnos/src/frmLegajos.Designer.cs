namespace Secretaría_Alumnos
{
    partial class frmLegajos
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
            this.grpLegajo = new System.Windows.Forms.GroupBox();
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.lblMatricula = new System.Windows.Forms.Label();
            this.txtMatricula = new TextBoxConFormato.FormattedTextBox();
            this.chkMarcado = new System.Windows.Forms.CheckBox();
            this.lblApellido = new System.Windows.Forms.Label();
            this.txtApellido = new TextBoxConFormato.FormattedTextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.lblCurso = new System.Windows.Forms.Label();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.lblTurno = new System.Windows.Forms.Label();
            this.txtTurno = new TextBoxConFormato.FormattedTextBox();
            this.lblDNI = new System.Windows.Forms.Label();
            this.cboTipoDni = new System.Windows.Forms.ComboBox();
            this.txtDNI = new TextBoxConFormato.FormattedTextBox();
            this.lblSexo = new System.Windows.Forms.Label();
            this.cboSexo = new System.Windows.Forms.ComboBox();
            this.lblFechaNac = new System.Windows.Forms.Label();
            this.dtpNac = new System.Windows.Forms.DateTimePicker();
            this.lblNacional = new System.Windows.Forms.Label();
            this.txtNacional = new TextBoxConFormato.FormattedTextBox();
            this.lblLugar = new System.Windows.Forms.Label();
            this.txtLugar = new TextBoxConFormato.FormattedTextBox();
            this.lblColegio = new System.Windows.Forms.Label();
            this.txtColegio = new TextBoxConFormato.FormattedTextBox();
            this.lblFechaIng = new System.Windows.Forms.Label();
            this.dtpIngreso = new System.Windows.Forms.DateTimePicker();
            this.lblAdmision = new System.Windows.Forms.Label();
            this.txtAdmision = new TextBoxConFormato.FormattedTextBox();
            this.lblFechaEgr = new System.Windows.Forms.Label();
            this.chkEgreso = new System.Windows.Forms.CheckBox();
            this.dtpEgreso = new System.Windows.Forms.DateTimePicker();
            this.chkLista = new System.Windows.Forms.CheckBox();
            this.lblCausaEgr = new System.Windows.Forms.Label();
            this.txtCausaEgr = new TextBoxConFormato.FormattedTextBox();
            this.cmdFamilia = new System.Windows.Forms.Button();
            this.cmdInasistencias = new System.Windows.Forms.Button();
            this.cmdMatPend = new System.Windows.Forms.Button();
            this.cmdDatosCertif = new System.Windows.Forms.Button();
            this.cmdFichaMedica = new System.Windows.Forms.Button();
            this.cmdObservaciones = new System.Windows.Forms.Button();
            this.cmdMemo1 = new System.Windows.Forms.Button();
            this.cmdMemo2 = new System.Windows.Forms.Button();
            this.cmdMemo3 = new System.Windows.Forms.Button();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdBuscar = new System.Windows.Forms.Button();
            this.cmdFiltrar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpLegajo.SuspendLayout();
            this.grpDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLegajo
            // 
            this.grpLegajo.Controls.Add(this.lblMatricula);
            this.grpLegajo.Controls.Add(this.txtMatricula);
            this.grpLegajo.Controls.Add(this.chkMarcado);
            this.grpLegajo.Controls.Add(this.lblApellido);
            this.grpLegajo.Controls.Add(this.txtApellido);
            this.grpLegajo.Controls.Add(this.lblNombre);
            this.grpLegajo.Controls.Add(this.txtNombre);
            this.grpLegajo.Controls.Add(this.lblCurso);
            this.grpLegajo.Controls.Add(this.cboCurso);
            this.grpLegajo.Controls.Add(this.lblTurno);
            this.grpLegajo.Controls.Add(this.txtTurno);
            this.grpLegajo.Controls.Add(this.lblDNI);
            this.grpLegajo.Controls.Add(this.cboTipoDni);
            this.grpLegajo.Controls.Add(this.txtDNI);
            this.grpLegajo.Controls.Add(this.lblSexo);
            this.grpLegajo.Controls.Add(this.cboSexo);
            this.grpLegajo.Controls.Add(this.lblFechaNac);
            this.grpLegajo.Controls.Add(this.dtpNac);
            this.grpLegajo.Controls.Add(this.lblNacional);
            this.grpLegajo.Controls.Add(this.txtNacional);
            this.grpLegajo.Controls.Add(this.lblLugar);
            this.grpLegajo.Controls.Add(this.txtLugar);
            this.grpLegajo.Controls.Add(this.lblColegio);
            this.grpLegajo.Controls.Add(this.txtColegio);
            this.grpLegajo.Controls.Add(this.lblFechaIng);
            this.grpLegajo.Controls.Add(this.dtpIngreso);
            this.grpLegajo.Controls.Add(this.lblAdmision);
            this.grpLegajo.Controls.Add(this.txtAdmision);
            this.grpLegajo.Controls.Add(this.lblFechaEgr);
            this.grpLegajo.Controls.Add(this.chkEgreso);
            this.grpLegajo.Controls.Add(this.dtpEgreso);
            this.grpLegajo.Controls.Add(this.chkLista);
            this.grpLegajo.Controls.Add(this.lblCausaEgr);
            this.grpLegajo.Controls.Add(this.txtCausaEgr);
            this.grpLegajo.Location = new System.Drawing.Point(5, -1);
            this.grpLegajo.Name = "grpLegajo";
            this.grpLegajo.Size = new System.Drawing.Size(551, 322);
            this.grpLegajo.TabIndex = 0;
            this.grpLegajo.TabStop = false;
            // 
            // grpDatos
            // 
            this.grpDatos.Controls.Add(this.cmdFamilia);
            this.grpDatos.Controls.Add(this.cmdInasistencias);
            this.grpDatos.Controls.Add(this.cmdMatPend);
            this.grpDatos.Controls.Add(this.cmdDatosCertif);
            this.grpDatos.Controls.Add(this.cmdFichaMedica);
            this.grpDatos.Controls.Add(this.cmdObservaciones);
            this.grpDatos.Controls.Add(this.cmdMemo1);
            this.grpDatos.Controls.Add(this.cmdMemo2);
            this.grpDatos.Controls.Add(this.cmdMemo3);
            this.grpDatos.Location = new System.Drawing.Point(562, -1);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(120, 322);
            this.grpDatos.TabIndex = 9;
            this.grpDatos.TabStop = false;
            this.grpDatos.Text = "Datos del Alumno";
            // 
            // lblMatricula
            // 
            this.lblMatricula.Location = new System.Drawing.Point(3, 24);
            this.lblMatricula.Name = "lblMatricula";
            this.lblMatricula.Size = new System.Drawing.Size(108, 20);
            this.lblMatricula.TabIndex = 41;
            this.lblMatricula.Text = "Legajo:";
            this.lblMatricula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMatricula
            // 
            this.txtMatricula.Decimals = ((byte)(0));
            this.txtMatricula.DecSeparator = '.';
            this.txtMatricula.Enabled = false;
            this.txtMatricula.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtMatricula.Location = new System.Drawing.Point(114, 24);
            this.txtMatricula.MaxLength = 12;
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.Size = new System.Drawing.Size(90, 20);
            this.txtMatricula.TabIndex = 1;
            this.txtMatricula.UserValues = "";
            // 
            // chkMarcado
            // 
            this.chkMarcado.AutoSize = true;
            this.chkMarcado.Enabled = false;
            this.chkMarcado.Location = new System.Drawing.Point(441, 26);
            this.chkMarcado.Name = "chkMarcado";
            this.chkMarcado.Text = "Marcado";
            this.chkMarcado.TabIndex = 2;
            this.chkMarcado.UseVisualStyleBackColor = true;
            // 
            // lblApellido
            // 
            this.lblApellido.Location = new System.Drawing.Point(3, 50);
            this.lblApellido.Name = "lblApellido";
            this.lblApellido.Size = new System.Drawing.Size(108, 20);
            this.lblApellido.TabIndex = 42;
            this.lblApellido.Text = "Apellido:";
            this.lblApellido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtApellido
            // 
            this.txtApellido.Decimals = ((byte)(0));
            this.txtApellido.DecSeparator = '.';
            this.txtApellido.Enabled = false;
            this.txtApellido.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtApellido.Location = new System.Drawing.Point(114, 50);
            this.txtApellido.MaxLength = 40;
            this.txtApellido.Name = "txtApellido";
            this.txtApellido.Size = new System.Drawing.Size(423, 20);
            this.txtApellido.TabIndex = 3;
            this.txtApellido.UserValues = "";
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(3, 76);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(108, 20);
            this.lblNombre.TabIndex = 43;
            this.lblNombre.Text = "Nombres:";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Enabled = false;
            this.txtNombre.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtNombre.Location = new System.Drawing.Point(114, 76);
            this.txtNombre.MaxLength = 40;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(423, 20);
            this.txtNombre.TabIndex = 4;
            this.txtNombre.UserValues = "";
            // 
            // lblCurso
            // 
            this.lblCurso.Location = new System.Drawing.Point(3, 102);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(108, 20);
            this.lblCurso.TabIndex = 44;
            this.lblCurso.Text = "Curso:";
            this.lblCurso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.Enabled = false;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(114, 102);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(243, 21);
            this.cboCurso.TabIndex = 5;
            // 
            // lblTurno
            // 
            this.lblTurno.Location = new System.Drawing.Point(360, 102);
            this.lblTurno.Name = "lblTurno";
            this.lblTurno.Size = new System.Drawing.Size(78, 20);
            this.lblTurno.TabIndex = 45;
            this.lblTurno.Text = "Turno:";
            this.lblTurno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTurno
            // 
            this.txtTurno.Decimals = ((byte)(0));
            this.txtTurno.DecSeparator = '.';
            this.txtTurno.Enabled = false;
            this.txtTurno.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtTurno.Location = new System.Drawing.Point(441, 102);
            this.txtTurno.MaxLength = 15;
            this.txtTurno.Name = "txtTurno";
            this.txtTurno.Size = new System.Drawing.Size(96, 20);
            this.txtTurno.TabIndex = 6;
            this.txtTurno.UserValues = "";
            // 
            // lblDNI
            // 
            this.lblDNI.Location = new System.Drawing.Point(3, 128);
            this.lblDNI.Name = "lblDNI";
            this.lblDNI.Size = new System.Drawing.Size(108, 20);
            this.lblDNI.TabIndex = 46;
            this.lblDNI.Text = "Tipo y Nº Doc.:";
            this.lblDNI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTipoDni
            // 
            this.cboTipoDni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDni.Enabled = false;
            this.cboTipoDni.FormattingEnabled = true;
            this.cboTipoDni.Location = new System.Drawing.Point(114, 128);
            this.cboTipoDni.Name = "cboTipoDni";
            this.cboTipoDni.Size = new System.Drawing.Size(100, 21);
            this.cboTipoDni.TabIndex = 7;
            // 
            // txtDNI
            // 
            this.txtDNI.Decimals = ((byte)(0));
            this.txtDNI.DecSeparator = '.';
            this.txtDNI.Enabled = false;
            this.txtDNI.Format = TextBoxConFormato.tbFormats.DNI;
            this.txtDNI.Location = new System.Drawing.Point(220, 128);
            this.txtDNI.MaxLength = 10;
            this.txtDNI.Name = "txtDNI";
            this.txtDNI.Size = new System.Drawing.Size(80, 20);
            this.txtDNI.TabIndex = 8;
            this.txtDNI.UserValues = "";
            this.txtDNI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDNI.Validating += new System.ComponentModel.CancelEventHandler(this.txtDNI_Validating);
            // 
            // lblSexo
            // 
            this.lblSexo.Location = new System.Drawing.Point(360, 128);
            this.lblSexo.Name = "lblSexo";
            this.lblSexo.Size = new System.Drawing.Size(78, 20);
            this.lblSexo.TabIndex = 47;
            this.lblSexo.Text = "Sexo:";
            this.lblSexo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboSexo
            // 
            this.cboSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSexo.Enabled = false;
            this.cboSexo.FormattingEnabled = true;
            this.cboSexo.Location = new System.Drawing.Point(441, 128);
            this.cboSexo.Name = "cboSexo";
            this.cboSexo.Size = new System.Drawing.Size(96, 21);
            this.cboSexo.TabIndex = 9;
            // 
            // lblFechaNac
            // 
            this.lblFechaNac.Location = new System.Drawing.Point(3, 155);
            this.lblFechaNac.Name = "lblFechaNac";
            this.lblFechaNac.Size = new System.Drawing.Size(108, 20);
            this.lblFechaNac.TabIndex = 48;
            this.lblFechaNac.Text = "F. Nacimiento:";
            this.lblFechaNac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpNac
            // 
            this.dtpNac.Enabled = false;
            this.dtpNac.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNac.Location = new System.Drawing.Point(114, 155);
            this.dtpNac.Name = "dtpNac";
            this.dtpNac.Size = new System.Drawing.Size(110, 20);
            this.dtpNac.TabIndex = 10;
            this.dtpNac.ShowCheckBox = true;
            // 
            // lblNacional
            // 
            this.lblNacional.Location = new System.Drawing.Point(360, 155);
            this.lblNacional.Name = "lblNacional";
            this.lblNacional.Size = new System.Drawing.Size(78, 20);
            this.lblNacional.TabIndex = 49;
            this.lblNacional.Text = "Nacionalidad:";
            this.lblNacional.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNacional
            // 
            this.txtNacional.Decimals = ((byte)(0));
            this.txtNacional.DecSeparator = '.';
            this.txtNacional.Enabled = false;
            this.txtNacional.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtNacional.Location = new System.Drawing.Point(441, 155);
            this.txtNacional.MaxLength = 20;
            this.txtNacional.Name = "txtNacional";
            this.txtNacional.Size = new System.Drawing.Size(96, 20);
            this.txtNacional.TabIndex = 11;
            this.txtNacional.UserValues = "";
            // 
            // lblLugar
            // 
            this.lblLugar.Location = new System.Drawing.Point(3, 181);
            this.lblLugar.Name = "lblLugar";
            this.lblLugar.Size = new System.Drawing.Size(108, 20);
            this.lblLugar.TabIndex = 50;
            this.lblLugar.Text = "Lugar de Nac.:";
            this.lblLugar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugar
            // 
            this.txtLugar.Decimals = ((byte)(0));
            this.txtLugar.DecSeparator = '.';
            this.txtLugar.Enabled = false;
            this.txtLugar.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtLugar.Location = new System.Drawing.Point(114, 181);
            this.txtLugar.MaxLength = 40;
            this.txtLugar.Name = "txtLugar";
            this.txtLugar.Size = new System.Drawing.Size(423, 20);
            this.txtLugar.TabIndex = 12;
            this.txtLugar.UserValues = "";
            // 
            // lblColegio
            // 
            this.lblColegio.Location = new System.Drawing.Point(3, 207);
            this.lblColegio.Name = "lblColegio";
            this.lblColegio.Size = new System.Drawing.Size(108, 20);
            this.lblColegio.TabIndex = 51;
            this.lblColegio.Text = "Colegio de Origen:";
            this.lblColegio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtColegio
            // 
            this.txtColegio.Decimals = ((byte)(0));
            this.txtColegio.DecSeparator = '.';
            this.txtColegio.Enabled = false;
            this.txtColegio.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtColegio.Location = new System.Drawing.Point(114, 207);
            this.txtColegio.MaxLength = 40;
            this.txtColegio.Name = "txtColegio";
            this.txtColegio.Size = new System.Drawing.Size(423, 20);
            this.txtColegio.TabIndex = 13;
            this.txtColegio.UserValues = "";
            // 
            // lblFechaIng
            // 
            this.lblFechaIng.Location = new System.Drawing.Point(3, 233);
            this.lblFechaIng.Name = "lblFechaIng";
            this.lblFechaIng.Size = new System.Drawing.Size(108, 20);
            this.lblFechaIng.TabIndex = 52;
            this.lblFechaIng.Text = "F. Ingreso:";
            this.lblFechaIng.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpIngreso
            // 
            this.dtpIngreso.Enabled = false;
            this.dtpIngreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIngreso.Location = new System.Drawing.Point(114, 233);
            this.dtpIngreso.Name = "dtpIngreso";
            this.dtpIngreso.Size = new System.Drawing.Size(110, 20);
            this.dtpIngreso.TabIndex = 14;
            this.dtpIngreso.ShowCheckBox = true;
            // 
            // lblAdmision
            // 
            this.lblAdmision.Location = new System.Drawing.Point(360, 233);
            this.lblAdmision.Name = "lblAdmision";
            this.lblAdmision.Size = new System.Drawing.Size(78, 20);
            this.lblAdmision.TabIndex = 53;
            this.lblAdmision.Text = "Admisión:";
            this.lblAdmision.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAdmision
            // 
            this.txtAdmision.Decimals = ((byte)(0));
            this.txtAdmision.DecSeparator = '.';
            this.txtAdmision.Enabled = false;
            this.txtAdmision.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtAdmision.Location = new System.Drawing.Point(441, 233);
            this.txtAdmision.MaxLength = 5;
            this.txtAdmision.Name = "txtAdmision";
            this.txtAdmision.Size = new System.Drawing.Size(50, 20);
            this.txtAdmision.TabIndex = 15;
            this.txtAdmision.UserValues = "";
            // 
            // lblFechaEgr
            // 
            this.lblFechaEgr.Location = new System.Drawing.Point(3, 259);
            this.lblFechaEgr.Name = "lblFechaEgr";
            this.lblFechaEgr.Size = new System.Drawing.Size(108, 20);
            this.lblFechaEgr.TabIndex = 54;
            this.lblFechaEgr.Text = "Fecha de Egreso:";
            this.lblFechaEgr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEgreso
            // 
            this.chkEgreso.AutoSize = true;
            this.chkEgreso.Enabled = false;
            this.chkEgreso.Location = new System.Drawing.Point(114, 262);
            this.chkEgreso.Name = "chkEgreso";
            this.chkEgreso.Size = new System.Drawing.Size(15, 14);
            this.chkEgreso.TabIndex = 16;
            this.chkEgreso.UseVisualStyleBackColor = true;
            this.chkEgreso.CheckedChanged += new System.EventHandler(this.chkEgreso_CheckedChanged);
            // 
            // dtpEgreso
            // 
            this.dtpEgreso.Enabled = false;
            this.dtpEgreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEgreso.Location = new System.Drawing.Point(134, 259);
            this.dtpEgreso.Name = "dtpEgreso";
            this.dtpEgreso.Size = new System.Drawing.Size(90, 20);
            this.dtpEgreso.TabIndex = 17;
            this.dtpEgreso.Visible = false;
            // 
            // chkLista
            // 
            this.chkLista.AutoSize = true;
            this.chkLista.Enabled = false;
            this.chkLista.Location = new System.Drawing.Point(341, 261);
            this.chkLista.Name = "chkLista";
            this.chkLista.Text = "Incluir en Listados";
            this.chkLista.TabIndex = 18;
            this.chkLista.UseVisualStyleBackColor = true;
            // 
            // lblCausaEgr
            // 
            this.lblCausaEgr.Location = new System.Drawing.Point(3, 285);
            this.lblCausaEgr.Name = "lblCausaEgr";
            this.lblCausaEgr.Size = new System.Drawing.Size(108, 20);
            this.lblCausaEgr.TabIndex = 55;
            this.lblCausaEgr.Text = "Causa de Egreso:";
            this.lblCausaEgr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCausaEgr
            // 
            this.txtCausaEgr.Decimals = ((byte)(0));
            this.txtCausaEgr.DecSeparator = '.';
            this.txtCausaEgr.Enabled = false;
            this.txtCausaEgr.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtCausaEgr.Location = new System.Drawing.Point(114, 285);
            this.txtCausaEgr.MaxLength = 40;
            this.txtCausaEgr.Name = "txtCausaEgr";
            this.txtCausaEgr.Size = new System.Drawing.Size(423, 20);
            this.txtCausaEgr.TabIndex = 19;
            this.txtCausaEgr.UserValues = "";
            // 
            // cmdFamilia
            // 
            this.cmdFamilia.Location = new System.Drawing.Point(6, 16);
            this.cmdFamilia.Name = "cmdFamilia";
            this.cmdFamilia.Size = new System.Drawing.Size(108, 30);
            this.cmdFamilia.TabIndex = 1;
            this.cmdFamilia.Text = "Familia";
            this.cmdFamilia.UseVisualStyleBackColor = true;
            this.cmdFamilia.Click += new System.EventHandler(this.cmdFamilia_Click);
            // 
            // cmdInasistencias
            // 
            this.cmdInasistencias.Location = new System.Drawing.Point(6, 49);
            this.cmdInasistencias.Name = "cmdInasistencias";
            this.cmdInasistencias.Size = new System.Drawing.Size(108, 30);
            this.cmdInasistencias.TabIndex = 2;
            this.cmdInasistencias.Text = "Inasistencias";
            this.cmdInasistencias.UseVisualStyleBackColor = true;
            this.cmdInasistencias.Click += new System.EventHandler(this.cmdInasistencias_Click);
            // 
            // cmdMatPend
            // 
            this.cmdMatPend.Location = new System.Drawing.Point(6, 82);
            this.cmdMatPend.Name = "cmdMatPend";
            this.cmdMatPend.Size = new System.Drawing.Size(108, 30);
            this.cmdMatPend.TabIndex = 3;
            this.cmdMatPend.Text = "Mat. Pendientes";
            this.cmdMatPend.UseVisualStyleBackColor = true;
            this.cmdMatPend.Click += new System.EventHandler(this.cmdMatPend_Click);
            // 
            // cmdDatosCertif
            // 
            this.cmdDatosCertif.Location = new System.Drawing.Point(6, 115);
            this.cmdDatosCertif.Name = "cmdDatosCertif";
            this.cmdDatosCertif.Size = new System.Drawing.Size(108, 30);
            this.cmdDatosCertif.TabIndex = 4;
            this.cmdDatosCertif.Text = "Datos Certificado";
            this.cmdDatosCertif.UseVisualStyleBackColor = true;
            this.cmdDatosCertif.Click += new System.EventHandler(this.cmdDatosCertif_Click);
            // 
            // cmdFichaMedica
            // 
            this.cmdFichaMedica.Location = new System.Drawing.Point(6, 148);
            this.cmdFichaMedica.Name = "cmdFichaMedica";
            this.cmdFichaMedica.Size = new System.Drawing.Size(108, 30);
            this.cmdFichaMedica.TabIndex = 5;
            this.cmdFichaMedica.Text = "Ficha Médica";
            this.cmdFichaMedica.UseVisualStyleBackColor = true;
            this.cmdFichaMedica.Click += new System.EventHandler(this.cmdFichaMedica_Click);
            // 
            // cmdObservaciones
            // 
            this.cmdObservaciones.Location = new System.Drawing.Point(6, 181);
            this.cmdObservaciones.Name = "cmdObservaciones";
            this.cmdObservaciones.Size = new System.Drawing.Size(108, 30);
            this.cmdObservaciones.TabIndex = 6;
            this.cmdObservaciones.Text = "Observaciones";
            this.cmdObservaciones.UseVisualStyleBackColor = true;
            this.cmdObservaciones.Click += new System.EventHandler(this.cmdObservaciones_Click);
            // 
            // cmdMemo1
            // 
            this.cmdMemo1.Location = new System.Drawing.Point(6, 214);
            this.cmdMemo1.Name = "cmdMemo1";
            this.cmdMemo1.Size = new System.Drawing.Size(108, 30);
            this.cmdMemo1.TabIndex = 7;
            this.cmdMemo1.Text = "Memo 1";
            this.cmdMemo1.UseVisualStyleBackColor = true;
            this.cmdMemo1.Click += new System.EventHandler(this.cmdMemo1_Click);
            // 
            // cmdMemo2
            // 
            this.cmdMemo2.Location = new System.Drawing.Point(6, 247);
            this.cmdMemo2.Name = "cmdMemo2";
            this.cmdMemo2.Size = new System.Drawing.Size(108, 30);
            this.cmdMemo2.TabIndex = 8;
            this.cmdMemo2.Text = "Memo 2";
            this.cmdMemo2.UseVisualStyleBackColor = true;
            this.cmdMemo2.Click += new System.EventHandler(this.cmdMemo2_Click);
            // 
            // cmdMemo3
            // 
            this.cmdMemo3.Location = new System.Drawing.Point(6, 280);
            this.cmdMemo3.Name = "cmdMemo3";
            this.cmdMemo3.Size = new System.Drawing.Size(108, 30);
            this.cmdMemo3.TabIndex = 9;
            this.cmdMemo3.Text = "Memo 3";
            this.cmdMemo3.UseVisualStyleBackColor = true;
            this.cmdMemo3.Click += new System.EventHandler(this.cmdMemo3_Click);
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Image = global::Secretaría_Alumnos.Properties.Resources.add_24;
            this.cmdAgregar.Location = new System.Drawing.Point(5, 327);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(82, 32);
            this.cmdAgregar.TabIndex = 1;
            this.cmdAgregar.Text = "Agregar";
            this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdModificar
            // 
            this.cmdModificar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
            this.cmdModificar.Location = new System.Drawing.Point(93, 327);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(82, 32);
            this.cmdModificar.TabIndex = 2;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(181, 327);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 3;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdBuscar.Location = new System.Drawing.Point(269, 327);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(82, 32);
            this.cmdBuscar.TabIndex = 4;
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBuscar.UseVisualStyleBackColor = true;
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // cmdFiltrar
            // 
            this.cmdFiltrar.Image = global::Secretaría_Alumnos.Properties.Resources.filtro_24;
            this.cmdFiltrar.Location = new System.Drawing.Point(357, 327);
            this.cmdFiltrar.Name = "cmdFiltrar";
            this.cmdFiltrar.Size = new System.Drawing.Size(82, 32);
            this.cmdFiltrar.TabIndex = 5;
            this.cmdFiltrar.Text = "Filtrar";
            this.cmdFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFiltrar.UseVisualStyleBackColor = true;
            this.cmdFiltrar.Click += new System.EventHandler(this.cmdFiltrar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(512, 327);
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
            this.cmdCancelar.Location = new System.Drawing.Point(600, 327);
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
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(600, 327);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 8;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmLegajos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(687, 365);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.cmdModificar);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdBuscar);
            this.Controls.Add(this.cmdFiltrar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpDatos);
            this.Controls.Add(this.grpLegajo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLegajos";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Legajos de Alumnos";
            this.Load += new System.EventHandler(this.frmLegajos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLegajos_KeyDown);
            this.grpLegajo.ResumeLayout(false);
            this.grpLegajo.PerformLayout();
            this.grpDatos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpLegajo;
        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.Label lblMatricula;
        private TextBoxConFormato.FormattedTextBox txtMatricula;
        private System.Windows.Forms.CheckBox chkMarcado;
        private System.Windows.Forms.Label lblApellido;
        private TextBoxConFormato.FormattedTextBox txtApellido;
        private System.Windows.Forms.Label lblNombre;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.ComboBox cboCurso;
        private System.Windows.Forms.Label lblTurno;
        private TextBoxConFormato.FormattedTextBox txtTurno;
        private System.Windows.Forms.Label lblDNI;
        private System.Windows.Forms.ComboBox cboTipoDni;
        private TextBoxConFormato.FormattedTextBox txtDNI;
        private System.Windows.Forms.Label lblSexo;
        private System.Windows.Forms.ComboBox cboSexo;
        private System.Windows.Forms.Label lblFechaNac;
        private System.Windows.Forms.DateTimePicker dtpNac;
        private System.Windows.Forms.Label lblNacional;
        private TextBoxConFormato.FormattedTextBox txtNacional;
        private System.Windows.Forms.Label lblLugar;
        private TextBoxConFormato.FormattedTextBox txtLugar;
        private System.Windows.Forms.Label lblColegio;
        private TextBoxConFormato.FormattedTextBox txtColegio;
        private System.Windows.Forms.Label lblFechaIng;
        private System.Windows.Forms.DateTimePicker dtpIngreso;
        private System.Windows.Forms.Label lblAdmision;
        private TextBoxConFormato.FormattedTextBox txtAdmision;
        private System.Windows.Forms.Label lblFechaEgr;
        private System.Windows.Forms.CheckBox chkEgreso;
        private System.Windows.Forms.DateTimePicker dtpEgreso;
        private System.Windows.Forms.CheckBox chkLista;
        private System.Windows.Forms.Label lblCausaEgr;
        private TextBoxConFormato.FormattedTextBox txtCausaEgr;
        private System.Windows.Forms.Button cmdFamilia;
        private System.Windows.Forms.Button cmdInasistencias;
        private System.Windows.Forms.Button cmdMatPend;
        private System.Windows.Forms.Button cmdDatosCertif;
        private System.Windows.Forms.Button cmdFichaMedica;
        private System.Windows.Forms.Button cmdObservaciones;
        private System.Windows.Forms.Button cmdMemo1;
        private System.Windows.Forms.Button cmdMemo2;
        private System.Windows.Forms.Button cmdMemo3;
        private System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.Button cmdModificar;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Button cmdBuscar;
        private System.Windows.Forms.Button cmdFiltrar;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdSalir;
    }
}
