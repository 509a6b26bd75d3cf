namespace Secretaría_Alumnos
{
    partial class frmInformesOtrosMateriasPendientes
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.prgBarra = new System.Windows.Forms.ProgressBar();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdImprimir = new System.Windows.Forms.Button();
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.lblTipoCurso = new System.Windows.Forms.Label();
            this.cboTipoCurso = new System.Windows.Forms.ComboBox();
            this.grpPrevias = new System.Windows.Forms.GroupBox();
            this.chkEquivalencia = new System.Windows.Forms.CheckBox();
            this.chkLibre = new System.Windows.Forms.CheckBox();
            this.chkPrevia = new System.Windows.Forms.CheckBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.lblOrden = new System.Windows.Forms.Label();
            this.cboOrden = new FuncionesComunes.Combo();
            this.cboModelo = new System.Windows.Forms.ComboBox();
            this.lblModelo = new System.Windows.Forms.Label();
            this.lblTipoAlum = new System.Windows.Forms.Label();
            this.cboTipoAlumno = new System.Windows.Forms.ComboBox();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cmdCambiarCurso = new System.Windows.Forms.Button();
            this.lblCurso = new System.Windows.Forms.Label();
            this.grpMaterias = new System.Windows.Forms.GroupBox();
            this.lblMensajeGrilla = new System.Windows.Forms.Label();
            this.grdMaterias = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpAlumnosCurso = new System.Windows.Forms.GroupBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.grpFiltros.SuspendLayout();
            this.grpPrevias.SuspendLayout();
            this.grpMaterias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).BeginInit();
            this.grpAlumnosCurso.SuspendLayout();
            this.SuspendLayout();
            // prgBarra
            this.prgBarra.Location = new System.Drawing.Point(17, 533);
            this.prgBarra.Name = "prgBarra";
            this.prgBarra.Size = new System.Drawing.Size(206, 15);
            this.prgBarra.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgBarra.TabIndex = 12;
            this.prgBarra.Visible = false;
            // cmdSalir
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(324, 522);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // cmdImprimir
            this.cmdImprimir.Image = global::Secretaría_Alumnos.Properties.Resources.printer_24;
            this.cmdImprimir.Location = new System.Drawing.Point(236, 522);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(82, 32);
            this.cmdImprimir.TabIndex = 3;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // grpFiltros
            this.grpFiltros.Controls.Add(this.lblTipoCurso);
            this.grpFiltros.Controls.Add(this.cboTipoCurso);
            this.grpFiltros.Controls.Add(this.grpPrevias);
            this.grpFiltros.Controls.Add(this.lblTipo);
            this.grpFiltros.Controls.Add(this.lblOrden);
            this.grpFiltros.Controls.Add(this.cboOrden);
            this.grpFiltros.Controls.Add(this.cboModelo);
            this.grpFiltros.Controls.Add(this.lblModelo);
            this.grpFiltros.Controls.Add(this.lblTipoAlum);
            this.grpFiltros.Controls.Add(this.cboTipoAlumno);
            this.grpFiltros.Controls.Add(this.cboCurso);
            this.grpFiltros.Controls.Add(this.cmdCambiarCurso);
            this.grpFiltros.Controls.Add(this.lblCurso);
            this.grpFiltros.Location = new System.Drawing.Point(5, 5);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(401, 254);
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            this.grpFiltros.Text = "Parámetros";
            // lblTipoCurso
            this.lblTipoCurso.AutoSize = true;
            this.lblTipoCurso.Location = new System.Drawing.Point(50, 83);
            this.lblTipoCurso.Name = "lblTipoCurso";
            this.lblTipoCurso.Size = new System.Drawing.Size(61, 13);
            this.lblTipoCurso.TabIndex = 36;
            this.lblTipoCurso.Text = "Buscar por:";
            // cboTipoCurso
            this.cboTipoCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCurso.FormattingEnabled = true;
            this.cboTipoCurso.Location = new System.Drawing.Point(117, 80);
            this.cboTipoCurso.Name = "cboTipoCurso";
            this.cboTipoCurso.Size = new System.Drawing.Size(196, 21);
            this.cboTipoCurso.TabIndex = 35;
            this.cboTipoCurso.SelectedValueChanged += new System.EventHandler(this.cboTipoCurso_SelectedValueChanged);
            // grpPrevias
            this.grpPrevias.Controls.Add(this.chkEquivalencia);
            this.grpPrevias.Controls.Add(this.chkLibre);
            this.grpPrevias.Controls.Add(this.chkPrevia);
            this.grpPrevias.Location = new System.Drawing.Point(117, 161);
            this.grpPrevias.Name = "grpPrevias";
            this.grpPrevias.Size = new System.Drawing.Size(155, 86);
            this.grpPrevias.TabIndex = 6;
            this.grpPrevias.TabStop = false;
            // chkEquivalencia
            this.chkEquivalencia.AutoSize = true;
            this.chkEquivalencia.Location = new System.Drawing.Point(18, 61);
            this.chkEquivalencia.Name = "chkEquivalencia";
            this.chkEquivalencia.Size = new System.Drawing.Size(87, 17);
            this.chkEquivalencia.TabIndex = 3;
            this.chkEquivalencia.Text = "Equivalencia";
            this.chkEquivalencia.UseVisualStyleBackColor = true;
            // chkLibre
            this.chkLibre.AutoSize = true;
            this.chkLibre.Location = new System.Drawing.Point(18, 38);
            this.chkLibre.Name = "chkLibre";
            this.chkLibre.Size = new System.Drawing.Size(49, 17);
            this.chkLibre.TabIndex = 2;
            this.chkLibre.Text = "Libre";
            this.chkLibre.UseVisualStyleBackColor = true;
            // chkPrevia
            this.chkPrevia.AutoSize = true;
            this.chkPrevia.Location = new System.Drawing.Point(18, 15);
            this.chkPrevia.Name = "chkPrevia";
            this.chkPrevia.Size = new System.Drawing.Size(56, 17);
            this.chkPrevia.TabIndex = 1;
            this.chkPrevia.Text = "Previa";
            this.chkPrevia.UseVisualStyleBackColor = true;
            // lblTipo
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(8, 177);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(103, 13);
            this.lblTipo.TabIndex = 34;
            this.lblTipo.Text = "Tipo Previa a incluir:";
            // lblOrden
            this.lblOrden.AutoSize = true;
            this.lblOrden.Location = new System.Drawing.Point(72, 137);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Size = new System.Drawing.Size(39, 13);
            this.lblOrden.TabIndex = 33;
            this.lblOrden.Text = "Orden:";
            // cboOrden
            this.cboOrden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrden.FormattingEnabled = true;
            this.cboOrden.Location = new System.Drawing.Point(117, 134);
            this.cboOrden.Name = "cboOrden";
            this.cboOrden.Size = new System.Drawing.Size(196, 21);
            this.cboOrden.TabIndex = 5;
            // cboModelo
            this.cboModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModelo.FormattingEnabled = true;
            this.cboModelo.Location = new System.Drawing.Point(117, 26);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(196, 21);
            this.cboModelo.TabIndex = 1;
            // lblModelo
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(30, 29);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(81, 13);
            this.lblModelo.TabIndex = 29;
            this.lblModelo.Text = "Modelo Planilla:";
            // lblTipoAlum
            this.lblTipoAlum.AutoSize = true;
            this.lblTipoAlum.Location = new System.Drawing.Point(22, 110);
            this.lblTipoAlum.Name = "lblTipoAlum";
            this.lblTipoAlum.Size = new System.Drawing.Size(89, 13);
            this.lblTipoAlum.TabIndex = 28;
            this.lblTipoAlum.Text = "Tipo de Alumnos:";
            // cboTipoAlumno
            this.cboTipoAlumno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoAlumno.FormattingEnabled = true;
            this.cboTipoAlumno.Location = new System.Drawing.Point(117, 107);
            this.cboTipoAlumno.Name = "cboTipoAlumno";
            this.cboTipoAlumno.Size = new System.Drawing.Size(196, 21);
            this.cboTipoAlumno.TabIndex = 4;
            // cboCurso
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(117, 53);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(240, 21);
            this.cboCurso.TabIndex = 2;
            this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
            // cmdCambiarCurso
            this.cmdCambiarCurso.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiarCurso.Location = new System.Drawing.Point(363, 46);
            this.cmdCambiarCurso.Name = "cmdCambiarCurso";
            this.cmdCambiarCurso.Size = new System.Drawing.Size(32, 32);
            this.cmdCambiarCurso.TabIndex = 3;
            this.cmdCambiarCurso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarCurso.UseVisualStyleBackColor = true;
            this.cmdCambiarCurso.Click += new System.EventHandler(this.cmdCambiarCurso_Click);
            // lblCurso
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(74, 56);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // grpMaterias
            this.grpMaterias.Controls.Add(this.lblMensajeGrilla);
            this.grpMaterias.Controls.Add(this.grdMaterias);
            this.grpMaterias.Location = new System.Drawing.Point(5, 265);
            this.grpMaterias.Name = "grpMaterias";
            this.grpMaterias.Size = new System.Drawing.Size(401, 251);
            this.grpMaterias.TabIndex = 2;
            this.grpMaterias.TabStop = false;
            this.grpMaterias.Text = "Materias del Curso";
            // lblMensajeGrilla
            this.lblMensajeGrilla.AutoSize = true;
            this.lblMensajeGrilla.Location = new System.Drawing.Point(13, 233);
            this.lblMensajeGrilla.Name = "lblMensajeGrilla";
            this.lblMensajeGrilla.Size = new System.Drawing.Size(227, 13);
            this.lblMensajeGrilla.TabIndex = 9;
            this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // grdMaterias
            this.grdMaterias.AllowUserToAddRows = false;
            this.grdMaterias.AllowUserToDeleteRows = false;
            this.grdMaterias.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdMaterias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdMaterias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMaterias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.grdMaterias.Location = new System.Drawing.Point(9, 19);
            this.grdMaterias.MultiSelect = false;
            this.grdMaterias.Name = "grdMaterias";
            this.grdMaterias.RowHeadersVisible = false;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMaterias.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grdMaterias.RowTemplate.Height = 20;
            this.grdMaterias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterias.Size = new System.Drawing.Size(383, 211);
            this.grdMaterias.TabIndex = 1;
            this.grdMaterias.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdMaterias_ColumnHeaderMouseDoubleClick);
            this.grdMaterias.Leave += new System.EventHandler(this.grdMaterias_Leave);
            // dataGridViewCheckBoxColumn2
            this.dataGridViewCheckBoxColumn2.HeaderText = "*";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // dataGridViewTextBoxColumn5
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn5.HeaderText = "Código";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 50;
            // dataGridViewTextBoxColumn6
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 286;
            // grpAlumnosCurso
            this.grpAlumnosCurso.Controls.Add(this.lblMensaje);
            this.grpAlumnosCurso.Location = new System.Drawing.Point(5, 265);
            this.grpAlumnosCurso.Name = "grpAlumnosCurso";
            this.grpAlumnosCurso.Size = new System.Drawing.Size(401, 251);
            this.grpAlumnosCurso.TabIndex = 2;
            this.grpAlumnosCurso.TabStop = false;
            this.grpAlumnosCurso.Visible = false;
            // lblMensaje
            this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.Location = new System.Drawing.Point(48, 54);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(302, 121);
            this.lblMensaje.TabIndex = 0;
            this.lblMensaje.Text = "Se buscan TODAS las materias adeudadas por los alumnos que actualmente pertenecen" +
    " al Curso seleccionado.\r\n\r\nSe incluyen también materias que pertenecen a otros cur" +
    "sos";
            this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // frmInformesOtrosMateriasPendientes
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(413, 560);
            this.ControlBox = false;
            this.Controls.Add(this.prgBarra);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.grpAlumnosCurso);
            this.Controls.Add(this.grpMaterias);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformesOtrosMateriasPendientes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Listado de Materias Pendientes";
            this.Load += new System.EventHandler(this.frmInformesOtrosMateriasPendientes_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpPrevias.ResumeLayout(false);
            this.grpPrevias.PerformLayout();
            this.grpMaterias.ResumeLayout(false);
            this.grpMaterias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).EndInit();
            this.grpAlumnosCurso.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar prgBarra;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.Label lblOrden;
        private FuncionesComunes.Combo cboOrden;
        private System.Windows.Forms.ComboBox cboModelo;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.Label lblTipoAlum;
        private System.Windows.Forms.ComboBox cboTipoAlumno;
        private System.Windows.Forms.ComboBox cboCurso;
        private System.Windows.Forms.Button cmdCambiarCurso;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.GroupBox grpMaterias;
        private System.Windows.Forms.Label lblMensajeGrilla;
        private System.Windows.Forms.DataGridView grdMaterias;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.GroupBox grpPrevias;
        private System.Windows.Forms.CheckBox chkEquivalencia;
        private System.Windows.Forms.CheckBox chkLibre;
        private System.Windows.Forms.CheckBox chkPrevia;
        private System.Windows.Forms.Label lblTipoCurso;
        private System.Windows.Forms.ComboBox cboTipoCurso;
        private System.Windows.Forms.GroupBox grpAlumnosCurso;
        private System.Windows.Forms.Label lblMensaje;
    }
}
