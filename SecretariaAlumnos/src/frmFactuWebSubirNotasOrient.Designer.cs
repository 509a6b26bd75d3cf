using System.Windows.Forms;
using Secretaría_Alumnos.Properties;

namespace Secretaría_Alumnos
{
    partial class frmFactuWebSubirNotasOrient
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.lblOrden = new System.Windows.Forms.Label();
            this.cboOrden = new FuncionesComunes.Combo();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboTipo = new FuncionesComunes.Combo();
            this.lblTipoAlum = new System.Windows.Forms.Label();
            this.cboTipoMaterias = new System.Windows.Forms.ComboBox();
            this.grpSeccion = new System.Windows.Forms.GroupBox();
            this.cboSeccion = new System.Windows.Forms.ComboBox();
            this.lblSeccion = new System.Windows.Forms.Label();
            this.grpCurso = new System.Windows.Forms.GroupBox();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cmdCambiarCurso = new System.Windows.Forms.Button();
            this.lblCurso = new System.Windows.Forms.Label();
            this.grpLegajo = new System.Windows.Forms.GroupBox();
            this.cmdCambiarLeg = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblCursoLeg = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.txtCursoLeg = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.grpPeriodo = new System.Windows.Forms.GroupBox();
            this.cboPeriodo = new FuncionesComunes.Combo();
            this.lblPeriodos = new System.Windows.Forms.Label();
            this.prgBarra = new System.Windows.Forms.ProgressBar();
            this.cmdSubir = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpFiltros.SuspendLayout();
            this.grpSeccion.SuspendLayout();
            this.grpCurso.SuspendLayout();
            this.grpLegajo.SuspendLayout();
            this.grpPeriodo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.lblOrden);
            this.grpFiltros.Controls.Add(this.cboOrden);
            this.grpFiltros.Controls.Add(this.lblTipo);
            this.grpFiltros.Controls.Add(this.cboTipo);
            this.grpFiltros.Controls.Add(this.lblTipoAlum);
            this.grpFiltros.Controls.Add(this.cboTipoMaterias);
            this.grpFiltros.Location = new System.Drawing.Point(5, 5);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(401, 109);
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            // 
            // lblOrden
            // 
            this.lblOrden.AutoSize = true;
            this.lblOrden.Location = new System.Drawing.Point(87, 78);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Size = new System.Drawing.Size(39, 13);
            this.lblOrden.TabIndex = 36;
            this.lblOrden.Text = "Orden:";
            // 
            // cboOrden
            // 
            this.cboOrden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrden.FormattingEnabled = true;
            this.cboOrden.Location = new System.Drawing.Point(132, 75);
            this.cboOrden.Name = "cboOrden";
            this.cboOrden.Size = new System.Drawing.Size(147, 21);
            this.cboOrden.TabIndex = 3;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(73, 24);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(53, 13);
            this.lblTipo.TabIndex = 33;
            this.lblTipo.Text = "Filtrar por:";
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new System.Drawing.Point(132, 21);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(147, 21);
            this.cboTipo.TabIndex = 1;
            this.cboTipo.SelectedValueChanged += new System.EventHandler(this.cboTipo_SelectedValueChanged);
            // 
            // lblTipoAlum
            // 
            this.lblTipoAlum.AutoSize = true;
            this.lblTipoAlum.Location = new System.Drawing.Point(37, 51);
            this.lblTipoAlum.Name = "lblTipoAlum";
            this.lblTipoAlum.Size = new System.Drawing.Size(89, 13);
            this.lblTipoAlum.TabIndex = 28;
            this.lblTipoAlum.Text = "Tipo de Materias:";
            // 
            // cboTipoMaterias
            // 
            this.cboTipoMaterias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoMaterias.FormattingEnabled = true;
            this.cboTipoMaterias.Location = new System.Drawing.Point(132, 48);
            this.cboTipoMaterias.Name = "cboTipoMaterias";
            this.cboTipoMaterias.Size = new System.Drawing.Size(147, 21);
            this.cboTipoMaterias.TabIndex = 2;
            // 
            // grpSeccion
            // 
            this.grpSeccion.Controls.Add(this.cboSeccion);
            this.grpSeccion.Controls.Add(this.lblSeccion);
            this.grpSeccion.Location = new System.Drawing.Point(5, 120);
            this.grpSeccion.Name = "grpSeccion";
            this.grpSeccion.Size = new System.Drawing.Size(401, 120);
            this.grpSeccion.TabIndex = 4;
            this.grpSeccion.TabStop = false;
            this.grpSeccion.Text = "Sección";
            this.grpSeccion.Visible = false;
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
            // lblSeccion
            // 
            this.lblSeccion.AutoSize = true;
            this.lblSeccion.Location = new System.Drawing.Point(17, 60);
            this.lblSeccion.Name = "lblSeccion";
            this.lblSeccion.Size = new System.Drawing.Size(49, 13);
            this.lblSeccion.TabIndex = 11;
            this.lblSeccion.Text = "Sección:";
            // 
            // grpCurso
            // 
            this.grpCurso.Controls.Add(this.cboCurso);
            this.grpCurso.Controls.Add(this.cmdCambiarCurso);
            this.grpCurso.Controls.Add(this.lblCurso);
            this.grpCurso.Location = new System.Drawing.Point(5, 120);
            this.grpCurso.Name = "grpCurso";
            this.grpCurso.Size = new System.Drawing.Size(401, 120);
            this.grpCurso.TabIndex = 3;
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
            // grpLegajo
            // 
            this.grpLegajo.Controls.Add(this.cmdCambiarLeg);
            this.grpLegajo.Controls.Add(this.lblNombre);
            this.grpLegajo.Controls.Add(this.lblCursoLeg);
            this.grpLegajo.Controls.Add(this.lblLegajo);
            this.grpLegajo.Controls.Add(this.txtCursoLeg);
            this.grpLegajo.Controls.Add(this.txtNombre);
            this.grpLegajo.Controls.Add(this.txtLegajo);
            this.grpLegajo.Location = new System.Drawing.Point(5, 120);
            this.grpLegajo.Name = "grpLegajo";
            this.grpLegajo.Size = new System.Drawing.Size(401, 120);
            this.grpLegajo.TabIndex = 2;
            this.grpLegajo.TabStop = false;
            this.grpLegajo.Text = "Legajo";
            this.grpLegajo.Visible = false;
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
            this.cmdCambiarLeg.Click += new System.EventHandler(this.cmdCambiarLeg_Click);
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
            this.txtCursoLeg.Format = TextBoxConFormato.tbFormats.Nada;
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
            this.txtNombre.Format = TextBoxConFormato.tbFormats.Nada;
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
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.Nada;
            this.txtLegajo.Location = new System.Drawing.Point(72, 31);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new System.Drawing.Size(81, 20);
            this.txtLegajo.TabIndex = 1;
            this.txtLegajo.UserValues = "";
            // 
            // grpPeriodo
            // 
            this.grpPeriodo.Controls.Add(this.cboPeriodo);
            this.grpPeriodo.Controls.Add(this.lblPeriodos);
            this.grpPeriodo.Location = new System.Drawing.Point(5, 246);
            this.grpPeriodo.Name = "grpPeriodo";
            this.grpPeriodo.Size = new System.Drawing.Size(401, 53);
            this.grpPeriodo.TabIndex = 5;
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
            // prgBarra
            // 
            this.prgBarra.Location = new System.Drawing.Point(12, 314);
            this.prgBarra.Name = "prgBarra";
            this.prgBarra.Size = new System.Drawing.Size(232, 16);
            this.prgBarra.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgBarra.TabIndex = 35;
            this.prgBarra.Visible = false;
            // 
            // cmdSubir
            // 
            this.cmdSubir.Image = global::Secretaría_Alumnos.Properties.Resources.arrow_up_24;
            this.cmdSubir.Location = new System.Drawing.Point(250, 305);
            this.cmdSubir.Name = "cmdSubir";
            this.cmdSubir.Size = new System.Drawing.Size(75, 32);
            this.cmdSubir.TabIndex = 6;
            this.cmdSubir.Text = "Subir";
            this.cmdSubir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSubir.UseVisualStyleBackColor = true;
            this.cmdSubir.Click += new System.EventHandler(this.cmdSubir_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(331, 305);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(75, 32);
            this.cmdSalir.TabIndex = 7;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmFactuWebSubirNotasOrient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 341);
            this.ControlBox = false;
            this.Controls.Add(this.prgBarra);
            this.Controls.Add(this.cmdSubir);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpPeriodo);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.grpSeccion);
            this.Controls.Add(this.grpLegajo);
            this.Controls.Add(this.grpCurso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFactuWebSubirNotasOrient";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FactuWeb - Subir Notas Orientadoras";
            this.Load += new System.EventHandler(this.frmFactuWebSubirNotasOrient_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpSeccion.ResumeLayout(false);
            this.grpSeccion.PerformLayout();
            this.grpCurso.ResumeLayout(false);
            this.grpCurso.PerformLayout();
            this.grpLegajo.ResumeLayout(false);
            this.grpLegajo.PerformLayout();
            this.grpPeriodo.ResumeLayout(false);
            this.grpPeriodo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox grpFiltros;
        private Label lblOrden;
        private FuncionesComunes.Combo cboOrden;
        private Label lblTipo;
        private FuncionesComunes.Combo cboTipo;
        private Label lblTipoAlum;
        private ComboBox cboTipoMaterias;
        private GroupBox grpSeccion;
        private ComboBox cboSeccion;
        private Label lblSeccion;
        private GroupBox grpCurso;
        private ComboBox cboCurso;
        private Button cmdCambiarCurso;
        private Label lblCurso;
        private GroupBox grpLegajo;
        private Button cmdCambiarLeg;
        private Label lblNombre;
        private Label lblCursoLeg;
        private Label lblLegajo;
        private TextBoxConFormato.FormattedTextBox txtCursoLeg;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private GroupBox grpPeriodo;
        private FuncionesComunes.Combo cboPeriodo;
        private Label lblPeriodos;
        private ProgressBar prgBarra;
        private Button cmdSubir;
        private Button cmdSalir;
    }
}
