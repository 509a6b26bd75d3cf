namespace Secretaría_Alumnos
{
	partial class frmSeccionesObservaciones
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TabControl tctObs;
		private System.Windows.Forms.TabPage tabFrente;
		private System.Windows.Forms.GroupBox grpSecciones;
		private System.Windows.Forms.TabPage tabDorso;
		private System.Windows.Forms.GroupBox grpCursos;
		private TextBoxConFormato.FormattedTextBox txtDorso;
		private TextBoxConFormato.FormattedTextBox txtFrente;
		private System.Windows.Forms.Button cmdAceptar;
		private System.Windows.Forms.Button cmdCancelar;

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
			this.tctObs = new System.Windows.Forms.TabControl();
			this.tabFrente = new System.Windows.Forms.TabPage();
			this.grpSecciones = new System.Windows.Forms.GroupBox();
			this.txtFrente = new TextBoxConFormato.FormattedTextBox();
			this.tabDorso = new System.Windows.Forms.TabPage();
			this.grpCursos = new System.Windows.Forms.GroupBox();
			this.txtDorso = new TextBoxConFormato.FormattedTextBox();
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.cmdCancelar = new System.Windows.Forms.Button();
			this.tctObs.SuspendLayout();
			this.tabFrente.SuspendLayout();
			this.grpSecciones.SuspendLayout();
			this.tabDorso.SuspendLayout();
			this.grpCursos.SuspendLayout();
			this.SuspendLayout();
			// 
			// tctObs
			// 
			this.tctObs.Controls.Add(this.tabFrente);
			this.tctObs.Controls.Add(this.tabDorso);
			this.tctObs.ItemSize = new System.Drawing.Size(153, 20);
			this.tctObs.Location = new System.Drawing.Point(10, 12);
			this.tctObs.Multiline = true;
			this.tctObs.Name = "tctObs";
			this.tctObs.SelectedIndex = 0;
			this.tctObs.Size = new System.Drawing.Size(469, 212);
			this.tctObs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tctObs.TabIndex = 1;
			// 
			// tabFrente
			// 
			this.tabFrente.Controls.Add(this.grpSecciones);
			this.tabFrente.Location = new System.Drawing.Point(4, 24);
			this.tabFrente.Name = "tabFrente";
			this.tabFrente.Padding = new System.Windows.Forms.Padding(3);
			this.tabFrente.Size = new System.Drawing.Size(461, 184);
			this.tabFrente.TabIndex = 0;
			this.tabFrente.Text = "Al Frente";
			this.tabFrente.UseVisualStyleBackColor = true;
			// 
			// grpSecciones
			// 
			this.grpSecciones.Controls.Add(this.txtFrente);
			this.grpSecciones.Location = new System.Drawing.Point(6, 6);
			this.grpSecciones.Name = "grpSecciones";
			this.grpSecciones.Size = new System.Drawing.Size(449, 170);
			this.grpSecciones.TabIndex = 0;
			this.grpSecciones.TabStop = false;
			// 
			// txtFrente
			// 
			this.txtFrente.Decimals = ((byte)(0));
			this.txtFrente.DecSeparator = '.';
			this.txtFrente.Format = TextBoxConFormato.tbFormats.fNormal;
			this.txtFrente.Location = new System.Drawing.Point(9, 16);
			this.txtFrente.Multiline = true;
			this.txtFrente.Name = "txtFrente";
			this.txtFrente.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtFrente.Size = new System.Drawing.Size(430, 142);
			this.txtFrente.TabIndex = 47;
			this.txtFrente.UserValues = "";
			// 
			// tabDorso
			// 
			this.tabDorso.Controls.Add(this.grpCursos);
			this.tabDorso.Location = new System.Drawing.Point(4, 24);
			this.tabDorso.Name = "tabDorso";
			this.tabDorso.Padding = new System.Windows.Forms.Padding(3);
			this.tabDorso.Size = new System.Drawing.Size(461, 184);
			this.tabDorso.TabIndex = 1;
			this.tabDorso.Text = "Al Dorso";
			this.tabDorso.UseVisualStyleBackColor = true;
			// 
			// grpCursos
			// 
			this.grpCursos.Controls.Add(this.txtDorso);
			this.grpCursos.Location = new System.Drawing.Point(6, 6);
			this.grpCursos.Name = "grpCursos";
			this.grpCursos.Size = new System.Drawing.Size(449, 170);
			this.grpCursos.TabIndex = 1;
			this.grpCursos.TabStop = false;
			// 
			// txtDorso
			// 
			this.txtDorso.Decimals = ((byte)(0));
			this.txtDorso.DecSeparator = '.';
			this.txtDorso.Format = TextBoxConFormato.tbFormats.fNormal;
			this.txtDorso.Location = new System.Drawing.Point(9, 16);
			this.txtDorso.Multiline = true;
			this.txtDorso.Name = "txtDorso";
			this.txtDorso.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDorso.Size = new System.Drawing.Size(430, 142);
			this.txtDorso.TabIndex = 46;
			this.txtDorso.UserValues = "";
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
			this.cmdAceptar.Location = new System.Drawing.Point(307, 230);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
			this.cmdAceptar.TabIndex = 15;
			this.cmdAceptar.Text = "Aceptar";
			this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAceptar.UseVisualStyleBackColor = true;
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
			this.cmdCancelar.Location = new System.Drawing.Point(396, 230);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
			this.cmdCancelar.TabIndex = 16;
			this.cmdCancelar.Text = "Cancelar";
			this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCancelar.UseVisualStyleBackColor = true;
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// frmSeccionesObservaciones
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancelar;
			this.ClientSize = new System.Drawing.Size(488, 269);
			this.ControlBox = false;
			this.Controls.Add(this.cmdAceptar);
			this.Controls.Add(this.cmdCancelar);
			this.Controls.Add(this.tctObs);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmSeccionesObservaciones";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Observaciones por Sección";
			this.Load += new System.EventHandler(this.frmSeccionesObservaciones_Load);
			this.tctObs.ResumeLayout(false);
			this.tabFrente.ResumeLayout(false);
			this.grpSecciones.ResumeLayout(false);
			this.grpSecciones.PerformLayout();
			this.tabDorso.ResumeLayout(false);
			this.grpCursos.ResumeLayout(false);
			this.grpCursos.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
