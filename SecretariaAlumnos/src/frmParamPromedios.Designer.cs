namespace Secretaría_Alumnos
{
	partial class frmParamPromedios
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
			if ( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpDatos = new System.Windows.Forms.GroupBox();
			this.chkEnProceso = new System.Windows.Forms.CheckBox();
			this.chkExceptuado = new System.Windows.Forms.CheckBox();
			this.chkEximido = new System.Windows.Forms.CheckBox();
			this.chkAusente = new System.Windows.Forms.CheckBox();
			this.chkBlanco = new System.Windows.Forms.CheckBox();
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.cmdCancelar = new System.Windows.Forms.Button();
			this.grpRedondeo = new System.Windows.Forms.GroupBox();
			this.optRedNingAbajo = new System.Windows.Forms.RadioButton();
			this.optRed50cent = new System.Windows.Forms.RadioButton();
			this.optRedEntero = new System.Windows.Forms.RadioButton();
			this.optRedNinguno = new System.Windows.Forms.RadioButton();
			this.grpNotaEntera = new System.Windows.Forms.GroupBox();
			this.optSinDecimales = new System.Windows.Forms.RadioButton();
			this.optConDecimales = new System.Windows.Forms.RadioButton();
			this.grpDatos.SuspendLayout();
			this.grpRedondeo.SuspendLayout();
			this.grpNotaEntera.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpDatos
			// 
			this.grpDatos.Controls.Add(this.chkEnProceso);
			this.grpDatos.Controls.Add(this.chkExceptuado);
			this.grpDatos.Controls.Add(this.chkEximido);
			this.grpDatos.Controls.Add(this.chkAusente);
			this.grpDatos.Controls.Add(this.chkBlanco);
			this.grpDatos.Location = new System.Drawing.Point(5, 5);
			this.grpDatos.Name = "grpDatos";
			this.grpDatos.Size = new System.Drawing.Size(216, 121);
			this.grpDatos.TabIndex = 0;
			this.grpDatos.TabStop = false;
			this.grpDatos.Text = "Validaciones";
			// 
			// chkEnProceso
			// 
			this.chkEnProceso.AutoSize = true;
			this.chkEnProceso.Location = new System.Drawing.Point(20, 90);
			this.chkEnProceso.Name = "chkEnProceso";
			this.chkEnProceso.Size = new System.Drawing.Size(128, 17);
			this.chkEnProceso.TabIndex = 5;
			this.chkEnProceso.Text = "Promedia En Proceso";
			this.chkEnProceso.UseVisualStyleBackColor = true;
			// 
			// chkExceptuado
			// 
			this.chkExceptuado.AutoSize = true;
			this.chkExceptuado.Location = new System.Drawing.Point(20, 67);
			this.chkExceptuado.Name = "chkExceptuado";
			this.chkExceptuado.Size = new System.Drawing.Size(130, 17);
			this.chkExceptuado.TabIndex = 4;
			this.chkExceptuado.Text = "Promedia Exceptuado";
			this.chkExceptuado.UseVisualStyleBackColor = true;
			// 
			// chkEximido
			// 
			this.chkEximido.AutoSize = true;
			this.chkEximido.Location = new System.Drawing.Point(20, 44);
			this.chkEximido.Name = "chkEximido";
			this.chkEximido.Size = new System.Drawing.Size(109, 17);
			this.chkEximido.TabIndex = 3;
			this.chkEximido.Text = "Promedia Eximido";
			this.chkEximido.UseVisualStyleBackColor = true;
			// 
			// chkAusente
			// 
			this.chkAusente.AutoSize = true;
			this.chkAusente.Location = new System.Drawing.Point(20, 21);
			this.chkAusente.Name = "chkAusente";
			this.chkAusente.Size = new System.Drawing.Size(112, 17);
			this.chkAusente.TabIndex = 2;
			this.chkAusente.Text = "Promedia Ausente";
			this.chkAusente.UseVisualStyleBackColor = true;
			// 
			// chkBlanco
			// 
			this.chkBlanco.AutoSize = true;
			this.chkBlanco.Location = new System.Drawing.Point(62, 99);
			this.chkBlanco.Name = "chkBlanco";
			this.chkBlanco.Size = new System.Drawing.Size(147, 17);
			this.chkBlanco.TabIndex = 1;
			this.chkBlanco.Text = "Promedia Nota en Blanco";
			this.chkBlanco.UseVisualStyleBackColor = true;
			this.chkBlanco.Visible = false;
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
			this.cmdAceptar.Location = new System.Drawing.Point(51, 342);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
			this.cmdAceptar.TabIndex = 5;
			this.cmdAceptar.Text = "Aceptar";
			this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAceptar.UseVisualStyleBackColor = true;
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
			this.cmdCancelar.Location = new System.Drawing.Point(138, 342);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
			this.cmdCancelar.TabIndex = 6;
			this.cmdCancelar.Text = "Cancelar";
			this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCancelar.UseVisualStyleBackColor = true;
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// grpRedondeo
			// 
			this.grpRedondeo.Controls.Add(this.optRedNingAbajo);
			this.grpRedondeo.Controls.Add(this.optRed50cent);
			this.grpRedondeo.Controls.Add(this.optRedEntero);
			this.grpRedondeo.Controls.Add(this.optRedNinguno);
			this.grpRedondeo.Location = new System.Drawing.Point(5, 132);
			this.grpRedondeo.Name = "grpRedondeo";
			this.grpRedondeo.Size = new System.Drawing.Size(216, 121);
			this.grpRedondeo.TabIndex = 1;
			this.grpRedondeo.TabStop = false;
			this.grpRedondeo.Text = "Redondeo";
			// 
			// optRedNingAbajo
			// 
			this.optRedNingAbajo.AutoSize = true;
			this.optRedNingAbajo.Location = new System.Drawing.Point(20, 92);
			this.optRedNingAbajo.Name = "optRedNingAbajo";
			this.optRedNingAbajo.Size = new System.Drawing.Size(175, 17);
			this.optRedNingAbajo.TabIndex = 4;
			this.optRedNingAbajo.Text = "Ninguno - Hacia abajo (ej: 6,66)";
			this.optRedNingAbajo.UseVisualStyleBackColor = true;
			// 
			// optRed50cent
			// 
			this.optRed50cent.AutoSize = true;
			this.optRed50cent.Checked = true;
			this.optRed50cent.Location = new System.Drawing.Point(20, 46);
			this.optRed50cent.Name = "optRed50cent";
			this.optRed50cent.Size = new System.Drawing.Size(170, 17);
			this.optRed50cent.TabIndex = 2;
			this.optRed50cent.TabStop = true;
			this.optRed50cent.Text = "A 50/100 centésimos (ej: 6,50)";
			this.optRed50cent.UseVisualStyleBackColor = true;
			// 
			// optRedEntero
			// 
			this.optRedEntero.AutoSize = true;
			this.optRedEntero.Location = new System.Drawing.Point(20, 23);
			this.optRedEntero.Name = "optRedEntero";
			this.optRedEntero.Size = new System.Drawing.Size(109, 17);
			this.optRedEntero.TabIndex = 1;
			this.optRedEntero.Text = "A entero (ej: 7,00)";
			this.optRedEntero.UseVisualStyleBackColor = true;
			// 
			// optRedNinguno
			// 
			this.optRedNinguno.AutoSize = true;
			this.optRedNinguno.Location = new System.Drawing.Point(20, 69);
			this.optRedNinguno.Name = "optRedNinguno";
			this.optRedNinguno.Size = new System.Drawing.Size(109, 17);
			this.optRedNinguno.TabIndex = 3;
			this.optRedNinguno.Text = "Ninguno (ej: 6,67)";
			this.optRedNinguno.UseVisualStyleBackColor = true;
			// 
			// grpNotaEntera
			// 
			this.grpNotaEntera.Controls.Add(this.optSinDecimales);
			this.grpNotaEntera.Controls.Add(this.optConDecimales);
			this.grpNotaEntera.Location = new System.Drawing.Point(5, 259);
			this.grpNotaEntera.Name = "grpNotaEntera";
			this.grpNotaEntera.Size = new System.Drawing.Size(216, 77);
			this.grpNotaEntera.TabIndex = 2;
			this.grpNotaEntera.TabStop = false;
			this.grpNotaEntera.Text = "Formato de Notas de Nº Entero";
			// 
			// optSinDecimales
			// 
			this.optSinDecimales.AutoSize = true;
			this.optSinDecimales.Checked = true;
			this.optSinDecimales.Location = new System.Drawing.Point(20, 23);
			this.optSinDecimales.Name = "optSinDecimales";
			this.optSinDecimales.Size = new System.Drawing.Size(119, 17);
			this.optSinDecimales.TabIndex = 1;
			this.optSinDecimales.TabStop = true;
			this.optSinDecimales.Text = "Sin decimales (ej: 7)";
			this.optSinDecimales.UseVisualStyleBackColor = true;
			// 
			// optConDecimales
			// 
			this.optConDecimales.AutoSize = true;
			this.optConDecimales.Location = new System.Drawing.Point(20, 46);
			this.optConDecimales.Name = "optConDecimales";
			this.optConDecimales.Size = new System.Drawing.Size(138, 17);
			this.optConDecimales.TabIndex = 2;
			this.optConDecimales.Text = "Con decimales (ej: 7,00)";
			this.optConDecimales.UseVisualStyleBackColor = true;
			// 
			// frmParamPromedios
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancelar;
			this.ClientSize = new System.Drawing.Size(227, 381);
			this.ControlBox = false;
			this.Controls.Add(this.grpNotaEntera);
			this.Controls.Add(this.grpRedondeo);
			this.Controls.Add(this.grpDatos);
			this.Controls.Add(this.cmdAceptar);
			this.Controls.Add(this.cmdCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmParamPromedios";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Validación de Promedios";
			this.Load += new System.EventHandler(this.frmParamPromedios_Load);
			this.grpDatos.ResumeLayout(false);
			this.grpDatos.PerformLayout();
			this.grpRedondeo.ResumeLayout(false);
			this.grpRedondeo.PerformLayout();
			this.grpNotaEntera.ResumeLayout(false);
			this.grpNotaEntera.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox grpDatos;
		private System.Windows.Forms.Button cmdAceptar;
		private System.Windows.Forms.Button cmdCancelar;
		private System.Windows.Forms.CheckBox chkExceptuado;
		private System.Windows.Forms.CheckBox chkEximido;
		private System.Windows.Forms.CheckBox chkAusente;
		private System.Windows.Forms.CheckBox chkBlanco;
		private System.Windows.Forms.CheckBox chkEnProceso;
		private System.Windows.Forms.GroupBox grpRedondeo;
		private System.Windows.Forms.RadioButton optRed50cent;
		private System.Windows.Forms.RadioButton optRedEntero;
		private System.Windows.Forms.RadioButton optRedNinguno;
		private System.Windows.Forms.GroupBox grpNotaEntera;
		private System.Windows.Forms.RadioButton optSinDecimales;
		private System.Windows.Forms.RadioButton optConDecimales;
		private System.Windows.Forms.RadioButton optRedNingAbajo;
	}
}
