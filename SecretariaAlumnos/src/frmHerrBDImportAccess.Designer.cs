namespace Secretaría_Alumnos
{
    partial class frmHerrBDImportAccess
    {
        /// <summary>
        /// Also closes the Access connection opened by ConectarBaseAccess.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (dbAccess != null)
                {
                    dbAccess.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpBase = new System.Windows.Forms.GroupBox();
            this.lblArchivoAccess = new System.Windows.Forms.Label();
            this.txtRutaArchAccess = new TextBoxConFormato.FormattedTextBox();
            this.cmdElegir = new System.Windows.Forms.Button();
            this.grpProgreso = new System.Windows.Forms.GroupBox();
            this.lblImpTablas = new System.Windows.Forms.Label();
            this.prgBarraTablas = new System.Windows.Forms.ProgressBar();
            this.lblTablaImp = new System.Windows.Forms.Label();
            this.lblBarraTabla = new System.Windows.Forms.Label();
            this.lblTotTablas = new System.Windows.Forms.Label();
            this.lblNomTabla = new System.Windows.Forms.Label();
            this.lblImpReg = new System.Windows.Forms.Label();
            this.prgBarraReg = new System.Windows.Forms.ProgressBar();
            this.lblRegImp = new System.Windows.Forms.Label();
            this.lblBarraReg = new System.Windows.Forms.Label();
            this.lblTotReg = new System.Windows.Forms.Label();
            this.lblMensajes = new System.Windows.Forms.Label();
            this.txtRegistro = new TextBoxConFormato.FormattedTextBox();
            this.cmdExportarReg = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpBase.SuspendLayout();
            this.grpProgreso.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBase
            // 
            this.grpBase.Controls.Add(this.lblArchivoAccess);
            this.grpBase.Controls.Add(this.txtRutaArchAccess);
            this.grpBase.Controls.Add(this.cmdElegir);
            this.grpBase.Location = new System.Drawing.Point(5, 5);
            this.grpBase.Name = "grpBase";
            this.grpBase.Size = new System.Drawing.Size(464, 58);
            this.grpBase.TabIndex = 1;
            this.grpBase.TabStop = false;
            this.grpBase.Text = "Base de Datos de Access";
            // 
            // lblArchivoAccess
            // 
            this.lblArchivoAccess.AutoSize = true;
            this.lblArchivoAccess.Location = new System.Drawing.Point(10, 26);
            this.lblArchivoAccess.Name = "lblArchivoAccess";
            this.lblArchivoAccess.Size = new System.Drawing.Size(46, 13);
            this.lblArchivoAccess.TabIndex = 0;
            this.lblArchivoAccess.Text = "Archivo:";
            // 
            // txtRutaArchAccess
            // 
            this.txtRutaArchAccess.Decimals = ((byte)(0));
            this.txtRutaArchAccess.DecSeparator = '.';
            this.txtRutaArchAccess.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtRutaArchAccess.Location = new System.Drawing.Point(62, 23);
            this.txtRutaArchAccess.Name = "txtRutaArchAccess";
            this.txtRutaArchAccess.ReadOnly = true;
            this.txtRutaArchAccess.Size = new System.Drawing.Size(362, 20);
            this.txtRutaArchAccess.TabIndex = 1;
            this.txtRutaArchAccess.UserValues = "";
            // 
            // cmdElegir
            // 
            this.cmdElegir.Image = global::Secretaría_Alumnos.Properties.Resources.folder_orange16;
            this.cmdElegir.Location = new System.Drawing.Point(430, 21);
            this.cmdElegir.Name = "cmdElegir";
            this.cmdElegir.Size = new System.Drawing.Size(24, 24);
            this.cmdElegir.TabIndex = 2;
            this.cmdElegir.UseVisualStyleBackColor = true;
            this.cmdElegir.Click += new System.EventHandler(this.cmdElegir_Click);
            // 
            // grpProgreso
            // 
            this.grpProgreso.Controls.Add(this.lblImpTablas);
            this.grpProgreso.Controls.Add(this.prgBarraTablas);
            this.grpProgreso.Controls.Add(this.lblTablaImp);
            this.grpProgreso.Controls.Add(this.lblBarraTabla);
            this.grpProgreso.Controls.Add(this.lblTotTablas);
            this.grpProgreso.Controls.Add(this.lblNomTabla);
            this.grpProgreso.Controls.Add(this.lblImpReg);
            this.grpProgreso.Controls.Add(this.prgBarraReg);
            this.grpProgreso.Controls.Add(this.lblRegImp);
            this.grpProgreso.Controls.Add(this.lblBarraReg);
            this.grpProgreso.Controls.Add(this.lblTotReg);
            this.grpProgreso.Controls.Add(this.lblMensajes);
            this.grpProgreso.Controls.Add(this.txtRegistro);
            this.grpProgreso.Controls.Add(this.cmdExportarReg);
            this.grpProgreso.Location = new System.Drawing.Point(5, 68);
            this.grpProgreso.Name = "grpProgreso";
            this.grpProgreso.Size = new System.Drawing.Size(464, 332);
            this.grpProgreso.TabIndex = 5;
            this.grpProgreso.TabStop = false;
            this.grpProgreso.Text = "Progreso de la Importación";
            this.grpProgreso.Visible = false;
            // 
            // lblImpTablas
            // 
            this.lblImpTablas.AutoSize = true;
            this.lblImpTablas.Location = new System.Drawing.Point(10, 25);
            this.lblImpTablas.Name = "lblImpTablas";
            this.lblImpTablas.Size = new System.Drawing.Size(42, 13);
            this.lblImpTablas.TabIndex = 0;
            this.lblImpTablas.Text = "Tablas:";
            // 
            // prgBarraTablas
            // 
            this.prgBarraTablas.Location = new System.Drawing.Point(75, 21);
            this.prgBarraTablas.Name = "prgBarraTablas";
            this.prgBarraTablas.Size = new System.Drawing.Size(260, 20);
            this.prgBarraTablas.TabIndex = 1;
            // 
            // lblTablaImp
            // 
            this.lblTablaImp.Location = new System.Drawing.Point(340, 25);
            this.lblTablaImp.Name = "lblTablaImp";
            this.lblTablaImp.Size = new System.Drawing.Size(45, 15);
            this.lblTablaImp.TabIndex = 2;
            this.lblTablaImp.Text = "0";
            this.lblTablaImp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBarraTabla
            // 
            this.lblBarraTabla.AutoSize = true;
            this.lblBarraTabla.Location = new System.Drawing.Point(388, 25);
            this.lblBarraTabla.Name = "lblBarraTabla";
            this.lblBarraTabla.Size = new System.Drawing.Size(19, 13);
            this.lblBarraTabla.TabIndex = 3;
            this.lblBarraTabla.Text = "de";
            // 
            // lblTotTablas
            // 
            this.lblTotTablas.AutoSize = true;
            this.lblTotTablas.Location = new System.Drawing.Point(410, 25);
            this.lblTotTablas.Name = "lblTotTablas";
            this.lblTotTablas.Size = new System.Drawing.Size(13, 13);
            this.lblTotTablas.TabIndex = 4;
            this.lblTotTablas.Text = "0";
            // 
            // lblNomTabla
            // 
            this.lblNomTabla.AutoSize = true;
            this.lblNomTabla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomTabla.Location = new System.Drawing.Point(75, 47);
            this.lblNomTabla.Name = "lblNomTabla";
            this.lblNomTabla.Size = new System.Drawing.Size(0, 13);
            this.lblNomTabla.TabIndex = 5;
            // 
            // lblImpReg
            // 
            this.lblImpReg.AutoSize = true;
            this.lblImpReg.Location = new System.Drawing.Point(10, 73);
            this.lblImpReg.Name = "lblImpReg";
            this.lblImpReg.Size = new System.Drawing.Size(57, 13);
            this.lblImpReg.TabIndex = 6;
            this.lblImpReg.Text = "Registros:";
            // 
            // prgBarraReg
            // 
            this.prgBarraReg.Location = new System.Drawing.Point(75, 69);
            this.prgBarraReg.Name = "prgBarraReg";
            this.prgBarraReg.Size = new System.Drawing.Size(260, 20);
            this.prgBarraReg.TabIndex = 7;
            // 
            // lblRegImp
            // 
            this.lblRegImp.Location = new System.Drawing.Point(340, 73);
            this.lblRegImp.Name = "lblRegImp";
            this.lblRegImp.Size = new System.Drawing.Size(45, 15);
            this.lblRegImp.TabIndex = 8;
            this.lblRegImp.Text = "0";
            this.lblRegImp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBarraReg
            // 
            this.lblBarraReg.AutoSize = true;
            this.lblBarraReg.Location = new System.Drawing.Point(388, 73);
            this.lblBarraReg.Name = "lblBarraReg";
            this.lblBarraReg.Size = new System.Drawing.Size(19, 13);
            this.lblBarraReg.TabIndex = 9;
            this.lblBarraReg.Text = "de";
            // 
            // lblTotReg
            // 
            this.lblTotReg.AutoSize = true;
            this.lblTotReg.Location = new System.Drawing.Point(410, 73);
            this.lblTotReg.Name = "lblTotReg";
            this.lblTotReg.Size = new System.Drawing.Size(13, 13);
            this.lblTotReg.TabIndex = 10;
            this.lblTotReg.Text = "0";
            // 
            // lblMensajes
            // 
            this.lblMensajes.AutoSize = true;
            this.lblMensajes.Location = new System.Drawing.Point(10, 99);
            this.lblMensajes.Name = "lblMensajes";
            this.lblMensajes.Size = new System.Drawing.Size(112, 13);
            this.lblMensajes.TabIndex = 11;
            this.lblMensajes.Text = "Registro del proceso:";
            // 
            // txtRegistro
            // 
            this.txtRegistro.Decimals = ((byte)(0));
            this.txtRegistro.DecSeparator = '.';
            this.txtRegistro.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtRegistro.Location = new System.Drawing.Point(10, 115);
            this.txtRegistro.Multiline = true;
            this.txtRegistro.Name = "txtRegistro";
            this.txtRegistro.ReadOnly = true;
            this.txtRegistro.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRegistro.Size = new System.Drawing.Size(444, 175);
            this.txtRegistro.TabIndex = 12;
            this.txtRegistro.UserValues = "";
            // 
            // cmdExportarReg
            // 
            this.cmdExportarReg.Image = global::Secretaría_Alumnos.Properties.Resources.save_24;
            this.cmdExportarReg.Location = new System.Drawing.Point(10, 294);
            this.cmdExportarReg.Name = "cmdExportarReg";
            this.cmdExportarReg.Size = new System.Drawing.Size(140, 32);
            this.cmdExportarReg.TabIndex = 13;
            this.cmdExportarReg.Text = "Exportar Registro";
            this.cmdExportarReg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdExportarReg.UseVisualStyleBackColor = true;
            this.cmdExportarReg.Click += new System.EventHandler(this.cmdExportarReg_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Enabled = false;
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(297, 70);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(386, 70);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(83, 33);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmHerrBDImportAccess
            // 
            // Sin escalado: cmdAceptar_Click agranda el form y baja los botones con medidas fijas
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(474, 108);
            this.ControlBox = false;
            this.Controls.Add(this.grpBase);
            this.Controls.Add(this.grpProgreso);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrBDImportAccess";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Datos de Versión Access";
            this.grpBase.ResumeLayout(false);
            this.grpBase.PerformLayout();
            this.grpProgreso.ResumeLayout(false);
            this.grpProgreso.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
