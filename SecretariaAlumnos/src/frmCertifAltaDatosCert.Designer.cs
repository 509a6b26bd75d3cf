using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{

	public partial class frmCertifAltaDatosCert : Secretaría_Alumnos.FrmBase
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private Button cmdSalir;
		private Button cmdAceptar;
        private GroupBox grpDatosLegajo;
        private System.Windows.Forms.Label lblRegEgresado;
        private TextBoxConFormato.FormattedTextBox txtRegEgr;
        private TextBoxConFormato.FormattedTextBox txtCertificado;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private TextBoxConFormato.FormattedTextBox txtFolio;
        private TextBoxConFormato.FormattedTextBox txtMatriz;
        private TextBoxConFormato.FormattedTextBox txtSerie;
        private System.Windows.Forms.Label lblCertificado;
        private System.Windows.Forms.Label lblLegajo;
        private System.Windows.Forms.Label lblFolio;
        private System.Windows.Forms.Label lblMatriz;
        private System.Windows.Forms.Label lblSerie;
        private GroupBox grpCertif;
        private System.Windows.Forms.Label lblObsDorso;
        private TextBoxConFormato.FormattedTextBox txtObsDorso;
        private System.Windows.Forms.Label lblObsFrente;
        private TextBoxConFormato.FormattedTextBox txtObsFrente;
        private System.Windows.Forms.Label lblPresenta;
        private TextBoxConFormato.FormattedTextBox txtPresentar;
        private System.Windows.Forms.Label lblPresenta2;
        private TextBoxConFormato.FormattedTextBox txtPresenta2;
        private System.Windows.Forms.Label lblEmpleado;
        private System.Windows.Forms.Label lblTexto;
        private TextBoxConFormato.FormattedTextBox txtEmpleado;
        private TextBoxConFormato.FormattedTextBox txtTexto;
        private System.Windows.Forms.Label lblEncabezado3;
        private TextBoxConFormato.FormattedTextBox txtEncabezado3;
        private TextBoxConFormato.FormattedTextBox txtEncabezado2;
        private System.Windows.Forms.Label lblEncabezado2;
        private System.Windows.Forms.Label lblEncabezado1;
        private TextBoxConFormato.FormattedTextBox txtEncabezado1;


		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.grpDatosLegajo = new System.Windows.Forms.GroupBox();
            this.lblRegEgresado = new System.Windows.Forms.Label();
            this.txtRegEgr = new TextBoxConFormato.FormattedTextBox();
            this.txtCertificado = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.txtFolio = new TextBoxConFormato.FormattedTextBox();
            this.txtMatriz = new TextBoxConFormato.FormattedTextBox();
            this.txtSerie = new TextBoxConFormato.FormattedTextBox();
            this.lblCertificado = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.lblFolio = new System.Windows.Forms.Label();
            this.lblMatriz = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.grpCertif = new System.Windows.Forms.GroupBox();
            this.lblObsDorso = new System.Windows.Forms.Label();
            this.txtObsDorso = new TextBoxConFormato.FormattedTextBox();
            this.lblObsFrente = new System.Windows.Forms.Label();
            this.txtObsFrente = new TextBoxConFormato.FormattedTextBox();
            this.lblPresenta = new System.Windows.Forms.Label();
            this.txtPresentar = new TextBoxConFormato.FormattedTextBox();
            this.lblPresenta2 = new System.Windows.Forms.Label();
            this.txtPresenta2 = new TextBoxConFormato.FormattedTextBox();
            this.lblEmpleado = new System.Windows.Forms.Label();
            this.lblTexto = new System.Windows.Forms.Label();
            this.txtEmpleado = new TextBoxConFormato.FormattedTextBox();
            this.txtTexto = new TextBoxConFormato.FormattedTextBox();
            this.lblEncabezado3 = new System.Windows.Forms.Label();
            this.txtEncabezado3 = new TextBoxConFormato.FormattedTextBox();
            this.txtEncabezado2 = new TextBoxConFormato.FormattedTextBox();
            this.lblEncabezado2 = new System.Windows.Forms.Label();
            this.lblEncabezado1 = new System.Windows.Forms.Label();
            this.txtEncabezado1 = new TextBoxConFormato.FormattedTextBox();
            this.grpDatosLegajo.SuspendLayout();
            this.grpCertif.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(496, 467);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(408, 467);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // grpDatosLegajo
            // 
            this.grpDatosLegajo.Controls.Add(this.lblRegEgresado);
            this.grpDatosLegajo.Controls.Add(this.txtRegEgr);
            this.grpDatosLegajo.Controls.Add(this.txtCertificado);
            this.grpDatosLegajo.Controls.Add(this.txtLegajo);
            this.grpDatosLegajo.Controls.Add(this.txtFolio);
            this.grpDatosLegajo.Controls.Add(this.txtMatriz);
            this.grpDatosLegajo.Controls.Add(this.txtSerie);
            this.grpDatosLegajo.Controls.Add(this.lblCertificado);
            this.grpDatosLegajo.Controls.Add(this.lblLegajo);
            this.grpDatosLegajo.Controls.Add(this.lblFolio);
            this.grpDatosLegajo.Controls.Add(this.lblMatriz);
            this.grpDatosLegajo.Controls.Add(this.lblSerie);
            this.grpDatosLegajo.Location = new System.Drawing.Point(5, 5);
            this.grpDatosLegajo.Name = "grpDatosLegajo";
            this.grpDatosLegajo.Size = new System.Drawing.Size(573, 104);
            this.grpDatosLegajo.TabIndex = 1;
            this.grpDatosLegajo.TabStop = false;
            this.grpDatosLegajo.Text = "Datos del Legajo";
            // 
            // lblRegEgresado
            // 
            this.lblRegEgresado.AutoSize = true;
            this.lblRegEgresado.Location = new System.Drawing.Point(377, 76);
            this.lblRegEgresado.Name = "lblRegEgresado";
            this.lblRegEgresado.Size = new System.Drawing.Size(96, 13);
            this.lblRegEgresado.TabIndex = 11;
            this.lblRegEgresado.Text = "Reg. de Egresado:";
            // 
            // txtRegEgr
            // 
            this.txtRegEgr.Decimals = ((byte)(0));
            this.txtRegEgr.DecSeparator = '.';
            this.txtRegEgr.Format = TextBoxConFormato.tbFormats.None;
            this.txtRegEgr.Location = new System.Drawing.Point(480, 73);
            this.txtRegEgr.MaxLength = 8;
            this.txtRegEgr.Name = "txtRegEgr";
            this.txtRegEgr.Size = new System.Drawing.Size(83, 20);
            this.txtRegEgr.TabIndex = 6;
            this.txtRegEgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRegEgr.UserValues = "";
            // 
            // txtCertificado
            // 
            this.txtCertificado.Decimals = ((byte)(0));
            this.txtCertificado.DecSeparator = '.';
            this.txtCertificado.Format = TextBoxConFormato.tbFormats.None;
            this.txtCertificado.Location = new System.Drawing.Point(480, 46);
            this.txtCertificado.MaxLength = 8;
            this.txtCertificado.Name = "txtCertificado";
            this.txtCertificado.Size = new System.Drawing.Size(83, 20);
            this.txtCertificado.TabIndex = 5;
            this.txtCertificado.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCertificado.UserValues = "";
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = ((byte)(0));
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.None;
            this.txtLegajo.Location = new System.Drawing.Point(480, 19);
            this.txtLegajo.MaxLength = 6;
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.Size = new System.Drawing.Size(83, 20);
            this.txtLegajo.TabIndex = 4;
            this.txtLegajo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLegajo.UserValues = "";
            // 
            // txtFolio
            // 
            this.txtFolio.Decimals = ((byte)(0));
            this.txtFolio.DecSeparator = '.';
            this.txtFolio.Format = TextBoxConFormato.tbFormats.None;
            this.txtFolio.Location = new System.Drawing.Point(147, 73);
            this.txtFolio.MaxLength = 8;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(83, 20);
            this.txtFolio.TabIndex = 3;
            this.txtFolio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFolio.UserValues = "";
            // 
            // txtMatriz
            // 
            this.txtMatriz.Decimals = ((byte)(0));
            this.txtMatriz.DecSeparator = '.';
            this.txtMatriz.Format = TextBoxConFormato.tbFormats.None;
            this.txtMatriz.Location = new System.Drawing.Point(147, 46);
            this.txtMatriz.MaxLength = 8;
            this.txtMatriz.Name = "txtMatriz";
            this.txtMatriz.Size = new System.Drawing.Size(83, 20);
            this.txtMatriz.TabIndex = 2;
            this.txtMatriz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMatriz.UserValues = "";
            // 
            // txtSerie
            // 
            this.txtSerie.Decimals = ((byte)(0));
            this.txtSerie.DecSeparator = '.';
            this.txtSerie.Format = TextBoxConFormato.tbFormats.None;
            this.txtSerie.Location = new System.Drawing.Point(147, 19);
            this.txtSerie.MaxLength = 8;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(83, 20);
            this.txtSerie.TabIndex = 1;
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerie.UserValues = "";
            // 
            // lblCertificado
            // 
            this.lblCertificado.AutoSize = true;
            this.lblCertificado.Location = new System.Drawing.Point(377, 49);
            this.lblCertificado.Name = "lblCertificado";
            this.lblCertificado.Size = new System.Drawing.Size(75, 13);
            this.lblCertificado.TabIndex = 9;
            this.lblCertificado.Text = "Certificado Nº:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(377, 22);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(57, 13);
            this.lblLegajo.TabIndex = 7;
            this.lblLegajo.Text = "Legajo Nº:";
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Location = new System.Drawing.Point(19, 76);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(47, 13);
            this.lblFolio.TabIndex = 5;
            this.lblFolio.Text = "Folio Nº:";
            // 
            // lblMatriz
            // 
            this.lblMatriz.AutoSize = true;
            this.lblMatriz.Location = new System.Drawing.Point(19, 49);
            this.lblMatriz.Name = "lblMatriz";
            this.lblMatriz.Size = new System.Drawing.Size(79, 13);
            this.lblMatriz.TabIndex = 3;
            this.lblMatriz.Text = "Libro Matriz Nº:";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(19, 22);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(34, 13);
            this.lblSerie.TabIndex = 1;
            this.lblSerie.Text = "Serie:";
            // 
            // grpCertif
            // 
            this.grpCertif.Controls.Add(this.lblObsDorso);
            this.grpCertif.Controls.Add(this.txtObsDorso);
            this.grpCertif.Controls.Add(this.lblObsFrente);
            this.grpCertif.Controls.Add(this.txtObsFrente);
            this.grpCertif.Controls.Add(this.lblPresenta);
            this.grpCertif.Controls.Add(this.txtPresentar);
            this.grpCertif.Controls.Add(this.lblPresenta2);
            this.grpCertif.Controls.Add(this.txtPresenta2);
            this.grpCertif.Controls.Add(this.lblEmpleado);
            this.grpCertif.Controls.Add(this.lblTexto);
            this.grpCertif.Controls.Add(this.txtEmpleado);
            this.grpCertif.Controls.Add(this.txtTexto);
            this.grpCertif.Controls.Add(this.lblEncabezado3);
            this.grpCertif.Controls.Add(this.txtEncabezado3);
            this.grpCertif.Controls.Add(this.txtEncabezado2);
            this.grpCertif.Controls.Add(this.lblEncabezado2);
            this.grpCertif.Controls.Add(this.lblEncabezado1);
            this.grpCertif.Controls.Add(this.txtEncabezado1);
            this.grpCertif.Location = new System.Drawing.Point(5, 115);
            this.grpCertif.Name = "grpCertif";
            this.grpCertif.Size = new System.Drawing.Size(573, 346);
            this.grpCertif.TabIndex = 2;
            this.grpCertif.TabStop = false;
            this.grpCertif.Text = "Datos para Certificados";
            // 
            // lblObsDorso
            // 
            this.lblObsDorso.AutoSize = true;
            this.lblObsDorso.Location = new System.Drawing.Point(19, 272);
            this.lblObsDorso.Name = "lblObsDorso";
            this.lblObsDorso.Size = new System.Drawing.Size(121, 13);
            this.lblObsDorso.TabIndex = 51;
            this.lblObsDorso.Text = "Observaciones al dorso:";
            // 
            // txtObsDorso
            // 
            this.txtObsDorso.Decimals = ((byte)(0));
            this.txtObsDorso.DecSeparator = '.';
            this.txtObsDorso.Format = TextBoxConFormato.tbFormats.None;
            this.txtObsDorso.Location = new System.Drawing.Point(147, 269);
            this.txtObsDorso.Multiline = true;
            this.txtObsDorso.Name = "txtObsDorso";
            this.txtObsDorso.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObsDorso.Size = new System.Drawing.Size(416, 62);
            this.txtObsDorso.TabIndex = 9;
            this.txtObsDorso.UserValues = "";
            // 
            // lblObsFrente
            // 
            this.lblObsFrente.AutoSize = true;
            this.lblObsFrente.Location = new System.Drawing.Point(19, 204);
            this.lblObsFrente.Name = "lblObsFrente";
            this.lblObsFrente.Size = new System.Drawing.Size(122, 13);
            this.lblObsFrente.TabIndex = 49;
            this.lblObsFrente.Text = "Observaciones al frente:";
            // 
            // txtObsFrente
            // 
            this.txtObsFrente.Decimals = ((byte)(0));
            this.txtObsFrente.DecSeparator = '.';
            this.txtObsFrente.Format = TextBoxConFormato.tbFormats.None;
            this.txtObsFrente.Location = new System.Drawing.Point(147, 201);
            this.txtObsFrente.Multiline = true;
            this.txtObsFrente.Name = "txtObsFrente";
            this.txtObsFrente.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObsFrente.Size = new System.Drawing.Size(416, 62);
            this.txtObsFrente.TabIndex = 8;
            this.txtObsFrente.UserValues = "";
            // 
            // lblPresenta
            // 
            this.lblPresenta.AutoSize = true;
            this.lblPresenta.Location = new System.Drawing.Point(19, 152);
            this.lblPresenta.Name = "lblPresenta";
            this.lblPresenta.Size = new System.Drawing.Size(88, 13);
            this.lblPresenta.TabIndex = 23;
            this.lblPresenta.Text = "Para presentar a:";
            // 
            // txtPresentar
            // 
            this.txtPresentar.Decimals = ((byte)(0));
            this.txtPresentar.DecSeparator = '.';
            this.txtPresentar.Format = TextBoxConFormato.tbFormats.None;
            this.txtPresentar.Location = new System.Drawing.Point(147, 149);
            this.txtPresentar.MaxLength = 72;
            this.txtPresentar.Name = "txtPresentar";
            this.txtPresentar.Size = new System.Drawing.Size(416, 20);
            this.txtPresentar.TabIndex = 6;
            this.txtPresentar.UserValues = "";
            // 
            // lblPresenta2
            // 
            this.lblPresenta2.AutoSize = true;
            this.lblPresenta2.Location = new System.Drawing.Point(19, 178);
            this.lblPresenta2.Name = "lblPresenta2";
            this.lblPresenta2.Size = new System.Drawing.Size(103, 13);
            this.lblPresenta2.TabIndex = 17;
            this.lblPresenta2.Text = "Para presentar a (2):";
            // 
            // txtPresenta2
            // 
            this.txtPresenta2.Decimals = ((byte)(0));
            this.txtPresenta2.DecSeparator = '.';
            this.txtPresenta2.Format = TextBoxConFormato.tbFormats.None;
            this.txtPresenta2.Location = new System.Drawing.Point(147, 175);
            this.txtPresenta2.MaxLength = 72;
            this.txtPresenta2.Name = "txtPresenta2";
            this.txtPresenta2.Size = new System.Drawing.Size(416, 20);
            this.txtPresenta2.TabIndex = 7;
            this.txtPresenta2.UserValues = "";
            // 
            // lblEmpleado
            // 
            this.lblEmpleado.AutoSize = true;
            this.lblEmpleado.Location = new System.Drawing.Point(19, 126);
            this.lblEmpleado.Name = "lblEmpleado";
            this.lblEmpleado.Size = new System.Drawing.Size(57, 13);
            this.lblEmpleado.TabIndex = 14;
            this.lblEmpleado.Text = "Empleado:";
            // 
            // lblTexto
            // 
            this.lblTexto.AutoSize = true;
            this.lblTexto.Location = new System.Drawing.Point(19, 100);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.Size = new System.Drawing.Size(37, 13);
            this.lblTexto.TabIndex = 13;
            this.lblTexto.Text = "Texto:";
            // 
            // txtEmpleado
            // 
            this.txtEmpleado.Decimals = ((byte)(0));
            this.txtEmpleado.DecSeparator = '.';
            this.txtEmpleado.Format = TextBoxConFormato.tbFormats.None;
            this.txtEmpleado.Location = new System.Drawing.Point(147, 123);
            this.txtEmpleado.MaxLength = 30;
            this.txtEmpleado.Name = "txtEmpleado";
            this.txtEmpleado.Size = new System.Drawing.Size(416, 20);
            this.txtEmpleado.TabIndex = 5;
            this.txtEmpleado.UserValues = "";
            // 
            // txtTexto
            // 
            this.txtTexto.Decimals = ((byte)(0));
            this.txtTexto.DecSeparator = '.';
            this.txtTexto.Format = TextBoxConFormato.tbFormats.None;
            this.txtTexto.Location = new System.Drawing.Point(147, 97);
            this.txtTexto.MaxLength = 60;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(416, 20);
            this.txtTexto.TabIndex = 4;
            this.txtTexto.UserValues = "";
            // 
            // lblEncabezado3
            // 
            this.lblEncabezado3.AutoSize = true;
            this.lblEncabezado3.Location = new System.Drawing.Point(19, 74);
            this.lblEncabezado3.Name = "lblEncabezado3";
            this.lblEncabezado3.Size = new System.Drawing.Size(79, 13);
            this.lblEncabezado3.TabIndex = 5;
            this.lblEncabezado3.Text = "Encabezado 3:";
            // 
            // txtEncabezado3
            // 
            this.txtEncabezado3.Decimals = ((byte)(0));
            this.txtEncabezado3.DecSeparator = '.';
            this.txtEncabezado3.Format = TextBoxConFormato.tbFormats.None;
            this.txtEncabezado3.Location = new System.Drawing.Point(147, 71);
            this.txtEncabezado3.MaxLength = 28;
            this.txtEncabezado3.Name = "txtEncabezado3";
            this.txtEncabezado3.Size = new System.Drawing.Size(416, 20);
            this.txtEncabezado3.TabIndex = 3;
            this.txtEncabezado3.UserValues = "";
            // 
            // txtEncabezado2
            // 
            this.txtEncabezado2.Decimals = ((byte)(0));
            this.txtEncabezado2.DecSeparator = '.';
            this.txtEncabezado2.Format = TextBoxConFormato.tbFormats.None;
            this.txtEncabezado2.Location = new System.Drawing.Point(147, 45);
            this.txtEncabezado2.MaxLength = 130;
            this.txtEncabezado2.Name = "txtEncabezado2";
            this.txtEncabezado2.Size = new System.Drawing.Size(416, 20);
            this.txtEncabezado2.TabIndex = 2;
            this.txtEncabezado2.UserValues = "";
            // 
            // lblEncabezado2
            // 
            this.lblEncabezado2.AutoSize = true;
            this.lblEncabezado2.Location = new System.Drawing.Point(19, 48);
            this.lblEncabezado2.Name = "lblEncabezado2";
            this.lblEncabezado2.Size = new System.Drawing.Size(79, 13);
            this.lblEncabezado2.TabIndex = 2;
            this.lblEncabezado2.Text = "Encabezado 2:";
            // 
            // lblEncabezado1
            // 
            this.lblEncabezado1.AutoSize = true;
            this.lblEncabezado1.Location = new System.Drawing.Point(19, 22);
            this.lblEncabezado1.Name = "lblEncabezado1";
            this.lblEncabezado1.Size = new System.Drawing.Size(79, 13);
            this.lblEncabezado1.TabIndex = 1;
            this.lblEncabezado1.Text = "Encabezado 1:";
            // 
            // txtEncabezado1
            // 
            this.txtEncabezado1.Decimals = ((byte)(0));
            this.txtEncabezado1.DecSeparator = '.';
            this.txtEncabezado1.Format = TextBoxConFormato.tbFormats.None;
            this.txtEncabezado1.Location = new System.Drawing.Point(147, 19);
            this.txtEncabezado1.MaxLength = 21;
            this.txtEncabezado1.Name = "txtEncabezado1";
            this.txtEncabezado1.Size = new System.Drawing.Size(416, 20);
            this.txtEncabezado1.TabIndex = 1;
            this.txtEncabezado1.UserValues = "";
            // 
            // frmCertifAltaDatosCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(584, 504);
            this.ControlBox = false;
            this.Controls.Add(this.grpCertif);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.grpDatosLegajo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCertifAltaDatosCert";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datos para Certificado";
            this.Load += new System.EventHandler(this.frmCertifAltaDatosCert_Load);
            this.grpDatosLegajo.ResumeLayout(false);
            this.grpDatosLegajo.PerformLayout();
            this.grpCertif.ResumeLayout(false);
            this.grpCertif.PerformLayout();
            this.ResumeLayout(false);

        }
	}
}
