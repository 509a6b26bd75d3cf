/*
 * Shows, recalculates and saves certificate averages for the one student whose identifier is
 * passed to the constructor. On load it reads the rounding mode from paramcur, fills each year's
 * row from CERTIFI2 and the general average from CERTIFI1, then hides trailing years that have no
 * rows and shrinks the layout to match. "Calcular Promedio" averages the numeric grades in certifi
 * for each year and fills the boxes with the number and its wording, following the format options.
 * "Grabar" writes each visible row back as a "number words" string, which is the format the loader
 * splits on its first space.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FuncionesComunes;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
	public class frmCertifAltaPromedio : FrmBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button cmdSalir;
		private System.Windows.Forms.Button cmdGrabar;
		private System.Windows.Forms.GroupBox grpCalculo;
		private System.Windows.Forms.GroupBox grpNotas;
		private System.Windows.Forms.RadioButton optAgr100Dec;
		private System.Windows.Forms.RadioButton optAgr100Todos;
		private System.Windows.Forms.RadioButton optSinFormato;
		private System.Windows.Forms.CheckBox chkParentesis;
		private System.Windows.Forms.GroupBox grpParam;
		private System.Windows.Forms.RadioButton optNotasMinusc;
		private System.Windows.Forms.RadioButton optNotasMayusc1ra;
		private System.Windows.Forms.RadioButton optNotasMayuscTodo;
		private System.Windows.Forms.GroupBox grpProm;
		private TextBoxConFormato.FormattedTextBox txtAnio6;
		private TextBoxConFormato.FormattedTextBox txtAnio5;
		private TextBoxConFormato.FormattedTextBox txtAnio4;
		private TextBoxConFormato.FormattedTextBox txtAnio3;
		private TextBoxConFormato.FormattedTextBox txtAnio2;
		private System.Windows.Forms.Label lblAnio;
		private TextBoxConFormato.FormattedTextBox txtAnio1;
		private TextBoxConFormato.FormattedTextBox txtDesc6;
		private TextBoxConFormato.FormattedTextBox txtDesc5;
		private TextBoxConFormato.FormattedTextBox txtDesc4;
		private TextBoxConFormato.FormattedTextBox txtDesc3;
		private TextBoxConFormato.FormattedTextBox txtDesc2;
		private System.Windows.Forms.Label lblDescripcion;
		private TextBoxConFormato.FormattedTextBox txtDesc1;
		private TextBoxConFormato.FormattedTextBox txtLetras2;
		private TextBoxConFormato.FormattedTextBox txtLetras1;
		private TextBoxConFormato.FormattedTextBox txtPM6;
		private TextBoxConFormato.FormattedTextBox txtPM5;
		private TextBoxConFormato.FormattedTextBox txtPM4;
		private TextBoxConFormato.FormattedTextBox txtPM3;
		private TextBoxConFormato.FormattedTextBox txtPM2;
		private TextBoxConFormato.FormattedTextBox txtPM1;
		private System.Windows.Forms.Label lblLetras;
		private System.Windows.Forms.Label lblPM;
		private TextBoxConFormato.FormattedTextBox txtLetras6;
		private TextBoxConFormato.FormattedTextBox txtLetras5;
		private TextBoxConFormato.FormattedTextBox txtLetras4;
		private TextBoxConFormato.FormattedTextBox txtLetras3;
		private System.Windows.Forms.Button cmdPromedio;
		private TextBoxConFormato.FormattedTextBox txtDescGral;
		private TextBoxConFormato.FormattedTextBox txtLetrasGral;
		private TextBoxConFormato.FormattedTextBox txtPMGral;

		/// <summary>
		/// Student identifier from the constructor, used in the WHERE clause of every query the
		/// form runs.
		/// </summary>
		private string mat;
		/// <summary>
		/// Rounding mode, 1 until CargarParamNotas replaces it with paramcur.REDONDEO; only the
		/// value 3 changes how averages are rounded.
		/// </summary>
		private short redondeoNotas;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Year rows start at y=42 and are 26 px apart, the same step MoverControlesArriba removes
		/// per hidden row. The general-average controls are created hidden. The default options are
		/// "Sin formato" and lower-case words.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdSalir = new System.Windows.Forms.Button();
			this.cmdGrabar = new System.Windows.Forms.Button();
			this.grpCalculo = new System.Windows.Forms.GroupBox();
			this.chkParentesis = new System.Windows.Forms.CheckBox();
			this.grpParam = new System.Windows.Forms.GroupBox();
			this.optNotasMinusc = new System.Windows.Forms.RadioButton();
			this.optNotasMayusc1ra = new System.Windows.Forms.RadioButton();
			this.optNotasMayuscTodo = new System.Windows.Forms.RadioButton();
			this.grpNotas = new System.Windows.Forms.GroupBox();
			this.optAgr100Dec = new System.Windows.Forms.RadioButton();
			this.optAgr100Todos = new System.Windows.Forms.RadioButton();
			this.optSinFormato = new System.Windows.Forms.RadioButton();
			this.grpProm = new System.Windows.Forms.GroupBox();
			this.txtLetrasGral = new TextBoxConFormato.FormattedTextBox();
			this.txtPMGral = new TextBoxConFormato.FormattedTextBox();
			this.txtDescGral = new TextBoxConFormato.FormattedTextBox();
			this.lblLetras = new System.Windows.Forms.Label();
			this.lblPM = new System.Windows.Forms.Label();
			this.txtLetras6 = new TextBoxConFormato.FormattedTextBox();
			this.txtLetras5 = new TextBoxConFormato.FormattedTextBox();
			this.txtLetras4 = new TextBoxConFormato.FormattedTextBox();
			this.txtLetras3 = new TextBoxConFormato.FormattedTextBox();
			this.txtLetras2 = new TextBoxConFormato.FormattedTextBox();
			this.txtLetras1 = new TextBoxConFormato.FormattedTextBox();
			this.txtPM6 = new TextBoxConFormato.FormattedTextBox();
			this.txtPM5 = new TextBoxConFormato.FormattedTextBox();
			this.txtPM4 = new TextBoxConFormato.FormattedTextBox();
			this.txtPM3 = new TextBoxConFormato.FormattedTextBox();
			this.txtPM2 = new TextBoxConFormato.FormattedTextBox();
			this.txtPM1 = new TextBoxConFormato.FormattedTextBox();
			this.txtDesc6 = new TextBoxConFormato.FormattedTextBox();
			this.txtDesc5 = new TextBoxConFormato.FormattedTextBox();
			this.txtDesc4 = new TextBoxConFormato.FormattedTextBox();
			this.txtDesc3 = new TextBoxConFormato.FormattedTextBox();
			this.txtDesc2 = new TextBoxConFormato.FormattedTextBox();
			this.lblDescripcion = new System.Windows.Forms.Label();
			this.txtDesc1 = new TextBoxConFormato.FormattedTextBox();
			this.txtAnio6 = new TextBoxConFormato.FormattedTextBox();
			this.txtAnio5 = new TextBoxConFormato.FormattedTextBox();
			this.txtAnio4 = new TextBoxConFormato.FormattedTextBox();
			this.txtAnio3 = new TextBoxConFormato.FormattedTextBox();
			this.txtAnio2 = new TextBoxConFormato.FormattedTextBox();
			this.lblAnio = new System.Windows.Forms.Label();
			this.txtAnio1 = new TextBoxConFormato.FormattedTextBox();
			this.cmdPromedio = new System.Windows.Forms.Button();
			this.grpCalculo.SuspendLayout();
			this.grpParam.SuspendLayout();
			this.grpNotas.SuspendLayout();
			this.grpProm.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdSalir
			// 
			this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdSalir.Image = Secretaría_Alumnos.Properties.Resources.cancel_24;
			this.cmdSalir.Location = new System.Drawing.Point(393, 379);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Size = new System.Drawing.Size(82, 32);
			this.cmdSalir.TabIndex = 7;
			this.cmdSalir.Text = "Cancelar";
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.UseVisualStyleBackColor = true;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// cmdGrabar
			// 
			this.cmdGrabar.Image = Secretaría_Alumnos.Properties.Resources.ok_24;
			this.cmdGrabar.Location = new System.Drawing.Point(305, 379);
			this.cmdGrabar.Name = "cmdGrabar";
			this.cmdGrabar.Size = new System.Drawing.Size(82, 32);
			this.cmdGrabar.TabIndex = 6;
			this.cmdGrabar.Text = "Grabar";
			this.cmdGrabar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdGrabar.UseVisualStyleBackColor = true;
			this.cmdGrabar.Click += new System.EventHandler(this.cmdGrabar_Click);
			// 
			// grpCalculo
			// 
			this.grpCalculo.Controls.Add(this.chkParentesis);
			this.grpCalculo.Controls.Add(this.grpParam);
			this.grpCalculo.Controls.Add(this.grpNotas);
			this.grpCalculo.Location = new System.Drawing.Point(6, 215);
			this.grpCalculo.Name = "grpCalculo";
			this.grpCalculo.Size = new System.Drawing.Size(469, 158);
			this.grpCalculo.TabIndex = 2;
			this.grpCalculo.TabStop = false;
			this.grpCalculo.Text = "Cálcular Promedios";
			// 
			// chkParentesis
			// 
			this.chkParentesis.AutoSize = true;
			this.chkParentesis.Location = new System.Drawing.Point(35, 26);
			this.chkParentesis.Name = "chkParentesis";
			this.chkParentesis.Size = new System.Drawing.Size(196, 17);
			this.chkParentesis.TabIndex = 2;
			this.chkParentesis.Text = "Agregar paréntesis a Nota en Letras";
			this.chkParentesis.UseVisualStyleBackColor = true;
			// 
			// grpParam
			// 
			this.grpParam.Controls.Add(this.optNotasMinusc);
			this.grpParam.Controls.Add(this.optNotasMayusc1ra);
			this.grpParam.Controls.Add(this.optNotasMayuscTodo);
			this.grpParam.Location = new System.Drawing.Point(229, 52);
			this.grpParam.Name = "grpParam";
			this.grpParam.Size = new System.Drawing.Size(228, 95);
			this.grpParam.TabIndex = 4;
			this.grpParam.TabStop = false;
			this.grpParam.Text = "Formato Nota en Letras";
			// 
			// optNotasMinusc
			// 
			this.optNotasMinusc.AutoSize = true;
			this.optNotasMinusc.Checked = true;
			this.optNotasMinusc.Location = new System.Drawing.Point(18, 21);
			this.optNotasMinusc.Name = "optNotasMinusc";
			this.optNotasMinusc.Size = new System.Drawing.Size(152, 17);
			this.optNotasMinusc.TabIndex = 1;
			this.optNotasMinusc.TabStop = true;
			this.optNotasMinusc.Text = "Pasar notas en Minúsculas";
			this.optNotasMinusc.UseVisualStyleBackColor = true;
			// 
			// optNotasMayusc1ra
			// 
			this.optNotasMayusc1ra.AutoSize = true;
			this.optNotasMayusc1ra.Location = new System.Drawing.Point(18, 67);
			this.optNotasMayusc1ra.Name = "optNotasMayusc1ra";
			this.optNotasMayusc1ra.Size = new System.Drawing.Size(196, 17);
			this.optNotasMayusc1ra.TabIndex = 3;
			this.optNotasMayusc1ra.Text = "Pasar sólo primer letra a Mayúsculas";
			this.optNotasMayusc1ra.UseVisualStyleBackColor = true;
			// 
			// optNotasMayuscTodo
			// 
			this.optNotasMayuscTodo.AutoSize = true;
			this.optNotasMayuscTodo.Location = new System.Drawing.Point(18, 44);
			this.optNotasMayuscTodo.Name = "optNotasMayuscTodo";
			this.optNotasMayuscTodo.Size = new System.Drawing.Size(155, 17);
			this.optNotasMayuscTodo.TabIndex = 2;
			this.optNotasMayuscTodo.Text = "Pasar notas en Mayúsculas";
			this.optNotasMayuscTodo.UseVisualStyleBackColor = true;
			// 
			// grpNotas
			// 
			this.grpNotas.Controls.Add(this.optAgr100Dec);
			this.grpNotas.Controls.Add(this.optAgr100Todos);
			this.grpNotas.Controls.Add(this.optSinFormato);
			this.grpNotas.Location = new System.Drawing.Point(13, 52);
			this.grpNotas.Name = "grpNotas";
			this.grpNotas.Size = new System.Drawing.Size(210, 95);
			this.grpNotas.TabIndex = 3;
			this.grpNotas.TabStop = false;
			this.grpNotas.Text = "Formato Nota Numérica";
			// 
			// optAgr100Dec
			// 
			this.optAgr100Dec.AutoSize = true;
			this.optAgr100Dec.Location = new System.Drawing.Point(22, 67);
			this.optAgr100Dec.Name = "optAgr100Dec";
			this.optAgr100Dec.Size = new System.Drawing.Size(169, 17);
			this.optAgr100Dec.TabIndex = 2;
			this.optAgr100Dec.Text = "Agregar /100 sólo a decimales";
			this.optAgr100Dec.UseVisualStyleBackColor = true;
			// 
			// optAgr100Todos
			// 
			this.optAgr100Todos.AutoSize = true;
			this.optAgr100Todos.Location = new System.Drawing.Point(22, 44);
			this.optAgr100Todos.Name = "optAgr100Todos";
			this.optAgr100Todos.Size = new System.Drawing.Size(171, 17);
			this.optAgr100Todos.TabIndex = 1;
			this.optAgr100Todos.Text = "Agregar /100 a todas las notas";
			this.optAgr100Todos.UseVisualStyleBackColor = true;
			// 
			// optSinFormato
			// 
			this.optSinFormato.AutoSize = true;
			this.optSinFormato.Checked = true;
			this.optSinFormato.Location = new System.Drawing.Point(22, 21);
			this.optSinFormato.Name = "optSinFormato";
			this.optSinFormato.Size = new System.Drawing.Size(78, 17);
			this.optSinFormato.TabIndex = 0;
			this.optSinFormato.TabStop = true;
			this.optSinFormato.Text = "Sin formato";
			this.optSinFormato.UseVisualStyleBackColor = true;
			// 
			// grpProm
			// 
			this.grpProm.Controls.Add(this.txtLetrasGral);
			this.grpProm.Controls.Add(this.txtPMGral);
			this.grpProm.Controls.Add(this.lblLetras);
			this.grpProm.Controls.Add(this.lblPM);
			this.grpProm.Controls.Add(this.txtLetras6);
			this.grpProm.Controls.Add(this.txtLetras5);
			this.grpProm.Controls.Add(this.txtLetras4);
			this.grpProm.Controls.Add(this.txtLetras3);
			this.grpProm.Controls.Add(this.txtLetras2);
			this.grpProm.Controls.Add(this.txtLetras1);
			this.grpProm.Controls.Add(this.txtPM6);
			this.grpProm.Controls.Add(this.txtPM5);
			this.grpProm.Controls.Add(this.txtPM4);
			this.grpProm.Controls.Add(this.txtPM3);
			this.grpProm.Controls.Add(this.txtPM2);
			this.grpProm.Controls.Add(this.txtPM1);
			this.grpProm.Controls.Add(this.lblDescripcion);
			this.grpProm.Controls.Add(this.txtAnio6);
			this.grpProm.Controls.Add(this.txtAnio5);
			this.grpProm.Controls.Add(this.txtAnio4);
			this.grpProm.Controls.Add(this.txtAnio3);
			this.grpProm.Controls.Add(this.txtAnio2);
			this.grpProm.Controls.Add(this.lblAnio);
			this.grpProm.Controls.Add(this.txtAnio1);
			this.grpProm.Controls.Add(this.txtDesc1);
			this.grpProm.Controls.Add(this.txtDesc2);
			this.grpProm.Controls.Add(this.txtDesc3);
			this.grpProm.Controls.Add(this.txtDesc4);
			this.grpProm.Controls.Add(this.txtDesc5);
			this.grpProm.Controls.Add(this.txtDesc6);
			this.grpProm.Controls.Add(this.txtDescGral);
			this.grpProm.Location = new System.Drawing.Point(6, 6);
			this.grpProm.Name = "grpProm";
			this.grpProm.Size = new System.Drawing.Size(469, 203);
			this.grpProm.TabIndex = 1;
			this.grpProm.TabStop = false;
			this.grpProm.Text = "Promedios Calculados";
			// 
			// txtLetrasGral
			// 
			this.txtLetrasGral.BackColor = System.Drawing.SystemColors.Info;
			this.txtLetrasGral.Decimals = ((byte)(0));
			this.txtLetrasGral.DecSeparator = '.';
			this.txtLetrasGral.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtLetrasGral.Location = new System.Drawing.Point(298, 6);
			this.txtLetrasGral.MaxLength = 20;
			this.txtLetrasGral.Name = "txtLetrasGral";
			this.txtLetrasGral.Size = new System.Drawing.Size(139, 20);
			this.txtLetrasGral.TabIndex = 34;
			this.txtLetrasGral.UserValues = "";
			this.txtLetrasGral.Visible = false;
			// 
			// txtPMGral
			// 
			this.txtPMGral.BackColor = System.Drawing.SystemColors.Info;
			this.txtPMGral.Decimals = ((byte)(0));
			this.txtPMGral.DecSeparator = '.';
			this.txtPMGral.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtPMGral.Location = new System.Drawing.Point(247, 6);
			this.txtPMGral.MaxLength = 6;
			this.txtPMGral.Name = "txtPMGral";
			this.txtPMGral.Size = new System.Drawing.Size(46, 20);
			this.txtPMGral.TabIndex = 33;
			this.txtPMGral.UserValues = "";
			this.txtPMGral.Visible = false;
			// 
			// txtDescGral
			// 
			this.txtDescGral.Decimals = ((byte)(0));
			this.txtDescGral.DecSeparator = '.';
			this.txtDescGral.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtDescGral.Location = new System.Drawing.Point(50, 3);
			this.txtDescGral.Name = "txtDescGral";
			this.txtDescGral.ReadOnly = true;
			this.txtDescGral.Size = new System.Drawing.Size(167, 20);
			this.txtDescGral.TabIndex = 31;
			this.txtDescGral.Text = "Promedio General";
			this.txtDescGral.UserValues = "";
			this.txtDescGral.Visible = false;
			// 
			// lblLetras
			// 
			this.lblLetras.AutoSize = true;
			this.lblLetras.Location = new System.Drawing.Point(333, 26);
			this.lblLetras.Name = "lblLetras";
			this.lblLetras.Size = new System.Drawing.Size(52, 13);
			this.lblLetras.TabIndex = 34;
			this.lblLetras.Text = "En Letras";
			// 
			// lblPM
			// 
			this.lblPM.AutoSize = true;
			this.lblPM.Location = new System.Drawing.Point(233, 26);
			this.lblPM.Name = "lblPM";
			this.lblPM.Size = new System.Drawing.Size(74, 13);
			this.lblPM.TabIndex = 33;
			this.lblPM.Text = "Prom. muestra";
			// 
			// txtLetras6
			// 
			this.txtLetras6.BackColor = System.Drawing.SystemColors.Info;
			this.txtLetras6.Decimals = ((byte)(0));
			this.txtLetras6.DecSeparator = '.';
			this.txtLetras6.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtLetras6.Location = new System.Drawing.Point(298, 172);
			this.txtLetras6.MaxLength = 20;
			this.txtLetras6.Name = "txtLetras6";
			this.txtLetras6.Size = new System.Drawing.Size(139, 20);
			this.txtLetras6.TabIndex = 30;
			this.txtLetras6.UserValues = "";
			// 
			// txtLetras5
			// 
			this.txtLetras5.BackColor = System.Drawing.SystemColors.Info;
			this.txtLetras5.Decimals = ((byte)(0));
			this.txtLetras5.DecSeparator = '.';
			this.txtLetras5.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtLetras5.Location = new System.Drawing.Point(298, 146);
			this.txtLetras5.MaxLength = 20;
			this.txtLetras5.Name = "txtLetras5";
			this.txtLetras5.Size = new System.Drawing.Size(139, 20);
			this.txtLetras5.TabIndex = 25;
			this.txtLetras5.UserValues = "";
			// 
			// txtLetras4
			// 
			this.txtLetras4.BackColor = System.Drawing.SystemColors.Info;
			this.txtLetras4.Decimals = ((byte)(0));
			this.txtLetras4.DecSeparator = '.';
			this.txtLetras4.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtLetras4.Location = new System.Drawing.Point(298, 120);
			this.txtLetras4.MaxLength = 20;
			this.txtLetras4.Name = "txtLetras4";
			this.txtLetras4.Size = new System.Drawing.Size(139, 20);
			this.txtLetras4.TabIndex = 20;
			this.txtLetras4.UserValues = "";
			// 
			// txtLetras3
			// 
			this.txtLetras3.BackColor = System.Drawing.SystemColors.Info;
			this.txtLetras3.Decimals = ((byte)(0));
			this.txtLetras3.DecSeparator = '.';
			this.txtLetras3.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtLetras3.Location = new System.Drawing.Point(298, 94);
			this.txtLetras3.MaxLength = 20;
			this.txtLetras3.Name = "txtLetras3";
			this.txtLetras3.Size = new System.Drawing.Size(139, 20);
			this.txtLetras3.TabIndex = 15;
			this.txtLetras3.UserValues = "";
			// 
			// txtLetras2
			// 
			this.txtLetras2.BackColor = System.Drawing.SystemColors.Info;
			this.txtLetras2.Decimals = ((byte)(0));
			this.txtLetras2.DecSeparator = '.';
			this.txtLetras2.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtLetras2.Location = new System.Drawing.Point(298, 68);
			this.txtLetras2.MaxLength = 20;
			this.txtLetras2.Name = "txtLetras2";
			this.txtLetras2.Size = new System.Drawing.Size(139, 20);
			this.txtLetras2.TabIndex = 10;
			this.txtLetras2.UserValues = "";
			// 
			// txtLetras1
			// 
			this.txtLetras1.BackColor = System.Drawing.SystemColors.Info;
			this.txtLetras1.Decimals = ((byte)(0));
			this.txtLetras1.DecSeparator = '.';
			this.txtLetras1.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtLetras1.Location = new System.Drawing.Point(298, 42);
			this.txtLetras1.MaxLength = 20;
			this.txtLetras1.Name = "txtLetras1";
			this.txtLetras1.Size = new System.Drawing.Size(139, 20);
			this.txtLetras1.TabIndex = 5;
			this.txtLetras1.UserValues = "";
			// 
			// txtPM6
			// 
			this.txtPM6.BackColor = System.Drawing.SystemColors.Info;
			this.txtPM6.Decimals = ((byte)(0));
			this.txtPM6.DecSeparator = '.';
			this.txtPM6.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtPM6.Location = new System.Drawing.Point(246, 172);
			this.txtPM6.MaxLength = 6;
			this.txtPM6.Name = "txtPM6";
			this.txtPM6.Size = new System.Drawing.Size(46, 20);
			this.txtPM6.TabIndex = 29;
			this.txtPM6.UserValues = "";
			// 
			// txtPM5
			// 
			this.txtPM5.BackColor = System.Drawing.SystemColors.Info;
			this.txtPM5.Decimals = ((byte)(0));
			this.txtPM5.DecSeparator = '.';
			this.txtPM5.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtPM5.Location = new System.Drawing.Point(246, 146);
			this.txtPM5.MaxLength = 6;
			this.txtPM5.Name = "txtPM5";
			this.txtPM5.Size = new System.Drawing.Size(46, 20);
			this.txtPM5.TabIndex = 24;
			this.txtPM5.UserValues = "";
			// 
			// txtPM4
			// 
			this.txtPM4.BackColor = System.Drawing.SystemColors.Info;
			this.txtPM4.Decimals = ((byte)(0));
			this.txtPM4.DecSeparator = '.';
			this.txtPM4.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtPM4.Location = new System.Drawing.Point(246, 120);
			this.txtPM4.MaxLength = 6;
			this.txtPM4.Name = "txtPM4";
			this.txtPM4.Size = new System.Drawing.Size(46, 20);
			this.txtPM4.TabIndex = 19;
			this.txtPM4.UserValues = "";
			// 
			// txtPM3
			// 
			this.txtPM3.BackColor = System.Drawing.SystemColors.Info;
			this.txtPM3.Decimals = ((byte)(0));
			this.txtPM3.DecSeparator = '.';
			this.txtPM3.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtPM3.Location = new System.Drawing.Point(246, 94);
			this.txtPM3.MaxLength = 6;
			this.txtPM3.Name = "txtPM3";
			this.txtPM3.Size = new System.Drawing.Size(46, 20);
			this.txtPM3.TabIndex = 14;
			this.txtPM3.UserValues = "";
			// 
			// txtPM2
			// 
			this.txtPM2.BackColor = System.Drawing.SystemColors.Info;
			this.txtPM2.Decimals = ((byte)(0));
			this.txtPM2.DecSeparator = '.';
			this.txtPM2.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtPM2.Location = new System.Drawing.Point(246, 68);
			this.txtPM2.MaxLength = 6;
			this.txtPM2.Name = "txtPM2";
			this.txtPM2.Size = new System.Drawing.Size(46, 20);
			this.txtPM2.TabIndex = 9;
			this.txtPM2.UserValues = "";
			// 
			// txtPM1
			// 
			this.txtPM1.BackColor = System.Drawing.SystemColors.Info;
			this.txtPM1.Decimals = ((byte)(0));
			this.txtPM1.DecSeparator = '.';
			this.txtPM1.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtPM1.Location = new System.Drawing.Point(246, 42);
			this.txtPM1.MaxLength = 6;
			this.txtPM1.Name = "txtPM1";
			this.txtPM1.Size = new System.Drawing.Size(46, 20);
			this.txtPM1.TabIndex = 4;
			this.txtPM1.UserValues = "";
			// 
			// txtDesc6
			// 
			this.txtDesc6.Decimals = ((byte)(0));
			this.txtDesc6.DecSeparator = '.';
			this.txtDesc6.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtDesc6.Location = new System.Drawing.Point(50, 172);
			this.txtDesc6.Name = "txtDesc6";
			this.txtDesc6.ReadOnly = true;
			this.txtDesc6.Size = new System.Drawing.Size(167, 20);
			this.txtDesc6.TabIndex = 27;
			this.txtDesc6.UserValues = "";
			// 
			// txtDesc5
			// 
			this.txtDesc5.Decimals = ((byte)(0));
			this.txtDesc5.DecSeparator = '.';
			this.txtDesc5.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtDesc5.Location = new System.Drawing.Point(50, 146);
			this.txtDesc5.Name = "txtDesc5";
			this.txtDesc5.ReadOnly = true;
			this.txtDesc5.Size = new System.Drawing.Size(167, 20);
			this.txtDesc5.TabIndex = 22;
			this.txtDesc5.UserValues = "";
			// 
			// txtDesc4
			// 
			this.txtDesc4.Decimals = ((byte)(0));
			this.txtDesc4.DecSeparator = '.';
			this.txtDesc4.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtDesc4.Location = new System.Drawing.Point(50, 120);
			this.txtDesc4.Name = "txtDesc4";
			this.txtDesc4.ReadOnly = true;
			this.txtDesc4.Size = new System.Drawing.Size(167, 20);
			this.txtDesc4.TabIndex = 17;
			this.txtDesc4.UserValues = "";
			// 
			// txtDesc3
			// 
			this.txtDesc3.Decimals = ((byte)(0));
			this.txtDesc3.DecSeparator = '.';
			this.txtDesc3.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtDesc3.Location = new System.Drawing.Point(50, 94);
			this.txtDesc3.Name = "txtDesc3";
			this.txtDesc3.ReadOnly = true;
			this.txtDesc3.Size = new System.Drawing.Size(167, 20);
			this.txtDesc3.TabIndex = 12;
			this.txtDesc3.UserValues = "";
			// 
			// txtDesc2
			// 
			this.txtDesc2.Decimals = ((byte)(0));
			this.txtDesc2.DecSeparator = '.';
			this.txtDesc2.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtDesc2.Location = new System.Drawing.Point(50, 68);
			this.txtDesc2.Name = "txtDesc2";
			this.txtDesc2.ReadOnly = true;
			this.txtDesc2.Size = new System.Drawing.Size(167, 20);
			this.txtDesc2.TabIndex = 7;
			this.txtDesc2.UserValues = "";
			// 
			// lblDescripcion
			// 
			this.lblDescripcion.AutoSize = true;
			this.lblDescripcion.Location = new System.Drawing.Point(97, 26);
			this.lblDescripcion.Name = "lblDescripcion";
			this.lblDescripcion.Size = new System.Drawing.Size(63, 13);
			this.lblDescripcion.TabIndex = 8;
			this.lblDescripcion.Text = "Descripción";
			// 
			// txtDesc1
			// 
			this.txtDesc1.Decimals = ((byte)(0));
			this.txtDesc1.DecSeparator = '.';
			this.txtDesc1.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtDesc1.Location = new System.Drawing.Point(50, 42);
			this.txtDesc1.Name = "txtDesc1";
			this.txtDesc1.ReadOnly = true;
			this.txtDesc1.Size = new System.Drawing.Size(167, 20);
			this.txtDesc1.TabIndex = 2;
			this.txtDesc1.UserValues = "";
			// 
			// txtAnio6
			// 
			this.txtAnio6.Decimals = ((byte)(0));
			this.txtAnio6.DecSeparator = '.';
			this.txtAnio6.Format = TextBoxConFormato.tbFormats.Integer;
			this.txtAnio6.Location = new System.Drawing.Point(21, 172);
			this.txtAnio6.Name = "txtAnio6";
			this.txtAnio6.ReadOnly = true;
			this.txtAnio6.Size = new System.Drawing.Size(23, 20);
			this.txtAnio6.TabIndex = 26;
			this.txtAnio6.Text = "6";
			this.txtAnio6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAnio6.UserValues = "";
			// 
			// txtAnio5
			// 
			this.txtAnio5.Decimals = ((byte)(0));
			this.txtAnio5.DecSeparator = '.';
			this.txtAnio5.Format = TextBoxConFormato.tbFormats.Integer;
			this.txtAnio5.Location = new System.Drawing.Point(21, 146);
			this.txtAnio5.Name = "txtAnio5";
			this.txtAnio5.ReadOnly = true;
			this.txtAnio5.Size = new System.Drawing.Size(23, 20);
			this.txtAnio5.TabIndex = 21;
			this.txtAnio5.Text = "5";
			this.txtAnio5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAnio5.UserValues = "";
			// 
			// txtAnio4
			// 
			this.txtAnio4.Decimals = ((byte)(0));
			this.txtAnio4.DecSeparator = '.';
			this.txtAnio4.Format = TextBoxConFormato.tbFormats.Integer;
			this.txtAnio4.Location = new System.Drawing.Point(21, 120);
			this.txtAnio4.Name = "txtAnio4";
			this.txtAnio4.ReadOnly = true;
			this.txtAnio4.Size = new System.Drawing.Size(23, 20);
			this.txtAnio4.TabIndex = 16;
			this.txtAnio4.Text = "4";
			this.txtAnio4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAnio4.UserValues = "";
			// 
			// txtAnio3
			// 
			this.txtAnio3.Decimals = ((byte)(0));
			this.txtAnio3.DecSeparator = '.';
			this.txtAnio3.Format = TextBoxConFormato.tbFormats.Integer;
			this.txtAnio3.Location = new System.Drawing.Point(21, 94);
			this.txtAnio3.Name = "txtAnio3";
			this.txtAnio3.ReadOnly = true;
			this.txtAnio3.Size = new System.Drawing.Size(23, 20);
			this.txtAnio3.TabIndex = 11;
			this.txtAnio3.Text = "3";
			this.txtAnio3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAnio3.UserValues = "";
			// 
			// txtAnio2
			// 
			this.txtAnio2.Decimals = ((byte)(0));
			this.txtAnio2.DecSeparator = '.';
			this.txtAnio2.Format = TextBoxConFormato.tbFormats.Integer;
			this.txtAnio2.Location = new System.Drawing.Point(21, 68);
			this.txtAnio2.Name = "txtAnio2";
			this.txtAnio2.ReadOnly = true;
			this.txtAnio2.Size = new System.Drawing.Size(23, 20);
			this.txtAnio2.TabIndex = 6;
			this.txtAnio2.Text = "2";
			this.txtAnio2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAnio2.UserValues = "";
			// 
			// lblAnio
			// 
			this.lblAnio.AutoSize = true;
			this.lblAnio.Location = new System.Drawing.Point(18, 26);
			this.lblAnio.Name = "lblAnio";
			this.lblAnio.Size = new System.Drawing.Size(26, 13);
			this.lblAnio.TabIndex = 1;
			this.lblAnio.Text = "Año";
			// 
			// txtAnio1
			// 
			this.txtAnio1.Decimals = ((byte)(0));
			this.txtAnio1.DecSeparator = '.';
			this.txtAnio1.Format = TextBoxConFormato.tbFormats.Integer;
			this.txtAnio1.Location = new System.Drawing.Point(21, 42);
			this.txtAnio1.Name = "txtAnio1";
			this.txtAnio1.ReadOnly = true;
			this.txtAnio1.Size = new System.Drawing.Size(23, 20);
			this.txtAnio1.TabIndex = 1;
			this.txtAnio1.Text = "1";
			this.txtAnio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAnio1.UserValues = "";
			// 
			// cmdPromedio
			// 
			this.cmdPromedio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdPromedio.Image = Secretaría_Alumnos.Properties.Resources.calculator24;
			this.cmdPromedio.Location = new System.Drawing.Point(6, 379);
			this.cmdPromedio.Name = "cmdPromedio";
			this.cmdPromedio.Size = new System.Drawing.Size(124, 32);
			this.cmdPromedio.TabIndex = 5;
			this.cmdPromedio.Text = "Calcular Promedio";
			this.cmdPromedio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdPromedio.UseVisualStyleBackColor = true;
			this.cmdPromedio.Click += new System.EventHandler(this.cmdPromedio_Click);
			// 
			// frmCertifAltaPromedio
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(480, 416);
			this.ControlBox = false;
			this.Controls.Add(this.cmdPromedio);
			this.Controls.Add(this.grpProm);
			this.Controls.Add(this.grpCalculo);
			this.Controls.Add(this.cmdGrabar);
			this.Controls.Add(this.cmdSalir);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCertifAltaPromedio";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Certificados - Promedios";
			this.Load += new System.EventHandler(this.frmCertifAltaPromedio_Load);
			this.grpCalculo.ResumeLayout(false);
			this.grpCalculo.PerformLayout();
			this.grpParam.ResumeLayout(false);
			this.grpParam.PerformLayout();
			this.grpNotas.ResumeLayout(false);
			this.grpNotas.PerformLayout();
			this.grpProm.ResumeLayout(false);
			this.grpProm.PerformLayout();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// InitializeComponent runs first so the controls exist before anything touches them;
		/// rounding stays at mode 1 until Load reads the parameter.
		/// </summary>
		public frmCertifAltaPromedio(string matricula)
		{
			this.InitializeComponent();
			this.mat = matricula;
			this.redondeoNotas = 1;
		}

		/// <summary>
		/// The rounding parameter is read before the rows are loaded, and loading sets the row
		/// visibility that cmdGrabar later relies on.
		/// </summary>
		private void frmCertifAltaPromedio_Load(object sender, EventArgs e)
		{
			this.CargarParamNotas();
			this.CargarPromediosCertifLegajo();
		}

		private void cmdSalir_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Year 1 is always written. Each later year is written only if its row is visible. Rows
		/// are hidden from year 6 downward, so the nesting stops at the first hidden row. A failed
		/// UPDATE shows an error but the remaining writes still run, and the success message
		/// appears in every case. An empty average is stored as a single space, which
		/// CargarPromediosCertifLegajo reads back as two empty parts.
		/// </summary>
		private void cmdGrabar_Click(object sender, EventArgs e)
		{
			string qry;
			string txtValores = this.txtPM1.Text + " " + this.txtLetras1.Text;
			qry = "UPDATE CERTIFI2 SET OBS4 = " + SqlStr(txtValores) + " WHERE ";
			qry = qry + "MATRICULA = " + SqlStr(this.mat) + " AND TIPO = '0' AND NUM_ANIO = '1' ";
			if(!(Init.bd.EjecutarSentencia(qry))) {
				MessageBox.Show("Error al Grabar Promedios en el Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			if(this.txtPM2.Visible) {
				txtValores = this.txtPM2.Text + " " + this.txtLetras2.Text;
				qry = "UPDATE CERTIFI2 SET OBS4 = " + SqlStr(txtValores) + " WHERE ";
				qry = qry + "MATRICULA = " + SqlStr(this.mat) + " AND TIPO = '0' AND NUM_ANIO = '2' ";
				if(!(Init.bd.EjecutarSentencia(qry))) {
					MessageBox.Show("Error al Grabar Promedios en el Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				if(this.txtPM3.Visible) {
					txtValores = this.txtPM3.Text + " " + this.txtLetras3.Text;
					qry = "UPDATE CERTIFI2 SET OBS4 = " + SqlStr(txtValores) + " WHERE ";
					qry = qry + "MATRICULA = " + SqlStr(this.mat) + " AND TIPO = '0' AND NUM_ANIO = '3' ";
					if(!(Init.bd.EjecutarSentencia(qry))) {
						MessageBox.Show("Error al Grabar Promedios en el Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					if(this.txtPM4.Visible) {
						txtValores = this.txtPM4.Text + " " + this.txtLetras4.Text;
						qry = "UPDATE CERTIFI2 SET OBS4 = " + SqlStr(txtValores) + " WHERE ";
						qry = qry + "MATRICULA = " + SqlStr(this.mat) + " AND TIPO = '0' AND NUM_ANIO = '4' ";
						if(!(Init.bd.EjecutarSentencia(qry))) {
							MessageBox.Show("Error al Grabar Promedios en el Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						if(this.txtPM5.Visible) {
							txtValores = this.txtPM5.Text + " " + this.txtLetras5.Text;
							qry = "UPDATE CERTIFI2 SET OBS4 = " + SqlStr(txtValores) + " WHERE ";
							qry = qry + "MATRICULA = " + SqlStr(this.mat) + " AND TIPO = '0' AND NUM_ANIO = '5' ";
							if(!(Init.bd.EjecutarSentencia(qry))) {
								MessageBox.Show("Error al Grabar Promedios en el Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
							if(this.txtPM6.Visible) {
								txtValores = this.txtPM6.Text + " " + this.txtLetras6.Text;
								qry = "UPDATE CERTIFI2 SET OBS4 = " + SqlStr(txtValores) + " WHERE ";
								qry = qry + "MATRICULA = " + SqlStr(this.mat) + " AND TIPO = '0' AND NUM_ANIO = '6' ";
								if(!(Init.bd.EjecutarSentencia(qry))) {
									MessageBox.Show("Error al Grabar Promedios en el Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
							}
						}
					}
				}
			}
			// The general average goes to CERTIFI1 even though its boxes are hidden; it holds
			// whatever the last calculation or load put there.
			txtValores = this.txtPMGral.Text + " " + this.txtLetrasGral.Text;
			qry = "UPDATE CERTIFI1 SET PROMEDIO_G = " + SqlStr(txtValores);
			qry = qry + " WHERE MATRICULA = " + SqlStr(this.mat) + " ";
			if(!(Init.bd.EjecutarSentencia(qry))) {
				MessageBox.Show("Error al Grabar Promedios en el Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			MessageBox.Show("Promedios grabados correctamente.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// For each year 1–6 the year gets an average only if it has at least one numeric grade and
		/// no non-numeric grade; otherwise both boxes are cleared. The general average is the mean
		/// of the year averages that were produced, not of all grades. For example, years of 7.50
		/// and 8.25 give 7.875, which rounds to 7.88. Boxes are filled even for hidden rows, but
		/// cmdGrabar does not save those.
		/// </summary>
		private void cmdPromedio_Click(object sender, EventArgs e)
		{
			MySqlDataReader rs;
			string qry;
			string sNota;
			int anio;
			double totalCantMat = 0, totalPromGral = 0;
			bool algunaNoNumerica;
			
			// Calcular los promedios de cada año (PM y n LETRAS)
			for(anio = 1; anio <= 6; anio ++) {
				double Total = 0, cantMat = 0, NN;
				algunaNoNumerica = false;
				qry = "SELECT NOTA, TX_NOTA, EQUIVALEN FROM certifi WHERE MATRICULA = " + SqlStr(this.mat) + " ";
				qry = qry + "AND NUM_ANIO = " + SqlStr(Convert.ToInt32(anio).ToString()) + " AND TIPO = '0' ";
				rs = Init.bd.consultar(qry);
				while(rs.Read()) {
					sNota = Convert.ToString(rs["NOTA"]);
					if(this.EsNotaNumerica(rs["NOTA"].ToString())) {
						// The same '.'-to-',' replacement as in EsNotaNumerica, so any grade that
						// passed the check parses here the same way.
						NN = double.Parse(sNota.Replace('.', ','));  
						Total = Total + NN;
						cantMat = cantMat + 1;
					} else {
						algunaNoNumerica = true;
					}
				}
				rs.Close();
				string txtPM, txtLetras;
				// Hay al menos una materia con nota numérica y no hay ninguna con nota NO numérica
				if((cantMat > 0) && !algunaNoNumerica) {
					double Prom;
					Prom = Total / cantMat;
					// Redondeo del promedio general - según parámetros "PARAMCUR.REDONDEO"
					if(this.redondeoNotas == 3) {
						Prom = Prom - 0.005;
						Prom = Math.Round(Prom, 2, MidpointRounding.AwayFromZero);
					} else {
						Prom = Math.Round(Prom, 2, MidpointRounding.AwayFromZero);
					}
					totalPromGral = totalPromGral + Prom;
					totalCantMat = totalCantMat + 1;
					txtPM = this.FormatoPromedioNumerico(Prom);
					txtLetras = this.FormatoPromedioLetras(Prom);
				} else {
					txtPM = "";
					txtLetras = "";
				}
				switch(anio) {
					case 1:
						this.txtPM1.Text = txtPM;
						this.txtLetras1.Text = txtLetras;
						break;
					case 2:
						this.txtPM2.Text = txtPM;
						this.txtLetras2.Text = txtLetras;
						break;
					case 3:
						this.txtPM3.Text = txtPM;
						this.txtLetras3.Text = txtLetras;
						break;
					case 4:
						this.txtPM4.Text = txtPM;
						this.txtLetras4.Text = txtLetras;
						break;
					case 5:
						this.txtPM5.Text = txtPM;
						this.txtLetras5.Text = txtLetras;
						break;
					case 6:
						this.txtPM6.Text = txtPM;
						this.txtLetras6.Text = txtLetras;
						break;
					default:
						break;
				}
			}
			
			// totalCantMat counts years that produced an average, so zero means no year qualified
			// and both general boxes are cleared.
			if(totalCantMat > 0) {
				double Prom;
				Prom = totalPromGral / totalCantMat;
				// Redondeo del promedio general - según parámetros "PARAMCUR.REDONDEO"
				if(this.redondeoNotas == 3) {
					Prom = Prom - 0.005;
					Prom = Math.Round(Prom, 2, MidpointRounding.AwayFromZero);
				} else {
					Prom = Math.Round(Prom, 2, MidpointRounding.AwayFromZero);
				}
				
				string txtPM = this.FormatoPromedioNumerico(Prom);
				string txtLetras = this.FormatoPromedioLetras(Prom);
	
				this.txtPMGral.Text = txtPM;
				this.txtLetrasGral.Text = txtLetras;
			} else {
				this.txtPMGral.Text = "";
				this.txtLetrasGral.Text = "";
			}
		}
		
		/// <summary>
		/// Below 10 the result shows two decimals ("N2"); 10 and above is shown with none ("N0").
		/// The decimal separator follows the current culture.
		/// </summary>
		private string FormatoPromedioNumerico(double promedio)
		{
			string txtPM;
			if (promedio < 10) {
				txtPM = promedio.ToString("N2");
			} else {
				txtPM = promedio.ToString("N0");
			}
			return txtPM;
		}
		
		/// <summary>
		/// Only the integer part is put into words. The decimals come from the N2 text after its
		/// first comma, which assumes a culture with a comma separator. For example, 7.5 gives
		/// "7,50", so the words become "siete 50", then "siete 50/100" with either /100 option, and
		/// "(siete 50/100)" with parentheses. A whole number below 10 gets " 00/100" only with "a
		/// todas las notas". If there is no comma, IndexOf returns -1, so the whole number text is
		/// appended.
		/// </summary>
		private string FormatoPromedioLetras(double promedio)
		{
			string txtLetras;
			string txtPM;
			if (promedio < 10) {
				txtPM = promedio.ToString("N2");
			} else {
				txtPM = promedio.ToString("N0");
			}
			txtLetras = this.Numero_A_Letras_1_Cifra(Convert.ToInt32(Math.Truncate(promedio)));
			// Values above 10 return an empty word, and taking Substring(0, 1) of an empty string
			// would throw.
			if(txtLetras != "") {
				if (this.optNotasMayuscTodo.Checked) {
					txtLetras = txtLetras.ToUpper();
				} else if (optNotasMayusc1ra.Checked) {
					txtLetras = txtLetras.Substring(0, 1).ToUpper() + txtLetras.Substring(1);
				}
			}
			if (promedio == Math.Ceiling(promedio)) {
				if ((this.optAgr100Todos.Checked) && (promedio < 10)) {
					txtLetras = txtLetras + " 00/100";
				}
			} else {
				txtLetras = txtLetras + " " + txtPM.Substring(txtPM.IndexOf(",") + 1);
				if ((this.optAgr100Todos.Checked) || (this.optAgr100Dec.Checked)) {
					txtLetras = txtLetras + "/100";
				}
			}
			if (this.chkParentesis.Checked) {
				txtLetras = "(" + txtLetras + ")";
			}
			return txtLetras;
		}
		
		/// <summary>
		/// Picks the word from the last decimal digit for 0–9 and handles 10 separately; any value
		/// above 10 returns an empty string.
		/// </summary>
		private string Numero_A_Letras_1_Cifra(int numero)
		{
			string retorno = "";
			int Cifra0;
			
			Cifra0 = Convert.ToInt32(numero.ToString().Substring(numero.ToString().Length - 1, 1));
			
			if (numero == 10)
				retorno = retorno + "diez";
			
			if (numero <= 9) {
				if (Cifra0 == 0)
					retorno = retorno + "cero";
				else if (Cifra0 == 1)
					retorno = retorno + "un";
				else if (Cifra0 == 2)
					retorno = retorno + "dos";
				else if (Cifra0 == 3)
					retorno = retorno + "tres";
				else if (Cifra0 == 4)
					retorno = retorno + "cuatro";
				else if (Cifra0 == 5)
					retorno = retorno + "cinco";
				else if (Cifra0 == 6)
					retorno = retorno + "seis";
				else if (Cifra0 == 7)
					retorno = retorno + "siete";
				else if (Cifra0 == 8)
					retorno = retorno + "ocho";
				else if (Cifra0 == 9)
					retorno = retorno + "nueve";
			}
			return retorno;
		}
		
		/// <summary>
		/// Only the first CERTIFI1 row is used. Each CERTIFI2 row fills the row for its NUM_ANIO,
		/// and year values outside 1–6 are ignored. Stored values are split at the first space into
		/// the number and the words, which expects the layout cmdGrabar writes. A null column
		/// converts to an empty string.
		/// </summary>
		private void CargarPromediosCertifLegajo()
		{
			MySqlDataReader rs;
			string qry;
			int anio;
			string txtValores, txtPM, txtLetras;
			bool anio2show, anio3show, anio4show, anio5show, anio6show; 
			
			anio2show = false; anio3show = false; anio4show = false; anio5show = false; anio6show = false; 
			
			// Cargar promedio general
			qry = "SELECT PROMEDIO_G FROM CERTIFI1 WHERE MATRICULA = " + SqlStr(this.mat) + " ";
			rs = Init.bd.consultar(qry);
			if(rs.Read()) {
				txtValores = Convert.ToString(rs["PROMEDIO_G"]);
				if(txtValores != "") {
					txtPM = txtValores.Substring(0, txtValores.IndexOf(" "));
					txtValores = txtValores.Substring(txtValores.IndexOf(" ") + 1);
				} else {
					txtPM = "";
					txtValores = "";
				}
				this.txtPMGral.Text = txtPM;
				this.txtLetrasGral.Text = txtValores;
			}
			rs.Close();
			
			// Cargar promedios de año 1 a 6
			qry = "SELECT OBS4, NOM_CURSO, NUM_ANIO FROM CERTIFI2 WHERE ";
			qry = qry + "MATRICULA = " + SqlStr(this.mat) + " AND TIPO = '0' ";
			rs = Init.bd.consultar(qry);
			while(rs.Read()) {
				anio = Convert.ToInt16(rs["NUM_ANIO"]);
				txtValores = Convert.ToString(rs["OBS4"]);
				if(txtValores != "") {
					txtPM = txtValores.Substring(0, txtValores.IndexOf(" "));
					txtValores = txtValores.Substring(txtValores.IndexOf(" ") + 1);
				} else {
					txtPM = "";
					txtValores = "";
				}
				switch(anio) {
					case 1:
						this.txtPM1.Text = txtPM;
						this.txtLetras1.Text = txtValores;
						this.txtDesc1.Text = Convert.ToString(rs["NOM_CURSO"]);
						break;
					case 2:
						anio2show = true;
						this.txtPM2.Text = txtPM;
						this.txtLetras2.Text = txtValores;
						this.txtDesc2.Text = Convert.ToString(rs["NOM_CURSO"]);
						break;
					case 3:
						anio3show = true;
						this.txtPM3.Text = txtPM;
						this.txtLetras3.Text = txtValores;
						this.txtDesc3.Text = Convert.ToString(rs["NOM_CURSO"]);
						break;
					case 4:
						anio4show = true;
						this.txtPM4.Text = txtPM;
						this.txtLetras4.Text = txtValores;
						this.txtDesc4.Text = Convert.ToString(rs["NOM_CURSO"]);
						break;
					case 5:
						anio5show = true;
						this.txtPM5.Text = txtPM;
						this.txtLetras5.Text = txtValores;
						this.txtDesc5.Text = Convert.ToString(rs["NOM_CURSO"]);
						break;
					case 6:
						anio6show = true;
						this.txtPM6.Text = txtPM;
						this.txtLetras6.Text = txtValores;
						this.txtDesc6.Text = Convert.ToString(rs["NOM_CURSO"]);
						break;
				}
			}
			rs.Close();

			// A row is hidden only when it and every later year have no data. For example, records
			// for years 1 and 3 only hide rows 4–6 but keep row 2 visible and empty, calling
			// MoverControlesArriba three times for a 78 px shift.
			if(!anio6show) {
				this.txtAnio6.Visible = false;
				this.txtDesc6.Visible = false;
				this.txtPM6.Visible = false;
				this.txtLetras6.Visible = false;
				this.MoverControlesArriba();
			}
			if((!anio5show) && (!anio6show)) {
				this.txtAnio5.Visible = false;
				this.txtDesc5.Visible = false;
				this.txtPM5.Visible = false;
				this.txtLetras5.Visible = false;
				this.MoverControlesArriba();
			}
			if((!anio4show) && (!anio5show) && (!anio6show)) {
				this.txtAnio4.Visible = false;
				this.txtDesc4.Visible = false;
				this.txtPM4.Visible = false;
				this.txtLetras4.Visible = false;
				this.MoverControlesArriba();
			}
			if((!anio3show) && (!anio4show) && (!anio5show) && (!anio6show)) {
				this.txtAnio3.Visible = false;
				this.txtDesc3.Visible = false;
				this.txtPM3.Visible = false;
				this.txtLetras3.Visible = false;
				this.MoverControlesArriba();
			}
			if((!anio2show) && (!anio3show) && (!anio4show) && (!anio5show) && (!anio6show)) {
				this.txtAnio2.Visible = false;
				this.txtDesc2.Visible = false;
				this.txtPM2.Visible = false;
				this.txtLetras2.Visible = false;
				this.MoverControlesArriba();
			}
		}
		
		/// <summary>
		/// Each call shifts the general-average controls, the options group and the buttons up by
		/// one 26 px row. It also shrinks the results group and the form by the same amount, so it
		/// must run once per hidden row.
		/// </summary>
		private void MoverControlesArriba()
		{
			int i = 26;
			this.txtDescGral.Top = this.txtDescGral.Top - i;
			this.txtPMGral.Top = this.txtPMGral.Top - i;
			this.txtLetrasGral.Top = this.txtLetrasGral.Top - i;
			this.grpProm.Height = this.grpProm.Height - i;
			
			this.grpCalculo.Top = this.grpCalculo.Top - i;
			this.cmdPromedio.Top = this.cmdPromedio.Top - i;
			this.cmdGrabar.Top = this.cmdGrabar.Top - i;
			this.cmdSalir.Top = this.cmdSalir.Top - i;
			
			this.Height = this.Height - i;
		}
		
		/// <summary>
		/// Only the first paramcur row is read; with no row the mode stays at 1.
		/// </summary>
		private void CargarParamNotas()
		{
			MySqlDataReader rs;
			string qry;
			
			qry = "SELECT REDONDEO FROM paramcur ";
                rs = Init.bd.consultar(qry);
                if (rs.Read()) {
                    this.redondeoNotas = Convert.ToInt16(rs["REDONDEO"]);
                }
                rs.Close();
		}

		/// <summary>
		/// A grade counts as numeric when float.Parse accepts it after '.' becomes ','. Any
		/// exception gives false, including the empty text a null NOTA produces, so a missing grade
		/// blocks that year's average.
		/// </summary>
		private bool EsNotaNumerica(string nota)
		{
			try {
				// Si no es convertible a número va al CATCH
				float.Parse(nota.Replace('.', ','));
				return true;
			} catch {
				return false;
			}
		}

	}
}
