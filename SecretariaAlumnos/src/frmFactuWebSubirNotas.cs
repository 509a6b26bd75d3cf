/*
 * Builds per-student grade bulletins for the chosen courses, sections or single record and uploads
 * them to the FactuWeb database. Pressing Subir checks the selection and deletes this machine's
 * RPTCalif rows, which are keyed by Environment.MachineName. It then refills them with one row per
 * student and subject holding up to ten period grades, and copies them into the rptcalif_mail
 * table. That table is then walked student by student. Each student is linked to the family's web
 * user, which is created if missing, and the bulletin header and grade rows are replaced.
 * Whichever group box is visible acts as the selection mode, and fields such as vPeriodos and
 * cantPer carry the current section's periods from the loading methods to the writing methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.IO;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public class frmFactuWebSubirNotas : FrmBase
    {
        private IContainer components;
        private GroupBox grpFiltros;
        private Label lblOrden;
        private Combo cboOrden;
        private Label lblTipo;
        private Combo cboTipo;
        private Label lblTipoAlum;
        private ComboBox cboTipoMaterias;
        private GroupBox grpLegajo;
        private Button cmdCambiar;
        private Label lblNombre;
        private Label lblCurso;
        private Label lblLegajo;
        private TextBoxConFormato.FormattedTextBox txtCurso;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private GroupBox grpCursos;
        private DataGridView grdCursos;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private GroupBox grpSecciones;
        private Label lblMensajeGrilla;
        private DataGridView grdSecciones;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Button cmdSubir;
        private Button cmdSalir;
        private ProgressBar prgBarra;
        private Label lblMensajeCursos;

        /// <summary>
        /// mat holds the record picked in Legajo mode and is "" until one is chosen.
        /// mensajeNoEnviados and msjFactuWeb collect newline-terminated report lines that the two
        /// export methods split back into file lines.
        /// </summary>
        string mat, mensajeNoEnviados, msjFactuWeb;
        /// <summary>
        /// Starts at 3 in Load, may be replaced from paramcur, and here only decides which entry
        /// cboOrden shows first.
        /// </summary>
        short ordenAlumnos;
        /// <summary>
        /// vPeriodos, vFechaIni and vFechaFin are parallel arrays for the current section, where
        /// index i is the i-th period by ORDEN. vNotas holds one subject's grades by the same
        /// period index, and vAbrevMat parallels vMaterias.
        /// </summary>
        string[] vPeriodos, vNotas, vAbrevMat, vFechaIni, vFechaFin;
        int[] vMaterias;
        /// <summary>
        /// cantMaterias and cantPer say how many entries of vMaterias and vPeriodos belong to the
        /// current course and section. The arrays are only reallocated when the count is above
        /// zero, so loops must run by these counts and not by array lengths. cantLegajos sizes the
        /// progress bar.
        /// </summary>
        int cantLegajos, cantMaterias, cantPer;

        public frmFactuWebSubirNotas()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// grpLegajo, grpCursos and grpSecciones share the same location and size, so only the
        /// visible one is seen. cmdSubir and prgBarra start hidden and are shown later by Load and
        /// by the temporary-table build.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.grpFiltros = new GroupBox();
            this.lblOrden = new Label();
            this.cboOrden = new Combo();
            this.lblTipo = new Label();
            this.cboTipo = new Combo();
            this.lblTipoAlum = new Label();
            this.cboTipoMaterias = new ComboBox();
            this.grpLegajo = new GroupBox();
            this.cmdCambiar = new Button();
            this.lblNombre = new Label();
            this.lblCurso = new Label();
            this.lblLegajo = new Label();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.grpCursos = new GroupBox();
            this.lblMensajeCursos = new Label();
            this.grdCursos = new DataGridView();
            this.dataGridViewCheckBoxColumn2 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.grpSecciones = new GroupBox();
            this.lblMensajeGrilla = new Label();
            this.grdSecciones = new DataGridView();
            this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.cmdSubir = new Button();
            this.cmdSalir = new Button();
            this.prgBarra = new ProgressBar();
            this.grpFiltros.SuspendLayout();
            this.grpLegajo.SuspendLayout();
            this.grpCursos.SuspendLayout();
            ((ISupportInitialize)(this.grdCursos)).BeginInit();
            this.grpSecciones.SuspendLayout();
            ((ISupportInitialize)(this.grdSecciones)).BeginInit();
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
            this.grpFiltros.Location = new Point(5, 5);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new Size(401, 109);
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            // 
            // lblOrden
            // 
            this.lblOrden.AutoSize = true;
            this.lblOrden.Location = new Point(87, 78);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Size = new Size(39, 13);
            this.lblOrden.TabIndex = 36;
            this.lblOrden.Text = "Orden:";
            // 
            // cboOrden
            // 
            this.cboOrden.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOrden.FormattingEnabled = true;
            this.cboOrden.Location = new Point(132, 75);
            this.cboOrden.Name = "cboOrden";
            this.cboOrden.Size = new Size(147, 21);
            this.cboOrden.TabIndex = 3;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new Point(73, 24);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new Size(53, 13);
            this.lblTipo.TabIndex = 33;
            this.lblTipo.Text = "Filtrar por:";
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new Point(132, 21);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new Size(147, 21);
            this.cboTipo.TabIndex = 1;
            this.cboTipo.SelectedValueChanged += new EventHandler(this.cboTipo_SelectedValueChanged);
            // 
            // lblTipoAlum
            // 
            this.lblTipoAlum.AutoSize = true;
            this.lblTipoAlum.Location = new Point(37, 51);
            this.lblTipoAlum.Name = "lblTipoAlum";
            this.lblTipoAlum.Size = new Size(89, 13);
            this.lblTipoAlum.TabIndex = 28;
            this.lblTipoAlum.Text = "Tipo de Materias:";
            // 
            // cboTipoMaterias
            // 
            this.cboTipoMaterias.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipoMaterias.FormattingEnabled = true;
            this.cboTipoMaterias.Location = new Point(132, 48);
            this.cboTipoMaterias.Name = "cboTipoMaterias";
            this.cboTipoMaterias.Size = new Size(147, 21);
            this.cboTipoMaterias.TabIndex = 2;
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
            this.grpLegajo.Location = new Point(5, 120);
            this.grpLegajo.Name = "grpLegajo";
            this.grpLegajo.Size = new Size(401, 265);
            this.grpLegajo.TabIndex = 3;
            this.grpLegajo.TabStop = false;
            this.grpLegajo.Text = "Legajo";
            // 
            // cmdCambiar
            // 
            this.cmdCambiar.Image = Properties.Resources.refresh2_24;
            this.cmdCambiar.Location = new Point(270, 28);
            this.cmdCambiar.Name = "cmdCambiar";
            this.cmdCambiar.Size = new Size(112, 32);
            this.cmdCambiar.TabIndex = 4;
            this.cmdCambiar.Text = "Buscar Legajo";
            this.cmdCambiar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdCambiar.UseVisualStyleBackColor = true;
            this.cmdCambiar.Click += new EventHandler(this.cmdCambiar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new Point(19, 69);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new Size(47, 13);
            this.lblNombre.TabIndex = 12;
            this.lblNombre.Text = "Nombre:";
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new Point(29, 95);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new Point(24, 43);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new Size(42, 13);
            this.lblLegajo.TabIndex = 3;
            this.lblLegajo.Text = "Legajo:";
            // 
            // txtCurso
            // 
            this.txtCurso.Decimals = ((byte)(0));
            this.txtCurso.DecSeparator = '.';
            this.txtCurso.Location = new Point(72, 92);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.ReadOnly = true;
            this.txtCurso.Size = new Size(310, 20);
            this.txtCurso.TabIndex = 3;
            this.txtCurso.UserValues = "";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Location = new Point(72, 66);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new Size(310, 20);
            this.txtNombre.TabIndex = 2;
            this.txtNombre.UserValues = "";
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = ((byte)(0));
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Location = new Point(72, 40);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new Size(81, 20);
            this.txtLegajo.TabIndex = 1;
            this.txtLegajo.UserValues = "";
            // 
            // grpCursos
            // 
            this.grpCursos.Controls.Add(this.lblMensajeCursos);
            this.grpCursos.Controls.Add(this.grdCursos);
            this.grpCursos.Location = new Point(5, 120);
            this.grpCursos.Name = "grpCursos";
            this.grpCursos.Size = new Size(401, 265);
            this.grpCursos.TabIndex = 4;
            this.grpCursos.TabStop = false;
            this.grpCursos.Text = "Listado de Cursos";
            // 
            // lblMensajeCursos
            // 
            this.lblMensajeCursos.AutoSize = true;
            this.lblMensajeCursos.Location = new Point(18, 245);
            this.lblMensajeCursos.Name = "lblMensajeCursos";
            this.lblMensajeCursos.Size = new Size(227, 13);
            this.lblMensajeCursos.TabIndex = 10;
            this.lblMensajeCursos.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdCursos
            // 
            this.grdCursos.AllowUserToAddRows = false;
            this.grdCursos.AllowUserToDeleteRows = false;
            this.grdCursos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 192);
            this.grdCursos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCursos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCursos.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewCheckBoxColumn2,
                this.dataGridViewTextBoxColumn5,
                this.dataGridViewTextBoxColumn6});
            this.grdCursos.Location = new Point(9, 19);
            this.grdCursos.MultiSelect = false;
            this.grdCursos.Name = "grdCursos";
            this.grdCursos.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdCursos.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdCursos.RowTemplate.Height = 20;
            this.grdCursos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdCursos.Size = new Size(382, 223);
            this.grdCursos.TabIndex = 0;
            this.grdCursos.ColumnHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.grdCursos_ColumnHeaderMouseDoubleClick);
            this.grdCursos.Leave += new EventHandler(this.grdCursos_Leave);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "*";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn5.HeaderText = "Código";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 260;
            // 
            // grpSecciones
            // 
            this.grpSecciones.Controls.Add(this.lblMensajeGrilla);
            this.grpSecciones.Controls.Add(this.grdSecciones);
            this.grpSecciones.Location = new Point(5, 120);
            this.grpSecciones.Name = "grpSecciones";
            this.grpSecciones.Size = new Size(401, 265);
            this.grpSecciones.TabIndex = 2;
            this.grpSecciones.TabStop = false;
            this.grpSecciones.Text = "Listado de Secciones";
            this.grpSecciones.Visible = false;
            // 
            // lblMensajeGrilla
            // 
            this.lblMensajeGrilla.AutoSize = true;
            this.lblMensajeGrilla.Location = new Point(13, 245);
            this.lblMensajeGrilla.Name = "lblMensajeGrilla";
            this.lblMensajeGrilla.Size = new Size(227, 13);
            this.lblMensajeGrilla.TabIndex = 9;
            this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdSecciones
            // 
            this.grdSecciones.AllowUserToAddRows = false;
            this.grdSecciones.AllowUserToDeleteRows = false;
            this.grdSecciones.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(255, 255, 192);
            this.grdSecciones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSecciones.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSecciones.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewCheckBoxColumn1,
                this.dataGridViewTextBoxColumn1,
                this.dataGridViewTextBoxColumn2});
            this.grdSecciones.Location = new Point(9, 19);
            this.grdSecciones.MultiSelect = false;
            this.grdSecciones.Name = "grdSecciones";
            this.grdSecciones.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdSecciones.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdSecciones.RowTemplate.Height = 20;
            this.grdSecciones.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdSecciones.Size = new Size(382, 223);
            this.grdSecciones.TabIndex = 3;
            this.grdSecciones.ColumnHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.grdSecciones_ColumnHeaderMouseDoubleClick);
            this.grdSecciones.Leave += new EventHandler(this.grdSecciones_Leave);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "*";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 260;
            // 
            // cmdSubir
            // 
            this.cmdSubir.Image = Properties.Resources.arrow_up_24;
            this.cmdSubir.Location = new Point(250, 391);
            this.cmdSubir.Name = "cmdSubir";
            this.cmdSubir.Size = new Size(75, 32);
            this.cmdSubir.TabIndex = 25;
            this.cmdSubir.Text = "Subir";
            this.cmdSubir.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdSubir.UseVisualStyleBackColor = true;
            this.cmdSubir.Visible = false;
            this.cmdSubir.Click += new EventHandler(this.cmdSubir_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = DialogResult.Cancel;
            this.cmdSalir.Image = Properties.Resources.cancel_24;
            this.cmdSalir.Location = new Point(331, 391);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new Size(75, 32);
            this.cmdSalir.TabIndex = 26;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new EventHandler(this.cmdSalir_Click);
            // 
            // prgBarra
            // 
            this.prgBarra.Location = new Point(12, 400);
            this.prgBarra.Name = "prgBarra";
            this.prgBarra.Size = new Size(232, 16);
            this.prgBarra.Style = ProgressBarStyle.Continuous;
            this.prgBarra.TabIndex = 27;
            this.prgBarra.Visible = false;
            // 
            // frmFactuWebSubirNotas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(412, 429);
            this.ControlBox = false;
            this.Controls.Add(this.prgBarra);
            this.Controls.Add(this.cmdSubir);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.grpSecciones);
            this.Controls.Add(this.grpCursos);
            this.Controls.Add(this.grpLegajo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFactuWebSubirNotas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FactuWeb - Subir Notas";
            this.Load += new EventHandler(this.frmFactuWebSubirNotas_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpLegajo.ResumeLayout(false);
            this.grpLegajo.PerformLayout();
            this.grpCursos.ResumeLayout(false);
            this.grpCursos.PerformLayout();
            ((ISupportInitialize)(this.grdCursos)).EndInit();
            this.grpSecciones.ResumeLayout(false);
            this.grpSecciones.PerformLayout();
            ((ISupportInitialize)(this.grdSecciones)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ordenAlumnos is set to 3 before CargarOrdenAlumnos so that a missing or unknown
        /// ORDENNOTA keeps that default. CargarComboOrden runs last so it can select the resulting
        /// value. The upload button stays hidden unless ValidarClienteFactuWeb returns true.
        /// </summary>
        private void frmFactuWebSubirNotas_Load(object sender, EventArgs e)
        {
            mat = "";
            ordenAlumnos = 3;
            CargarComboTipoFiltro();
            CargarOrdenAlumnos();
            CargarComboTipoMaterias();
            CargarCursos();
            CargarSecciones();
            CargarComboOrden();
            
            if (Init.bd.ValidarClienteFactuWeb())
            {
                cmdSubir.Visible = true;
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Deletes this machine's RPTCalif rows before closing. The rptcalif_mail copy is left
            // in place.
            BorrarTemporalBoletin1();
            this.Close();
        }

        /// <summary>
        /// The order is required: ValidarDatos checks the visible selection,
        /// GrabarTemporalesFactuWeb fills RPTCalif and rebuilds rptcalif_mail, and only then can
        /// SubirBoletinesMasivo read rptcalif_mail. The closing message appears even when the
        /// upload returned early on a connection failure.
        /// </summary>
        private void cmdSubir_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos()) return;
            if (!GrabarTemporalesFactuWeb()) return;

            SubirBoletinesMasivo();
            MessageBox.Show("Subida de Calificaciones finalizada.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // The chooser reports its result through Init.ultimoLegajo. An empty value leaves mat
            // and the displayed record unchanged.
            frmLegajosElegir f = new frmLegajosElegir(true);
            f.ShowDialog(this);
            f.Dispose();
            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        /// <summary>
        /// The group left visible is the mode state: ValidarDatos and ArmarFiltroSeleccion test
        /// Visible on each group to decide what was selected. Codes 1, 2 and 3 come from
        /// CargarComboTipoFiltro.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips changes raised while the combo has no items yet, when SelectedValue cannot be
            // converted to a code.
            if (cboTipo.Items.Count > 0)
            {
                short tipo = Convert.ToInt16(cboTipo.SelectedValue);
                switch (tipo)
                {
                    case 1: // Cursos
                        grpCursos.Visible = true;
                        grpSecciones.Visible = false;
                        grpLegajo.Visible = false;
                        break;
                    case 2: // Secciones
                        grpCursos.Visible = false;
                        grpSecciones.Visible = true;
                        grpLegajo.Visible = false;
                        break;
                    case 3: // Legajo
                        grpCursos.Visible = false;
                        grpSecciones.Visible = false;
                        grpLegajo.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Clearing the selection on leave keeps a highlighted row from being taken for a checked
        /// one.
        /// </summary>
        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }
        /// <summary>
        /// Only a double-click on the header of the check column toggles rows.
        /// MarcarElementosGrilla does the hit test itself.
        /// </summary>
        private void grdCursos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }
        private void grdSecciones_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }

        /// <summary>
        /// Reads the students in rptcalif_mail and, on the FactuWeb connection, resolves or creates
        /// each family's web user and links the student to it. It then writes the bulletin header
        /// and grade rows. Failures are collected in mensajeNoEnviados and students linked to
        /// another user are listed in msjFactuWeb. Both lists can be exported at the end, followed
        /// by a count of uploaded bulletins.
        /// </summary>
        private void SubirBoletinesMasivo()
        {
            MySqlDataReader dr;
            string strSQL;
            string terminal = Environment.MachineName;
            string matAlum, cursoAlum, seccionAlum, nombreAlum, apeAlum, descCurso;
            string auxCurso = "", auxSeccion = "";
            string savePath = "";
            int idResp;
            // Codes from CargarComboTipoMaterias: 1 keeps subjects of type 'P', 2 those of type
            // 'E', and 3 adds no condition.
            int filtroMat = Convert.ToInt32(cboTipoMaterias.SelectedValue);
            int cantBoletines = 0;
            int cantAlum = 0;
            int cantAlumError = 0;
            bool existeOtroUsuario = false;
            string baseDatos = Init.bd.TraerNombreBaseFactuWeb();

            // If the connection fails, the method returns before any message or count is produced.
            if (!Init.bd.ConectarBaseDatosFactuWeb(baseDatos)) return;

            // The failure log restarts on every run, so an export only covers the latest upload.
            mensajeNoEnviados = "";

            // savePath is a raw SQL fragment appended to the subject queries in
            // CargarMateriasCurso.
            if (filtroMat == 1) savePath = "AND M.TIPO_MAT = 'P'";
            if (filtroMat == 2) savePath = "AND M.TIPO_MAT = 'E'";
            if (filtroMat == 3) savePath = "";


            // DISTINCT reduces the per-subject rows to one row per student. Ordering by section,
            // course and record keeps the students of each section and course together, which lets
            // the caches below reload periods and subjects only on change.
            strSQL = "SELECT DISTINCT L.MATRICULA, L.NOMBRE, L.APELLIDO, L.CURSO, C.C_DESCRIP, C.C_SEC " +
                        "FROM rptcalif_mail T, legajos L, familia F, cursos C " +
                        "WHERE L.MATRICULA = T.MATRICULA AND L.CODFAM = F.CODFAM AND L.CURSO = C.C_CODIGO " +
                        "AND T.TERMINAL = " + SqlStr(terminal) + " " +
                        "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";

            // This reader stays open for the whole loop, while the nested lookups read through
            // consultar and write through the FactuWeb calls.
            dr = Init.bd.consultar2(strSQL);
            while (dr.Read())
            {
                matAlum = Convert.ToString(dr["MATRICULA"]);
                cursoAlum = Convert.ToString(dr["CURSO"]);
                seccionAlum = Convert.ToString(dr["C_SEC"]);
                nombreAlum = Convert.ToString(dr["NOMBRE"]);
                apeAlum = Convert.ToString(dr["APELLIDO"]);
                descCurso = Convert.ToString(dr["C_DESCRIP"]);

                // Armo array de períodos
                if (auxSeccion != seccionAlum)
                {
                    // Periods are reloaded only when the section changes. For example, sections A,
                    // A, B lead to two loads, not three, which holds only because of the ORDER BY
                    // above.
                    auxSeccion = seccionAlum;
                    CargarPeriodosSeccion(seccionAlum);
                }

                // Armo array de materias
                if (auxCurso != cursoAlum)
                {
                    // Same caching for the subject list, keyed by course code and filtered by
                    // savePath.
                    auxCurso = cursoAlum;
                    CargarMateriasCurso(cursoAlum, savePath);
                }

                // A result of 0 covers a missing mail, a missing document number or name, and a
                // failed user insert, and all of these are reported as a missing responsible.
                idResp = TraerIDResponsableWeb_Matricula(matAlum);
                if(idResp > 0)
                {
                    // A student already linked to a different web user is skipped without being
                    // counted as an error. It only shows up in the msjFactuWeb export.
                    if (ExisteAlumnoWeb_OtroUsuario(idResp, matAlum))
                    {
                        existeOtroUsuario = true;
                    }
                    else
                    {
                        if(GrabarAlumnoWeb(idResp, matAlum, nombreAlum, apeAlum))
                        {
                            // The header is written before the grades because
                            // GrabarCabeceraBoletin first deletes the student's previous
                            // sec_boletin and sec_notas rows.
                            GrabarCabeceraBoletin(matAlum, cursoAlum, descCurso);
                            // SubirBoletinAlumno shows a message for each failed insert and
                            // returns true once its rows are read, so per-subject failures do not
                            // reach this branch.
                            if (!SubirBoletinAlumno(matAlum, cursoAlum, seccionAlum))
                            {
                                mensajeNoEnviados += "Error al grabar Boletín. Alumno: " + apeAlum + ", " + nombreAlum + " (" + matAlum.Trim() + ").\n";
                                cantAlumError++;
                            }
                            else
                            {
                                cantBoletines++;    
                            }
                        }
                        else
                        {
                            mensajeNoEnviados += "Fallo en grabación del Alumno: " + apeAlum + ", " + nombreAlum + " (" + matAlum.Trim() + ").\n";
                            cantAlumError++;
                        }
                    }
                }
                else
                {
                    mensajeNoEnviados += "Falta Responsable FactuWeb. Alumno: " + apeAlum + ", " + nombreAlum + " (" + matAlum.Trim() + ").\n";
                    cantAlumError++;
                }

                // Every student row is counted, including skipped and failed ones, so the final "X
                // of Y" message uses this total.
                cantAlum++;
            }
            dr.Close();
            
            // If the disconnect fails, the method returns silently and the export prompts and
            // summary are skipped.
            if (!Init.bd.DesconectarBaseDatosFactuWeb()) return;

            // The export is offered only when at least one student failed for a reason other than
            // being linked to another user.
            if (mensajeNoEnviados != "" && cantAlumError > 0)
            {
                if (MessageBox.Show("Algunos Boletines no se han podido subir a FactuWeb.\n¿Desea Exportar un Registro con el detalle de cada Legajo?", "Exportar Detalle", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ImprimirDetalleSubidaFactuWeb();
                }
            }

            if (existeOtroUsuario)
            {
                if (MessageBox.Show("!ATENCIÓN!\n\n Existen Legajos que tienen registrado un Usuario de FactuWeb diferente al actual.\n" +
                    "Para poder subir comprobantes al Usuario actual, deberá primero eliminar los Usuarios existentes.\n\n\n" +
                    "¿Desea Exportar un Registro con el detalle de cada Usuario?", "Exportar Detalle", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // msjFactuWeb holds one "Legajo / Mail" line per student found linked to a
                    // different user.
                    ImprimirUsuariosViejos();
                }
            }
            MessageBox.Show("Se subieron correctamente " + cantBoletines.ToString() + " de un total de " + cantAlum.ToString() + " boletines", 
                "Proceso finalizado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Writes the failure log to a user-chosen text file whose default name ends in a
        /// yyyyMMdd_HHmmss timestamp. Cancelling the dialog writes nothing.
        /// </summary>
        private void ImprimirDetalleSubidaFactuWeb()
        {
            // Armo Nombre del Archivo
            string fileDate = DateTime.Now.ToString("yyyyMMdd_HHmmss");

            SaveFileDialog SaveDialog1 = new SaveFileDialog();
            SaveDialog1.Filter = "Archivo TXT|*.txt";
            SaveDialog1.Title = "Guardar Registro de Detalle FactuWeb";
            SaveDialog1.FileName = "RegSubirNotas_" + fileDate;

            // Muestra el diálogo para guardar archivo
            DialogResult resultado = SaveDialog1.ShowDialog();
            
            // Si se ha elegido la ruta y nombre del archivo
            if (resultado == DialogResult.OK && SaveDialog1.FileName != "")
            {
                // false overwrites an existing file instead of appending, and the file is written
                // as UTF-8.
                StreamWriter writer = new StreamWriter(SaveDialog1.FileName, false, Encoding.UTF8);
                string registro = "-------------------------------------------------------";
                writer.Write(registro);
                writer.WriteLine();
                registro = "------  Detalle de Subida de Boletines FactuWeb  ------";
                writer.Write(registro);
                writer.WriteLine();
                registro = "-------------------------------------------------------";
                writer.Write(registro);
                writer.WriteLine();

                // Each entry ends in "\n", so Split leaves a trailing empty string and the file
                // ends with one blank line.
                foreach (string line in mensajeNoEnviados.Split('\n'))
                {
                    writer.Write(line);
                    writer.WriteLine();
                }
                writer.Close();

                MessageBox.Show("Se creó el archivo: " + SaveDialog1.FileName + ".", "Exportación a archivo finalizada", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same export as ImprimirDetalleSubidaFactuWeb, but for msjFactuWeb, the list of records
        /// linked to another web user.
        /// </summary>
        private void ImprimirUsuariosViejos()
        {
            // Armo Nombre del Archivo
            string fileDate = DateTime.Now.ToString("yyyyMMdd_HHmmss");

            SaveFileDialog SaveDialog1 = new SaveFileDialog();
            SaveDialog1.Filter = "Archivo TXT|*.txt";
            SaveDialog1.Title = "Guardar Registro de Usuarios no Activos FactuWeb";
            SaveDialog1.FileName = "UsuariosFactuWeb_" + fileDate;

            // Muestra el diálogo para guardar archivo
            DialogResult resultado = SaveDialog1.ShowDialog();

            // Si se ha elegido la ruta y nombre del archivo
            if (resultado == DialogResult.OK && SaveDialog1.FileName != "")
            {
                StreamWriter writer = new StreamWriter(SaveDialog1.FileName, false, Encoding.UTF8);
                string registro = "------------------------------------------------------------";
                writer.Write(registro);
                writer.WriteLine();
                registro = "----  Listado de Legajos - Usuarios (mail) no Activos:  ----";
                writer.Write(registro);
                writer.WriteLine();
                registro = "------------------------------------------------------------";
                writer.Write(registro);
                writer.WriteLine();

                foreach (string line in msjFactuWeb.Split('\n'))
                {
                    writer.Write(line);
                    writer.WriteLine();
                }
                writer.Close();

                MessageBox.Show("Se creó el archivo: " + SaveDialog1.FileName + ".", "Exportación a archivo finalizada", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Returns true when the (user, record) pair already exists or was inserted. The stored
        /// name is "Apellido, Nombre", and only a failed insert returns false, after showing an
        /// error.
        /// </summary>
        private bool GrabarAlumnoWeb(int idResp, string matAlum, string nombreAlum, string apeAlum)
        {
            string strSQL;
            string nombreCompleto = apeAlum + ", " + nombreAlum;

            if (!ExisteWebAlumno(idResp, matAlum))
            {
                strSQL = "INSERT INTO web_alumno (aluusr_ID, alu_Matricula, alu_Nombre) VALUES ";
                strSQL = strSQL + "(" + SqlStr(idResp.ToString()) + ", " + SqlStr(matAlum.Trim()) + ", " + SqlStr(nombreCompleto) + ") ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(strSQL))
                {
                    MessageBox.Show("Error al grabar Alumno en FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Matches on both the user id and the trimmed record, so the same record under another
        /// user does not count here.
        /// </summary>
        private bool ExisteWebAlumno(int idResp, string matAlum)
        {
            string strSQL;

            strSQL = "SELECT 1 FROM web_alumno WHERE aluusr_ID = " + SqlStr(idResp.ToString()) + " ";
            strSQL += "AND alu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
            if (Init.bd.consultaNoVaciaFactuWeb(strSQL))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the FactuWeb user id for the family of the given record and inserts the user
        /// when its mail is not registered yet. Returns 0 when the family has no web mail, no
        /// document number or no responsible name, or when the insert fails.
        /// </summary>
        private int TraerIDResponsableWeb_Matricula(string matAlum)
        {
            MySqlDataReader dr;
            string strSQL;
            string mailResp = "";
            string respNom = "";
            int idUser;
            int tipoDoc = 0;
            int nroDoc = 0;

            idUser = 0;

            strSQL = "SELECT F.RESP_WEB_SEC, F.MAIL_WEB_SEC, F.TIPODOC_WEB_SEC, F.NRODOC_WEB_SEC FROM legajos L, familia F ";
            strSQL += "WHERE L.CODFAM = F.CODFAM AND L.MATRICULA = " + SqlStr(matAlum) + " ";

            dr = Init.bd.consultar(strSQL);
            if (dr.Read())
            {
                // Empty document fields become 0, which then makes ValidarUsuarioFactuWebDNI
                // reject the family.
                if (dr["TIPODOC_WEB_SEC"].ToString() == "")
                    tipoDoc = 0;
                else
                    tipoDoc = Convert.ToInt32(dr["TIPODOC_WEB_SEC"]);

                if (dr["NRODOC_WEB_SEC"].ToString() == "")
                    nroDoc = 0;
                else
                    nroDoc = Convert.ToInt32(dr["NRODOC_WEB_SEC"]);

                respNom = Convert.ToString(dr["RESP_WEB_SEC"]);
                mailResp = Convert.ToString(dr["MAIL_WEB_SEC"]);
            }
            dr.Close();

            // A blank mail stops here before the document check. Both checks return 0, and the
            // caller reports that as a missing responsible.
            if (mailResp.Trim() == "") return 0;

            if (!ValidarUsuarioFactuWebDNI(nroDoc, respNom)) return 0;

            // Only the first address of a semicolon-separated list is used to look up or create
            // the user.
            mailResp = ExtraerMailFactuWeb(mailResp);
            idUser = ExisteWebUsuario(mailResp);
            if (idUser > 0)
            {
                return idUser;
            }
            else
            {
                string nroDocAux = nroDoc.ToString("0");

                // Grabo Responsable
                strSQL = "INSERT INTO web_usuario (usr_Mail, usr_Nombre, usr_TipoDoc, usr_NroDoc, usr_Clave, usr_ClaveTemp) " +
                "VALUES (" + SqlStr(mailResp) + ", " + SqlStr(respNom) + ", " + SqlStr(tipoDoc.ToString()) + ", ";
                // usr_Clave is set to the SHA1 of the document number, computed by the database,
                // and usr_ClaveTemp is left empty.
                strSQL = strSQL + SqlStr(nroDoc.ToString()) + ", SHA1(" + SqlStr(nroDocAux) + "), '') ";
                if(!Init.bd.EjecutarSentenciaFactuWeb(strSQL))
                {
                    MessageBox.Show("Error al grabar Usuario FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 0;
                }
                // The id is read back by mail after the insert. If that lookup finds nothing, 0 is
                // returned.
                idUser = ExisteWebUsuario(mailResp);
            }

            return idUser;
        }

        /// <summary>
        /// Returns true when the record is already linked in web_alumno to a user other than
        /// idResp, and appends that user's mail to msjFactuWeb. Only the first such row is read.
        /// </summary>
        private bool ExisteAlumnoWeb_OtroUsuario(int idResp, string mat)
        {
            MySqlDataReader dr;
            string strSQL;
            bool exiteOtro = false;
            string matAux = mat.Trim();

            // For these two client codes the check is skipped and every student proceeds to
            // GrabarAlumnoWeb.
            if(Init.bd.glbCodCliente == "10000" || Init.bd.glbCodCliente == "10166")
            {
                return false;
            }

            strSQL = "SELECT usr_Mail FROM web_usuario, web_alumno WHERE aluusr_ID = usr_ID AND alu_Matricula = " + SqlStr(matAux) + " ";
            strSQL = strSQL + "AND aluusr_ID <> " + SqlStr(idResp.ToString()) + " ";


            dr = Init.bd.consultarFactuWeb(strSQL);
            if (dr.Read())
            {
                msjFactuWeb += "Legajo: " + matAux + ".    Mail: " + Convert.ToString(dr["usr_Mail"]) + ".\n";
                exiteOtro = true;
            }
            dr.Close();

            return exiteOtro;
        }

        /// <summary>
        /// Returns the highest usr_ID in web_usuario, or 0 when the table is empty or the value is
        /// NULL.
        /// </summary>
        private int Web_TraerUltID_Usuario()
        {
            MySqlDataReader dr;
            string strSQL;
            int idUsuario = 0;

            strSQL = "SELECT usr_ID AS ULT_ID FROM web_usuario ORDER BY usr_ID DESC LIMIT 1 ";

            dr = Init.bd.consultarFactuWeb(strSQL);
            if (dr.Read())
            {
                idUsuario = (dr["ULT_ID"] is DBNull) ? 0 : Convert.ToInt32(dr["ULT_ID"]);
            }
            dr.Close();

            return idUsuario;
        }

        /// <summary>
        /// Returns the usr_ID of the first row whose mail matches exactly, or 0 when none does.
        /// </summary>
        int ExisteWebUsuario(string mail)
        {
            MySqlDataReader dr;
            string strSQL;
            int idUsuario = 0;

            strSQL = "SELECT usr_ID FROM web_usuario WHERE usr_Mail = " + SqlStr(mail) + " ";
            dr = Init.bd.consultarFactuWeb(strSQL);
            if (dr.Read())
            {
                idUsuario = Convert.ToInt32(dr["usr_ID"]);
            }
            dr.Close();

            return idUsuario;
        }

        /// <summary>
        /// The text before the first ';' is returned untrimmed, while a value without ';' is
        /// trimmed; for example, "first;second" gives "first".
        /// </summary>
        private string ExtraerMailFactuWeb(string mail)
        {
            string mailAux;
            if (mail.IndexOf(";") >= 0) mailAux = mail.Substring(0, mail.IndexOf(";"));
            else mailAux = mail.Trim();
            return mailAux;
        }

        /// <summary>
        /// Both a non-zero document number and a non-blank name are required to create or reuse a
        /// web user.
        /// </summary>
        private bool ValidarUsuarioFactuWebDNI(int nroDoc, string respNom)
        {
            if (nroDoc == 0) return false;
            if (respNom.Trim() == "") return false;
            return true;
        }

        /// <summary>
        /// Inserts the sec_boletin header for the active year using the period codes loaded for the
        /// current section. The 14 columns are record, year, course, course name and ten period
        /// slots.
        /// </summary>
        private void GrabarCabeceraBoletin(string matAlum, string cursoAlum, string descCurso)
        {
            string strSQL;
            int i;
            int anio;
            int catPeriodos = 0;

            anio = Init.bd.glbAnioActivo;
            catPeriodos = cantPer;

            // Clears every previous bulletin and grade row of the record before the new header is
            // inserted.
            ExisteBoletinWeb_Borrar(matAlum, cursoAlum);
            
            strSQL = "INSERT INTO sec_boletin (btnalu_Matricula, btn_Anio, btn_Curso, btn_NombreCurso, btn_Periodo01, ";
            strSQL += "btn_Periodo02, btn_Periodo03, btn_Periodo04, btn_Periodo05, btn_Periodo06, btn_Periodo07, ";
            strSQL += "btn_Periodo08, btn_Periodo09, btn_Periodo10) VALUES ";
            strSQL += "(" + SqlStr(matAlum.Trim()) + ", ";
            strSQL += SqlStr(anio.ToString()) + ", ";
            strSQL += SqlStr(cursoAlum) + ", ";
            strSQL += SqlStr(descCurso) + " ";
            // Worked example: with cantPer = 4 the first loop adds four period codes and leaves i
            // at 4. The second loop then adds six '' values, filling all ten slots.
            for (i = 0; i < catPeriodos; i++)
            {
                strSQL = strSQL + ", " + SqlStr(vPeriodos[i]);
            }
            for (int auxPer = 0; i + auxPer < 10; auxPer++)
            {
                strSQL += ", ''";
            }
            strSQL += ") ";
            
            // A failed insert only shows a message. The caller still goes on to upload the grades.
            if (!Init.bd.EjecutarSentenciaFactuWeb(strSQL))
            {
                MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes all sec_boletin rows of the record and, only when such rows existed, all of its
        /// sec_notas rows. The matches are by record alone, whatever the year or course.
        /// </summary>
        private void ExisteBoletinWeb_Borrar(string matAlum, string cursoAlum)
        {
            string strSQL;

            strSQL = "SELECT 1 FROM sec_boletin WHERE btnalu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
            if (Init.bd.consultaNoVaciaFactuWeb(strSQL))
            {
                strSQL = "DELETE FROM sec_boletin WHERE btnalu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(strSQL))
                {
                    MessageBox.Show("Error al Eliminar Boletines anteriores", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                strSQL = "DELETE FROM sec_notas WHERE notalu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(strSQL))
                {
                    MessageBox.Show("Error al Eliminar Boletines anteriores", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Counts the section's periods first to size the arrays, then fills them ordered by ORDEN.
        /// That order makes index i line up with NotaNN column i+1 and btn_PeriodoNN slot i+1.
        /// </summary>
        private void CargarPeriodosSeccion(string seccionAlum)
        {
            MySqlDataReader dr;
            string strSQL;
            DateTime xFecha;

            // When the section has no periods, cantPer stays 0 and the arrays from the previous
            // section are kept but ignored.
            cantPer = 0;
            strSQL = "SELECT COUNT(*) AS CANT FROM perxsec WHERE S_CODIGO = " + SqlStr(seccionAlum) + " ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read())
            {
                cantPer = Convert.ToInt32(dr["CANT"]);
            }
            dr.Close();

            
            if (cantPer > 0)
            {
                vPeriodos = new string[cantPer];
                vFechaIni = new string[cantPer];
                vFechaFin = new string[cantPer];
                int i = 0; //periodos

                strSQL = "SELECT P_CODIGO, FECHA_INI, FECHA_FIN FROM perxsec WHERE S_CODIGO = " + SqlStr(seccionAlum) + " ";
                strSQL += "ORDER BY ORDEN ";
                dr = Init.bd.consultar(strSQL);

                while (dr.Read())
                {
                    vPeriodos[i] = Convert.ToString(dr["P_CODIGO"]);
                    xFecha = Convert.ToDateTime(dr["FECHA_INI"]);
                    // Dates are stored as yyyyMMdd strings.
                    vFechaIni[i] = xFecha.ToString("yyyyMMdd");
                    xFecha = Convert.ToDateTime(dr["FECHA_FIN"]);
                    vFechaFin[i] = xFecha.ToString("yyyyMMdd");
                    i++;
                }
                dr.Close();
            }
        }

        /// <summary>
        /// Fills vMaterias and vAbrevMat with the course's bulletin subjects (BOLETIN = '1')
        /// ordered by MC.ORDEN. filtroMat is the raw type condition built from cboTipoMaterias.
        /// </summary>
        private void CargarMateriasCurso(string cursoAlum, string filtroMat)
        {
            MySqlDataReader dr;
            string strSQL;

            cantMaterias = 0;
            strSQL = "SELECT COUNT(*) AS CANT FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
            strSQL = strSQL + "AND MC.C_CODIGO = " + SqlStr(cursoAlum) + " AND MC.BOLETIN = '1' ";
            strSQL = strSQL + filtroMat + " ORDER BY MC.ORDEN ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read())
            {
                cantMaterias = Convert.ToInt32(dr["CANT"]);
            }
            dr.Close();


            if (cantMaterias > 0)
            {
                vMaterias = new int[cantMaterias];
                vAbrevMat = new string[cantMaterias];
                int i = 0; //materias

                strSQL = "SELECT MC.M_CODIGO, M.M_ABREV FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                strSQL = strSQL + "AND MC.C_CODIGO = " + SqlStr(cursoAlum) + " AND MC.BOLETIN = '1' ";
                strSQL = strSQL + filtroMat + " ORDER BY MC.ORDEN ";
                dr = Init.bd.consultar(strSQL);

                while (dr.Read())
                {
                    vMaterias[i] = Convert.ToInt32(dr["M_CODIGO"]);
                    vAbrevMat[i] = Convert.ToString(dr["M_ABREV"]);
                    i++;
                }
                dr.Close();
            }
        }

        /// <summary>
        /// Copies the student's rows for this course and machine from rptcalif_mail into sec_notas,
        /// keeping only subjects still marked for the bulletin in matxcur. Rows are read in
        /// MC.ORDEN order.
        /// </summary>
        private bool SubirBoletinAlumno(string matAlum, string curso, string seccion)
        {
            MySqlDataReader dr;
            string strSQL;
            string terminal = Environment.MachineName;
            // not_Orden is a running position starting at 1, not the MC.ORDEN value; for example,
            // ORDEN values 3, 7 and 9 are stored as 1, 2 and 3.
            int orden = 1;
            int anio;

            anio = Init.bd.glbAnioActivo;
            strSQL = "SELECT R.M_CODIGO, M.M_ABREV, M.M_DESCRIP, MC.ORDEN, R.LIBRO, R.FOLIO, R.CURSO, ";
            strSQL += "R.NOTA01, R.NOTA02, R.NOTA03, R.NOTA04, R.NOTA05, R.NOTA06, R.NOTA07, R.NOTA08, R.NOTA09, R.NOTA10 ";
            strSQL += "FROM rptcalif_mail R, matxcur MC, materias M ";
            strSQL += "WHERE M.M_CODIGO = R.M_CODIGO AND MC.M_CODIGO = R.M_CODIGO ";
            strSQL += "AND MC.C_CODIGO = R.CURSO AND MC.BOLETIN = '1' ";
            strSQL = strSQL + "AND R.MATRICULA = " + SqlStr(matAlum) + " ";
            strSQL = strSQL + "AND R.CURSO = " + SqlStr(curso) + " ";
            strSQL = strSQL + "AND R.TERMINAL = " + SqlStr(terminal) + " ";
            strSQL += "ORDER BY MC.ORDEN ";
            dr = Init.bd.consultar(strSQL);
            while (dr.Read())
            {
                strSQL = "INSERT INTO sec_notas (notalu_Matricula, not_Anio, not_Orden, not_Materia, not_NombreMateria, ";
                strSQL += "not_Curso, not_Nota01, not_Nota02, not_Nota03, not_Nota04, not_Nota05, not_Nota06, not_Nota07, ";
                strSQL += "not_Nota08, not_Nota09, not_Nota10) VALUES ";
                strSQL += "(" + SqlStr(matAlum.Trim()) + ", ";
                strSQL += SqlStr(anio.ToString()) + ", ";
                strSQL += SqlStr(orden.ToString()) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["M_CODIGO"])) + ", ";
                // The full subject description is stored as the subject name, not the
                // abbreviation.
                strSQL += SqlStr(Convert.ToString(dr["M_DESCRIP"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["CURSO"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA01"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA02"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA03"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA04"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA05"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA06"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA07"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA08"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA09"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA10"])) + ") ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(strSQL))
                {
                    MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                orden++;
            }
            dr.Close();


            return true;
        }



        /// <summary>
        /// Builds the WHERE condition for the visible mode. For example, two checked courses give
        /// "C.C_CODIGO = x OR C.C_CODIGO = y ", which callers wrap in parentheses. With nothing
        /// checked the result is "".
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string cod;
            string filtro = "";

            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow fila in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value) == true)
                    {
                        cod = Convert.ToString(fila.Cells[1].Value);
                        if (filtro != "") filtro += "OR ";
                        filtro = filtro + "C.C_CODIGO = " + SqlStr(cod) + " ";
                    }
                }
            }

            if (grpSecciones.Visible)
            {
                foreach (DataGridViewRow fila in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value) == true)
                    {
                        cod = Convert.ToString(fila.Cells[1].Value);
                        if (filtro != "") filtro += "OR ";
                        filtro = filtro + "C.C_SEC = " + SqlStr(cod) + " ";
                    }
                }
            }

            if (grpLegajo.Visible)
            {
                // In Legajo mode the condition is replaced, not extended, with the chosen record.
                filtro = "L.MATRICULA = " + SqlStr(mat) + " ";
            }

            return filtro;
        }


        /// <summary>
        /// Fills RPTCalif with one row per active student and bulletin subject, tagged with this
        /// machine's name. Each row holds grades for up to ten periods plus the LIBRO and FOLIO
        /// totals. Returns false when no rows exist for this machine afterwards.
        /// </summary>
        private bool GrabarTemporalesBoletin1()
        {
            MySqlDataReader dr, dr_cur;
            string strSQL;
            string filtroSeleccion = "";
            string matAlum = "";
            string cursoAlum = "";
            string seccionAlum = "";
            string auxCurso = "";
            string auxSeccion = "";
            double aux_libro, aux_folio;
            int filtroMat;
            string savePath = "";
            string terminal = Environment.MachineName;

            filtroMat = Convert.ToInt32(cboTipoMaterias.SelectedValue);

            if (filtroMat == 1) savePath = "AND M.TIPO_MAT = 'P'";
            if (filtroMat == 2) savePath = "AND M.TIPO_MAT = 'E'";
            if (filtroMat == 3) savePath = "";


            // The selection is turned into SQL here and used in both the count and the student
            // query.
            filtroSeleccion = ArmarFiltroSeleccion();

            //CONTROL DE CANTIDAD DE ALUMNOS;
            cantLegajos = 0;
            // Active students are those without FECHA_EGR or with LISTA = 'S', excluding the plan
            // in glbPlanInscriptos, the same rule used to fill the grids.
            strSQL = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            strSQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            strSQL = strSQL + "AND (" + filtroSeleccion + ") ";
            strSQL = strSQL + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read())
            {
                cantLegajos = Convert.ToInt32(dr["CANT"]);
            }
            dr.Close();
            if (cantLegajos > 0)
            {
                // The progress bar maximum equals the counted students, and each row read below
                // advances it by one.
                prgBarra.Maximum = cantLegajos;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            if (cantLegajos > 0)
            {
                strSQL = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                strSQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                strSQL = strSQL + "AND (" + filtroSeleccion + ") ";
                strSQL = strSQL + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                strSQL += "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";
                dr = Init.bd.consultar2(strSQL);
                while (dr.Read())
                {
                    // Twenty slots are allocated, but only the first ten are cleared per subject
                    // and written as Nota01 to Nota10.
                    vNotas = new string[20];    // notas
                    for (int k = 0; k < 20; k++)
                    {
                        vNotas[k] = "";
                    }

                    prgBarra.Value += 1;
                    this.Refresh();
                    // DoEvents lets the form repaint during the long loop.
                    Application.DoEvents();

                    matAlum = Convert.ToString(dr["MATRICULA"]);
                    cursoAlum = Convert.ToString(dr["CURSO"]);
                    seccionAlum = Convert.ToString(dr["C_SEC"]);

                    // Armo array de períodos
                    if (auxSeccion != seccionAlum)
                    {
                        // Same period cache as in SubirBoletinesMasivo, relying on the ORDER BY
                        // grouping students by section.
                        auxSeccion = seccionAlum;
                        cantPer = 0;
                        strSQL = "SELECT COUNT(*) AS CANT FROM perxsec WHERE S_CODIGO = " + SqlStr(seccionAlum) + " ";
                        dr_cur = Init.bd.consultar(strSQL);
                        if (dr_cur.Read())
                        {
                            cantPer = Convert.ToInt32(dr_cur["CANT"]);
                        }
                        dr_cur.Close();

                        if (cantPer > 0)
                        {
                            vPeriodos = new string[cantPer];
                            vFechaIni = new string[cantPer];
                            vFechaFin = new string[cantPer];
                            int p = 0; //periodos

                            strSQL = "SELECT P_CODIGO, FECHA_INI, FECHA_FIN FROM perxsec WHERE S_CODIGO = " + SqlStr(seccionAlum) + " ";
                            strSQL += "ORDER BY ORDEN ";
                            dr_cur = Init.bd.consultar(strSQL);
                            while (dr_cur.Read())
                            {
                                vPeriodos[p] = Convert.ToString(dr_cur["P_CODIGO"]);
                                DateTime xFecha = Convert.ToDateTime(dr_cur["FECHA_INI"]);
                                vFechaIni[p] = xFecha.ToString("yyyyMMdd");
                                xFecha = Convert.ToDateTime(dr_cur["FECHA_FIN"]);
                                vFechaFin[p] = xFecha.ToString("yyyyMMdd");
                                p++;
                            }
                            dr_cur.Close();
                        }
                    }

                    // Armo array de materias
                    if (auxCurso != cursoAlum)
                    {
                        // Subject cache keyed by course, filtered by the materias type in
                        // savePath.
                        auxCurso = cursoAlum;
                        cantMaterias = 0;
                        strSQL = "SELECT COUNT(*) AS CANT FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                        strSQL = strSQL + "AND MC.C_CODIGO = " + SqlStr(cursoAlum) + " AND MC.BOLETIN = '1' ";
                        strSQL = strSQL + savePath + " ORDER BY MC.ORDEN ";
                        dr_cur = Init.bd.consultar(strSQL);
                        if (dr_cur.Read())
                        {
                            cantMaterias = Convert.ToInt32(dr_cur["CANT"]);
                        }
                        dr_cur.Close();

                        if (cantMaterias > 0)
                        {
                            vMaterias = new int[cantMaterias];
                            vAbrevMat = new string[cantMaterias];
                            int p = 0; //materias

                            strSQL = "SELECT MC.M_CODIGO, M.M_ABREV FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                            strSQL = strSQL + "AND MC.C_CODIGO = " + SqlStr(cursoAlum) + " AND MC.BOLETIN = '1' ";
                            strSQL = strSQL + savePath + " ORDER BY MC.ORDEN ";
                            dr_cur = Init.bd.consultar(strSQL);
                            while (dr_cur.Read())
                            {
                                vMaterias[p] = Convert.ToInt32(dr_cur["M_CODIGO"]);
                                vAbrevMat[p] = Convert.ToString(dr_cur["M_ABREV"]);
                                p++;
                            }
                            dr_cur.Close();
                        }
                    }

                    // Rows are first inserted with zero LIBRO and FOLIO, and the real totals are
                    // written by the UPDATE after the subject loop.
                    aux_libro = 0;
                    aux_folio = 0;
                    int j, per;
                    for (j = 0; j < cantMaterias; j++) // materias
                    {
                        //LIMPIO EL ARRAY
                        for (int p = 0; p < 10; p++)
                        {
                            // Cleared before each subject so grades from the previous subject do
                            // not carry over into empty periods.
                            vNotas[p] = "";
                        }

                        per = 0;
                        // One evalua lookup per period. A missing grade leaves "", so a student
                        // graded only in periods 1 and 3 gets Nota02 as "".
                        for (; per < cantPer; per++) // períodos
                        {
                            strSQL = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(matAlum) + " ";
                            strSQL = strSQL + "AND CURSO = " + SqlStr(cursoAlum) + " ";
                            strSQL = strSQL + "AND M_CODIGO = " + SqlStr(vMaterias[j].ToString()) + " ";
                            strSQL = strSQL + "AND P_CODIGO = " + SqlStr(vPeriodos[per]) + " ";
                            dr_cur = Init.bd.consultar(strSQL);
                            if (dr_cur.Read())
                            {
                                vNotas[per] = Convert.ToString(dr_cur["NOTA"]);
                            }
                            dr_cur.Close();
                        }

                        strSQL = "INSERT INTO RPTCalif (Matricula, Curso, M_CODIGO, Nota01, Nota02, Nota03, ";
                        strSQL += "Nota04, Nota05, Nota06, Nota07, Nota08, Nota09, Nota10, LIBRO, FOLIO, TERMINAL) VALUES (";
                        strSQL = strSQL + SqlStr(matAlum) + ", " + SqlStr(cursoAlum) + ", ";
                        strSQL = strSQL + SqlStr(vMaterias[j].ToString()) + " ";
                        for (int q = 0; q < 10; q++)
                        {
                            strSQL = strSQL + ", " + SqlStr(vNotas[q]);
                        }
                        strSQL = strSQL + ", " + SqlStr(aux_libro.ToString("N2")) + ", ";
                        strSQL = strSQL + SqlStr(aux_folio.ToString("N2")) + ", ";
                        strSQL = strSQL + SqlStr(terminal) + ") ";
                        if (!Init.bd.EjecutarSentencia(strSQL))
                        {
                            MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // Contadores de Libro/Folio
                    strSQL = "SELECT P_TIPO, SUM(P_CANT) AS CANT FROM parte WHERE ";
                    // P_TIPO 0 adds to aux_libro and 1 adds to aux_folio. For example, rows (0,
                    // sum 2) and (1, sum 3) give libro 2 and folio 3.
                    strSQL = strSQL + "P_MATRICU = " + SqlStr(matAlum) + " AND (P_TIPO = 0 OR P_TIPO = 1) ";
                    strSQL += "GROUP BY P_TIPO ";
                    dr_cur = Init.bd.consultar(strSQL);
                    while (dr_cur.Read())
                    {
                        if (Convert.ToInt32(dr_cur["P_TIPO"]) == 0)
                        {
                            aux_libro += Convert.ToDouble(dr_cur["CANT"]);
                        }
                        else
                        {
                            aux_folio += Convert.ToDouble(dr_cur["CANT"]);
                        }
                    }
                    dr_cur.Close();

                    // Sets the totals on every RPTCalif row with this record, that is, on each
                    // subject row just inserted.
                    strSQL = "UPDATE RPTCalif SET LIBRO = " + SqlStr(aux_libro.ToString("N2")) + ", ";
                    strSQL = strSQL + "FOLIO = " + SqlStr(aux_folio.ToString("N2")) + " WHERE Matricula = " + SqlStr(matAlum) + " ";
                    if (!Init.bd.EjecutarSentencia(strSQL))
                    {
                        MessageBox.Show("Error al grabar temporales de inasistencias", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                dr.Close();
            }


            // An empty result covers both zero matching students and students with no bulletin
            // subjects.
            strSQL = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.consultaNoVacia(strSQL))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", 
                    "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prgBarra.Visible = false;
                return false;
            }

            prgBarra.Visible = false;
            return true;
        }

        /// <summary>
        /// Rebuilds the temporary data in order: it deletes this machine's RPTCalif rows,
        /// regenerates them, and recreates rptcalif_mail as a copy of those rows, including the
        /// TERMINAL column. Returns false only when nothing was generated; DROP or CREATE failures
        /// show a message and still return true.
        /// </summary>
        private bool GrabarTemporalesFactuWeb()
        {
            string strSQL;
            string terminal = Environment.MachineName;

            BorrarTemporalBoletin1();

            if (!GrabarTemporalesBoletin1()) return false;

            strSQL = "DROP TABLE IF EXISTS rptcalif_mail ";
            if (!Init.bd.EjecutarSentencia(strSQL))
            {
                MessageBox.Show("Error al grabar temporales de FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // rptcalif_mail has a single fixed name, so each run replaces whatever copy was there.
            strSQL = "CREATE TABLE rptcalif_mail AS (SELECT * FROM RPTCalif WHERE TERMINAL = " + SqlStr(terminal) + ") ";
            if (!Init.bd.EjecutarSentencia(strSQL))
            {
                MessageBox.Show("Error al grabar temporales de FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return true;
        }

        /// <summary>
        /// Deletes only the rows whose TERMINAL is this machine's name.
        /// </summary>
        private void BorrarTemporalBoletin1()
        {
            string terminal = Environment.MachineName;
            string strSQL = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia4(strSQL))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// The same reg counter serves both grids, which works because only one of the two groups
        /// is visible at a time. In Legajo mode a record must have been picked through cmdCambiar.
        /// </summary>
        private bool ValidarDatos()
        {
            int reg = 0;

            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow fila in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value) == true) reg++;
                }
                if (reg == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos un Curso para subir Boletines", 
                        "Seleccionar Curso/s", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpSecciones.Visible)
            {
                foreach (DataGridViewRow fila in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value) == true) reg++;
                }
                if (reg == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Sección para subir Boletines", 
                        "Seleccionar Sección/es", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpLegajo.Visible && mat == "")
            {
                MessageBox.Show("Debe seleccionar un Legajo para subir el Boletín", "Seleccionar Legajo", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Codes 1, 2 and 3 are the cases handled by cboTipo_SelectedValueChanged, and index 0
        /// starts the form in Cursos mode.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> lstItems = new List<RegistroCombo>();
            lstItems.Add(new RegistroCombo("1", "Por Curso"));
            lstItems.Add(new RegistroCombo("2", "Por Sección"));
            lstItems.Add(new RegistroCombo("3", "Por Legajo"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = lstItems;
            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the record, "Apellido, Nombre" and "course - description". When no row matches,
        /// the text boxes are left untouched.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dr;
            string strSQL;
            
            strSQL = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            strSQL = strSQL + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read())
            {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                txtCurso.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]);
            }
            dr.Close();
        }

        /// <summary>
        /// Lists only courses whose section has periods and exists in seccion, that have subjects
        /// in matxcur, and that have active students outside glbPlanInscriptos. The three selected
        /// columns follow the grid's column order, with a constant 0 for the check column.
        /// </summary>
        private void CargarCursos()
        {
            string strSQL;

            strSQL = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            strSQL += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            strSQL += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            strSQL += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            strSQL += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            strSQL = strSQL + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            strSQL += "ORDER BY C.C_CODIGO ";
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, strSQL);
        }

        /// <summary>
        /// Lists sections with periods that contain at least one course meeting the same subject
        /// and active-student conditions as CargarCursos, in the grid's check, code and description
        /// order.
        /// </summary>
        private void CargarSecciones()
        {
            string strSQL;

            strSQL = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            strSQL += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            strSQL += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            strSQL += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            strSQL += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            strSQL = strSQL + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            strSQL += "ORDER BY S.S_CODIGO ";
            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, strSQL);
        }

        /// <summary>
        /// Codes 1, 2 and 3 map to the 'P', 'E' and unfiltered subject conditions built in
        /// SubirBoletinesMasivo and GrabarTemporalesBoletin1.
        /// </summary>
        private void CargarComboTipoMaterias()
        {
            List<RegistroCombo> lstItems = new List<RegistroCombo>();
            lstItems.Add(new RegistroCombo("1", "Programáticas"));
            lstItems.Add(new RegistroCombo("2", "Extraprogramáticas"));
            lstItems.Add(new RegistroCombo("3", "Todas"));

            cboTipoMaterias.DisplayMember = "descripcion";
            cboTipoMaterias.ValueMember = "codigo";
            cboTipoMaterias.DataSource = lstItems;
        }

        /// <summary>
        /// Reads ORDENNOTA from the first paramcur row. Values other than "1", "2" or "3" keep the
        /// current ordenAlumnos.
        /// </summary>
        private void CargarOrdenAlumnos()
        {
            MySqlDataReader dr;
            string strSQL;

            strSQL = "SELECT ORDENNOTA FROM paramcur ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read())
            {
                string orden = Convert.ToString(dr["ORDENNOTA"]);
                if (orden == "1") { ordenAlumnos = 1; }
                if (orden == "2") { ordenAlumnos = 2; }
                if (orden == "3") { ordenAlumnos = 3; }
            }
            dr.Close();
        }

        /// <summary>
        /// The codes are strings, so ordenAlumnos is converted to text to select the matching
        /// entry.
        /// </summary>
        private void CargarComboOrden()
        {
            List<RegistroCombo> lstItems = new List<RegistroCombo>();
            lstItems.Add(new RegistroCombo("1", "Varón / Mujer"));
            lstItems.Add(new RegistroCombo("2", "Mujer / Varón"));
            lstItems.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = lstItems;
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        /// <summary>
        /// Hit-tests the current mouse position and, only on the check column's header, sets every
        /// row's checkbox to the opposite of the first row's value.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                var pos = g.PointToClient(System.Windows.Forms.Cursor.Position);
                var hitTest = g.HitTest(pos.X, pos.Y);

                if (hitTest.RowIndex == -1 && hitTest.ColumnIndex == 0 && g.Rows.Count > 0)
                {
                    var headerCell = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    // For example, rows checked as true, false, true give isChecked true, so all
                    // rows become unchecked. A null first value counts as unchecked, so all rows
                    // become checked.
                    bool isChecked = headerCell != null && headerCell.Value != null && Convert.ToBoolean(headerCell.Value) == true;

                    foreach (DataGridViewRow row in g.Rows)
                    {
                        row.Cells[0].Value = !isChecked;
                    }
                }
                // RefreshEdit updates a cell still in edit mode so it shows the new value.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
    }
}
