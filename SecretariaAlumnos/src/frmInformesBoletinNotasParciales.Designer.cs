namespace Secretaría_Alumnos {
    partial class frmInformesBoletinNotasParciales {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.lblOrden = new System.Windows.Forms.Label();
            this.cboOrden = new FuncionesComunes.Combo();
            this.chkBlanco = new System.Windows.Forms.CheckBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboTipo = new FuncionesComunes.Combo();
            this.cboModelo = new System.Windows.Forms.ComboBox();
            this.lblModelo = new System.Windows.Forms.Label();
            this.lblTipoAlum = new System.Windows.Forms.Label();
            this.cboTipoMaterias = new System.Windows.Forms.ComboBox();
            this.grpLegajo = new System.Windows.Forms.GroupBox();
            this.cmdCambiarLeg = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblCursoLeg = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.txtCursoLeg = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdImprimir = new System.Windows.Forms.Button();
            this.prgBarra = new System.Windows.Forms.ProgressBar();
            this.grpCurso = new System.Windows.Forms.GroupBox();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cmdCambiarCurso = new System.Windows.Forms.Button();
            this.lblCurso = new System.Windows.Forms.Label();
            this.grpSeccion = new System.Windows.Forms.GroupBox();
            this.cboSeccion = new System.Windows.Forms.ComboBox();
            this.cmdBuscarSeccion = new System.Windows.Forms.Button();
            this.lblSeccion = new System.Windows.Forms.Label();
            this.grpPeriodo = new System.Windows.Forms.GroupBox();
            this.cboPeriodo = new FuncionesComunes.Combo();
            this.lblPeriodos = new System.Windows.Forms.Label();
            this.cmdEnviar = new System.Windows.Forms.Button();
            this.grpFiltros.SuspendLayout();
            this.grpLegajo.SuspendLayout();
            this.grpCurso.SuspendLayout();
            this.grpSeccion.SuspendLayout();
            this.grpPeriodo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.lblOrden);
            this.grpFiltros.Controls.Add(this.cboOrden);
            this.grpFiltros.Controls.Add(this.chkBlanco);
            this.grpFiltros.Controls.Add(this.lblTipo);
            this.grpFiltros.Controls.Add(this.cboTipo);
            this.grpFiltros.Controls.Add(this.cboModelo);
            this.grpFiltros.Controls.Add(this.lblModelo);
            this.grpFiltros.Controls.Add(this.lblTipoAlum);
            this.grpFiltros.Controls.Add(this.cboTipoMaterias);
            this.grpFiltros.Location = new System.Drawing.Point(5, 5);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(401, 156);
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            // 
            // lblOrden
            // 
            this.lblOrden.AutoSize = true;
            this.lblOrden.Location = new System.Drawing.Point(87, 106);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Size = new System.Drawing.Size(39, 13);
            this.lblOrden.TabIndex = 36;
            this.lblOrden.Text = "Orden:";
            // 
            // cboOrden
            // 
            this.cboOrden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrden.FormattingEnabled = true;
            this.cboOrden.Location = new System.Drawing.Point(132, 103);
            this.cboOrden.Name = "cboOrden";
            this.cboOrden.Size = new System.Drawing.Size(147, 21);
            this.cboOrden.TabIndex = 4;
            // 
            // chkBlanco
            // 
            this.chkBlanco.AutoSize = true;
            this.chkBlanco.Location = new System.Drawing.Point(132, 130);
            this.chkBlanco.Name = "chkBlanco";
            this.chkBlanco.Size = new System.Drawing.Size(105, 17);
            this.chkBlanco.TabIndex = 6;
            this.chkBlanco.Text = "Notas en Blanco";
            this.chkBlanco.UseVisualStyleBackColor = true;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(73, 52);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(53, 13);
            this.lblTipo.TabIndex = 33;
            this.lblTipo.Text = "Filtrar por:";
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new System.Drawing.Point(132, 49);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(147, 21);
            this.cboTipo.TabIndex = 2;
            this.cboTipo.SelectedValueChanged += new System.EventHandler(this.cboTipo_SelectedValueChanged);
            // 
            // cboModelo
            // 
            this.cboModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModelo.FormattingEnabled = true;
            this.cboModelo.Location = new System.Drawing.Point(132, 22);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(147, 21);
            this.cboModelo.TabIndex = 1;
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(44, 25);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(82, 13);
            this.lblModelo.TabIndex = 29;
            this.lblModelo.Text = "Modelo Boletín:";
            // 
            // lblTipoAlum
            // 
            this.lblTipoAlum.AutoSize = true;
            this.lblTipoAlum.Location = new System.Drawing.Point(37, 79);
            this.lblTipoAlum.Name = "lblTipoAlum";
            this.lblTipoAlum.Size = new System.Drawing.Size(89, 13);
            this.lblTipoAlum.TabIndex = 28;
            this.lblTipoAlum.Text = "Tipo de Materias:";
            // 
            // cboTipoMaterias
            // 
            this.cboTipoMaterias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoMaterias.FormattingEnabled = true;
            this.cboTipoMaterias.Location = new System.Drawing.Point(132, 76);
            this.cboTipoMaterias.Name = "cboTipoMaterias";
            this.cboTipoMaterias.Size = new System.Drawing.Size(147, 21);
            this.cboTipoMaterias.TabIndex = 3;
            // 
            // grpLegajo
            // 
            this.grpLegajo.Controls.Add(this.cmdCambiarLeg);
            this.grpLegajo.Controls.Add(this.lblNombre);
            this.grpLegajo.Controls.Add(this.lblCursoLeg);
            this.grpLegajo.Controls.Add(this.lblLegajo);
            this.grpLegajo.Controls.Add(this.txtCursoLeg);
            this.grpLegajo.Controls.Add(this.txtNombre);
            this.grpLegajo.Controls.Add(this.txtLegajo);
            this.grpLegajo.Location = new System.Drawing.Point(5, 167);
            this.grpLegajo.Name = "grpLegajo";
            this.grpLegajo.Size = new System.Drawing.Size(401, 120);
            this.grpLegajo.TabIndex = 4;
            this.grpLegajo.TabStop = false;
            this.grpLegajo.Text = "Legajo";
            // 
            // cmdCambiarLeg
            // 
            this.cmdCambiarLeg.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiarLeg.Location = new System.Drawing.Point(270, 19);
            this.cmdCambiarLeg.Name = "cmdCambiarLeg";
            this.cmdCambiarLeg.Size = new System.Drawing.Size(112, 32);
            this.cmdCambiarLeg.TabIndex = 4;
            this.cmdCambiarLeg.Text = "Buscar Legajo";
            this.cmdCambiarLeg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarLeg.UseVisualStyleBackColor = true;
            this.cmdCambiarLeg.Click += new System.EventHandler(this.cmdCambiar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(19, 60);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 12;
            this.lblNombre.Text = "Nombre:";
            // 
            // lblCursoLeg
            // 
            this.lblCursoLeg.AutoSize = true;
            this.lblCursoLeg.Location = new System.Drawing.Point(29, 86);
            this.lblCursoLeg.Name = "lblCursoLeg";
            this.lblCursoLeg.Size = new System.Drawing.Size(37, 13);
            this.lblCursoLeg.TabIndex = 11;
            this.lblCursoLeg.Text = "Curso:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(24, 34);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(42, 13);
            this.lblLegajo.TabIndex = 3;
            this.lblLegajo.Text = "Legajo:";
            // 
            // txtCursoLeg
            // 
            this.txtCursoLeg.Decimals = ((byte)(0));
            this.txtCursoLeg.DecSeparator = '.';
            this.txtCursoLeg.Format = TextBoxConFormato.tbFormats.General;
            this.txtCursoLeg.Location = new System.Drawing.Point(72, 83);
            this.txtCursoLeg.Name = "txtCursoLeg";
            this.txtCursoLeg.ReadOnly = true;
            this.txtCursoLeg.Size = new System.Drawing.Size(310, 20);
            this.txtCursoLeg.TabIndex = 3;
            this.txtCursoLeg.UserValues = "";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.General;
            this.txtNombre.Location = new System.Drawing.Point(72, 57);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(310, 20);
            this.txtNombre.TabIndex = 2;
            this.txtNombre.UserValues = "";
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = ((byte)(0));
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.General;
            this.txtLegajo.Location = new System.Drawing.Point(72, 31);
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
            this.cmdSalir.Location = new System.Drawing.Point(324, 352);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 7;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Image = global::Secretaría_Alumnos.Properties.Resources.printer_24;
            this.cmdImprimir.Location = new System.Drawing.Point(236, 352);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(82, 32);
            this.cmdImprimir.TabIndex = 6;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // prgBarra
            // 
            this.prgBarra.Location = new System.Drawing.Point(5, 363);
            this.prgBarra.Name = "prgBarra";
            this.prgBarra.Size = new System.Drawing.Size(137, 15);
            this.prgBarra.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgBarra.TabIndex = 26;
            this.prgBarra.Visible = false;
            // 
            // grpCurso
            // 
            this.grpCurso.Controls.Add(this.cboCurso);
            this.grpCurso.Controls.Add(this.cmdCambiarCurso);
            this.grpCurso.Controls.Add(this.lblCurso);
            this.grpCurso.Location = new System.Drawing.Point(5, 167);
            this.grpCurso.Name = "grpCurso";
            this.grpCurso.Size = new System.Drawing.Size(401, 120);
            this.grpCurso.TabIndex = 27;
            this.grpCurso.TabStop = false;
            this.grpCurso.Text = "Curso";
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(72, 57);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(307, 21);
            this.cboCurso.TabIndex = 2;
            this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
            this.cboCurso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCurso_KeyDown);
            // 
            // cmdCambiarCurso
            // 
            this.cmdCambiarCurso.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiarCurso.Location = new System.Drawing.Point(270, 19);
            this.cmdCambiarCurso.Name = "cmdCambiarCurso";
            this.cmdCambiarCurso.Size = new System.Drawing.Size(109, 32);
            this.cmdCambiarCurso.TabIndex = 3;
            this.cmdCambiarCurso.Text = "Buscar Curso";
            this.cmdCambiarCurso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarCurso.UseVisualStyleBackColor = true;
            this.cmdCambiarCurso.Click += new System.EventHandler(this.cmdCambiarCurso_Click);
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(29, 60);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // grpSeccion
            // 
            this.grpSeccion.Controls.Add(this.cboSeccion);
            this.grpSeccion.Controls.Add(this.cmdBuscarSeccion);
            this.grpSeccion.Controls.Add(this.lblSeccion);
            this.grpSeccion.Location = new System.Drawing.Point(5, 167);
            this.grpSeccion.Name = "grpSeccion";
            this.grpSeccion.Size = new System.Drawing.Size(401, 120);
            this.grpSeccion.TabIndex = 28;
            this.grpSeccion.TabStop = false;
            this.grpSeccion.Text = "Sección";
            // 
            // cboSeccion
            // 
            this.cboSeccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeccion.FormattingEnabled = true;
            this.cboSeccion.Location = new System.Drawing.Point(72, 57);
            this.cboSeccion.Name = "cboSeccion";
            this.cboSeccion.Size = new System.Drawing.Size(307, 21);
            this.cboSeccion.TabIndex = 2;
            this.cboSeccion.SelectedValueChanged += new System.EventHandler(this.cboSeccion_SelectedValueChanged);
            // 
            // cmdBuscarSeccion
            // 
            this.cmdBuscarSeccion.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdBuscarSeccion.Location = new System.Drawing.Point(263, 19);
            this.cmdBuscarSeccion.Name = "cmdBuscarSeccion";
            this.cmdBuscarSeccion.Size = new System.Drawing.Size(116, 32);
            this.cmdBuscarSeccion.TabIndex = 3;
            this.cmdBuscarSeccion.Text = "Buscar Sección";
            this.cmdBuscarSeccion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBuscarSeccion.UseVisualStyleBackColor = true;
            this.cmdBuscarSeccion.Visible = false;
            // 
            // lblSeccion
            // 
            this.lblSeccion.AutoSize = true;
            this.lblSeccion.Location = new System.Drawing.Point(17, 60);
            this.lblSeccion.Name = "lblSeccion";
            this.lblSeccion.Size = new System.Drawing.Size(49, 13);
            this.lblSeccion.TabIndex = 11;
            this.lblSeccion.Text = "Sección:";
            // 
            // grpPeriodo
            // 
            this.grpPeriodo.Controls.Add(this.cboPeriodo);
            this.grpPeriodo.Controls.Add(this.lblPeriodos);
            this.grpPeriodo.Location = new System.Drawing.Point(5, 293);
            this.grpPeriodo.Name = "grpPeriodo";
            this.grpPeriodo.Size = new System.Drawing.Size(401, 53);
            this.grpPeriodo.TabIndex = 29;
            this.grpPeriodo.TabStop = false;
            // 
            // cboPeriodo
            // 
            this.cboPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodo.FormattingEnabled = true;
            this.cboPeriodo.Location = new System.Drawing.Point(132, 19);
            this.cboPeriodo.Name = "cboPeriodo";
            this.cboPeriodo.Size = new System.Drawing.Size(147, 21);
            this.cboPeriodo.TabIndex = 39;
            // 
            // lblPeriodos
            // 
            this.lblPeriodos.AutoSize = true;
            this.lblPeriodos.Location = new System.Drawing.Point(78, 22);
            this.lblPeriodos.Name = "lblPeriodos";
            this.lblPeriodos.Size = new System.Drawing.Size(48, 13);
            this.lblPeriodos.TabIndex = 40;
            this.lblPeriodos.Text = "Período:";
            // 
            // cmdEnviar
            // 
            this.cmdEnviar.Image = global::Secretaría_Alumnos.Properties.Resources.email_icon;
            this.cmdEnviar.Location = new System.Drawing.Point(148, 352);
            this.cmdEnviar.Name = "cmdEnviar";
            this.cmdEnviar.Size = new System.Drawing.Size(82, 32);
            this.cmdEnviar.TabIndex = 5;
            this.cmdEnviar.Text = "Enviar";
            this.cmdEnviar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEnviar.UseVisualStyleBackColor = true;
            this.cmdEnviar.Click += new System.EventHandler(this.cmdEnviar_Click);
            // 
            // frmInformesBoletinNotasParciales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(412, 390);
            this.ControlBox = false;
            this.Controls.Add(this.cmdEnviar);
            this.Controls.Add(this.grpPeriodo);
            this.Controls.Add(this.prgBarra);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.grpSeccion);
            this.Controls.Add(this.grpCurso);
            this.Controls.Add(this.grpLegajo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformesBoletinNotasParciales";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Boletín de Notas Parciales";
            this.Load += new System.EventHandler(this.frmInformesBoletinNotasParciales_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpLegajo.ResumeLayout(false);
            this.grpLegajo.PerformLayout();
            this.grpCurso.ResumeLayout(false);
            this.grpCurso.PerformLayout();
            this.grpSeccion.ResumeLayout(false);
            this.grpSeccion.PerformLayout();
            this.grpPeriodo.ResumeLayout(false);
            this.grpPeriodo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.Label lblOrden;
        private FuncionesComunes.Combo cboOrden;
        private System.Windows.Forms.CheckBox chkBlanco;
        private System.Windows.Forms.Label lblTipo;
        private FuncionesComunes.Combo cboTipo;
        private System.Windows.Forms.ComboBox cboModelo;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.Label lblTipoAlum;
        private System.Windows.Forms.ComboBox cboTipoMaterias;
        private System.Windows.Forms.GroupBox grpLegajo;
        private System.Windows.Forms.Button cmdCambiarLeg;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblCursoLeg;
        private System.Windows.Forms.Label lblLegajo;
        private TextBoxConFormato.FormattedTextBox txtCursoLeg;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.ProgressBar prgBarra;
        private System.Windows.Forms.GroupBox grpCurso;
        private System.Windows.Forms.ComboBox cboCurso;
        private System.Windows.Forms.Button cmdCambiarCurso;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.GroupBox grpSeccion;
        private System.Windows.Forms.ComboBox cboSeccion;
        private System.Windows.Forms.Button cmdBuscarSeccion;
        private System.Windows.Forms.Label lblSeccion;
        private System.Windows.Forms.GroupBox grpPeriodo;
        private FuncionesComunes.Combo cboPeriodo;
        private System.Windows.Forms.Label lblPeriodos;
        private System.Windows.Forms.Button cmdEnviar;
    }
}
