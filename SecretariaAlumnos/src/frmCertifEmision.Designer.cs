namespace Secretaría_Alumnos
{
    partial class frmCertifEmision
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
            this.grpLegajo = new System.Windows.Forms.GroupBox();
            this.cmdCambiar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblCurso = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdImprimir = new System.Windows.Forms.Button();
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.txtCopia = new TextBoxConFormato.FormattedTextBox();
            this.lblCopia = new System.Windows.Forms.Label();
            this.cboCopia = new FuncionesComunes.Combo();
            this.chkOcultaFirmas = new System.Windows.Forms.CheckBox();
            this.grpFormatoFecha = new System.Windows.Forms.GroupBox();
            this.optTodoLetra = new System.Windows.Forms.RadioButton();
            this.optDiaMesLetra = new System.Windows.Forms.RadioButton();
            this.optMesLetra = new System.Windows.Forms.RadioButton();
            this.optNumeros = new System.Windows.Forms.RadioButton();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lblFecha = new System.Windows.Forms.Label();
            this.chkImpDniInt = new System.Windows.Forms.CheckBox();
            this.chkSinRaspaduras = new System.Windows.Forms.CheckBox();
            this.cboModelo = new System.Windows.Forms.ComboBox();
            this.lblModelo = new System.Windows.Forms.Label();
            this.grpLegajo.SuspendLayout();
            this.grpFiltros.SuspendLayout();
            this.grpFormatoFecha.SuspendLayout();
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
            this.grpLegajo.Size = new System.Drawing.Size(629, 86);
            this.grpLegajo.TabIndex = 1;
            this.grpLegajo.TabStop = false;
            this.grpLegajo.Text = "Legajo";
            // 
            // cmdCambiar
            // 
            this.cmdCambiar.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiar.Location = new System.Drawing.Point(481, 44);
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
            this.txtCurso.TabIndex = 3;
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
            this.txtNombre.TabIndex = 2;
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
            this.txtLegajo.TabIndex = 1;
            this.txtLegajo.UserValues = "";
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(552, 418);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Image = global::Secretaría_Alumnos.Properties.Resources.printer_24;
            this.cmdImprimir.Location = new System.Drawing.Point(464, 418);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(82, 32);
            this.cmdImprimir.TabIndex = 3;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.txtCopia);
            this.grpFiltros.Controls.Add(this.lblCopia);
            this.grpFiltros.Controls.Add(this.cboCopia);
            this.grpFiltros.Controls.Add(this.chkOcultaFirmas);
            this.grpFiltros.Controls.Add(this.grpFormatoFecha);
            this.grpFiltros.Controls.Add(this.dtpFecha);
            this.grpFiltros.Controls.Add(this.lblFecha);
            this.grpFiltros.Controls.Add(this.chkImpDniInt);
            this.grpFiltros.Controls.Add(this.chkSinRaspaduras);
            this.grpFiltros.Controls.Add(this.cboModelo);
            this.grpFiltros.Controls.Add(this.lblModelo);
            this.grpFiltros.Location = new System.Drawing.Point(5, 97);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(629, 315);
            this.grpFiltros.TabIndex = 2;
            this.grpFiltros.TabStop = false;
            // 
            // txtCopia
            // 
            this.txtCopia.Decimals = ((byte)(0));
            this.txtCopia.DecSeparator = '.';
            this.txtCopia.Enabled = false;
            this.txtCopia.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtCopia.Location = new System.Drawing.Point(256, 79);
            this.txtCopia.MaxLength = 60;
            this.txtCopia.Name = "txtCopia";
            this.txtCopia.Size = new System.Drawing.Size(337, 20);
            this.txtCopia.TabIndex = 48;
            this.txtCopia.UserValues = "";
            // 
            // lblCopia
            // 
            this.lblCopia.AutoSize = true;
            this.lblCopia.Location = new System.Drawing.Point(27, 82);
            this.lblCopia.Name = "lblCopia";
            this.lblCopia.Size = new System.Drawing.Size(37, 13);
            this.lblCopia.TabIndex = 47;
            this.lblCopia.Text = "Copia:";
            // 
            // cboCopia
            // 
            this.cboCopia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCopia.FormattingEnabled = true;
            this.cboCopia.Location = new System.Drawing.Point(131, 79);
            this.cboCopia.Name = "cboCopia";
            this.cboCopia.Size = new System.Drawing.Size(119, 21);
            this.cboCopia.TabIndex = 46;
            this.cboCopia.SelectedValueChanged += new System.EventHandler(this.cboCopia_SelectedValueChanged);
            // 
            // chkOcultaFirmas
            // 
            this.chkOcultaFirmas.AutoSize = true;
            this.chkOcultaFirmas.Location = new System.Drawing.Point(131, 152);
            this.chkOcultaFirmas.Name = "chkOcultaFirmas";
            this.chkOcultaFirmas.Size = new System.Drawing.Size(160, 17);
            this.chkOcultaFirmas.TabIndex = 45;
            this.chkOcultaFirmas.Text = "Oculta Firmas del Certificado";
            this.chkOcultaFirmas.UseVisualStyleBackColor = true;
            // 
            // grpFormatoFecha
            // 
            this.grpFormatoFecha.Controls.Add(this.optTodoLetra);
            this.grpFormatoFecha.Controls.Add(this.optDiaMesLetra);
            this.grpFormatoFecha.Controls.Add(this.optMesLetra);
            this.grpFormatoFecha.Controls.Add(this.optNumeros);
            this.grpFormatoFecha.Location = new System.Drawing.Point(120, 182);
            this.grpFormatoFecha.Name = "grpFormatoFecha";
            this.grpFormatoFecha.Size = new System.Drawing.Size(473, 117);
            this.grpFormatoFecha.TabIndex = 5;
            this.grpFormatoFecha.TabStop = false;
            this.grpFormatoFecha.Text = "Formato de Fecha";
            // 
            // optTodoLetra
            // 
            this.optTodoLetra.AutoSize = true;
            this.optTodoLetra.Location = new System.Drawing.Point(11, 88);
            this.optTodoLetra.Name = "optTodoLetra";
            this.optTodoLetra.Size = new System.Drawing.Size(377, 17);
            this.optTodoLetra.TabIndex = 3;
            this.optTodoLetra.Text = "Todo en Letras (ej: treintaiun días del mes de marzo del año dos mil veinte)";
            this.optTodoLetra.UseVisualStyleBackColor = true;
            // 
            // optDiaMesLetra
            // 
            this.optDiaMesLetra.AutoSize = true;
            this.optDiaMesLetra.Location = new System.Drawing.Point(11, 65);
            this.optDiaMesLetra.Name = "optDiaMesLetra";
            this.optDiaMesLetra.Size = new System.Drawing.Size(361, 17);
            this.optDiaMesLetra.TabIndex = 2;
            this.optDiaMesLetra.Text = "Día y Mes en Letras (ej: treintaiun días del mes de marzo del año 2020)";
            this.optDiaMesLetra.UseVisualStyleBackColor = true;
            // 
            // optMesLetra
            // 
            this.optMesLetra.AutoSize = true;
            this.optMesLetra.Location = new System.Drawing.Point(11, 42);
            this.optMesLetra.Name = "optMesLetra";
            this.optMesLetra.Size = new System.Drawing.Size(301, 17);
            this.optMesLetra.TabIndex = 1;
            this.optMesLetra.Text = "Mes en Letras (ej: 31 días del mes de marzo del año 2020)";
            this.optMesLetra.UseVisualStyleBackColor = true;
            // 
            // optNumeros
            // 
            this.optNumeros.AutoSize = true;
            this.optNumeros.Checked = true;
            this.optNumeros.Location = new System.Drawing.Point(11, 19);
            this.optNumeros.Name = "optNumeros";
            this.optNumeros.Size = new System.Drawing.Size(164, 17);
            this.optNumeros.TabIndex = 0;
            this.optNumeros.TabStop = true;
            this.optNumeros.Text = "En Números (ej: 31/03/2020)";
            this.optNumeros.UseVisualStyleBackColor = true;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(131, 53);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(83, 20);
            this.dtpFecha.TabIndex = 44;
            this.dtpFecha.Value = new System.DateTime(2015, 3, 27, 0, 0, 0, 0);
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(27, 56);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(94, 13);
            this.lblFecha.TabIndex = 43;
            this.lblFecha.Text = "Fecha de Emisión:";
            // 
            // chkImpDniInt
            // 
            this.chkImpDniInt.AutoSize = true;
            this.chkImpDniInt.Location = new System.Drawing.Point(131, 129);
            this.chkImpDniInt.Name = "chkImpDniInt";
            this.chkImpDniInt.Size = new System.Drawing.Size(151, 17);
            this.chkImpDniInt.TabIndex = 31;
            this.chkImpDniInt.Text = "Imprimir DNI en Interesado";
            this.chkImpDniInt.UseVisualStyleBackColor = true;
            // 
            // chkSinRaspaduras
            // 
            this.chkSinRaspaduras.AutoSize = true;
            this.chkSinRaspaduras.Location = new System.Drawing.Point(131, 106);
            this.chkSinRaspaduras.Name = "chkSinRaspaduras";
            this.chkSinRaspaduras.Size = new System.Drawing.Size(249, 17);
            this.chkSinRaspaduras.TabIndex = 30;
            this.chkSinRaspaduras.Text = "Mostrar leyenda \"Sin raspaduras ni enmiendas\"";
            this.chkSinRaspaduras.UseVisualStyleBackColor = true;
            // 
            // cboModelo
            // 
            this.cboModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModelo.FormattingEnabled = true;
            this.cboModelo.Location = new System.Drawing.Point(131, 26);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(166, 21);
            this.cboModelo.TabIndex = 1;
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(27, 29);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(98, 13);
            this.lblModelo.TabIndex = 29;
            this.lblModelo.Text = "Modelo Certificado:";
            // 
            // frmCertifEmision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(639, 452);
            this.ControlBox = false;
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.grpLegajo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCertifEmision";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emisión de Certificados";
            this.Load += new System.EventHandler(this.frmCertifEmision_Load);
            this.grpLegajo.ResumeLayout(false);
            this.grpLegajo.PerformLayout();
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpFormatoFecha.ResumeLayout(false);
            this.grpFormatoFecha.PerformLayout();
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
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.ComboBox cboModelo;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.CheckBox chkSinRaspaduras;
        private System.Windows.Forms.CheckBox chkImpDniInt;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.GroupBox grpFormatoFecha;
        private System.Windows.Forms.RadioButton optTodoLetra;
        private System.Windows.Forms.RadioButton optDiaMesLetra;
        private System.Windows.Forms.RadioButton optMesLetra;
        private System.Windows.Forms.RadioButton optNumeros;
        private System.Windows.Forms.CheckBox chkOcultaFirmas;
        private System.Windows.Forms.Label lblCopia;
        private FuncionesComunes.Combo cboCopia;
        private TextBoxConFormato.FormattedTextBox txtCopia;
    }
}
