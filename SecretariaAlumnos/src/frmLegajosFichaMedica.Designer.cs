namespace Secretaría_Alumnos
{
    partial class frmLegajosFichaMedica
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
            this.tctTablas = new System.Windows.Forms.TabControl();
            this.tabAntecedentes = new System.Windows.Forms.TabPage();
            this.grpTratamientos = new System.Windows.Forms.GroupBox();
            this.txtLimitacion = new TextBoxConFormato.FormattedTextBox();
            this.lblLimitacion = new System.Windows.Forms.Label();
            this.txtOtrosProblemas = new TextBoxConFormato.FormattedTextBox();
            this.lblOtrosProb = new System.Windows.Forms.Label();
            this.txtDescLimitacion = new TextBoxConFormato.FormattedTextBox();
            this.lblDescLimitacion = new System.Windows.Forms.Label();
            this.txtTipoCirugia = new TextBoxConFormato.FormattedTextBox();
            this.lblTipoCirugia = new System.Windows.Forms.Label();
            this.txtEdadCirugia = new TextBoxConFormato.FormattedTextBox();
            this.lblEdadCirugia = new System.Windows.Forms.Label();
            this.txtQuirurgico = new TextBoxConFormato.FormattedTextBox();
            this.lblQuirurgico = new System.Windows.Forms.Label();
            this.txtDescTratamiento = new TextBoxConFormato.FormattedTextBox();
            this.lblEspecifique = new System.Windows.Forms.Label();
            this.chkTratamiento = new System.Windows.Forms.CheckBox();
            this.grpAntecedentes = new System.Windows.Forms.GroupBox();
            this.txtDescInternado = new TextBoxConFormato.FormattedTextBox();
            this.lblPorQue = new System.Windows.Forms.Label();
            this.chkInternado = new System.Windows.Forms.CheckBox();
            this.txtDescEnfermedad = new TextBoxConFormato.FormattedTextBox();
            this.lblDescEnfermedad = new System.Windows.Forms.Label();
            this.chkEnfermedad = new System.Windows.Forms.CheckBox();
            this.tabVacunas = new System.Windows.Forms.TabPage();
            this.grpVacunas = new System.Windows.Forms.GroupBox();
            this.grpVacLista = new System.Windows.Forms.GroupBox();
            this.txtVac6Otras = new TextBoxConFormato.FormattedTextBox();
            this.txtVac6Lsmi = new TextBoxConFormato.FormattedTextBox();
            this.txtVac5Otras = new TextBoxConFormato.FormattedTextBox();
            this.txtVac5Lsmi = new TextBoxConFormato.FormattedTextBox();
            this.txtVacTripleOtras = new TextBoxConFormato.FormattedTextBox();
            this.txtVacTripleLsmi = new TextBoxConFormato.FormattedTextBox();
            this.txtVacSarampionOtras = new TextBoxConFormato.FormattedTextBox();
            this.txtVacSarampionLsmi = new TextBoxConFormato.FormattedTextBox();
            this.txtVacBCGOtras = new TextBoxConFormato.FormattedTextBox();
            this.txtVacBCGLsmi = new TextBoxConFormato.FormattedTextBox();
            this.txtVacSabinOtras = new TextBoxConFormato.FormattedTextBox();
            this.txtVacSabinLsmi = new TextBoxConFormato.FormattedTextBox();
            this.lblTitVacOtras = new System.Windows.Forms.Label();
            this.txtVac6Nombre = new TextBoxConFormato.FormattedTextBox();
            this.txtVac5Nombre = new TextBoxConFormato.FormattedTextBox();
            this.lblVacTriple = new System.Windows.Forms.Label();
            this.lblVacSarampion = new System.Windows.Forms.Label();
            this.lblVacBCG = new System.Windows.Forms.Label();
            this.txtVac5Dosis = new TextBoxConFormato.FormattedTextBox();
            this.txtVac6Dosis = new TextBoxConFormato.FormattedTextBox();
            this.txtVacTripleDosis = new TextBoxConFormato.FormattedTextBox();
            this.txtVacSarampionDosis = new TextBoxConFormato.FormattedTextBox();
            this.txtVacBCGDosis = new TextBoxConFormato.FormattedTextBox();
            this.txtVacSabinDosis = new TextBoxConFormato.FormattedTextBox();
            this.lblVacSabin = new System.Windows.Forms.Label();
            this.lblNomVacuna = new System.Windows.Forms.Label();
            this.lblCantDosis = new System.Windows.Forms.Label();
            this.lblVacOtras = new System.Windows.Forms.Label();
            this.lblLSMI = new System.Windows.Forms.Label();
            this.lblVacFuente = new System.Windows.Forms.Label();
            this.tabDirectorio = new System.Windows.Forms.TabPage();
            this.grpMedicos = new System.Windows.Forms.GroupBox();
            this.lblMed2Telefono = new System.Windows.Forms.Label();
            this.lblMed2Direccion = new System.Windows.Forms.Label();
            this.lblMed2Nombre = new System.Windows.Forms.Label();
            this.txtMed2Telefono = new TextBoxConFormato.FormattedTextBox();
            this.txtMed2Direccion = new TextBoxConFormato.FormattedTextBox();
            this.txtMed2Nombre = new TextBoxConFormato.FormattedTextBox();
            this.txtMed1Telefono = new TextBoxConFormato.FormattedTextBox();
            this.lblMed1Telefono = new System.Windows.Forms.Label();
            this.txtMed1Direccion = new TextBoxConFormato.FormattedTextBox();
            this.txtMed1Nombre = new TextBoxConFormato.FormattedTextBox();
            this.lblMed1Direccion = new System.Windows.Forms.Label();
            this.lblMed1Nombre = new System.Windows.Forms.Label();
            this.grpInstSalud = new System.Windows.Forms.GroupBox();
            this.txtSaludTelefono = new TextBoxConFormato.FormattedTextBox();
            this.lblSaludTelefono = new System.Windows.Forms.Label();
            this.txtSaludDireccion = new TextBoxConFormato.FormattedTextBox();
            this.txtSaludNombre = new TextBoxConFormato.FormattedTextBox();
            this.lblSaludDireccion = new System.Windows.Forms.Label();
            this.lblSaludNombre = new System.Windows.Forms.Label();
            this.tabActualizaciones = new System.Windows.Forms.TabPage();
            this.grpInfoOftalmo = new System.Windows.Forms.GroupBox();
            this.txtObsOftalmo = new TextBoxConFormato.FormattedTextBox();
            this.lblObsOftalmo = new System.Windows.Forms.Label();
            this.chkCertifOftalmo = new System.Windows.Forms.CheckBox();
            this.grpInfoOdonto = new System.Windows.Forms.GroupBox();
            this.txtObsOdonto = new TextBoxConFormato.FormattedTextBox();
            this.lblObsOdonto = new System.Windows.Forms.Label();
            this.chkCertifOdonto = new System.Windows.Forms.CheckBox();
            this.grpInfoSalud = new System.Windows.Forms.GroupBox();
            this.lblGrupoSang = new System.Windows.Forms.Label();
            this.chkInfoCambios = new System.Windows.Forms.CheckBox();
            this.chkInfoSaludAnual = new System.Windows.Forms.CheckBox();
            this.dtpInfoSalud = new System.Windows.Forms.DateTimePicker();
            this.txtInfoDescCambios = new TextBoxConFormato.FormattedTextBox();
            this.txtGrupoSang = new TextBoxConFormato.FormattedTextBox();
            this.lblInfoSaludObs = new System.Windows.Forms.Label();
            this.lblFechaInfoSalud = new System.Windows.Forms.Label();
            this.tabAlergias = new System.Windows.Forms.TabPage();
            this.grpAlergias = new System.Windows.Forms.GroupBox();
            this.txtAlergiaOrig = new TextBoxConFormato.FormattedTextBox();
            this.lblAlergiaOrig = new System.Windows.Forms.Label();
            this.chkAlergiaTratam = new System.Windows.Forms.CheckBox();
            this.txtDescAlergia = new TextBoxConFormato.FormattedTextBox();
            this.lblDescAlergia = new System.Windows.Forms.Label();
            this.chkTieneAlergia = new System.Windows.Forms.CheckBox();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.grpDatosLeg = new System.Windows.Forms.GroupBox();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lblFecha = new System.Windows.Forms.Label();
            this.lblInformante = new System.Windows.Forms.Label();
            this.txtInformante = new TextBoxConFormato.FormattedTextBox();
            this.txtNombreAlum = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.lblNombreAlum = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.tctTablas.SuspendLayout();
            this.tabAntecedentes.SuspendLayout();
            this.grpTratamientos.SuspendLayout();
            this.grpAntecedentes.SuspendLayout();
            this.tabVacunas.SuspendLayout();
            this.grpVacunas.SuspendLayout();
            this.grpVacLista.SuspendLayout();
            this.tabDirectorio.SuspendLayout();
            this.grpMedicos.SuspendLayout();
            this.grpInstSalud.SuspendLayout();
            this.tabActualizaciones.SuspendLayout();
            this.grpInfoOftalmo.SuspendLayout();
            this.grpInfoOdonto.SuspendLayout();
            this.grpInfoSalud.SuspendLayout();
            this.tabAlergias.SuspendLayout();
            this.grpAlergias.SuspendLayout();
            this.grpDatosLeg.SuspendLayout();
            this.SuspendLayout();
            // 
            // tctTablas
            // 
            this.tctTablas.Controls.Add(this.tabAntecedentes);
            this.tctTablas.Controls.Add(this.tabVacunas);
            this.tctTablas.Controls.Add(this.tabDirectorio);
            this.tctTablas.Controls.Add(this.tabActualizaciones);
            this.tctTablas.Controls.Add(this.tabAlergias);
            this.tctTablas.ItemSize = new System.Drawing.Size(113, 20);
            this.tctTablas.Location = new System.Drawing.Point(5, 74);
            this.tctTablas.Name = "tctTablas";
            this.tctTablas.SelectedIndex = 0;
            this.tctTablas.Size = new System.Drawing.Size(571, 359);
            this.tctTablas.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tctTablas.TabIndex = 1;
            // 
            // tabAntecedentes
            // 
            this.tabAntecedentes.Controls.Add(this.grpTratamientos);
            this.tabAntecedentes.Controls.Add(this.grpAntecedentes);
            this.tabAntecedentes.Location = new System.Drawing.Point(4, 24);
            this.tabAntecedentes.Name = "tabAntecedentes";
            this.tabAntecedentes.Size = new System.Drawing.Size(563, 331);
            this.tabAntecedentes.TabIndex = 0;
            this.tabAntecedentes.Text = "Antecedentes Salud";
            this.tabAntecedentes.UseVisualStyleBackColor = true;
            // 
            // grpTratamientos
            // 
            this.grpTratamientos.Controls.Add(this.txtLimitacion);
            this.grpTratamientos.Controls.Add(this.lblLimitacion);
            this.grpTratamientos.Controls.Add(this.txtOtrosProblemas);
            this.grpTratamientos.Controls.Add(this.lblOtrosProb);
            this.grpTratamientos.Controls.Add(this.txtDescLimitacion);
            this.grpTratamientos.Controls.Add(this.lblDescLimitacion);
            this.grpTratamientos.Controls.Add(this.txtTipoCirugia);
            this.grpTratamientos.Controls.Add(this.lblTipoCirugia);
            this.grpTratamientos.Controls.Add(this.txtEdadCirugia);
            this.grpTratamientos.Controls.Add(this.lblEdadCirugia);
            this.grpTratamientos.Controls.Add(this.txtQuirurgico);
            this.grpTratamientos.Controls.Add(this.lblQuirurgico);
            this.grpTratamientos.Controls.Add(this.txtDescTratamiento);
            this.grpTratamientos.Controls.Add(this.lblEspecifique);
            this.grpTratamientos.Controls.Add(this.chkTratamiento);
            this.grpTratamientos.Location = new System.Drawing.Point(8, 156);
            this.grpTratamientos.Name = "grpTratamientos";
            this.grpTratamientos.Size = new System.Drawing.Size(545, 142);
            this.grpTratamientos.TabIndex = 3;
            this.grpTratamientos.TabStop = false;
            this.grpTratamientos.Text = "Tratamientos";
            // 
            // txtLimitacion
            // 
            this.txtLimitacion.Decimals = 0;
            this.txtLimitacion.DecSeparator = '.';
            this.txtLimitacion.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtLimitacion.Location = new System.Drawing.Point(108, 79);
            this.txtLimitacion.MaxLength = 40;
            this.txtLimitacion.Name = "txtLimitacion";
            this.txtLimitacion.Size = new System.Drawing.Size(141, 20);
            this.txtLimitacion.TabIndex = 9;
            this.txtLimitacion.UserValues = "";
            // 
            // lblLimitacion
            // 
            this.lblLimitacion.AutoSize = true;
            this.lblLimitacion.Location = new System.Drawing.Point(16, 82);
            this.lblLimitacion.Name = "lblLimitacion";
            this.lblLimitacion.Size = new System.Drawing.Size(86, 13);
            this.lblLimitacion.TabIndex = 14;
            this.lblLimitacion.Text = "Limitación física:";
            // 
            // txtOtrosProblemas
            // 
            this.txtOtrosProblemas.Decimals = 0;
            this.txtOtrosProblemas.DecSeparator = '.';
            this.txtOtrosProblemas.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtOtrosProblemas.Location = new System.Drawing.Point(154, 108);
            this.txtOtrosProblemas.MaxLength = 40;
            this.txtOtrosProblemas.Name = "txtOtrosProblemas";
            this.txtOtrosProblemas.Size = new System.Drawing.Size(371, 20);
            this.txtOtrosProblemas.TabIndex = 13;
            this.txtOtrosProblemas.UserValues = "";
            // 
            // lblOtrosProb
            // 
            this.lblOtrosProb.AutoSize = true;
            this.lblOtrosProb.Location = new System.Drawing.Point(16, 111);
            this.lblOtrosProb.Name = "lblOtrosProb";
            this.lblOtrosProb.Size = new System.Drawing.Size(132, 13);
            this.lblOtrosProb.TabIndex = 12;
            this.lblOtrosProb.Text = "Otros Problemas de Salud:";
            // 
            // txtDescLimitacion
            // 
            this.txtDescLimitacion.Decimals = 0;
            this.txtDescLimitacion.DecSeparator = '.';
            this.txtDescLimitacion.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtDescLimitacion.Location = new System.Drawing.Point(321, 79);
            this.txtDescLimitacion.MaxLength = 40;
            this.txtDescLimitacion.Name = "txtDescLimitacion";
            this.txtDescLimitacion.Size = new System.Drawing.Size(204, 20);
            this.txtDescLimitacion.TabIndex = 11;
            this.txtDescLimitacion.UserValues = "";
            // 
            // lblDescLimitacion
            // 
            this.lblDescLimitacion.AutoSize = true;
            this.lblDescLimitacion.Location = new System.Drawing.Point(255, 82);
            this.lblDescLimitacion.Name = "lblDescLimitacion";
            this.lblDescLimitacion.Size = new System.Drawing.Size(60, 13);
            this.lblDescLimitacion.TabIndex = 10;
            this.lblDescLimitacion.Text = "Aclaración:";
            // 
            // txtTipoCirugia
            // 
            this.txtTipoCirugia.Decimals = 0;
            this.txtTipoCirugia.DecSeparator = '.';
            this.txtTipoCirugia.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtTipoCirugia.Location = new System.Drawing.Point(407, 48);
            this.txtTipoCirugia.MaxLength = 40;
            this.txtTipoCirugia.Name = "txtTipoCirugia";
            this.txtTipoCirugia.Size = new System.Drawing.Size(118, 20);
            this.txtTipoCirugia.TabIndex = 8;
            this.txtTipoCirugia.UserValues = "";
            // 
            // lblTipoCirugia
            // 
            this.lblTipoCirugia.AutoSize = true;
            this.lblTipoCirugia.Location = new System.Drawing.Point(318, 51);
            this.lblTipoCirugia.Name = "lblTipoCirugia";
            this.lblTipoCirugia.Size = new System.Drawing.Size(83, 13);
            this.lblTipoCirugia.TabIndex = 7;
            this.lblTipoCirugia.Text = "Tipo de Cirugía:";
            // 
            // txtEdadCirugia
            // 
            this.txtEdadCirugia.Decimals = 0;
            this.txtEdadCirugia.DecSeparator = '.';
            this.txtEdadCirugia.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtEdadCirugia.Location = new System.Drawing.Point(237, 48);
            this.txtEdadCirugia.MaxLength = 12;
            this.txtEdadCirugia.Name = "txtEdadCirugia";
            this.txtEdadCirugia.Size = new System.Drawing.Size(66, 20);
            this.txtEdadCirugia.TabIndex = 6;
            this.txtEdadCirugia.UserValues = "";
            // 
            // lblEdadCirugia
            // 
            this.lblEdadCirugia.AutoSize = true;
            this.lblEdadCirugia.Location = new System.Drawing.Point(191, 51);
            this.lblEdadCirugia.Name = "lblEdadCirugia";
            this.lblEdadCirugia.Size = new System.Drawing.Size(35, 13);
            this.lblEdadCirugia.TabIndex = 5;
            this.lblEdadCirugia.Text = "Edad:";
            // 
            // txtQuirurgico
            // 
            this.txtQuirurgico.Decimals = 0;
            this.txtQuirurgico.DecSeparator = '.';
            this.txtQuirurgico.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtQuirurgico.Location = new System.Drawing.Point(85, 48);
            this.txtQuirurgico.MaxLength = 40;
            this.txtQuirurgico.Name = "txtQuirurgico";
            this.txtQuirurgico.Size = new System.Drawing.Size(94, 20);
            this.txtQuirurgico.TabIndex = 4;
            this.txtQuirurgico.UserValues = "";
            // 
            // lblQuirurgico
            // 
            this.lblQuirurgico.AutoSize = true;
            this.lblQuirurgico.Location = new System.Drawing.Point(16, 51);
            this.lblQuirurgico.Name = "lblQuirurgico";
            this.lblQuirurgico.Size = new System.Drawing.Size(63, 13);
            this.lblQuirurgico.TabIndex = 3;
            this.lblQuirurgico.Text = "Quirúrgicos:";
            // 
            // txtDescTratamiento
            // 
            this.txtDescTratamiento.Decimals = 0;
            this.txtDescTratamiento.DecSeparator = '.';
            this.txtDescTratamiento.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtDescTratamiento.Location = new System.Drawing.Point(237, 19);
            this.txtDescTratamiento.MaxLength = 40;
            this.txtDescTratamiento.Name = "txtDescTratamiento";
            this.txtDescTratamiento.Size = new System.Drawing.Size(288, 20);
            this.txtDescTratamiento.TabIndex = 2;
            this.txtDescTratamiento.UserValues = "";
            // 
            // lblEspecifique
            // 
            this.lblEspecifique.AutoSize = true;
            this.lblEspecifique.Location = new System.Drawing.Point(191, 22);
            this.lblEspecifique.Name = "lblEspecifique";
            this.lblEspecifique.Size = new System.Drawing.Size(40, 13);
            this.lblEspecifique.TabIndex = 1;
            this.lblEspecifique.Text = "¿Cuál?";
            // 
            // chkTratamiento
            // 
            this.chkTratamiento.AutoSize = true;
            this.chkTratamiento.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTratamiento.Location = new System.Drawing.Point(15, 21);
            this.chkTratamiento.Name = "chkTratamiento";
            this.chkTratamiento.Size = new System.Drawing.Size(164, 17);
            this.chkTratamiento.TabIndex = 0;
            this.chkTratamiento.Text = "¿Recibe tratamiento médico?";
            this.chkTratamiento.UseVisualStyleBackColor = true;
            // 
            // grpAntecedentes
            // 
            this.grpAntecedentes.Controls.Add(this.txtDescInternado);
            this.grpAntecedentes.Controls.Add(this.lblPorQue);
            this.grpAntecedentes.Controls.Add(this.chkInternado);
            this.grpAntecedentes.Controls.Add(this.txtDescEnfermedad);
            this.grpAntecedentes.Controls.Add(this.lblDescEnfermedad);
            this.grpAntecedentes.Controls.Add(this.chkEnfermedad);
            this.grpAntecedentes.Location = new System.Drawing.Point(8, 7);
            this.grpAntecedentes.Name = "grpAntecedentes";
            this.grpAntecedentes.Size = new System.Drawing.Size(545, 143);
            this.grpAntecedentes.TabIndex = 2;
            this.grpAntecedentes.TabStop = false;
            this.grpAntecedentes.Text = "Antecedentes de Enfermedad";
            // 
            // txtDescInternado
            // 
            this.txtDescInternado.Decimals = 0;
            this.txtDescInternado.DecSeparator = '.';
            this.txtDescInternado.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtDescInternado.Location = new System.Drawing.Point(78, 108);
            this.txtDescInternado.MaxLength = 40;
            this.txtDescInternado.Name = "txtDescInternado";
            this.txtDescInternado.Size = new System.Drawing.Size(447, 20);
            this.txtDescInternado.TabIndex = 12;
            this.txtDescInternado.UserValues = "";
            // 
            // lblPorQue
            // 
            this.lblPorQue.AutoSize = true;
            this.lblPorQue.Location = new System.Drawing.Point(16, 111);
            this.lblPorQue.Name = "lblPorQue";
            this.lblPorQue.Size = new System.Drawing.Size(56, 13);
            this.lblPorQue.TabIndex = 11;
            this.lblPorQue.Text = "¿Por qué?";
            // 
            // chkInternado
            // 
            this.chkInternado.AutoSize = true;
            this.chkInternado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInternado.Location = new System.Drawing.Point(15, 81);
            this.chkInternado.Name = "chkInternado";
            this.chkInternado.Size = new System.Drawing.Size(308, 17);
            this.chkInternado.TabIndex = 10;
            this.chkInternado.Text = "¿Durante los últimos 3 (tres) años fue internado alguna vez?";
            this.chkInternado.UseVisualStyleBackColor = true;
            // 
            // txtDescEnfermedad
            // 
            this.txtDescEnfermedad.Decimals = 0;
            this.txtDescEnfermedad.DecSeparator = '.';
            this.txtDescEnfermedad.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtDescEnfermedad.Location = new System.Drawing.Point(64, 47);
            this.txtDescEnfermedad.MaxLength = 40;
            this.txtDescEnfermedad.Name = "txtDescEnfermedad";
            this.txtDescEnfermedad.Size = new System.Drawing.Size(461, 20);
            this.txtDescEnfermedad.TabIndex = 9;
            this.txtDescEnfermedad.UserValues = "";
            // 
            // lblDescEnfermedad
            // 
            this.lblDescEnfermedad.AutoSize = true;
            this.lblDescEnfermedad.Location = new System.Drawing.Point(16, 50);
            this.lblDescEnfermedad.Name = "lblDescEnfermedad";
            this.lblDescEnfermedad.Size = new System.Drawing.Size(40, 13);
            this.lblDescEnfermedad.TabIndex = 8;
            this.lblDescEnfermedad.Text = "¿Cuál?";
            // 
            // chkEnfermedad
            // 
            this.chkEnfermedad.AutoSize = true;
            this.chkEnfermedad.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnfermedad.Location = new System.Drawing.Point(15, 21);
            this.chkEnfermedad.Name = "chkEnfermedad";
            this.chkEnfermedad.Size = new System.Drawing.Size(432, 17);
            this.chkEnfermedad.TabIndex = 7;
            this.chkEnfermedad.Text = "¿Tiene alguna enfermedad que requiera periódicamente tratamiento o control médico?";
            this.chkEnfermedad.UseVisualStyleBackColor = true;
            // 
            // tabVacunas
            // 
            this.tabVacunas.Controls.Add(this.grpVacunas);
            this.tabVacunas.Location = new System.Drawing.Point(4, 24);
            this.tabVacunas.Name = "tabVacunas";
            this.tabVacunas.Size = new System.Drawing.Size(563, 331);
            this.tabVacunas.TabIndex = 1;
            this.tabVacunas.Text = "Vacunas";
            this.tabVacunas.UseVisualStyleBackColor = true;
            // 
            // grpVacunas
            // 
            this.grpVacunas.Controls.Add(this.grpVacLista);
            this.grpVacunas.Controls.Add(this.lblNomVacuna);
            this.grpVacunas.Controls.Add(this.lblCantDosis);
            this.grpVacunas.Controls.Add(this.lblVacOtras);
            this.grpVacunas.Controls.Add(this.lblLSMI);
            this.grpVacunas.Controls.Add(this.lblVacFuente);
            this.grpVacunas.Location = new System.Drawing.Point(8, 7);
            this.grpVacunas.Name = "grpVacunas";
            this.grpVacunas.Size = new System.Drawing.Size(545, 289);
            this.grpVacunas.TabIndex = 4;
            this.grpVacunas.TabStop = false;
            // 
            // grpVacLista
            // 
            this.grpVacLista.Controls.Add(this.txtVac6Otras);
            this.grpVacLista.Controls.Add(this.txtVac6Lsmi);
            this.grpVacLista.Controls.Add(this.txtVac5Otras);
            this.grpVacLista.Controls.Add(this.txtVac5Lsmi);
            this.grpVacLista.Controls.Add(this.txtVacTripleOtras);
            this.grpVacLista.Controls.Add(this.txtVacTripleLsmi);
            this.grpVacLista.Controls.Add(this.txtVacSarampionOtras);
            this.grpVacLista.Controls.Add(this.txtVacSarampionLsmi);
            this.grpVacLista.Controls.Add(this.txtVacBCGOtras);
            this.grpVacLista.Controls.Add(this.txtVacBCGLsmi);
            this.grpVacLista.Controls.Add(this.txtVacSabinOtras);
            this.grpVacLista.Controls.Add(this.txtVacSabinLsmi);
            this.grpVacLista.Controls.Add(this.lblTitVacOtras);
            this.grpVacLista.Controls.Add(this.txtVac6Nombre);
            this.grpVacLista.Controls.Add(this.txtVac5Nombre);
            this.grpVacLista.Controls.Add(this.lblVacTriple);
            this.grpVacLista.Controls.Add(this.lblVacSarampion);
            this.grpVacLista.Controls.Add(this.lblVacBCG);
            this.grpVacLista.Controls.Add(this.txtVac5Dosis);
            this.grpVacLista.Controls.Add(this.txtVac6Dosis);
            this.grpVacLista.Controls.Add(this.txtVacTripleDosis);
            this.grpVacLista.Controls.Add(this.txtVacSarampionDosis);
            this.grpVacLista.Controls.Add(this.txtVacBCGDosis);
            this.grpVacLista.Controls.Add(this.txtVacSabinDosis);
            this.grpVacLista.Controls.Add(this.lblVacSabin);
            this.grpVacLista.Location = new System.Drawing.Point(6, 58);
            this.grpVacLista.Name = "grpVacLista";
            this.grpVacLista.Size = new System.Drawing.Size(529, 215);
            this.grpVacLista.TabIndex = 5;
            this.grpVacLista.TabStop = false;
            // 
            // txtVac6Otras
            // 
            this.txtVac6Otras.Decimals = 0;
            this.txtVac6Otras.DecSeparator = '.';
            this.txtVac6Otras.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVac6Otras.Location = new System.Drawing.Point(403, 169);
            this.txtVac6Otras.MaxLength = 15;
            this.txtVac6Otras.Name = "txtVac6Otras";
            this.txtVac6Otras.Size = new System.Drawing.Size(101, 20);
            this.txtVac6Otras.TabIndex = 24;
            this.txtVac6Otras.UserValues = "";
            // 
            // txtVac6Lsmi
            // 
            this.txtVac6Lsmi.Decimals = 0;
            this.txtVac6Lsmi.DecSeparator = '.';
            this.txtVac6Lsmi.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVac6Lsmi.Location = new System.Drawing.Point(277, 169);
            this.txtVac6Lsmi.MaxLength = 15;
            this.txtVac6Lsmi.Name = "txtVac6Lsmi";
            this.txtVac6Lsmi.Size = new System.Drawing.Size(101, 20);
            this.txtVac6Lsmi.TabIndex = 23;
            this.txtVac6Lsmi.UserValues = "";
            // 
            // txtVac5Otras
            // 
            this.txtVac5Otras.Decimals = 0;
            this.txtVac5Otras.DecSeparator = '.';
            this.txtVac5Otras.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVac5Otras.Location = new System.Drawing.Point(403, 143);
            this.txtVac5Otras.MaxLength = 15;
            this.txtVac5Otras.Name = "txtVac5Otras";
            this.txtVac5Otras.Size = new System.Drawing.Size(101, 20);
            this.txtVac5Otras.TabIndex = 20;
            this.txtVac5Otras.UserValues = "";
            // 
            // txtVac5Lsmi
            // 
            this.txtVac5Lsmi.Decimals = 0;
            this.txtVac5Lsmi.DecSeparator = '.';
            this.txtVac5Lsmi.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVac5Lsmi.Location = new System.Drawing.Point(277, 143);
            this.txtVac5Lsmi.MaxLength = 15;
            this.txtVac5Lsmi.Name = "txtVac5Lsmi";
            this.txtVac5Lsmi.Size = new System.Drawing.Size(101, 20);
            this.txtVac5Lsmi.TabIndex = 19;
            this.txtVac5Lsmi.UserValues = "";
            // 
            // txtVacTripleOtras
            // 
            this.txtVacTripleOtras.Decimals = 0;
            this.txtVacTripleOtras.DecSeparator = '.';
            this.txtVacTripleOtras.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVacTripleOtras.Location = new System.Drawing.Point(403, 91);
            this.txtVacTripleOtras.MaxLength = 15;
            this.txtVacTripleOtras.Name = "txtVacTripleOtras";
            this.txtVacTripleOtras.Size = new System.Drawing.Size(101, 20);
            this.txtVacTripleOtras.TabIndex = 15;
            this.txtVacTripleOtras.UserValues = "";
            // 
            // txtVacTripleLsmi
            // 
            this.txtVacTripleLsmi.Decimals = 0;
            this.txtVacTripleLsmi.DecSeparator = '.';
            this.txtVacTripleLsmi.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVacTripleLsmi.Location = new System.Drawing.Point(277, 91);
            this.txtVacTripleLsmi.MaxLength = 15;
            this.txtVacTripleLsmi.Name = "txtVacTripleLsmi";
            this.txtVacTripleLsmi.Size = new System.Drawing.Size(101, 20);
            this.txtVacTripleLsmi.TabIndex = 14;
            this.txtVacTripleLsmi.UserValues = "";
            // 
            // txtVacSarampionOtras
            // 
            this.txtVacSarampionOtras.Decimals = 0;
            this.txtVacSarampionOtras.DecSeparator = '.';
            this.txtVacSarampionOtras.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVacSarampionOtras.Location = new System.Drawing.Point(403, 65);
            this.txtVacSarampionOtras.MaxLength = 15;
            this.txtVacSarampionOtras.Name = "txtVacSarampionOtras";
            this.txtVacSarampionOtras.Size = new System.Drawing.Size(101, 20);
            this.txtVacSarampionOtras.TabIndex = 11;
            this.txtVacSarampionOtras.UserValues = "";
            // 
            // txtVacSarampionLsmi
            // 
            this.txtVacSarampionLsmi.Decimals = 0;
            this.txtVacSarampionLsmi.DecSeparator = '.';
            this.txtVacSarampionLsmi.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVacSarampionLsmi.Location = new System.Drawing.Point(277, 65);
            this.txtVacSarampionLsmi.MaxLength = 15;
            this.txtVacSarampionLsmi.Name = "txtVacSarampionLsmi";
            this.txtVacSarampionLsmi.Size = new System.Drawing.Size(101, 20);
            this.txtVacSarampionLsmi.TabIndex = 10;
            this.txtVacSarampionLsmi.UserValues = "";
            // 
            // txtVacBCGOtras
            // 
            this.txtVacBCGOtras.Decimals = 0;
            this.txtVacBCGOtras.DecSeparator = '.';
            this.txtVacBCGOtras.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVacBCGOtras.Location = new System.Drawing.Point(403, 39);
            this.txtVacBCGOtras.MaxLength = 15;
            this.txtVacBCGOtras.Name = "txtVacBCGOtras";
            this.txtVacBCGOtras.Size = new System.Drawing.Size(101, 20);
            this.txtVacBCGOtras.TabIndex = 7;
            this.txtVacBCGOtras.UserValues = "";
            // 
            // txtVacBCGLsmi
            // 
            this.txtVacBCGLsmi.Decimals = 0;
            this.txtVacBCGLsmi.DecSeparator = '.';
            this.txtVacBCGLsmi.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVacBCGLsmi.Location = new System.Drawing.Point(277, 39);
            this.txtVacBCGLsmi.MaxLength = 15;
            this.txtVacBCGLsmi.Name = "txtVacBCGLsmi";
            this.txtVacBCGLsmi.Size = new System.Drawing.Size(101, 20);
            this.txtVacBCGLsmi.TabIndex = 6;
            this.txtVacBCGLsmi.UserValues = "";
            // 
            // txtVacSabinOtras
            // 
            this.txtVacSabinOtras.Decimals = 0;
            this.txtVacSabinOtras.DecSeparator = '.';
            this.txtVacSabinOtras.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVacSabinOtras.Location = new System.Drawing.Point(403, 13);
            this.txtVacSabinOtras.MaxLength = 15;
            this.txtVacSabinOtras.Name = "txtVacSabinOtras";
            this.txtVacSabinOtras.Size = new System.Drawing.Size(101, 20);
            this.txtVacSabinOtras.TabIndex = 3;
            this.txtVacSabinOtras.UserValues = "";
            // 
            // txtVacSabinLsmi
            // 
            this.txtVacSabinLsmi.Decimals = 0;
            this.txtVacSabinLsmi.DecSeparator = '.';
            this.txtVacSabinLsmi.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVacSabinLsmi.Location = new System.Drawing.Point(277, 13);
            this.txtVacSabinLsmi.MaxLength = 15;
            this.txtVacSabinLsmi.Name = "txtVacSabinLsmi";
            this.txtVacSabinLsmi.Size = new System.Drawing.Size(101, 20);
            this.txtVacSabinLsmi.TabIndex = 2;
            this.txtVacSabinLsmi.UserValues = "";
            // 
            // lblTitVacOtras
            // 
            this.lblTitVacOtras.AutoSize = true;
            this.lblTitVacOtras.Location = new System.Drawing.Point(22, 127);
            this.lblTitVacOtras.Name = "lblTitVacOtras";
            this.lblTitVacOtras.Size = new System.Drawing.Size(32, 13);
            this.lblTitVacOtras.TabIndex = 16;
            this.lblTitVacOtras.Text = "Otras";
            // 
            // txtVac6Nombre
            // 
            this.txtVac6Nombre.Decimals = 0;
            this.txtVac6Nombre.DecSeparator = '.';
            this.txtVac6Nombre.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVac6Nombre.Location = new System.Drawing.Point(23, 169);
            this.txtVac6Nombre.MaxLength = 15;
            this.txtVac6Nombre.Name = "txtVac6Nombre";
            this.txtVac6Nombre.Size = new System.Drawing.Size(143, 20);
            this.txtVac6Nombre.TabIndex = 21;
            this.txtVac6Nombre.UserValues = "";
            // 
            // txtVac5Nombre
            // 
            this.txtVac5Nombre.Decimals = 0;
            this.txtVac5Nombre.DecSeparator = '.';
            this.txtVac5Nombre.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtVac5Nombre.Location = new System.Drawing.Point(23, 143);
            this.txtVac5Nombre.MaxLength = 15;
            this.txtVac5Nombre.Name = "txtVac5Nombre";
            this.txtVac5Nombre.Size = new System.Drawing.Size(143, 20);
            this.txtVac5Nombre.TabIndex = 17;
            this.txtVac5Nombre.UserValues = "";
            // 
            // lblVacTriple
            // 
            this.lblVacTriple.AutoSize = true;
            this.lblVacTriple.Location = new System.Drawing.Point(20, 94);
            this.lblVacTriple.Name = "lblVacTriple";
            this.lblVacTriple.Size = new System.Drawing.Size(33, 13);
            this.lblVacTriple.TabIndex = 12;
            this.lblVacTriple.Text = "Triple";
            // 
            // lblVacSarampion
            // 
            this.lblVacSarampion.AutoSize = true;
            this.lblVacSarampion.Location = new System.Drawing.Point(20, 68);
            this.lblVacSarampion.Name = "lblVacSarampion";
            this.lblVacSarampion.Size = new System.Drawing.Size(57, 13);
            this.lblVacSarampion.TabIndex = 8;
            this.lblVacSarampion.Text = "Sarampión";
            // 
            // lblVacBCG
            // 
            this.lblVacBCG.AutoSize = true;
            this.lblVacBCG.Location = new System.Drawing.Point(20, 42);
            this.lblVacBCG.Name = "lblVacBCG";
            this.lblVacBCG.Size = new System.Drawing.Size(29, 13);
            this.lblVacBCG.TabIndex = 4;
            this.lblVacBCG.Text = "BCG";
            // 
            // txtVac5Dosis
            // 
            this.txtVac5Dosis.Decimals = 0;
            this.txtVac5Dosis.DecSeparator = '.';
            this.txtVac5Dosis.Format = TextBoxConFormato.tbFormats.UnsignedNumber;
            this.txtVac5Dosis.Location = new System.Drawing.Point(205, 143);
            this.txtVac5Dosis.MaxLength = 2;
            this.txtVac5Dosis.Name = "txtVac5Dosis";
            this.txtVac5Dosis.Size = new System.Drawing.Size(31, 20);
            this.txtVac5Dosis.TabIndex = 18;
            this.txtVac5Dosis.UserValues = "";
            // 
            // txtVac6Dosis
            // 
            this.txtVac6Dosis.Decimals = 0;
            this.txtVac6Dosis.DecSeparator = '.';
            this.txtVac6Dosis.Format = TextBoxConFormato.tbFormats.UnsignedNumber;
            this.txtVac6Dosis.Location = new System.Drawing.Point(205, 169);
            this.txtVac6Dosis.MaxLength = 2;
            this.txtVac6Dosis.Name = "txtVac6Dosis";
            this.txtVac6Dosis.Size = new System.Drawing.Size(31, 20);
            this.txtVac6Dosis.TabIndex = 22;
            this.txtVac6Dosis.UserValues = "";
            // 
            // txtVacTripleDosis
            // 
            this.txtVacTripleDosis.Decimals = 0;
            this.txtVacTripleDosis.DecSeparator = '.';
            this.txtVacTripleDosis.Format = TextBoxConFormato.tbFormats.UnsignedNumber;
            this.txtVacTripleDosis.Location = new System.Drawing.Point(205, 91);
            this.txtVacTripleDosis.MaxLength = 2;
            this.txtVacTripleDosis.Name = "txtVacTripleDosis";
            this.txtVacTripleDosis.Size = new System.Drawing.Size(31, 20);
            this.txtVacTripleDosis.TabIndex = 13;
            this.txtVacTripleDosis.UserValues = "";
            // 
            // txtVacSarampionDosis
            // 
            this.txtVacSarampionDosis.Decimals = 0;
            this.txtVacSarampionDosis.DecSeparator = '.';
            this.txtVacSarampionDosis.Format = TextBoxConFormato.tbFormats.UnsignedNumber;
            this.txtVacSarampionDosis.Location = new System.Drawing.Point(205, 65);
            this.txtVacSarampionDosis.MaxLength = 2;
            this.txtVacSarampionDosis.Name = "txtVacSarampionDosis";
            this.txtVacSarampionDosis.Size = new System.Drawing.Size(31, 20);
            this.txtVacSarampionDosis.TabIndex = 9;
            this.txtVacSarampionDosis.UserValues = "";
            // 
            // txtVacBCGDosis
            // 
            this.txtVacBCGDosis.Decimals = 0;
            this.txtVacBCGDosis.DecSeparator = '.';
            this.txtVacBCGDosis.Format = TextBoxConFormato.tbFormats.UnsignedNumber;
            this.txtVacBCGDosis.Location = new System.Drawing.Point(205, 39);
            this.txtVacBCGDosis.MaxLength = 2;
            this.txtVacBCGDosis.Name = "txtVacBCGDosis";
            this.txtVacBCGDosis.Size = new System.Drawing.Size(31, 20);
            this.txtVacBCGDosis.TabIndex = 5;
            this.txtVacBCGDosis.UserValues = "";
            // 
            // txtVacSabinDosis
            // 
            this.txtVacSabinDosis.Decimals = 0;
            this.txtVacSabinDosis.DecSeparator = '.';
            this.txtVacSabinDosis.Format = TextBoxConFormato.tbFormats.UnsignedNumber;
            this.txtVacSabinDosis.Location = new System.Drawing.Point(205, 13);
            this.txtVacSabinDosis.MaxLength = 2;
            this.txtVacSabinDosis.Name = "txtVacSabinDosis";
            this.txtVacSabinDosis.Size = new System.Drawing.Size(31, 20);
            this.txtVacSabinDosis.TabIndex = 1;
            this.txtVacSabinDosis.UserValues = "";
            // 
            // lblVacSabin
            // 
            this.lblVacSabin.AutoSize = true;
            this.lblVacSabin.Location = new System.Drawing.Point(20, 16);
            this.lblVacSabin.Name = "lblVacSabin";
            this.lblVacSabin.Size = new System.Drawing.Size(39, 13);
            this.lblVacSabin.TabIndex = 0;
            this.lblVacSabin.Text = "SABIN";
            // 
            // lblNomVacuna
            // 
            this.lblNomVacuna.AutoSize = true;
            this.lblNomVacuna.Location = new System.Drawing.Point(28, 42);
            this.lblNomVacuna.Name = "lblNomVacuna";
            this.lblNomVacuna.Size = new System.Drawing.Size(44, 13);
            this.lblNomVacuna.TabIndex = 4;
            this.lblNomVacuna.Text = "Vacuna";
            // 
            // lblCantDosis
            // 
            this.lblCantDosis.AutoSize = true;
            this.lblCantDosis.Location = new System.Drawing.Point(186, 42);
            this.lblCantDosis.Name = "lblCantDosis";
            this.lblCantDosis.Size = new System.Drawing.Size(91, 13);
            this.lblCantDosis.TabIndex = 3;
            this.lblCantDosis.Text = "Cantidad de dosis";
            // 
            // lblVacOtras
            // 
            this.lblVacOtras.AutoSize = true;
            this.lblVacOtras.Location = new System.Drawing.Point(406, 42);
            this.lblVacOtras.Name = "lblVacOtras";
            this.lblVacOtras.Size = new System.Drawing.Size(104, 13);
            this.lblVacOtras.TabIndex = 2;
            this.lblVacOtras.Text = "Otras Certificaciones";
            // 
            // lblLSMI
            // 
            this.lblLSMI.AutoSize = true;
            this.lblLSMI.Location = new System.Drawing.Point(313, 42);
            this.lblLSMI.Name = "lblLSMI";
            this.lblLSMI.Size = new System.Drawing.Size(32, 13);
            this.lblLSMI.TabIndex = 1;
            this.lblLSMI.Text = "LSMI";
            // 
            // lblVacFuente
            // 
            this.lblVacFuente.AutoSize = true;
            this.lblVacFuente.Location = new System.Drawing.Point(334, 21);
            this.lblVacFuente.Name = "lblVacFuente";
            this.lblVacFuente.Size = new System.Drawing.Size(123, 13);
            this.lblVacFuente.TabIndex = 0;
            this.lblVacFuente.Text = "Fuente de la información";
            // 
            // tabDirectorio
            // 
            this.tabDirectorio.Controls.Add(this.grpMedicos);
            this.tabDirectorio.Controls.Add(this.grpInstSalud);
            this.tabDirectorio.Location = new System.Drawing.Point(4, 24);
            this.tabDirectorio.Name = "tabDirectorio";
            this.tabDirectorio.Size = new System.Drawing.Size(563, 331);
            this.tabDirectorio.TabIndex = 2;
            this.tabDirectorio.Text = "Directorio";
            this.tabDirectorio.UseVisualStyleBackColor = true;
            // 
            // grpMedicos
            // 
            this.grpMedicos.Controls.Add(this.lblMed2Telefono);
            this.grpMedicos.Controls.Add(this.lblMed2Direccion);
            this.grpMedicos.Controls.Add(this.lblMed2Nombre);
            this.grpMedicos.Controls.Add(this.txtMed2Telefono);
            this.grpMedicos.Controls.Add(this.txtMed2Direccion);
            this.grpMedicos.Controls.Add(this.txtMed2Nombre);
            this.grpMedicos.Controls.Add(this.txtMed1Telefono);
            this.grpMedicos.Controls.Add(this.lblMed1Telefono);
            this.grpMedicos.Controls.Add(this.txtMed1Direccion);
            this.grpMedicos.Controls.Add(this.txtMed1Nombre);
            this.grpMedicos.Controls.Add(this.lblMed1Direccion);
            this.grpMedicos.Controls.Add(this.lblMed1Nombre);
            this.grpMedicos.Location = new System.Drawing.Point(8, 122);
            this.grpMedicos.Name = "grpMedicos";
            this.grpMedicos.Size = new System.Drawing.Size(545, 204);
            this.grpMedicos.TabIndex = 6;
            this.grpMedicos.TabStop = false;
            this.grpMedicos.Text = "Si el alumno tiene algún problema de salud o accidente recurrir a";
            // 
            // lblMed2Telefono
            // 
            this.lblMed2Telefono.AutoSize = true;
            this.lblMed2Telefono.Location = new System.Drawing.Point(15, 173);
            this.lblMed2Telefono.Name = "lblMed2Telefono";
            this.lblMed2Telefono.Size = new System.Drawing.Size(52, 13);
            this.lblMed2Telefono.TabIndex = 12;
            this.lblMed2Telefono.Text = "Teléfono:";
            // 
            // lblMed2Direccion
            // 
            this.lblMed2Direccion.AutoSize = true;
            this.lblMed2Direccion.Location = new System.Drawing.Point(15, 147);
            this.lblMed2Direccion.Name = "lblMed2Direccion";
            this.lblMed2Direccion.Size = new System.Drawing.Size(55, 13);
            this.lblMed2Direccion.TabIndex = 11;
            this.lblMed2Direccion.Text = "Dirección:";
            // 
            // lblMed2Nombre
            // 
            this.lblMed2Nombre.AutoSize = true;
            this.lblMed2Nombre.Location = new System.Drawing.Point(15, 121);
            this.lblMed2Nombre.Name = "lblMed2Nombre";
            this.lblMed2Nombre.Size = new System.Drawing.Size(47, 13);
            this.lblMed2Nombre.TabIndex = 10;
            this.lblMed2Nombre.Text = "Nombre:";
            // 
            // txtMed2Telefono
            // 
            this.txtMed2Telefono.Decimals = 0;
            this.txtMed2Telefono.DecSeparator = '.';
            this.txtMed2Telefono.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtMed2Telefono.Location = new System.Drawing.Point(95, 170);
            this.txtMed2Telefono.MaxLength = 40;
            this.txtMed2Telefono.Name = "txtMed2Telefono";
            this.txtMed2Telefono.Size = new System.Drawing.Size(299, 20);
            this.txtMed2Telefono.TabIndex = 9;
            this.txtMed2Telefono.UserValues = "";
            // 
            // txtMed2Direccion
            // 
            this.txtMed2Direccion.Decimals = 0;
            this.txtMed2Direccion.DecSeparator = '.';
            this.txtMed2Direccion.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtMed2Direccion.Location = new System.Drawing.Point(95, 144);
            this.txtMed2Direccion.MaxLength = 40;
            this.txtMed2Direccion.Name = "txtMed2Direccion";
            this.txtMed2Direccion.Size = new System.Drawing.Size(299, 20);
            this.txtMed2Direccion.TabIndex = 8;
            this.txtMed2Direccion.UserValues = "";
            // 
            // txtMed2Nombre
            // 
            this.txtMed2Nombre.Decimals = 0;
            this.txtMed2Nombre.DecSeparator = '.';
            this.txtMed2Nombre.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtMed2Nombre.Location = new System.Drawing.Point(95, 118);
            this.txtMed2Nombre.MaxLength = 40;
            this.txtMed2Nombre.Name = "txtMed2Nombre";
            this.txtMed2Nombre.Size = new System.Drawing.Size(299, 20);
            this.txtMed2Nombre.TabIndex = 7;
            this.txtMed2Nombre.UserValues = "";
            // 
            // txtMed1Telefono
            // 
            this.txtMed1Telefono.Decimals = 0;
            this.txtMed1Telefono.DecSeparator = '.';
            this.txtMed1Telefono.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtMed1Telefono.Location = new System.Drawing.Point(95, 75);
            this.txtMed1Telefono.MaxLength = 40;
            this.txtMed1Telefono.Name = "txtMed1Telefono";
            this.txtMed1Telefono.Size = new System.Drawing.Size(299, 20);
            this.txtMed1Telefono.TabIndex = 6;
            this.txtMed1Telefono.UserValues = "";
            // 
            // lblMed1Telefono
            // 
            this.lblMed1Telefono.AutoSize = true;
            this.lblMed1Telefono.Location = new System.Drawing.Point(15, 78);
            this.lblMed1Telefono.Name = "lblMed1Telefono";
            this.lblMed1Telefono.Size = new System.Drawing.Size(52, 13);
            this.lblMed1Telefono.TabIndex = 5;
            this.lblMed1Telefono.Text = "Teléfono:";
            // 
            // txtMed1Direccion
            // 
            this.txtMed1Direccion.Decimals = 0;
            this.txtMed1Direccion.DecSeparator = '.';
            this.txtMed1Direccion.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtMed1Direccion.Location = new System.Drawing.Point(95, 49);
            this.txtMed1Direccion.MaxLength = 40;
            this.txtMed1Direccion.Name = "txtMed1Direccion";
            this.txtMed1Direccion.Size = new System.Drawing.Size(299, 20);
            this.txtMed1Direccion.TabIndex = 4;
            this.txtMed1Direccion.UserValues = "";
            // 
            // txtMed1Nombre
            // 
            this.txtMed1Nombre.Decimals = 0;
            this.txtMed1Nombre.DecSeparator = '.';
            this.txtMed1Nombre.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtMed1Nombre.Location = new System.Drawing.Point(95, 23);
            this.txtMed1Nombre.MaxLength = 40;
            this.txtMed1Nombre.Name = "txtMed1Nombre";
            this.txtMed1Nombre.Size = new System.Drawing.Size(299, 20);
            this.txtMed1Nombre.TabIndex = 3;
            this.txtMed1Nombre.UserValues = "";
            // 
            // lblMed1Direccion
            // 
            this.lblMed1Direccion.AutoSize = true;
            this.lblMed1Direccion.Location = new System.Drawing.Point(15, 52);
            this.lblMed1Direccion.Name = "lblMed1Direccion";
            this.lblMed1Direccion.Size = new System.Drawing.Size(55, 13);
            this.lblMed1Direccion.TabIndex = 2;
            this.lblMed1Direccion.Text = "Dirección:";
            // 
            // lblMed1Nombre
            // 
            this.lblMed1Nombre.AutoSize = true;
            this.lblMed1Nombre.Location = new System.Drawing.Point(15, 26);
            this.lblMed1Nombre.Name = "lblMed1Nombre";
            this.lblMed1Nombre.Size = new System.Drawing.Size(47, 13);
            this.lblMed1Nombre.TabIndex = 1;
            this.lblMed1Nombre.Text = "Nombre:";
            // 
            // grpInstSalud
            // 
            this.grpInstSalud.Controls.Add(this.txtSaludTelefono);
            this.grpInstSalud.Controls.Add(this.lblSaludTelefono);
            this.grpInstSalud.Controls.Add(this.txtSaludDireccion);
            this.grpInstSalud.Controls.Add(this.txtSaludNombre);
            this.grpInstSalud.Controls.Add(this.lblSaludDireccion);
            this.grpInstSalud.Controls.Add(this.lblSaludNombre);
            this.grpInstSalud.Location = new System.Drawing.Point(8, 7);
            this.grpInstSalud.Name = "grpInstSalud";
            this.grpInstSalud.Size = new System.Drawing.Size(545, 109);
            this.grpInstSalud.TabIndex = 5;
            this.grpInstSalud.TabStop = false;
            this.grpInstSalud.Text = "Si el alumno tiene algún problema de salud o accidente recurrir a";
            // 
            // txtSaludTelefono
            // 
            this.txtSaludTelefono.Decimals = 0;
            this.txtSaludTelefono.DecSeparator = '.';
            this.txtSaludTelefono.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtSaludTelefono.Location = new System.Drawing.Point(95, 75);
            this.txtSaludTelefono.MaxLength = 40;
            this.txtSaludTelefono.Name = "txtSaludTelefono";
            this.txtSaludTelefono.Size = new System.Drawing.Size(299, 20);
            this.txtSaludTelefono.TabIndex = 6;
            this.txtSaludTelefono.UserValues = "";
            // 
            // lblSaludTelefono
            // 
            this.lblSaludTelefono.AutoSize = true;
            this.lblSaludTelefono.Location = new System.Drawing.Point(15, 78);
            this.lblSaludTelefono.Name = "lblSaludTelefono";
            this.lblSaludTelefono.Size = new System.Drawing.Size(52, 13);
            this.lblSaludTelefono.TabIndex = 5;
            this.lblSaludTelefono.Text = "Teléfono:";
            // 
            // txtSaludDireccion
            // 
            this.txtSaludDireccion.Decimals = 0;
            this.txtSaludDireccion.DecSeparator = '.';
            this.txtSaludDireccion.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtSaludDireccion.Location = new System.Drawing.Point(95, 49);
            this.txtSaludDireccion.MaxLength = 40;
            this.txtSaludDireccion.Name = "txtSaludDireccion";
            this.txtSaludDireccion.Size = new System.Drawing.Size(299, 20);
            this.txtSaludDireccion.TabIndex = 4;
            this.txtSaludDireccion.UserValues = "";
            // 
            // txtSaludNombre
            // 
            this.txtSaludNombre.Decimals = 0;
            this.txtSaludNombre.DecSeparator = '.';
            this.txtSaludNombre.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtSaludNombre.Location = new System.Drawing.Point(95, 23);
            this.txtSaludNombre.MaxLength = 40;
            this.txtSaludNombre.Name = "txtSaludNombre";
            this.txtSaludNombre.Size = new System.Drawing.Size(299, 20);
            this.txtSaludNombre.TabIndex = 3;
            this.txtSaludNombre.UserValues = "";
            // 
            // lblSaludDireccion
            // 
            this.lblSaludDireccion.AutoSize = true;
            this.lblSaludDireccion.Location = new System.Drawing.Point(15, 52);
            this.lblSaludDireccion.Name = "lblSaludDireccion";
            this.lblSaludDireccion.Size = new System.Drawing.Size(55, 13);
            this.lblSaludDireccion.TabIndex = 2;
            this.lblSaludDireccion.Text = "Dirección:";
            // 
            // lblSaludNombre
            // 
            this.lblSaludNombre.AutoSize = true;
            this.lblSaludNombre.Location = new System.Drawing.Point(15, 26);
            this.lblSaludNombre.Name = "lblSaludNombre";
            this.lblSaludNombre.Size = new System.Drawing.Size(47, 13);
            this.lblSaludNombre.TabIndex = 1;
            this.lblSaludNombre.Text = "Instituto:";
            // 
            // tabActualizaciones
            // 
            this.tabActualizaciones.Controls.Add(this.grpInfoOftalmo);
            this.tabActualizaciones.Controls.Add(this.grpInfoOdonto);
            this.tabActualizaciones.Controls.Add(this.grpInfoSalud);
            this.tabActualizaciones.Location = new System.Drawing.Point(4, 24);
            this.tabActualizaciones.Name = "tabActualizaciones";
            this.tabActualizaciones.Size = new System.Drawing.Size(563, 331);
            this.tabActualizaciones.TabIndex = 6;
            this.tabActualizaciones.Text = "Actualizaciones";
            this.tabActualizaciones.UseVisualStyleBackColor = true;
            // 
            // grpInfoOftalmo
            // 
            this.grpInfoOftalmo.Controls.Add(this.txtObsOftalmo);
            this.grpInfoOftalmo.Controls.Add(this.lblObsOftalmo);
            this.grpInfoOftalmo.Controls.Add(this.chkCertifOftalmo);
            this.grpInfoOftalmo.Location = new System.Drawing.Point(8, 212);
            this.grpInfoOftalmo.Name = "grpInfoOftalmo";
            this.grpInfoOftalmo.Size = new System.Drawing.Size(545, 109);
            this.grpInfoOftalmo.TabIndex = 9;
            this.grpInfoOftalmo.TabStop = false;
            this.grpInfoOftalmo.Text = "Actualizaciones Oftalmológicas";
            // 
            // txtObsOftalmo
            // 
            this.txtObsOftalmo.Decimals = 0;
            this.txtObsOftalmo.DecSeparator = '.';
            this.txtObsOftalmo.Format = TextBoxConFormato.tbFormats.FreeText;
            this.txtObsOftalmo.Location = new System.Drawing.Point(102, 49);
            this.txtObsOftalmo.Multiline = true;
            this.txtObsOftalmo.Name = "txtObsOftalmo";
            this.txtObsOftalmo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObsOftalmo.Size = new System.Drawing.Size(419, 47);
            this.txtObsOftalmo.TabIndex = 3;
            this.txtObsOftalmo.UserValues = "";
            // 
            // lblObsOftalmo
            // 
            this.lblObsOftalmo.AutoSize = true;
            this.lblObsOftalmo.Location = new System.Drawing.Point(15, 52);
            this.lblObsOftalmo.Name = "lblObsOftalmo";
            this.lblObsOftalmo.Size = new System.Drawing.Size(81, 13);
            this.lblObsOftalmo.TabIndex = 2;
            this.lblObsOftalmo.Text = "Observaciones:";
            // 
            // chkCertifOftalmo
            // 
            this.chkCertifOftalmo.AutoSize = true;
            this.chkCertifOftalmo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCertifOftalmo.Location = new System.Drawing.Point(15, 25);
            this.chkCertifOftalmo.Name = "chkCertifOftalmo";
            this.chkCertifOftalmo.Size = new System.Drawing.Size(203, 17);
            this.chkCertifOftalmo.TabIndex = 1;
            this.chkCertifOftalmo.Text = "¿Entregó el certificado oftalmológico?";
            this.chkCertifOftalmo.UseVisualStyleBackColor = true;
            // 
            // grpInfoOdonto
            // 
            this.grpInfoOdonto.Controls.Add(this.txtObsOdonto);
            this.grpInfoOdonto.Controls.Add(this.lblObsOdonto);
            this.grpInfoOdonto.Controls.Add(this.chkCertifOdonto);
            this.grpInfoOdonto.Location = new System.Drawing.Point(8, 97);
            this.grpInfoOdonto.Name = "grpInfoOdonto";
            this.grpInfoOdonto.Size = new System.Drawing.Size(545, 109);
            this.grpInfoOdonto.TabIndex = 8;
            this.grpInfoOdonto.TabStop = false;
            this.grpInfoOdonto.Text = "Actualizaciones Odontológicas";
            // 
            // txtObsOdonto
            // 
            this.txtObsOdonto.Decimals = 0;
            this.txtObsOdonto.DecSeparator = '.';
            this.txtObsOdonto.Format = TextBoxConFormato.tbFormats.FreeText;
            this.txtObsOdonto.Location = new System.Drawing.Point(102, 49);
            this.txtObsOdonto.Multiline = true;
            this.txtObsOdonto.Name = "txtObsOdonto";
            this.txtObsOdonto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObsOdonto.Size = new System.Drawing.Size(419, 47);
            this.txtObsOdonto.TabIndex = 3;
            this.txtObsOdonto.UserValues = "";
            // 
            // lblObsOdonto
            // 
            this.lblObsOdonto.AutoSize = true;
            this.lblObsOdonto.Location = new System.Drawing.Point(15, 52);
            this.lblObsOdonto.Name = "lblObsOdonto";
            this.lblObsOdonto.Size = new System.Drawing.Size(81, 13);
            this.lblObsOdonto.TabIndex = 2;
            this.lblObsOdonto.Text = "Observaciones:";
            // 
            // chkCertifOdonto
            // 
            this.chkCertifOdonto.AutoSize = true;
            this.chkCertifOdonto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCertifOdonto.Location = new System.Drawing.Point(15, 25);
            this.chkCertifOdonto.Name = "chkCertifOdonto";
            this.chkCertifOdonto.Size = new System.Drawing.Size(202, 17);
            this.chkCertifOdonto.TabIndex = 1;
            this.chkCertifOdonto.Text = "¿Entregó el certificado odontológico?";
            this.chkCertifOdonto.UseVisualStyleBackColor = true;
            // 
            // grpInfoSalud
            // 
            this.grpInfoSalud.Controls.Add(this.lblGrupoSang);
            this.grpInfoSalud.Controls.Add(this.chkInfoCambios);
            this.grpInfoSalud.Controls.Add(this.chkInfoSaludAnual);
            this.grpInfoSalud.Controls.Add(this.dtpInfoSalud);
            this.grpInfoSalud.Controls.Add(this.txtInfoDescCambios);
            this.grpInfoSalud.Controls.Add(this.txtGrupoSang);
            this.grpInfoSalud.Controls.Add(this.lblInfoSaludObs);
            this.grpInfoSalud.Controls.Add(this.lblFechaInfoSalud);
            this.grpInfoSalud.Location = new System.Drawing.Point(8, 7);
            this.grpInfoSalud.Name = "grpInfoSalud";
            this.grpInfoSalud.Size = new System.Drawing.Size(545, 84);
            this.grpInfoSalud.TabIndex = 7;
            this.grpInfoSalud.TabStop = false;
            this.grpInfoSalud.Text = "Información de Salud";
            // 
            // lblGrupoSang
            // 
            this.lblGrupoSang.AutoSize = true;
            this.lblGrupoSang.Location = new System.Drawing.Point(350, 26);
            this.lblGrupoSang.Name = "lblGrupoSang";
            this.lblGrupoSang.Size = new System.Drawing.Size(95, 13);
            this.lblGrupoSang.TabIndex = 5;
            this.lblGrupoSang.Text = "Grupo Sanguíneo:";
            // 
            // chkInfoCambios
            // 
            this.chkInfoCambios.AutoSize = true;
            this.chkInfoCambios.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInfoCambios.Location = new System.Drawing.Point(240, 25);
            this.chkInfoCambios.Name = "chkInfoCambios";
            this.chkInfoCambios.Size = new System.Drawing.Size(100, 17);
            this.chkInfoCambios.TabIndex = 4;
            this.chkInfoCambios.Text = "¿Hay Cambios?";
            this.chkInfoCambios.UseVisualStyleBackColor = true;
            // 
            // chkInfoSaludAnual
            // 
            this.chkInfoSaludAnual.AutoSize = true;
            this.chkInfoSaludAnual.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInfoSaludAnual.Location = new System.Drawing.Point(177, 25);
            this.chkInfoSaludAnual.Name = "chkInfoSaludAnual";
            this.chkInfoSaludAnual.Size = new System.Drawing.Size(53, 17);
            this.chkInfoSaludAnual.TabIndex = 3;
            this.chkInfoSaludAnual.Text = "Anual";
            this.chkInfoSaludAnual.UseVisualStyleBackColor = true;
            // 
            // dtpInfoSalud
            // 
            this.dtpInfoSalud.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInfoSalud.Location = new System.Drawing.Point(81, 23);
            this.dtpInfoSalud.Name = "dtpInfoSalud";
            this.dtpInfoSalud.Size = new System.Drawing.Size(86, 20);
            this.dtpInfoSalud.TabIndex = 2;
            this.dtpInfoSalud.Value = new System.DateTime(2015, 3, 27, 0, 0, 0, 0);
            // 
            // txtInfoDescCambios
            // 
            this.txtInfoDescCambios.Decimals = 0;
            this.txtInfoDescCambios.DecSeparator = '.';
            this.txtInfoDescCambios.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtInfoDescCambios.Location = new System.Drawing.Point(102, 49);
            this.txtInfoDescCambios.MaxLength = 60;
            this.txtInfoDescCambios.Name = "txtInfoDescCambios";
            this.txtInfoDescCambios.Size = new System.Drawing.Size(419, 20);
            this.txtInfoDescCambios.TabIndex = 8;
            this.txtInfoDescCambios.UserValues = "";
            // 
            // txtGrupoSang
            // 
            this.txtGrupoSang.Decimals = 0;
            this.txtGrupoSang.DecSeparator = '.';
            this.txtGrupoSang.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtGrupoSang.Location = new System.Drawing.Point(451, 23);
            this.txtGrupoSang.MaxLength = 60;
            this.txtGrupoSang.Name = "txtGrupoSang";
            this.txtGrupoSang.Size = new System.Drawing.Size(70, 20);
            this.txtGrupoSang.TabIndex = 6;
            this.txtGrupoSang.UserValues = "";
            // 
            // lblInfoSaludObs
            // 
            this.lblInfoSaludObs.AutoSize = true;
            this.lblInfoSaludObs.Location = new System.Drawing.Point(15, 52);
            this.lblInfoSaludObs.Name = "lblInfoSaludObs";
            this.lblInfoSaludObs.Size = new System.Drawing.Size(81, 13);
            this.lblInfoSaludObs.TabIndex = 7;
            this.lblInfoSaludObs.Text = "Observaciones:";
            // 
            // lblFechaInfoSalud
            // 
            this.lblFechaInfoSalud.AutoSize = true;
            this.lblFechaInfoSalud.Location = new System.Drawing.Point(15, 26);
            this.lblFechaInfoSalud.Name = "lblFechaInfoSalud";
            this.lblFechaInfoSalud.Size = new System.Drawing.Size(40, 13);
            this.lblFechaInfoSalud.TabIndex = 1;
            this.lblFechaInfoSalud.Text = "Fecha:";
            // 
            // tabAlergias
            // 
            this.tabAlergias.Controls.Add(this.grpAlergias);
            this.tabAlergias.Location = new System.Drawing.Point(4, 24);
            this.tabAlergias.Name = "tabAlergias";
            this.tabAlergias.Size = new System.Drawing.Size(563, 331);
            this.tabAlergias.TabIndex = 8;
            this.tabAlergias.Text = "Alergias";
            this.tabAlergias.UseVisualStyleBackColor = true;
            // 
            // grpAlergias
            // 
            this.grpAlergias.Controls.Add(this.txtAlergiaOrig);
            this.grpAlergias.Controls.Add(this.lblAlergiaOrig);
            this.grpAlergias.Controls.Add(this.chkAlergiaTratam);
            this.grpAlergias.Controls.Add(this.txtDescAlergia);
            this.grpAlergias.Controls.Add(this.lblDescAlergia);
            this.grpAlergias.Controls.Add(this.chkTieneAlergia);
            this.grpAlergias.Location = new System.Drawing.Point(8, 7);
            this.grpAlergias.Name = "grpAlergias";
            this.grpAlergias.Size = new System.Drawing.Size(545, 151);
            this.grpAlergias.TabIndex = 10;
            this.grpAlergias.TabStop = false;
            // 
            // txtAlergiaOrig
            // 
            this.txtAlergiaOrig.Decimals = 0;
            this.txtAlergiaOrig.DecSeparator = '.';
            this.txtAlergiaOrig.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtAlergiaOrig.Location = new System.Drawing.Point(152, 107);
            this.txtAlergiaOrig.MaxLength = 40;
            this.txtAlergiaOrig.Name = "txtAlergiaOrig";
            this.txtAlergiaOrig.Size = new System.Drawing.Size(369, 20);
            this.txtAlergiaOrig.TabIndex = 30;
            this.txtAlergiaOrig.UserValues = "";
            // 
            // lblAlergiaOrig
            // 
            this.lblAlergiaOrig.AutoSize = true;
            this.lblAlergiaOrig.Location = new System.Drawing.Point(15, 110);
            this.lblAlergiaOrig.Name = "lblAlergiaOrig";
            this.lblAlergiaOrig.Size = new System.Drawing.Size(106, 13);
            this.lblAlergiaOrig.TabIndex = 29;
            this.lblAlergiaOrig.Text = "La alergia se debe a:";
            // 
            // chkAlergiaTratam
            // 
            this.chkAlergiaTratam.AutoSize = true;
            this.chkAlergiaTratam.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlergiaTratam.Location = new System.Drawing.Point(15, 84);
            this.chkAlergiaTratam.Name = "chkAlergiaTratam";
            this.chkAlergiaTratam.Size = new System.Drawing.Size(186, 17);
            this.chkAlergiaTratam.TabIndex = 28;
            this.chkAlergiaTratam.Text = "¿Recibe tratamiento permanente?";
            this.chkAlergiaTratam.UseVisualStyleBackColor = true;
            // 
            // txtDescAlergia
            // 
            this.txtDescAlergia.Decimals = 0;
            this.txtDescAlergia.DecSeparator = '.';
            this.txtDescAlergia.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtDescAlergia.Location = new System.Drawing.Point(152, 49);
            this.txtDescAlergia.MaxLength = 40;
            this.txtDescAlergia.Name = "txtDescAlergia";
            this.txtDescAlergia.Size = new System.Drawing.Size(369, 20);
            this.txtDescAlergia.TabIndex = 27;
            this.txtDescAlergia.UserValues = "";
            // 
            // lblDescAlergia
            // 
            this.lblDescAlergia.AutoSize = true;
            this.lblDescAlergia.Location = new System.Drawing.Point(15, 52);
            this.lblDescAlergia.Name = "lblDescAlergia";
            this.lblDescAlergia.Size = new System.Drawing.Size(131, 13);
            this.lblDescAlergia.TabIndex = 26;
            this.lblDescAlergia.Text = "Describa manifestaciones:";
            // 
            // chkTieneAlergia
            // 
            this.chkTieneAlergia.AutoSize = true;
            this.chkTieneAlergia.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTieneAlergia.Location = new System.Drawing.Point(15, 25);
            this.chkTieneAlergia.Name = "chkTieneAlergia";
            this.chkTieneAlergia.Size = new System.Drawing.Size(168, 17);
            this.chkTieneAlergia.TabIndex = 25;
            this.chkTieneAlergia.Text = "¿Tiene algún tipo de alergias?";
            this.chkTieneAlergia.UseVisualStyleBackColor = true;
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(489, 439);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 3;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(401, 439);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 2;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // grpDatosLeg
            // 
            this.grpDatosLeg.Controls.Add(this.dtpFecha);
            this.grpDatosLeg.Controls.Add(this.lblFecha);
            this.grpDatosLeg.Controls.Add(this.lblInformante);
            this.grpDatosLeg.Controls.Add(this.txtInformante);
            this.grpDatosLeg.Controls.Add(this.txtNombreAlum);
            this.grpDatosLeg.Controls.Add(this.txtLegajo);
            this.grpDatosLeg.Controls.Add(this.lblNombreAlum);
            this.grpDatosLeg.Controls.Add(this.lblLegajo);
            this.grpDatosLeg.Location = new System.Drawing.Point(5, -2);
            this.grpDatosLeg.Name = "grpDatosLeg";
            this.grpDatosLeg.Size = new System.Drawing.Size(567, 70);
            this.grpDatosLeg.TabIndex = 0;
            this.grpDatosLeg.TabStop = false;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(72, 41);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(83, 20);
            this.dtpFecha.TabIndex = 6;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(24, 44);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(40, 13);
            this.lblFecha.TabIndex = 5;
            this.lblFecha.Text = "Fecha:";
            // 
            // lblInformante
            // 
            this.lblInformante.AutoSize = true;
            this.lblInformante.Location = new System.Drawing.Point(170, 44);
            this.lblInformante.Name = "lblInformante";
            this.lblInformante.Size = new System.Drawing.Size(60, 13);
            this.lblInformante.TabIndex = 7;
            this.lblInformante.Text = "Informante:";
            // 
            // txtInformante
            // 
            this.txtInformante.Decimals = 0;
            this.txtInformante.DecSeparator = '.';
            this.txtInformante.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtInformante.Location = new System.Drawing.Point(236, 41);
            this.txtInformante.MaxLength = 40;
            this.txtInformante.Name = "txtInformante";
            this.txtInformante.Size = new System.Drawing.Size(301, 20);
            this.txtInformante.TabIndex = 8;
            this.txtInformante.UserValues = "";
            // 
            // txtNombreAlum
            // 
            this.txtNombreAlum.Decimals = 0;
            this.txtNombreAlum.DecSeparator = '.';
            this.txtNombreAlum.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtNombreAlum.Location = new System.Drawing.Point(236, 15);
            this.txtNombreAlum.Name = "txtNombreAlum";
            this.txtNombreAlum.ReadOnly = true;
            this.txtNombreAlum.Size = new System.Drawing.Size(301, 20);
            this.txtNombreAlum.TabIndex = 4;
            this.txtNombreAlum.UserValues = "";
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = 0;
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.SpacedAlphaNumeric;
            this.txtLegajo.Location = new System.Drawing.Point(72, 15);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new System.Drawing.Size(83, 20);
            this.txtLegajo.TabIndex = 2;
            this.txtLegajo.UserValues = "";
            // 
            // lblNombreAlum
            // 
            this.lblNombreAlum.AutoSize = true;
            this.lblNombreAlum.Location = new System.Drawing.Point(170, 18);
            this.lblNombreAlum.Name = "lblNombreAlum";
            this.lblNombreAlum.Size = new System.Drawing.Size(47, 13);
            this.lblNombreAlum.TabIndex = 3;
            this.lblNombreAlum.Text = "Nombre:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(24, 18);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(42, 13);
            this.lblLegajo.TabIndex = 1;
            this.lblLegajo.Text = "Legajo:";
            // 
            // frmLegajosFichaMedica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(582, 483);
            this.ControlBox = false;
            this.Controls.Add(this.grpDatosLeg);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.tctTablas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLegajosFichaMedica";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ficha Médica";
            this.Load += new System.EventHandler(this.frmLegajosFichaMedica_Load);
            this.tctTablas.ResumeLayout(false);
            this.tabAntecedentes.ResumeLayout(false);
            this.grpTratamientos.ResumeLayout(false);
            this.grpTratamientos.PerformLayout();
            this.grpAntecedentes.ResumeLayout(false);
            this.grpAntecedentes.PerformLayout();
            this.tabVacunas.ResumeLayout(false);
            this.grpVacunas.ResumeLayout(false);
            this.grpVacunas.PerformLayout();
            this.grpVacLista.ResumeLayout(false);
            this.grpVacLista.PerformLayout();
            this.tabDirectorio.ResumeLayout(false);
            this.grpMedicos.ResumeLayout(false);
            this.grpMedicos.PerformLayout();
            this.grpInstSalud.ResumeLayout(false);
            this.grpInstSalud.PerformLayout();
            this.tabActualizaciones.ResumeLayout(false);
            this.grpInfoOftalmo.ResumeLayout(false);
            this.grpInfoOftalmo.PerformLayout();
            this.grpInfoOdonto.ResumeLayout(false);
            this.grpInfoOdonto.PerformLayout();
            this.grpInfoSalud.ResumeLayout(false);
            this.grpInfoSalud.PerformLayout();
            this.tabAlergias.ResumeLayout(false);
            this.grpAlergias.ResumeLayout(false);
            this.grpAlergias.PerformLayout();
            this.grpDatosLeg.ResumeLayout(false);
            this.grpDatosLeg.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tctTablas;
        private System.Windows.Forms.TabPage tabAntecedentes;
        private System.Windows.Forms.TabPage tabVacunas;
        private System.Windows.Forms.TabPage tabDirectorio;
        private System.Windows.Forms.TabPage tabActualizaciones;
        private System.Windows.Forms.TabPage tabAlergias;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.GroupBox grpAntecedentes;
        private TextBoxConFormato.FormattedTextBox txtDescInternado;
        private System.Windows.Forms.Label lblPorQue;
        private System.Windows.Forms.CheckBox chkInternado;
        private TextBoxConFormato.FormattedTextBox txtDescEnfermedad;
        private System.Windows.Forms.Label lblDescEnfermedad;
        private System.Windows.Forms.CheckBox chkEnfermedad;
        private System.Windows.Forms.GroupBox grpTratamientos;
        private System.Windows.Forms.CheckBox chkTratamiento;
        private TextBoxConFormato.FormattedTextBox txtDescTratamiento;
        private System.Windows.Forms.Label lblEspecifique;
        private TextBoxConFormato.FormattedTextBox txtQuirurgico;
        private System.Windows.Forms.Label lblQuirurgico;
        private System.Windows.Forms.Label lblTipoCirugia;
        private TextBoxConFormato.FormattedTextBox txtEdadCirugia;
        private System.Windows.Forms.Label lblEdadCirugia;
        private TextBoxConFormato.FormattedTextBox txtTipoCirugia;
        private TextBoxConFormato.FormattedTextBox txtDescLimitacion;
        private System.Windows.Forms.Label lblDescLimitacion;
        private TextBoxConFormato.FormattedTextBox txtOtrosProblemas;
        private System.Windows.Forms.Label lblOtrosProb;
        private System.Windows.Forms.GroupBox grpVacunas;
        private System.Windows.Forms.Label lblLSMI;
        private System.Windows.Forms.Label lblVacFuente;
        private System.Windows.Forms.GroupBox grpVacLista;
        private System.Windows.Forms.Label lblNomVacuna;
        private System.Windows.Forms.Label lblCantDosis;
        private System.Windows.Forms.Label lblVacOtras;
        private TextBoxConFormato.FormattedTextBox txtVac6Nombre;
        private TextBoxConFormato.FormattedTextBox txtVac5Nombre;
        private System.Windows.Forms.Label lblVacTriple;
        private System.Windows.Forms.Label lblVacSarampion;
        private System.Windows.Forms.Label lblVacBCG;
        private TextBoxConFormato.FormattedTextBox txtVac5Dosis;
        private TextBoxConFormato.FormattedTextBox txtVac6Dosis;
        private TextBoxConFormato.FormattedTextBox txtVacTripleDosis;
        private TextBoxConFormato.FormattedTextBox txtVacSarampionDosis;
        private TextBoxConFormato.FormattedTextBox txtVacBCGDosis;
        private TextBoxConFormato.FormattedTextBox txtVacSabinDosis;
        private System.Windows.Forms.Label lblVacSabin;
        private TextBoxConFormato.FormattedTextBox txtVacSabinOtras;
        private TextBoxConFormato.FormattedTextBox txtVacSabinLsmi;
        private System.Windows.Forms.Label lblTitVacOtras;
        private TextBoxConFormato.FormattedTextBox txtVac6Otras;
        private TextBoxConFormato.FormattedTextBox txtVac6Lsmi;
        private TextBoxConFormato.FormattedTextBox txtVac5Otras;
        private TextBoxConFormato.FormattedTextBox txtVac5Lsmi;
        private TextBoxConFormato.FormattedTextBox txtVacTripleOtras;
        private TextBoxConFormato.FormattedTextBox txtVacTripleLsmi;
        private TextBoxConFormato.FormattedTextBox txtVacSarampionOtras;
        private TextBoxConFormato.FormattedTextBox txtVacSarampionLsmi;
        private TextBoxConFormato.FormattedTextBox txtVacBCGOtras;
        private TextBoxConFormato.FormattedTextBox txtVacBCGLsmi;
        private System.Windows.Forms.GroupBox grpInstSalud;
        private System.Windows.Forms.Label lblSaludDireccion;
        private System.Windows.Forms.Label lblSaludNombre;
        private System.Windows.Forms.GroupBox grpMedicos;
        private TextBoxConFormato.FormattedTextBox txtMed1Telefono;
        private System.Windows.Forms.Label lblMed1Telefono;
        private TextBoxConFormato.FormattedTextBox txtMed1Direccion;
        private TextBoxConFormato.FormattedTextBox txtMed1Nombre;
        private System.Windows.Forms.Label lblMed1Direccion;
        private System.Windows.Forms.Label lblMed1Nombre;
        private TextBoxConFormato.FormattedTextBox txtSaludTelefono;
        private System.Windows.Forms.Label lblSaludTelefono;
        private TextBoxConFormato.FormattedTextBox txtSaludDireccion;
        private TextBoxConFormato.FormattedTextBox txtSaludNombre;
        private System.Windows.Forms.Label lblMed2Telefono;
        private System.Windows.Forms.Label lblMed2Direccion;
        private System.Windows.Forms.Label lblMed2Nombre;
        private TextBoxConFormato.FormattedTextBox txtMed2Telefono;
        private TextBoxConFormato.FormattedTextBox txtMed2Direccion;
        private TextBoxConFormato.FormattedTextBox txtMed2Nombre;
        private System.Windows.Forms.GroupBox grpInfoSalud;
        private TextBoxConFormato.FormattedTextBox txtInfoDescCambios;
        private TextBoxConFormato.FormattedTextBox txtGrupoSang;
        private System.Windows.Forms.Label lblInfoSaludObs;
        private System.Windows.Forms.Label lblFechaInfoSalud;
        private System.Windows.Forms.CheckBox chkInfoSaludAnual;
        private System.Windows.Forms.DateTimePicker dtpInfoSalud;
        private System.Windows.Forms.Label lblGrupoSang;
        private System.Windows.Forms.CheckBox chkInfoCambios;
        private System.Windows.Forms.GroupBox grpInfoOdonto;
        private System.Windows.Forms.CheckBox chkCertifOdonto;
        private TextBoxConFormato.FormattedTextBox txtObsOdonto;
        private System.Windows.Forms.Label lblObsOdonto;
        private System.Windows.Forms.GroupBox grpInfoOftalmo;
        private TextBoxConFormato.FormattedTextBox txtObsOftalmo;
        private System.Windows.Forms.Label lblObsOftalmo;
        private System.Windows.Forms.CheckBox chkCertifOftalmo;
        private System.Windows.Forms.GroupBox grpAlergias;
        private System.Windows.Forms.Label lblAlergiaOrig;
        private System.Windows.Forms.CheckBox chkAlergiaTratam;
        private TextBoxConFormato.FormattedTextBox txtDescAlergia;
        private System.Windows.Forms.Label lblDescAlergia;
        private System.Windows.Forms.CheckBox chkTieneAlergia;
        private TextBoxConFormato.FormattedTextBox txtAlergiaOrig;
        private System.Windows.Forms.GroupBox grpDatosLeg;
        private TextBoxConFormato.FormattedTextBox txtNombreAlum;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private System.Windows.Forms.Label lblNombreAlum;
        private System.Windows.Forms.Label lblLegajo;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.Label lblInformante;
        private TextBoxConFormato.FormattedTextBox txtInformante;
        private TextBoxConFormato.FormattedTextBox txtLimitacion;
        private System.Windows.Forms.Label lblLimitacion;
    }
}
