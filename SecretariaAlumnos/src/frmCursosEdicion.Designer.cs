namespace Secretaría_Alumnos
{
    partial class frmCursosEdicion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCurso = new System.Windows.Forms.GroupBox();
            this.lblSeccion = new System.Windows.Forms.Label();
            this.txtSeccion = new TextBoxConFormato.FormattedTextBox();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.txtRegistro = new TextBoxConFormato.FormattedTextBox();
            this.lblCarreraCorta = new System.Windows.Forms.Label();
            this.txtOrdenPasaje = new TextBoxConFormato.FormattedTextBox();
            this.lblOrden = new System.Windows.Forms.Label();
            this.txtTrayecto = new TextBoxConFormato.FormattedTextBox();
            this.lblTrayecto = new System.Windows.Forms.Label();
            this.lblDipregep = new System.Windows.Forms.Label();
            this.lblNivel = new System.Windows.Forms.Label();
            this.lblOrientacion = new System.Windows.Forms.Label();
            this.txtDipregep = new TextBoxConFormato.FormattedTextBox();
            this.txtNivel = new TextBoxConFormato.FormattedTextBox();
            this.txtOrientacion = new TextBoxConFormato.FormattedTextBox();
            this.lblModalidad = new System.Windows.Forms.Label();
            this.lblAprobTer = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtModalidad = new TextBoxConFormato.FormattedTextBox();
            this.txtAprobTer = new TextBoxConFormato.FormattedTextBox();
            this.txtTitulo = new TextBoxConFormato.FormattedTextBox();
            this.lblCarreraLarga = new System.Windows.Forms.Label();
            this.lblAprobado = new System.Windows.Forms.Label();
            this.lblPlan = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCarreraCorta = new TextBoxConFormato.FormattedTextBox();
            this.txtCarreraLarga = new TextBoxConFormato.FormattedTextBox();
            this.txtAprobado = new TextBoxConFormato.FormattedTextBox();
            this.txtPlan = new TextBoxConFormato.FormattedTextBox();
            this.txtDescripcion = new TextBoxConFormato.FormattedTextBox();
            this.txtCodigo = new TextBoxConFormato.FormattedTextBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdAplicar = new System.Windows.Forms.Button();
            this.grpCurso.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCurso
            // 
            this.grpCurso.Controls.Add(this.lblSeccion);
            this.grpCurso.Controls.Add(this.txtSeccion);
            this.grpCurso.Controls.Add(this.lblRegistro);
            this.grpCurso.Controls.Add(this.txtRegistro);
            this.grpCurso.Controls.Add(this.lblCarreraCorta);
            this.grpCurso.Controls.Add(this.txtOrdenPasaje);
            this.grpCurso.Controls.Add(this.lblOrden);
            this.grpCurso.Controls.Add(this.txtTrayecto);
            this.grpCurso.Controls.Add(this.lblTrayecto);
            this.grpCurso.Controls.Add(this.lblDipregep);
            this.grpCurso.Controls.Add(this.lblNivel);
            this.grpCurso.Controls.Add(this.lblOrientacion);
            this.grpCurso.Controls.Add(this.txtDipregep);
            this.grpCurso.Controls.Add(this.txtNivel);
            this.grpCurso.Controls.Add(this.txtOrientacion);
            this.grpCurso.Controls.Add(this.lblModalidad);
            this.grpCurso.Controls.Add(this.lblAprobTer);
            this.grpCurso.Controls.Add(this.lblTitulo);
            this.grpCurso.Controls.Add(this.txtModalidad);
            this.grpCurso.Controls.Add(this.txtAprobTer);
            this.grpCurso.Controls.Add(this.txtTitulo);
            this.grpCurso.Controls.Add(this.lblCarreraLarga);
            this.grpCurso.Controls.Add(this.lblAprobado);
            this.grpCurso.Controls.Add(this.lblPlan);
            this.grpCurso.Controls.Add(this.lblDescripcion);
            this.grpCurso.Controls.Add(this.lblCodigo);
            this.grpCurso.Controls.Add(this.txtCarreraCorta);
            this.grpCurso.Controls.Add(this.txtCarreraLarga);
            this.grpCurso.Controls.Add(this.txtAprobado);
            this.grpCurso.Controls.Add(this.txtPlan);
            this.grpCurso.Controls.Add(this.txtDescripcion);
            this.grpCurso.Controls.Add(this.txtCodigo);
            this.grpCurso.Location = new System.Drawing.Point(12, 12);
            this.grpCurso.Name = "grpCurso";
            this.grpCurso.Size = new System.Drawing.Size(437, 416);
            this.grpCurso.TabIndex = 0;
            this.grpCurso.TabStop = false;
            // 
            // lblSeccion
            // 
            this.lblSeccion.AutoSize = true;
            this.lblSeccion.Location = new System.Drawing.Point(181, 22);
            this.lblSeccion.Name = "lblSeccion";
            this.lblSeccion.Size = new System.Drawing.Size(49, 13);
            this.lblSeccion.TabIndex = 31;
            this.lblSeccion.Text = "Sección:";
            // 
            // txtSeccion
            // 
            this.txtSeccion.Decimals = ((byte)(0));
            this.txtSeccion.DecSeparator = '.';
            this.txtSeccion.Enabled = false;
            this.txtSeccion.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtSeccion.Location = new System.Drawing.Point(236, 19);
            this.txtSeccion.Name = "txtSeccion";
            this.txtSeccion.Size = new System.Drawing.Size(178, 20);
            this.txtSeccion.TabIndex = 1;
            this.txtSeccion.UserValues = "";
            // 
            // lblRegistro
            // 
            this.lblRegistro.AutoSize = true;
            this.lblRegistro.Location = new System.Drawing.Point(13, 100);
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Size = new System.Drawing.Size(113, 13);
            this.lblRegistro.TabIndex = 29;
            this.lblRegistro.Text = "Orden Reg. Matrícula:";
            // 
            // txtRegistro
            // 
            this.txtRegistro.Decimals = ((byte)(0));
            this.txtRegistro.DecSeparator = '.';
            this.txtRegistro.Format = TextBoxConFormato.tbFormats.Entero;
            this.txtRegistro.Location = new System.Drawing.Point(132, 97);
            this.txtRegistro.MaxLength = 2;
            this.txtRegistro.Name = "txtRegistro";
            this.txtRegistro.Size = new System.Drawing.Size(32, 20);
            this.txtRegistro.TabIndex = 4;
            this.txtRegistro.Text = "0";
            this.txtRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRegistro.UserValues = "";
            this.txtRegistro.Validating += new System.ComponentModel.CancelEventHandler(this.txtRegistro_Validating);
            // 
            // lblCarreraCorta
            // 
            this.lblCarreraCorta.AutoSize = true;
            this.lblCarreraCorta.Location = new System.Drawing.Point(49, 204);
            this.lblCarreraCorta.Name = "lblCarreraCorta";
            this.lblCarreraCorta.Size = new System.Drawing.Size(77, 13);
            this.lblCarreraCorta.TabIndex = 27;
            this.lblCarreraCorta.Text = "Carrera (corta):";
            // 
            // txtOrdenPasaje
            // 
            this.txtOrdenPasaje.Decimals = ((byte)(0));
            this.txtOrdenPasaje.DecSeparator = '.';
            this.txtOrdenPasaje.Format = TextBoxConFormato.tbFormats.Entero;
            this.txtOrdenPasaje.Location = new System.Drawing.Point(132, 71);
            this.txtOrdenPasaje.MaxLength = 2;
            this.txtOrdenPasaje.Name = "txtOrdenPasaje";
            this.txtOrdenPasaje.Size = new System.Drawing.Size(32, 20);
            this.txtOrdenPasaje.TabIndex = 3;
            this.txtOrdenPasaje.Text = "0";
            this.txtOrdenPasaje.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOrdenPasaje.UserValues = "";
            this.txtOrdenPasaje.Validating += new System.ComponentModel.CancelEventHandler(this.txtOrdenPasaje_Validating);
            // 
            // lblOrden
            // 
            this.lblOrden.AutoSize = true;
            this.lblOrden.Location = new System.Drawing.Point(25, 74);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Size = new System.Drawing.Size(101, 13);
            this.lblOrden.TabIndex = 25;
            this.lblOrden.Text = "Nº de orden pasaje:";
            // 
            // txtTrayecto
            // 
            this.txtTrayecto.Decimals = ((byte)(0));
            this.txtTrayecto.DecSeparator = '.';
            this.txtTrayecto.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtTrayecto.Location = new System.Drawing.Point(132, 383);
            this.txtTrayecto.MaxLength = 60;
            this.txtTrayecto.Name = "txtTrayecto";
            this.txtTrayecto.Size = new System.Drawing.Size(282, 20);
            this.txtTrayecto.TabIndex = 15;
            this.txtTrayecto.UserValues = "";
            // 
            // lblTrayecto
            // 
            this.lblTrayecto.AutoSize = true;
            this.lblTrayecto.Location = new System.Drawing.Point(36, 386);
            this.lblTrayecto.Name = "lblTrayecto";
            this.lblTrayecto.Size = new System.Drawing.Size(90, 13);
            this.lblTrayecto.TabIndex = 23;
            this.lblTrayecto.Text = "Trayecto técnico:";
            // 
            // lblDipregep
            // 
            this.lblDipregep.AutoSize = true;
            this.lblDipregep.Location = new System.Drawing.Point(61, 360);
            this.lblDipregep.Name = "lblDipregep";
            this.lblDipregep.Size = new System.Drawing.Size(65, 13);
            this.lblDipregep.TabIndex = 22;
            this.lblDipregep.Text = "DIEGEP Nº:";
            // 
            // lblNivel
            // 
            this.lblNivel.AutoSize = true;
            this.lblNivel.Location = new System.Drawing.Point(92, 334);
            this.lblNivel.Name = "lblNivel";
            this.lblNivel.Size = new System.Drawing.Size(34, 13);
            this.lblNivel.TabIndex = 21;
            this.lblNivel.Text = "Nivel:";
            // 
            // lblOrientacion
            // 
            this.lblOrientacion.AutoSize = true;
            this.lblOrientacion.Location = new System.Drawing.Point(62, 308);
            this.lblOrientacion.Name = "lblOrientacion";
            this.lblOrientacion.Size = new System.Drawing.Size(64, 13);
            this.lblOrientacion.TabIndex = 20;
            this.lblOrientacion.Text = "Orientación:";
            // 
            // txtDipregep
            // 
            this.txtDipregep.Decimals = ((byte)(0));
            this.txtDipregep.DecSeparator = '.';
            this.txtDipregep.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtDipregep.Location = new System.Drawing.Point(132, 357);
            this.txtDipregep.MaxLength = 6;
            this.txtDipregep.Name = "txtDipregep";
            this.txtDipregep.Size = new System.Drawing.Size(95, 20);
            this.txtDipregep.TabIndex = 14;
            this.txtDipregep.UserValues = "";
            // 
            // txtNivel
            // 
            this.txtNivel.Decimals = ((byte)(0));
            this.txtNivel.DecSeparator = '.';
            this.txtNivel.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtNivel.Location = new System.Drawing.Point(132, 331);
            this.txtNivel.MaxLength = 30;
            this.txtNivel.Name = "txtNivel";
            this.txtNivel.Size = new System.Drawing.Size(282, 20);
            this.txtNivel.TabIndex = 13;
            this.txtNivel.UserValues = "";
            // 
            // txtOrientacion
            // 
            this.txtOrientacion.Decimals = ((byte)(0));
            this.txtOrientacion.DecSeparator = '.';
            this.txtOrientacion.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtOrientacion.Location = new System.Drawing.Point(132, 305);
            this.txtOrientacion.MaxLength = 40;
            this.txtOrientacion.Name = "txtOrientacion";
            this.txtOrientacion.Size = new System.Drawing.Size(282, 20);
            this.txtOrientacion.TabIndex = 12;
            this.txtOrientacion.UserValues = "";
            // 
            // lblModalidad
            // 
            this.lblModalidad.AutoSize = true;
            this.lblModalidad.Location = new System.Drawing.Point(67, 282);
            this.lblModalidad.Name = "lblModalidad";
            this.lblModalidad.Size = new System.Drawing.Size(59, 13);
            this.lblModalidad.TabIndex = 16;
            this.lblModalidad.Text = "Modalidad:";
            // 
            // lblAprobTer
            // 
            this.lblAprobTer.AutoSize = true;
            this.lblAprobTer.Location = new System.Drawing.Point(31, 256);
            this.lblAprobTer.Name = "lblAprobTer";
            this.lblAprobTer.Size = new System.Drawing.Size(95, 13);
            this.lblAprobTer.TabIndex = 15;
            this.lblAprobTer.Text = "Aprob. Ter. Grado:";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(88, 230);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(38, 13);
            this.lblTitulo.TabIndex = 14;
            this.lblTitulo.Text = "Título:";
            // 
            // txtModalidad
            // 
            this.txtModalidad.Decimals = ((byte)(0));
            this.txtModalidad.DecSeparator = '.';
            this.txtModalidad.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtModalidad.Location = new System.Drawing.Point(132, 279);
            this.txtModalidad.MaxLength = 40;
            this.txtModalidad.Name = "txtModalidad";
            this.txtModalidad.Size = new System.Drawing.Size(282, 20);
            this.txtModalidad.TabIndex = 11;
            this.txtModalidad.UserValues = "";
            // 
            // txtAprobTer
            // 
            this.txtAprobTer.Decimals = ((byte)(0));
            this.txtAprobTer.DecSeparator = '.';
            this.txtAprobTer.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtAprobTer.Location = new System.Drawing.Point(132, 253);
            this.txtAprobTer.MaxLength = 70;
            this.txtAprobTer.Name = "txtAprobTer";
            this.txtAprobTer.Size = new System.Drawing.Size(282, 20);
            this.txtAprobTer.TabIndex = 10;
            this.txtAprobTer.UserValues = "";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Decimals = ((byte)(0));
            this.txtTitulo.DecSeparator = '.';
            this.txtTitulo.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtTitulo.Location = new System.Drawing.Point(132, 227);
            this.txtTitulo.MaxLength = 240;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(282, 20);
            this.txtTitulo.TabIndex = 9;
            this.txtTitulo.UserValues = "";
            // 
            // lblCarreraLarga
            // 
            this.lblCarreraLarga.AutoSize = true;
            this.lblCarreraLarga.Location = new System.Drawing.Point(82, 178);
            this.lblCarreraLarga.Name = "lblCarreraLarga";
            this.lblCarreraLarga.Size = new System.Drawing.Size(44, 13);
            this.lblCarreraLarga.TabIndex = 10;
            this.lblCarreraLarga.Text = "Carrera:";
            // 
            // lblAprobado
            // 
            this.lblAprobado.AutoSize = true;
            this.lblAprobado.Location = new System.Drawing.Point(52, 152);
            this.lblAprobado.Name = "lblAprobado";
            this.lblAprobado.Size = new System.Drawing.Size(74, 13);
            this.lblAprobado.TabIndex = 9;
            this.lblAprobado.Text = "Aprobado por:";
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(38, 126);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(88, 13);
            this.lblPlan.TabIndex = 8;
            this.lblPlan.Text = "Plan de estudios:";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(60, 48);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 7;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(83, 22);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 6;
            this.lblCodigo.Text = "Código:";
            // 
            // txtCarreraCorta
            // 
            this.txtCarreraCorta.Decimals = ((byte)(0));
            this.txtCarreraCorta.DecSeparator = '.';
            this.txtCarreraCorta.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtCarreraCorta.Location = new System.Drawing.Point(132, 201);
            this.txtCarreraCorta.MaxLength = 70;
            this.txtCarreraCorta.Name = "txtCarreraCorta";
            this.txtCarreraCorta.Size = new System.Drawing.Size(282, 20);
            this.txtCarreraCorta.TabIndex = 8;
            this.txtCarreraCorta.UserValues = "";
            // 
            // txtCarreraLarga
            // 
            this.txtCarreraLarga.Decimals = ((byte)(0));
            this.txtCarreraLarga.DecSeparator = '.';
            this.txtCarreraLarga.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtCarreraLarga.Location = new System.Drawing.Point(132, 175);
            this.txtCarreraLarga.MaxLength = 70;
            this.txtCarreraLarga.Name = "txtCarreraLarga";
            this.txtCarreraLarga.Size = new System.Drawing.Size(282, 20);
            this.txtCarreraLarga.TabIndex = 7;
            this.txtCarreraLarga.UserValues = "";
            // 
            // txtAprobado
            // 
            this.txtAprobado.Decimals = ((byte)(0));
            this.txtAprobado.DecSeparator = '.';
            this.txtAprobado.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtAprobado.Location = new System.Drawing.Point(132, 149);
            this.txtAprobado.MaxLength = 70;
            this.txtAprobado.Name = "txtAprobado";
            this.txtAprobado.Size = new System.Drawing.Size(282, 20);
            this.txtAprobado.TabIndex = 6;
            this.txtAprobado.UserValues = "";
            // 
            // txtPlan
            // 
            this.txtPlan.Decimals = ((byte)(0));
            this.txtPlan.DecSeparator = '.';
            this.txtPlan.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtPlan.Location = new System.Drawing.Point(132, 123);
            this.txtPlan.MaxLength = 75;
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.Size = new System.Drawing.Size(282, 20);
            this.txtPlan.TabIndex = 5;
            this.txtPlan.UserValues = "";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Decimals = ((byte)(0));
            this.txtDescripcion.DecSeparator = '.';
            this.txtDescripcion.Format = TextBoxConFormato.tbFormats.Texto;
            this.txtDescripcion.Location = new System.Drawing.Point(132, 45);
            this.txtDescripcion.MaxLength = 25;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(282, 20);
            this.txtDescripcion.TabIndex = 2;
            this.txtDescripcion.UserValues = "";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Decimals = ((byte)(0));
            this.txtCodigo.DecSeparator = '.';
            this.txtCodigo.Format = TextBoxConFormato.tbFormats.Mayusculas;
            this.txtCodigo.Location = new System.Drawing.Point(132, 19);
            this.txtCodigo.MaxLength = 4;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(43, 20);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.UserValues = "";
            this.txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(276, 434);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(365, 434);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAplicar
            // 
            this.cmdAplicar.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdAplicar.Location = new System.Drawing.Point(187, 434);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size(83, 33);
            this.cmdAplicar.TabIndex = 2;
            this.cmdAplicar.Text = "Aplicar";
            this.cmdAplicar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAplicar.UseVisualStyleBackColor = true;
            this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
            // 
            // frmCursosEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(460, 474);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAplicar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpCurso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmCursosEdicion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edición de Cursos";
            this.Load += new System.EventHandler(this.frmCursosEdicion_Load);
            this.grpCurso.ResumeLayout(false);
            this.grpCurso.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCurso;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private TextBoxConFormato.FormattedTextBox txtCarreraCorta;
        private TextBoxConFormato.FormattedTextBox txtCarreraLarga;
        private TextBoxConFormato.FormattedTextBox txtAprobado;
        private TextBoxConFormato.FormattedTextBox txtPlan;
        private TextBoxConFormato.FormattedTextBox txtDescripcion;
        private TextBoxConFormato.FormattedTextBox txtCodigo;
        private TextBoxConFormato.FormattedTextBox txtModalidad;
        private TextBoxConFormato.FormattedTextBox txtAprobTer;
        private TextBoxConFormato.FormattedTextBox txtTitulo;
        private System.Windows.Forms.Label lblCarreraLarga;
        private System.Windows.Forms.Label lblAprobado;
        private System.Windows.Forms.Label lblPlan;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label lblCodigo;
        private TextBoxConFormato.FormattedTextBox txtOrdenPasaje;
        private System.Windows.Forms.Label lblOrden;
        private TextBoxConFormato.FormattedTextBox txtTrayecto;
        private System.Windows.Forms.Label lblTrayecto;
        private System.Windows.Forms.Label lblDipregep;
        private System.Windows.Forms.Label lblNivel;
        private System.Windows.Forms.Label lblOrientacion;
        private TextBoxConFormato.FormattedTextBox txtDipregep;
        private TextBoxConFormato.FormattedTextBox txtNivel;
        private TextBoxConFormato.FormattedTextBox txtOrientacion;
        private System.Windows.Forms.Label lblModalidad;
        private System.Windows.Forms.Label lblAprobTer;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblCarreraCorta;
        private System.Windows.Forms.Label lblRegistro;
        private TextBoxConFormato.FormattedTextBox txtRegistro;
        private TextBoxConFormato.FormattedTextBox txtSeccion;
        private System.Windows.Forms.Label lblSeccion;
        private System.Windows.Forms.Button cmdAplicar;
    }
}
