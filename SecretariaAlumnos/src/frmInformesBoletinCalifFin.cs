/*
 * Windows Forms dialog that gathers students' grades and absence totals into per-workstation
 * scratch tables, then prints them through a Crystal Reports file, mails one PDF per student, or
 * copies them into a separate web database. The user picks a report model, a subject type, an
 * order and one of three selection modes (courses, sections or a single student), and
 * ArmarFiltroSeleccion turns that choice into a SQL condition. Models 15, 158, 17, 178, 18 and 188
 * fill BOLETIN15 through GrabarTemporalesBoletin15, every other model fills RPTCalif through
 * GrabarTemporalesBoletin1, and both tag their rows with Environment.MachineName. Mailing and
 * uploading first copy those rows into rptcalif_mail or boletin15_mail, because the per-student
 * steps clear and refill the report tables. The fields holding periods, subjects and notes are
 * shared scratch state that each loop reloads whenever the section or course changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using TextBoxConFormato;
using FuncionesComunes;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Designer controls are declared first. The remaining fields are scratch state shared by the
    /// report-building, mailing and upload loops. A method that reloads vPeriodos, vMaterias or
    /// their counts therefore changes what every later step in the same loop sees.
    /// </summary>
    public class frmInformesBoletinCalifFin : FrmBase
    {
        private IContainer components;
        private GroupBox grpFiltros;
        private ComboBox cboModelo;
        private Label lblModelo;
        private Label lblTipoAlum;
        private ComboBox cboTipoMaterias;
        private CheckBox chkBlanco;
        private Label lblTipo;
        private Combo cboTipo;
        private GroupBox grpCursos;
        private DataGridView grdCursos;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private GroupBox grpSecciones;
        private DataGridView grdSecciones;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Button cmdSalir;
        private Button cmdImprimir;
        private GroupBox grpLegajo;
        private Button cmdCambiar;
        private Label lblNombre;
        private Label lblCurso;
        private Label lblLegajo;
        private FormattedTextBox txtCurso;
        private FormattedTextBox txtNombre;
        private FormattedTextBox txtLegajo;
        /// <summary>
        /// Matricula of the student chosen with cmdCambiar. Load sets it to "", so ValidarDatos
        /// rejects the single-student mode until a student is picked. ArmarFiltroSeleccion uses it
        /// as the only condition in that mode.
        /// </summary>
        private string mat;
        private ProgressBar prgBarra;
        private Label lblOrden;
        private Combo cboOrden;
        private string cursoLeg;
        /// <summary>
        /// Default order code for cboOrden. Load sets 3, CargarOrdenAlumnos may replace it with 1
        /// or 2 from paramcur.ORDENNOTA, and CargarComboOrden preselects it, so those three steps
        /// must keep that order.
        /// </summary>
        private short ordenAlumnos;
        /// <summary>
        /// Period codes of the current section in perxsec ORDEN order. vFechaIni and vFechaFin hold
        /// each period's start and end as yyyyMMdd text at the same index. Only the first cantPer
        /// entries belong to the current section, since the arrays are left untouched when a
        /// section has no periods.
        /// </summary>
        private string[] vPeriodos;
        /// <summary>
        /// Cells of one output row. RPTCalif rows use indexes 0 to 9 as one note per period.
        /// BOLETIN15 rows use 0 to 19 as one note per subject plus the two absence positions.
        /// </summary>
        private string[] vNotas;
        /// <summary>
        /// Subject codes of the current course in matxcur ORDEN order, parallel to vAbrevMat;
        /// cantMaterias says how many entries are current.
        /// </summary>
        private int[] vMaterias;
        private string[] vAbrevMat;
        private string[] vNomMat;
        private string[] vFechaIni;
        private string[] vFechaFin;
        /// <summary>
        /// Number of students matching the selection. It is used as the progress bar maximum, and
        /// zero skips row building so the empty-result message follows.
        /// </summary>
        private int cantLegajos;
        private int cantMaterias;
        private int cantPer;
        /// <summary>
        /// Report parameters loaded by SetearParametrosReporte: anioLec comes from paramcob.ANIO,
        /// amonest and titFinal from paramcur. Load resets them to "", so an empty parameter table
        /// leaves empty report parameters.
        /// </summary>
        private string anioLec;
        private string amonest;
        private string titFinal;
        private Label lblMensajeCursos;
        private Label lblMensajeGrilla;
        private Button cmdEnviar;
        private Button cmdSubir;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. grpCursos, grpSecciones and grpLegajo share the same rectangle at
        /// (5,170), so cboTipo_SelectedValueChanged shows one of them at a time. cmdSubir starts
        /// hidden. cmdSalir is the form's CancelButton, so Escape runs its cleanup too.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.grpCursos = new System.Windows.Forms.GroupBox();
            this.lblMensajeCursos = new System.Windows.Forms.Label();
            this.grdCursos = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpLegajo = new System.Windows.Forms.GroupBox();
            this.cmdCambiar = new System.Windows.Forms.Button();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblCurso = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.grpSecciones = new System.Windows.Forms.GroupBox();
            this.lblMensajeGrilla = new System.Windows.Forms.Label();
            this.grdSecciones = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdImprimir = new System.Windows.Forms.Button();
            this.prgBarra = new System.Windows.Forms.ProgressBar();
            this.cmdEnviar = new System.Windows.Forms.Button();
            this.cmdSubir = new System.Windows.Forms.Button();
            this.grpFiltros.SuspendLayout();
            this.grpCursos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).BeginInit();
            this.grpLegajo.SuspendLayout();
            this.grpSecciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).BeginInit();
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
            this.grpFiltros.Size = new System.Drawing.Size(401, 159);
            this.grpFiltros.TabIndex = 2;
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
            this.chkBlanco.TabIndex = 5;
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
            this.cboModelo.Size = new System.Drawing.Size(225, 21);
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
            // grpCursos
            // 
            this.grpCursos.Controls.Add(this.lblMensajeCursos);
            this.grpCursos.Controls.Add(this.grdCursos);
            this.grpCursos.Location = new System.Drawing.Point(5, 170);
            this.grpCursos.Name = "grpCursos";
            this.grpCursos.Size = new System.Drawing.Size(401, 265);
            this.grpCursos.TabIndex = 3;
            this.grpCursos.TabStop = false;
            this.grpCursos.Text = "Listado de Cursos";
            // 
            // lblMensajeCursos
            // 
            this.lblMensajeCursos.AutoSize = true;
            this.lblMensajeCursos.Location = new System.Drawing.Point(19, 245);
            this.lblMensajeCursos.Name = "lblMensajeCursos";
            this.lblMensajeCursos.Size = new System.Drawing.Size(227, 13);
            this.lblMensajeCursos.TabIndex = 9;
            this.lblMensajeCursos.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdCursos
            // 
            this.grdCursos.AllowUserToAddRows = false;
            this.grdCursos.AllowUserToDeleteRows = false;
            this.grdCursos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdCursos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCursos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCursos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.grdCursos.Location = new System.Drawing.Point(9, 19);
            this.grdCursos.MultiSelect = false;
            this.grdCursos.Name = "grdCursos";
            this.grdCursos.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCursos.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdCursos.RowTemplate.Height = 20;
            this.grdCursos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCursos.Size = new System.Drawing.Size(382, 223);
            this.grdCursos.TabIndex = 0;
            this.grdCursos.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdCursos_ColumnHeaderMouseDoubleClick);
            this.grdCursos.Leave += new System.EventHandler(this.grdCursos_Leave);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "*";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn5.HeaderText = "Código";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 260;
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
            this.grpLegajo.Location = new System.Drawing.Point(5, 170);
            this.grpLegajo.Name = "grpLegajo";
            this.grpLegajo.Size = new System.Drawing.Size(401, 265);
            this.grpLegajo.TabIndex = 21;
            this.grpLegajo.TabStop = false;
            this.grpLegajo.Text = "Legajo";
            // 
            // cmdCambiar
            // 
            this.cmdCambiar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh2_24;
            this.cmdCambiar.Location = new System.Drawing.Point(270, 28);
            this.cmdCambiar.Name = "cmdCambiar";
            this.cmdCambiar.Size = new System.Drawing.Size(112, 32);
            this.cmdCambiar.TabIndex = 4;
            this.cmdCambiar.Text = "Buscar Legajo";
            this.cmdCambiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiar.UseVisualStyleBackColor = true;
            this.cmdCambiar.Click += new System.EventHandler(this.cmdCambiar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(19, 69);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 12;
            this.lblNombre.Text = "Nombre:";
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(29, 95);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(24, 43);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(42, 13);
            this.lblLegajo.TabIndex = 3;
            this.lblLegajo.Text = "Legajo:";
            // 
            // txtCurso
            // 
            this.txtCurso.Decimals = ((byte)(0));
            this.txtCurso.DecSeparator = '.';
            this.txtCurso.Format = TextBoxConFormato.tbFormats.tfNONE;
            this.txtCurso.Location = new System.Drawing.Point(72, 92);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.ReadOnly = true;
            this.txtCurso.Size = new System.Drawing.Size(310, 20);
            this.txtCurso.TabIndex = 3;
            this.txtCurso.UserValues = "";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.tfNONE;
            this.txtNombre.Location = new System.Drawing.Point(72, 66);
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
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.tfNONE;
            this.txtLegajo.Location = new System.Drawing.Point(72, 40);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new System.Drawing.Size(81, 20);
            this.txtLegajo.TabIndex = 1;
            this.txtLegajo.UserValues = "";
            // 
            // grpSecciones
            // 
            this.grpSecciones.Controls.Add(this.lblMensajeGrilla);
            this.grpSecciones.Controls.Add(this.grdSecciones);
            this.grpSecciones.Location = new System.Drawing.Point(5, 170);
            this.grpSecciones.Name = "grpSecciones";
            this.grpSecciones.Size = new System.Drawing.Size(401, 265);
            this.grpSecciones.TabIndex = 18;
            this.grpSecciones.TabStop = false;
            this.grpSecciones.Text = "Listado de Secciones";
            this.grpSecciones.Visible = false;
            // 
            // lblMensajeGrilla
            // 
            this.lblMensajeGrilla.AutoSize = true;
            this.lblMensajeGrilla.Location = new System.Drawing.Point(13, 245);
            this.lblMensajeGrilla.Name = "lblMensajeGrilla";
            this.lblMensajeGrilla.Size = new System.Drawing.Size(227, 13);
            this.lblMensajeGrilla.TabIndex = 9;
            this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdSecciones
            // 
            this.grdSecciones.AllowUserToAddRows = false;
            this.grdSecciones.AllowUserToDeleteRows = false;
            this.grdSecciones.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdSecciones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSecciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSecciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.grdSecciones.Location = new System.Drawing.Point(9, 19);
            this.grdSecciones.MultiSelect = false;
            this.grdSecciones.Name = "grdSecciones";
            this.grdSecciones.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSecciones.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdSecciones.RowTemplate.Height = 20;
            this.grdSecciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSecciones.Size = new System.Drawing.Size(382, 223);
            this.grdSecciones.TabIndex = 3;
            this.grdSecciones.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdSecciones_ColumnHeaderMouseDoubleClick);
            this.grdSecciones.Leave += new System.EventHandler(this.grdSecciones_Leave);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "*";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 260;
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(331, 441);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(75, 32);
            this.cmdSalir.TabIndex = 21;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Image = global::Secretaría_Alumnos.Properties.Resources.printer_24;
            this.cmdImprimir.Location = new System.Drawing.Point(250, 441);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(75, 32);
            this.cmdImprimir.TabIndex = 20;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // prgBarra
            // 
            this.prgBarra.Location = new System.Drawing.Point(5, 452);
            this.prgBarra.Name = "prgBarra";
            this.prgBarra.Size = new System.Drawing.Size(136, 15);
            this.prgBarra.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgBarra.TabIndex = 21;
            this.prgBarra.Visible = false;
            // 
            // cmdEnviar
            // 
            this.cmdEnviar.Image = global::Secretaría_Alumnos.Properties.Resources.email_icon;
            this.cmdEnviar.Location = new System.Drawing.Point(169, 441);
            this.cmdEnviar.Name = "cmdEnviar";
            this.cmdEnviar.Size = new System.Drawing.Size(75, 32);
            this.cmdEnviar.TabIndex = 19;
            this.cmdEnviar.Text = "Enviar";
            this.cmdEnviar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEnviar.UseVisualStyleBackColor = true;
            this.cmdEnviar.Click += new System.EventHandler(this.cmdEnviar_Click);
            // 
            // cmdSubir
            // 
            this.cmdSubir.Image = global::Secretaría_Alumnos.Properties.Resources.arrow_up_24;
            this.cmdSubir.Location = new System.Drawing.Point(88, 441);
            this.cmdSubir.Name = "cmdSubir";
            this.cmdSubir.Size = new System.Drawing.Size(75, 32);
            this.cmdSubir.TabIndex = 13;
            this.cmdSubir.Text = "Subir";
            this.cmdSubir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSubir.UseVisualStyleBackColor = true;
            this.cmdSubir.Visible = false;
            this.cmdSubir.Click += new System.EventHandler(this.cmdSubir_Click);
            // 
            // frmInformesBoletinCalifFin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(411, 479);
            this.ControlBox = false;
            this.Controls.Add(this.cmdSubir);
            this.Controls.Add(this.cmdEnviar);
            this.Controls.Add(this.grpCursos);
            this.Controls.Add(this.prgBarra);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.grpSecciones);
            this.Controls.Add(this.grpLegajo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformesBoletinCalifFin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Boletín de Calificaciones Finales";
            this.Load += new System.EventHandler(this.frmInformesBoletinCalifFin_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpCursos.ResumeLayout(false);
            this.grpCursos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).EndInit();
            this.grpLegajo.ResumeLayout(false);
            this.grpLegajo.PerformLayout();
            this.grpSecciones.ResumeLayout(false);
            this.grpSecciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).EndInit();
            this.ResumeLayout(false);
        }

        public frmInformesBoletinCalifFin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the loaders in a fixed order. CargarOrdenAlumnos must precede CargarComboOrden
        /// because the latter preselects ordenAlumnos. CargarComboTipoFiltro selects index 0, which
        /// shows the course group first. Clearing mat keeps the single-student mode invalid until a
        /// student is chosen, and the parameter fields start empty until SetearParametrosReporte
        /// fills them.
        /// </summary>
        private void frmInformesBoletinCalifFin_Load(object sender, EventArgs e)
        {
            mat = "";
            ordenAlumnos = 3;
            CargarComboTipoFiltro();
            CargarOrdenAlumnos();
            CargarComboTipoMaterias();
            CargarCursos();
            CargarSecciones();
            CargarComboModeloPlanilla();
            CargarComboOrden();
            anioLec = "";
            amonest = "";
            titFinal = "";
        }

        /// <summary>
        /// Deletes this workstation's rows from both report tables before closing, whichever model
        /// was used; the _mail snapshot tables are left as they are. Because cmdSalir is the
        /// CancelButton, pressing Escape takes the same path.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            BorrarTemporalBoletin15();
            BorrarTemporalBoletin1();
            this.Close();
        }

        /// <summary>
        /// Prints through the report viewer. It validates the selection, rebuilds this
        /// workstation's rows in the table the chosen model reads, loads Boletin&lt;model&gt;.rpt
        /// and passes the parameters that model expects. The form is disabled with a wait cursor
        /// while rows are built. Each early return re-enables it, otherwise the window would stay
        /// locked.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            int tipMod= Convert.ToInt32(cboModelo.SelectedValue);
            int tipMat = Convert.ToInt32(cboTipoMaterias.SelectedValue);

            if (!ValidarDatos()) {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            this.Refresh();
            // These six model numbers use the BOLETIN15 layout: a header row of subject
            // abbreviations plus one row per period. All other models use RPTCalif, with one row
            // per subject. The same list is repeated in EnviarMailsMasivo,
            // GrabarBoletinCalificacionAlumno and GrabarTemporalesMail, so a new model has to be
            // added to every copy.
            if (tipMod == 15 || tipMod == 158 || tipMod == 17 || tipMod == 178 || tipMod == 18 || tipMod == 188) {
                BorrarTemporalBoletin15();
                if (!GrabarTemporalesBoletin15()) {
                    this.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            else {
                BorrarTemporalBoletin1();
                if (!GrabarTemporalesBoletin1()) {
                    this.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // Must run before the parameters below are set, because it fills anioLec, amonest and
            // titFinal from the parameter tables.
            SetearParametrosReporte();
            // The model number is formatted with at least two digits: 1 gives Boletin01.rpt, 15
            // gives Boletin15.rpt and 158 gives Boletin158.rpt. traerRutaReporte turns that name
            // into the path loaded next.
            string nomArchivo = "Boletin" + tipMod.ToString("00")+ ".rpt";
            ReportDocument reporte = new ReportDocument();
            string rutaASC = traerRutaReporte(nomArchivo);
            reporte.Load(rutaASC);
            reporte.SetParameterValue("colegio", traerNombreColegio());
            // Passes the selected order code ("1", "2" or "3") as text. The scratch rows
            // themselves are always written in section, course and matricula order, whatever this
            // choice is.
            reporte.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            reporte.SetParameterValue("escolar", anioLec);
            // The machine name is the same key written into the TERMINAL column of every scratch
            // row, which keeps several workstations' data apart in the shared tables.
            reporte.SetParameterValue("terminal", System.Environment.MachineName);
            // Models 1 and 2 receive amonest and titFinal as tituamo and titulo. The BOLETIN15
            // models receive amonest as convive plus the subject-type code. Any other model gets
            // only the four common parameters.
            if (tipMod == 1 || tipMod == 2) {
                reporte.SetParameterValue("tituamo", amonest);
                reporte.SetParameterValue("titulo", titFinal);
            }
            if (tipMod == 15 || tipMod == 158 || tipMod == 17 || tipMod == 178 || tipMod == 18 || tipMod == 188) {
                reporte.SetParameterValue("convive", amonest);
                reporte.SetParameterValue("tipoMat", tipMat.ToString());
            }

            // ShowDialog blocks until the viewer closes, so the form is re-enabled and the cursor
            // restored only afterwards.
            frmReporte freporte = new frmReporte(reporte, "Boletín de Calificaciones (Modelo " + tipMod + ")");
            freporte.ShowDialog(this);
            freporte.Dispose();

            this.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Emails one PDF per selected student. Order matters: permission first, then the selection
        /// check, then the scratch rows with their _mail snapshot, then ValidarMails. The mail
        /// dialog runs next. The send follows only when a temp_mail row for this machine exists
        /// after the dialog closes, because EnviarMailsMasivo reads sender, subject, body and
        /// password from that row.
        /// </summary>
        private void cmdEnviar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5515", "Informes - Boletín de Calificaciones - Enviar Mail")) {
                return;
            }

            if (!ValidarDatos()) {
                return;
            }

            if (!GrabarTemporalesMail()) {
                return;
            }

            if (!ValidarMails()) {
                return;
            }

            frmParamMailEnvioMasivo envMail = new frmParamMailEnvioMasivo("Envío de Boletines por Mail");
            envMail.ShowDialog(this);
            envMail.Dispose();

            if (!hayTemporalMails()) {
                return;
            }

            // Enviar Mails
            EnviarMailsMasivo();

            MessageBox.Show("Envío de Mails finalizado.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Copies the selected students' grades into the web database. GrabarTemporalesFactuWeb
        /// always builds the RPTCalif layout, whatever model is selected, because
        /// SubirBoletinesMasivo reads the rptcalif_mail snapshot it leaves behind.
        /// </summary>
        private void cmdSubir_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5515", "Informes - Boletín de Calificaciones - Subir Boletines FactuWeb")) {
                return;
            }

            if (!ValidarDatos()) {
                return;
            }

            if (!GrabarTemporalesFactuWeb()) {
                return;
            }

            SubirBoletinesMasivo();

            MessageBox.Show("Subida de Calificaciones finalizada.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /************************** CAMBIAR LEGAJO *****************************/
        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // frmLegajosElegir reports its choice through Init.ultimoLegajo rather than a return
            // value. When that is non-empty it becomes mat, and the read-only name and course
            // boxes are refilled from legajos.
            frmLegajosElegir frmelegir = new frmLegajosElegir(true);
            frmelegir.ShowDialog(this);
            frmelegir.Dispose();
            if (Init.ultimoLegajo != "") {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }
        /***********************************************************************/

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Shows one of the three overlapping groups for codes 1 (courses), 2 (sections) and 3
            // (single student). The Items.Count check skips the event if it fires while the combo
            // has no items. ValidarDatos and ArmarFiltroSeleccion choose their branch by which
            // group is visible, so this handler decides the selection mode.
            if (cboTipo.Items.Count > 0) {
                short opc = Convert.ToInt16(cboTipo.SelectedValue);
                if (opc == 1) {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = false;
                }
                else if (opc == 2) {
                    grpCursos.Visible= false;
                    grpSecciones.Visible = true;
                    grpLegajo.Visible = false;
                }
                else if (opc == 3) {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = true;
                }
            }
        }

        /// <summary>
        /// Clearing the selection when focus leaves keeps a highlighted row from looking like a
        /// choice; only the checkbox column marks what is selected.
        /// </summary>
        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }

        /// <summary>
        /// Double-clicking the '*' header toggles every row through MarcarElementosGrilla; the
        /// sender is cast so the same helper serves both grids.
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
        /// Returns this workstation's PDF folder from PATH_PDF_SEC in the excel table, matched on
        /// HOST equal to the machine name. It returns "" when there is no row, the value is empty,
        /// or the folder does not exist on disk. Callers treat "" as not configured, and
        /// ValidarMails stops the mail flow in that case.
        /// </summary>
        private string TraerPathPDF()
        {
            MySqlDataReader dr;
            string strSQL;

            string nomMaquina = Environment.MachineName;
            string pathArch = "";

            strSQL = "SELECT PATH_PDF_SEC FROM excel "
                   + "WHERE HOST = " + SqlStr(nomMaquina) + " ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read()) {
                pathArch = Convert.ToString(dr["PATH_PDF_SEC"]);
            }
            dr.Close();
            if (pathArch != "") {
                if (!System.IO.Directory.Exists(pathArch)) {
                    pathArch = "";
                }
            }

            return pathArch;
        }

        /// <summary>
        /// Uploads every student in the rptcalif_mail snapshot for this machine. Each student needs
        /// a web user id for the family's web responsible. With one, it ensures a web_alumno row,
        /// replaces the student's header in sec_boletin and inserts one sec_notas row per subject.
        /// Students without a usable responsible are skipped. The web connection is closed at the
        /// end, and if it cannot be opened the method returns before reading anything.
        /// </summary>
        private void SubirBoletinesMasivo()
        {
            MySqlDataReader dr;
            string strSQL;

            string nomMaquina = Environment.MachineName;
            string matAlum, cursoAlum, seccionAlum, nombreAlum, apeAlum, cursoDesc;
            string errores = "";
            string cursoLeido = "";
            string seccionLeida = "";
            string filtroMat = "";

            int tipMat = Convert.ToInt32(cboTipoMaterias.SelectedValue);
            int idResponsable;

            string nomBaseWeb = Init.bd.TraerNombreBaseFactuWeb();
            if (!Init.bd.ConectarBaseDatosFactuWeb(nomBaseWeb)) {
                return;
            }

            // Subject-type code to SQL fragment: 1 keeps TIPO_MAT 'P', 2 keeps 'E', and 3 adds
            // nothing so all subjects count. Any other code also leaves the fragment empty.
            if (tipMat == 1) {
                filtroMat = "AND M.TIPO_MAT = 'P'";
            }
            else if (tipMat == 2) {
                filtroMat = "AND M.TIPO_MAT = 'E'";
            }
            else if (tipMat == 3) {
                filtroMat = "";
            }

            // DISTINCT collapses the snapshot's one row per subject to one row per student. The
            // order by section, course and matricula groups students so the loop reloads periods
            // and subjects only when those values change.
            strSQL = "SELECT DISTINCT L.MATRICULA, L.NOMBRE, L.APELLIDO, L.DNI, F.RESPONS, L.CURSO, C.C_DESCRIP, C.C_SEC ";
            strSQL += "FROM rptcalif_mail T, legajos L, familia F, cursos C ";
            strSQL += "WHERE L.MATRICULA = T.MATRICULA AND L.CODFAM = F.CODFAM AND L.CURSO = C.C_CODIGO ";
            strSQL += "AND T.TERMINAL = " + SqlStr(nomMaquina) + " ";
            strSQL += "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";
            // The outer reader comes from consultar2, while the helpers called inside the loop
            // query through consultar and consultar3. A MySQL connection allows only one open
            // reader at a time, so this reader must not share a connection with those inner
            // queries.
            dr = Init.bd.consultar2(strSQL);

            while (dr.Read()) {

                matAlum = Convert.ToString(dr["MATRICULA"]);
                cursoAlum = Convert.ToString(dr["CURSO"]);
                seccionAlum = Convert.ToString(dr["C_SEC"]);
                nombreAlum = Convert.ToString(dr["NOMBRE"]);
                apeAlum = Convert.ToString(dr["APELLIDO"]);
                cursoDesc = Convert.ToString(dr["C_DESCRIP"]);

                // Example: students in (section S1, course C1), (S1, C1) and (S1, C2) load the
                // periods once and the subject lists twice. GrabarCabeceraBoletin reads vPeriodos
                // and cantPer, so the reload must happen before it.
                if (seccionLeida != seccionAlum) {
                    seccionLeida = seccionAlum;
                    CargarPeriodosSeccion(seccionAlum);
                }
                if (cursoLeido != cursoAlum) {
                    cursoLeido = cursoAlum;
                    CargarMateriasCurso(cursoAlum, filtroMat);
                }

                // An id of 0 means no web user could be found or created: no mail, no document
                // number or no name on the family record. The student is then skipped with no
                // header or grades.
                idResponsable = TraerIDResponsableWeb_Matricula(matAlum);
                if (idResponsable > 0) {
                    if (GrabarAlumnoWeb(idResponsable, matAlum, nombreAlum, apeAlum)) {
                        GrabarCabeceraBoletin(matAlum, cursoAlum, cursoDesc);
                        if (!SubirBoletinAlumno(matAlum, cursoAlum, seccionAlum)) {
                            errores += "Falta Usuario FactuWeb. Alumno: " + apeAlum + ", " + nombreAlum + " (" + matAlum + ").\n";
                        }
                    }
                }
            }
            dr.Close();

            Init.bd.DesconectarBaseDatosFactuWeb();
        }

        /// <summary>
        /// Ensures the pair (web user id, trimmed matricula) exists in web_alumno, storing the name
        /// as "Surname, Name". An existing row is left as it is. Returns false only when the insert
        /// fails, after showing an error.
        /// </summary>
        private bool GrabarAlumnoWeb(int idResp, string matAlum, string nombreAlum, string apeAlum)
        {
            string strSQL;

            string nombre = apeAlum + ", " + nombreAlum;

            if (!ExisteWebAlumno(idResp, matAlum)) {
                strSQL = "INSERT INTO web_alumno (aluusr_ID, alu_Matricula, alu_Nombre) VALUES ";
                strSQL += "(" + SqlStr(idResp.ToString()) + ", " + SqlStr(matAlum.Trim()) + ", " + SqlStr(nombre) + ") ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(strSQL)) {
                    MessageBox.Show("Error al grabar Alumno en FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True when web_alumno already has a row for this user id and trimmed matricula. The id is
        /// passed as text through SqlStr, like every other value in these statements.
        /// </summary>
        private bool ExisteWebAlumno(int idResp, string matAlum)
        {
            string strSQL;

            strSQL = "SELECT 1 FROM web_alumno WHERE aluusr_ID = " + SqlStr(idResp.ToString()) + " ";
            strSQL += "AND alu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
            if (Init.bd.consultaNoVaciaFactuWeb(strSQL)) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Resolves the web user id for a student's family. It reads the web responsible's name,
        /// mail, document type and number from familia through the student's CODFAM. It returns 0
        /// when the mail is blank, the document number is 0 or the name is blank. Otherwise it
        /// looks up web_usuario by the first mail address. If none is found, it inserts a new user
        /// and reads the id back by that same mail.
        /// </summary>
        private int TraerIDResponsableWeb_Matricula(string matAlum)
        {
            MySqlDataReader dr;
            string strSQL;

            string mailResp = "";
            string respNom = "";
            int existeUsuario;
            int tipoDoc = 0, nroDoc = 0;

            int idResponsable = 0;

            strSQL = "SELECT F.RESP_WEB_SEC, F.MAIL_WEB_SEC, F.TIPODOC_WEB_SEC, F.NRODOC_WEB_SEC FROM legajos L, familia F ";
            strSQL += "WHERE L.CODFAM = F.CODFAM AND L.MATRICULA = " + SqlStr(matAlum) + " ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read()) {
                // DBNull.ToString() gives "", so this check also catches NULL columns before
                // Convert.ToInt32, which would throw on DBNull.
                if (dr["TIPODOC_WEB_SEC"].ToString() == "") {
                    tipoDoc = 0;
                }
                else {
                    tipoDoc = Convert.ToInt32(dr["TIPODOC_WEB_SEC"]);
                }
                if (dr["NRODOC_WEB_SEC"].ToString() == "") {
                    nroDoc = 0;
                }
                else {
                    nroDoc = Convert.ToInt32(dr["NRODOC_WEB_SEC"]);
                }
                respNom = Convert.ToString(dr["RESP_WEB_SEC"]);
                mailResp = Convert.ToString(dr["MAIL_WEB_SEC"]);
            }
            dr.Close();

            if (mailResp.Trim() == "") {
                return 0;
            }

            if (!ValidarUsuarioFactuWebDNI(nroDoc, respNom)) {
                return 0;
            }

            // Only the first of several semicolon-separated addresses identifies the web user:
            // "a;b" gives "a".
            mailResp = ExtraerMailFactuWeb(mailResp);

            // Verificar si existe Usuario Web
            existeUsuario = ExisteWebUsuario(mailResp);

            // Si Existe devuelvo ese ID de Usuario
            if (existeUsuario > 0) {
                return existeUsuario;
            }

            // Si no Existe, Grabo el Responsable en la base y Devuelvo el ultimo ID de Responsable grabado
            string clave = nroDoc.ToString("0");
            // New users get usr_Clave set to MySQL's SHA1 of the document number written with no
            // decimals (format "0"), and an empty usr_ClaveTemp. The id is then read back by mail
            // through ExisteWebUsuario, not taken from the insert, so 0 comes back if that lookup
            // finds nothing.
            strSQL = "INSERT INTO web_usuario (usr_Mail, usr_Nombre, usr_TipoDoc, usr_NroDoc, usr_Clave, usr_ClaveTemp) ";
            strSQL += "VALUES (" + SqlStr(mailResp) + ", " + SqlStr(respNom) + ", " + SqlStr(tipoDoc.ToString()) + ", ";
            strSQL += SqlStr(nroDoc.ToString()) + ", SHA1(" + SqlStr(clave) + "), '') ";
            if (!Init.bd.EjecutarSentenciaFactuWeb(strSQL)) {
                MessageBox.Show("Error al grabar Usuario FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            idResponsable = ExisteWebUsuario(mailResp);

            return idResponsable;
        }

        private int Web_TraerUltID_Usuario()
        {
            MySqlDataReader dr;
            string strSQL;

            int ultNro = 0;

            strSQL = "SELECT usr_ID AS ULT_ID FROM web_usuario ORDER BY usr_ID DESC LIMIT 1 ";
            dr = Init.bd.consultarFactuWeb(strSQL);
            if (dr.Read()) {
                ultNro = dr["ULT_ID"] is DBNull ? 0 : Convert.ToInt32(dr["ULT_ID"]);
            }
            dr.Close();

            return ultNro;
        }

        /// <summary>
        /// Returns the usr_ID whose usr_Mail equals the given address, or 0 when there is none. If
        /// several rows share the mail, the first row the reader returns is used.
        /// </summary>
        private int ExisteWebUsuario(string mail)
        {
            MySqlDataReader dr;
            string strSQL;

            int idResponsable = 0;

            strSQL = "SELECT usr_ID FROM web_usuario WHERE usr_Mail = " + SqlStr(mail) + " ";
            dr = Init.bd.consultarFactuWeb(strSQL);
            if (dr.Read()) {
                idResponsable = Convert.ToInt32(dr["usr_ID"]);
            }
            dr.Close();

            return idResponsable;
        }

        private string ExtraerMailFactuWeb(string mail)
        {
            string mail1;

            if (mail.IndexOf(";") >= 0) {
                mail1 = mail.Substring(0, mail.IndexOf(";"));
            }
            else {
                mail1 = mail.Trim();
            }

            return mail1;
        }

        /// <summary>
        /// A web user is created only with a non-zero document number and a non-blank name. The
        /// blank-mail check happens earlier in the caller.
        /// </summary>
        private bool ValidarUsuarioFactuWebDNI(int nroDoc, string respNom)
        {
            if (nroDoc == 0) {
                return false;
            }
            if (respNom.Trim() == "") {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Replaces the student's sec_boletin header with one row for the active year
        /// (Init.bd.glbAnioActivo). The row carries the course code, course description and up to
        /// ten period codes from vPeriodos, so CargarPeriodosSeccion must already have run for the
        /// student's section. A failed insert shows a message, and the caller still goes on to the
        /// grades.
        /// </summary>
        private void GrabarCabeceraBoletin(string matAlum, string cursoAlum, string descCurso)
        {
            string strSQL;

            int i;

            int anioLec = Init.bd.glbAnioActivo;
            // Deleting first keeps one header per student. It also removes that student's
            // sec_notas rows, so SubirBoletinAlumno has to insert the grades after this call.
            ExisteBoletinWeb_Borrar(matAlum, cursoAlum);

            strSQL = "INSERT INTO sec_boletin (btnalu_Matricula, btn_Anio, btn_Curso, btn_NombreCurso, btn_Periodo01, ";
            strSQL += "btn_Periodo02, btn_Periodo03, btn_Periodo04, btn_Periodo05, btn_Periodo06, btn_Periodo07, ";
            strSQL += "btn_Periodo08, btn_Periodo09, btn_Periodo10) VALUES ";
            strSQL += "(" + SqlStr(matAlum.Trim()) + ", " + SqlStr(anioLec.ToString()) + ", ";
            strSQL += SqlStr(cursoAlum) + ", " + SqlStr(descCurso) + " ";
            for (i = 0; i < cantPer; i++) {
                strSQL += ", " + SqlStr(vPeriodos[i]);
            }
            // Pads the remaining period columns with empty strings so exactly ten period values
            // follow the four fixed ones: with cantPer = 4, four codes are followed by six ''.
            for (int j = 0; (i + j) < 10; j++) {
                strSQL += ", ''";
            }
            strSQL += ") ";
            if (!Init.bd.EjecutarSentenciaFactuWeb(strSQL)) {
                MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When sec_boletin has any row for the trimmed matricula, deletes all of that matricula's
        /// rows from sec_boletin and sec_notas, whatever their year or course. Each failed delete
        /// shows a message without stopping the caller.
        /// </summary>
        private void ExisteBoletinWeb_Borrar(string matAlum, string cursoAlum)
        {
            string strSQL;

            int anioLec = Init.bd.glbAnioActivo;

            strSQL = "SELECT 1 FROM sec_boletin WHERE btnalu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
            if (Init.bd.consultaNoVaciaFactuWeb(strSQL)) {
                strSQL = "DELETE FROM sec_boletin WHERE btnalu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(strSQL)) {
                    MessageBox.Show("Error al Eliminar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                strSQL = "DELETE FROM sec_notas WHERE notalu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(strSQL)) {
                    MessageBox.Show("Error al Eliminar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Loads the section's periods into vPeriodos, vFechaIni and vFechaFin in ORDEN order and
        /// sets cantPer. It counts first to size the arrays, then reads the rows. If the count is
        /// 0, the arrays keep the previous section's values, and callers only read the first
        /// cantPer entries. Dates are stored as yyyyMMdd text so they can serve as P_FECHA bounds.
        /// </summary>
        private void CargarPeriodosSeccion(string seccionAlum)
        {
            MySqlDataReader dr;
            string strSQL;

            cantPer = 0;
            strSQL = "SELECT COUNT(*) AS CANT FROM perxsec WHERE S_CODIGO = " + SqlStr(seccionAlum) + " ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read()) {
                cantPer = Convert.ToInt32(dr["CANT"]);
            }
            dr.Close();
            if (cantPer > 0) {
                vPeriodos = new string[cantPer];
                vFechaIni = new string[cantPer];
                vFechaFin = new string[cantPer];
                int i = 0;
                strSQL = "SELECT P_CODIGO, FECHA_INI, FECHA_FIN FROM perxsec WHERE S_CODIGO = " + SqlStr(seccionAlum) + " ";
                strSQL += "ORDER BY ORDEN ";
                dr = Init.bd.consultar(strSQL);
                while (dr.Read()) {
                    vPeriodos[i] = Convert.ToString(dr["P_CODIGO"]);
                    DateTime fec = Convert.ToDateTime(dr["FECHA_INI"]);
                    vFechaIni[i] = fec.ToString("yyyyMMdd");
                    fec = Convert.ToDateTime(dr["FECHA_FIN"]);
                    vFechaFin[i] = fec.ToString("yyyyMMdd");
                    i++;
                }
                dr.Close();
            }
        }

        /// <summary>
        /// Same two-step pattern for subjects. It counts the course's matxcur rows flagged BOLETIN
        /// = '1' that pass filtroMat, sizes vMaterias and vAbrevMat, then fills them in ORDEN
        /// order. With no matching subjects, cantMaterias is 0 and the arrays keep their previous
        /// contents.
        /// </summary>
        private void CargarMateriasCurso(string cursoAlum, string filtroMat)
        {
            MySqlDataReader dr;
            string strSQL;

            cantMaterias = 0;
            strSQL = "SELECT COUNT(*) AS CANT FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
            strSQL += "AND MC.C_CODIGO = " + SqlStr(cursoAlum) + " AND MC.BOLETIN = '1' ";
            strSQL += filtroMat + " ORDER BY MC.ORDEN ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read()) {
                cantMaterias = Convert.ToInt32(dr["CANT"]);
            }
            dr.Close();
            if (cantMaterias > 0) {
                vMaterias = new int[cantMaterias];
                vAbrevMat = new string[cantMaterias];
                int i = 0;
                strSQL = "SELECT MC.M_CODIGO, M.M_ABREV FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                strSQL += "AND MC.C_CODIGO = " + SqlStr(cursoAlum) + " AND MC.BOLETIN = '1' ";
                strSQL += filtroMat + " ORDER BY MC.ORDEN ";
                dr = Init.bd.consultar(strSQL);
                while (dr.Read()) {
                    vMaterias[i] = Convert.ToInt32(dr["M_CODIGO"]);
                    vAbrevMat[i] = Convert.ToString(dr["M_ABREV"]);
                    i++;
                }
                dr.Close();
            }
        }

        /// <summary>
        /// Inserts one sec_notas row per subject found in the rptcalif_mail snapshot for this
        /// student, course and machine. Only subjects flagged BOLETIN = '1' for that course are
        /// included. The ten NOTA columns are copied as they are, and the subject's full
        /// description, not its abbreviation, goes into not_NombreMateria. Each failed insert shows
        /// a message and the loop continues.
        /// </summary>
        private bool SubirBoletinAlumno(string matAlum, string curso, string seccion)
        {
            MySqlDataReader dr;
            string strSQL;

            string nomMaquina = Environment.MachineName;

            // not_Orden is a running counter, not the matxcur ORDEN value: subjects with ORDEN 5,
            // 7 and 9 are stored as 1, 2 and 3.
            int linea = 1;
            int anioLec = Init.bd.glbAnioActivo;

            strSQL = "SELECT R.M_CODIGO, M.M_ABREV, M.M_DESCRIP, MC.ORDEN, R.LIBRO, R.FOLIO, R.CURSO, R.NOTA01, R.NOTA02, R.NOTA03, R.NOTA04, R.NOTA05,";
            strSQL += "R.NOTA06, R.NOTA07, R.NOTA08, R.NOTA09, R.NOTA10 FROM rptcalif_mail R, matxcur MC, materias M ";
            strSQL += "WHERE M.M_CODIGO = R.M_CODIGO AND MC.M_CODIGO = R.M_CODIGO AND MC.C_CODIGO = R.CURSO AND MC.BOLETIN = '1' ";
            strSQL += "AND R.MATRICULA = " + SqlStr(matAlum) + " AND R.CURSO = " + SqlStr(curso) + " AND R.TERMINAL = " + SqlStr(nomMaquina) + " ";
            strSQL += "ORDER BY MC.ORDEN ";
            dr = Init.bd.consultar(strSQL);
            while (dr.Read()) {
                strSQL = "INSERT INTO sec_notas (notalu_Matricula, not_Anio, not_Orden, not_Materia, ";
                strSQL += "not_NombreMateria, not_Curso, not_Nota01, not_Nota02, not_Nota03, not_Nota04, not_Nota05, not_Nota06, not_Nota07, not_Nota08, not_Nota09, not_Nota10) ";
                strSQL += "VALUES (";
                strSQL += SqlStr(matAlum.Trim()) + ", " + SqlStr(anioLec.ToString()) + ", " + SqlStr(linea.ToString()) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["M_CODIGO"])) + ", " + SqlStr(Convert.ToString(dr["M_DESCRIP"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["CURSO"])) + ", " + SqlStr(Convert.ToString(dr["NOTA01"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA02"])) + ", " + SqlStr(Convert.ToString(dr["NOTA03"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA04"])) + ", " + SqlStr(Convert.ToString(dr["NOTA05"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA06"])) + ", " + SqlStr(Convert.ToString(dr["NOTA07"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA08"])) + ", " + SqlStr(Convert.ToString(dr["NOTA09"])) + ", ";
                strSQL += SqlStr(Convert.ToString(dr["NOTA10"])) + ") ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(strSQL)) {
                    MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                linea += 1;
            }
            dr.Close();

            return true;
        }

        /// <summary>
        /// Mails each student in this machine's _mail snapshot. Sender account, subject, body, BCC,
        /// display names and decrypted password come from this machine's temp_mail row. For each
        /// student it fills the body, collects the family addresses, exports that student's PDF and
        /// sends it. Students with no address are skipped, and a failed send moves on to the next
        /// student.
        /// </summary>
        private void EnviarMailsMasivo()
        {
            MySqlDataReader dr;
            string strSQL;

            string nomMaquina= Environment.MachineName;

            string mailDe= "";
            string asunto = "";
            string mensaje = "";
            string CCO = "";

            string mailPara;
            string nombreRecibe = "";
            string nombreEnvia = "";
            string errores = "";

            string nombre, dni, curso, resp, cuerpo;
            string clave = "";
            string mat;
            string pathPDF;

            int tipMod = Convert.ToInt32(cboModelo.SelectedValue);
            int tipMat = Convert.ToInt32(cboTipoMaterias.SelectedValue);

            SetearParametrosReporte();
            pathPDF = TraerPathPDF();
            strSQL = "SELECT mail_Asunto, mail_Cuerpo, mail_Direccion, mail_CCO, mail_NombreEnvia, mail_NombreRecibe, ";
            // The stored password is decrypted in the query with MySQL's AES_DECRYPT using
            // Init.glbClaveEncriptar. CONVERT then turns the binary result into text.
            strSQL += "CONVERT(AES_DECRYPT(mail_Pass, " + SqlStr(Init.glbClaveEncriptar) + "), char) AS CLAVE_MAIL ";
            strSQL += "FROM temp_mail WHERE mail_terminal = " + SqlStr(nomMaquina) + " ";
            dr= Init.bd.consultar(strSQL);
            if (dr.Read()) {
                mailDe = Convert.ToString(dr["mail_Direccion"]);
                asunto = Convert.ToString(dr["mail_Asunto"]);
                CCO = Convert.ToString(dr["mail_CCO"]);
                clave = Convert.ToString(dr["CLAVE_MAIL"]);
                nombreEnvia = Convert.ToString(dr["mail_NombreEnvia"]);
                nombreRecibe = Convert.ToString(dr["mail_NombreRecibe"]);
                mensaje = Convert.ToString(dr["mail_Cuerpo"]);
            }
            dr.Close();

            // The student list comes from whichever snapshot GrabarTemporalesMail filled for the
            // chosen model. DISTINCT reduces the per-subject or per-period rows to one row per
            // student.
            if (tipMod == 15 || tipMod == 158 || tipMod == 17 ||  tipMod == 178 || tipMod == 18 || tipMod == 188) {
                strSQL = "SELECT DISTINCT L.MATRICULA, L.NOMBRE, L.APELLIDO, L.DNI, F.RESPONS, C.C_DESCRIP ";
                strSQL += "FROM boletin15_mail T, legajos L, familia F, cursos C ";
                strSQL += "WHERE L.MATRICULA = T.MATRICULA AND L.CODFAM = F.CODFAM AND L.CURSO = C.C_CODIGO ";
                strSQL += "AND T.TERMINAL = " + SqlStr(nomMaquina) + " ";
            } 
            else {
                strSQL = "SELECT DISTINCT L.MATRICULA, L.NOMBRE, L.APELLIDO, L.DNI, F.RESPONS, C.C_DESCRIP ";
                strSQL += "FROM rptcalif_mail T, legajos L, familia F, cursos C ";
                strSQL += "WHERE L.MATRICULA = T.MATRICULA AND L.CODFAM = F.CODFAM AND L.CURSO = C.C_CODIGO ";
                strSQL += "AND T.TERMINAL = " + SqlStr(nomMaquina) + " ";
            }
            dr = Init.bd.consultar2(strSQL);
            while (dr.Read()) {
                mat = Convert.ToString(dr["MATRICULA"]);
                nombre = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                dni = Convert.ToString(dr["DNI"]);
                curso = Convert.ToString(dr["C_DESCRIP"]);
                resp = Convert.ToString(dr["RESPONS"]);

                // Replaces the placeholders @ALUMNO, @DNI, @RESP and @CURSO in the body template
                // with this student's "Surname, Name", DNI, family RESPONS and course description.
                // For example, "Boletín de @ALUMNO (@CURSO)" gets the student's name and course.
                // Replace is case-sensitive, so differently cased placeholders stay as typed.
                cuerpo = mensaje.Replace("@ALUMNO", nombre);
                cuerpo = cuerpo.Replace("@DNI", dni);
                cuerpo = cuerpo.Replace("@RESP", resp);
                cuerpo = cuerpo.Replace("@CURSO", curso);

                // A semicolon-separated list built from the family's enabled addresses. An empty
                // result means no address is enabled, and the student is skipped.
                mailPara= TraerMailAlumno(mat);

                string archivo= "";
                if (mailPara != "") {
                    // The student's rows are copied back into the report table and exported just
                    // before sending, so each attachment holds only this student's data.
                    archivo = GrabarBoletinCalificacionAlumno(mat, pathPDF);
                    if (archivo != "") {
                        if (!EnviarMail(mailDe, mailPara, CCO, clave, asunto, cuerpo, archivo, nombreEnvia, nombreRecibe)) {
                            continue;
                        }
                    }
                }
                else {
                    errores += "Falta cargar Mail. Alumno: " + nombre + " (" + mat + ").\n";
                }
            }
            dr.Close();
        }

        /// <summary>
        /// Reads the first row of paramcob for the school year, and the first row of paramcur for
        /// the TX_AMONES and TX_FINAL texts. When a table has no rows, the matching fields keep
        /// whatever value they already had.
        /// </summary>
        private void SetearParametrosReporte()
        {
            MySqlDataReader dr;
            string strSQL;

            strSQL = "SELECT ANIO FROM paramcob ";
            dr = Init.bd.consultar3(strSQL);
            if(dr.Read()) {
                anioLec = Convert.ToString(dr["ANIO"]);
            }
            dr.Close();
            strSQL = "SELECT TX_AMONES, TX_FINAL FROM paramcur ";
            dr = Init.bd.consultar3(strSQL);
            if (dr.Read()) {
                amonest = Convert.ToString(dr["TX_AMONES"]);
                titFinal= Convert.ToString(dr["TX_FINAL"]);
            }
            dr.Close();
        }

        /// <summary>
        /// Produces one student's PDF. It empties this machine's rows in the model's report table,
        /// then copies only that student's rows back from the matching _mail snapshot. It loads
        /// Boletin&lt;model&gt;.rpt with the same parameters cmdImprimir_Click uses and exports it
        /// to pathPDF. INSERT ... SELECT * lines up because each snapshot was created as SELECT *
        /// from that same report table.
        /// </summary>
        private string GrabarBoletinCalificacionAlumno(string mat, string pathPDF)
        {
            string strSQL;

            int tipMod = Convert.ToInt32(cboModelo.SelectedValue);
            int tipMat = Convert.ToInt32(cboTipoMaterias.SelectedValue);
            string archAdj;
            string nomMaquina = Environment.MachineName;

            SetearParametrosReporte();

            if (tipMod == 15 || tipMod == 158 || tipMod == 17 || tipMod == 178 || tipMod == 18 || tipMod == 188) {
                BorrarTemporalBoletin15();
                strSQL = "INSERT INTO boletin15 (SELECT * FROM boletin15_mail WHERE TERMINAL = " + SqlStr(nomMaquina) + " ";
                strSQL += "AND MATRICULA = " + SqlStr(mat) + ") ";
                if (!Init.bd.EjecutarSentencia(strSQL)) {
                    MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } 
            else {
                BorrarTemporalBoletin1();
                strSQL = "INSERT INTO RPTCalif (SELECT * FROM rptcalif_mail WHERE TERMINAL = " + SqlStr(nomMaquina) + " ";
                strSQL += "AND MATRICULA = " + SqlStr(mat) + ") ";
                if (!Init.bd.EjecutarSentencia(strSQL)) {
                    MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            string nomArchivo = "Boletin" + tipMod.ToString("00") + ".rpt";
            ReportDocument reporte = new ReportDocument();
            string rutaASC = traerRutaReporte(nomArchivo);
            reporte.Load(rutaASC);
            reporte.SetParameterValue("colegio", traerNombreColegio());
            reporte.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            reporte.SetParameterValue("escolar", anioLec);
            reporte.SetParameterValue("terminal", System.Environment.MachineName);
            if (tipMod == 1 || tipMod ==2) {
                reporte.SetParameterValue("tituamo", amonest);
                reporte.SetParameterValue("titulo", titFinal);
            }
            if (tipMod == 15 || tipMod == 158 || tipMod == 17 || tipMod == 178 || tipMod == 18 || tipMod == 188) {
                reporte.SetParameterValue("convive", amonest);
                reporte.SetParameterValue("tipoMat", tipMat.ToString());
            }

            // Exportar a formato PDF y Grabar el Boletín en el Path Indicado
            archAdj = mat.Trim();
            // The file name is bol_ plus the trimmed matricula with '/' turned into '_', placed
            // under pathPDF. For example, matricula "1234/5 " gives pathPDF\bol_1234_5.pdf.
            archAdj = pathPDF + "\\bol_" + archAdj.Replace('/', '_') + ".pdf";
            reporte.ExportToDisk(ExportFormatType.PortableDocFormat, archAdj);
            reporte.Close();
            reporte.Dispose();

            return archAdj;
        }

        /// <summary>
        /// Sends one message and returns true on success. When EsServidorGmail accepts the sender
        /// address, it validates the account and sends through the Gmail-specific helpers, filling
        /// blank display names with the addresses. Otherwise it looks up the sender's SMTP host,
        /// user, port and SSL flag, then sends with SmtpClient using the decrypted password. Every
        /// failure returns false so the caller can continue with the next student.
        /// </summary>
        private bool EnviarMail(string mailDe, string mailPara, string CCO, string clave, string asunto, string mensaje, string archAdjunto, string nombreEnvia, string nombreRecibe)
        {
            MySqlDataReader dr;
            string strSQL;
            string host, user;
            short port;
            bool useSSL;

            // The form's window handle is handed to the Gmail sending helper as its parent.
            IntPtr formPadre = this.Handle;

            // VERIFICAR SERVIDOR DE SALIDA
            if (EsServidorGmail(mailDe)) {
                // Verificar si esta configurado para usar Gmail
                if (!ValidarAuthGmailDRABERIX(mailDe)) {
                    return false;
                }
                try {
                    if (nombreEnvia.Trim() == "") nombreEnvia = mailDe;
                    if (nombreRecibe.Trim() == "") nombreRecibe = mailPara;
                    if (!EnviarMailGmailDRABERIX(formPadre, mailDe, nombreEnvia, mailPara, nombreRecibe, asunto, mensaje, archAdjunto, CCO)) {
                        return false;
                    }
                }
                catch (Exception ex) {
                    MessageBox.Show("Error al enviar mail.\n\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else {
                // Cargar parámetros del Server de Salida
                strSQL = "SELECT C.USUARIO, S.DIRECCION, S.PUERTO, S.USA_SSL FROM mail_cuenta C, mail_servidor S WHERE ";
                strSQL += "C.SERVIDOR = S.SERVIDOR AND C.MAIL = " + SqlStr(mailDe) + " ";
                // The sender address must match a mail_cuenta row joined to its mail_servidor.
                // Without one, the method returns false without showing a message.
                dr = Init.bd.consultar3(strSQL);
                if (dr.Read()) {
                    host = Convert.ToString(dr["DIRECCION"]);
                    user = Convert.ToString(dr["USUARIO"]);
                    port = Convert.ToInt16(dr["PUERTO"]);
                    // Any non-zero USA_SSL value turns SSL on; only 0 turns it off.
                    if (Convert.ToInt16(dr["USA_SSL"]) == 0) useSSL = false;
                    else useSSL = true;
                } else {
                    dr.Close();
                    return false;
                }
                dr.Close();

                // MailMessage's constructor accepts several recipients separated by commas, so the
                // semicolon list from TraerMailAlumno is converted first: "a@x;b@y" becomes
                // "a@x,b@y".
                mailPara = mailPara.Replace(';',',');
                MailMessage mmsg = new MailMessage(mailDe, mailPara);
                SmtpClient smtp = new SmtpClient();
                smtp.Port = port;
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtp.UseDefaultCredentials = false;
                smtp.Credentials = new NetworkCredential(user, clave);
                smtp.Host = host;
                smtp.EnableSsl = useSSL;
                mmsg.Subject = asunto;
                mmsg.Body = mensaje;
                if (CCO.Trim() != "") {
                    // The BCC address is also used as its display name.
                    mmsg.Bcc.Add(new MailAddress(CCO, CCO));
                }
                // A missing PDF does not stop the send; the message then goes out without an
                // attachment.
                if (System.IO.File.Exists(archAdjunto)) {
                    mmsg.Attachments.Add(new Attachment(archAdjunto));
                }
                try {
                    smtp.Send(mmsg);
                }
                catch (Exception ex) {
                    MessageBox.Show("Error al enviar mail.\n\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the recipient list from four family addresses in a fixed order, joining the
        /// enabled ones with ';'. An address counts as enabled unless its flag text is exactly "0".
        /// Example: if only USA_MAILPADREP and USA_MAILMADREP are set, the result is
        /// MAILPADREP;MAILMADREP. Returns "" when the student has no family row or every flag is
        /// "0".
        /// </summary>
        private string TraerMailAlumno(string mat)
        {
            MySqlDataReader dr;
            string strSQL;
            string resultado = "";

            strSQL = "SELECT MAILEMPREP, USA_MAILEMPREP, MAILPADREP, USA_MAILPADREP, ";
            strSQL += "MAILEMPREM, USA_MAILEMPREM, MAILMADREP, USA_MAILMADREP ";
            strSQL += "FROM familia WHERE CODFAM IN (SELECT CODFAM FROM legajos WHERE MATRICULA = " + SqlStr(mat) + ") ";
            dr = Init.bd.consultar3(strSQL);
            if (dr.Read()) {
                if (dr["USA_MAILEMPREP"].ToString() != "0") {
                    if (resultado != "") resultado += ";";
                    resultado += Convert.ToString(dr["MAILEMPREP"]);
                }
                if (dr["USA_MAILPADREP"].ToString() != "0") {
                    if (resultado != "") resultado += ";";
                    resultado += Convert.ToString(dr["MAILPADREP"]);
                }
                if (dr["USA_MAILEMPREM"].ToString() != "0") {
                    if (resultado != "") resultado += ";";
                    resultado += Convert.ToString(dr["MAILEMPREM"]);
                }
                if (dr["USA_MAILMADREP"].ToString() != "0") {
                    if (resultado != "") resultado += ";";
                    resultado += Convert.ToString(dr["MAILMADREP"]);
                }
            }
            dr.Close();

            return resultado;
        }

        /// <summary>
        /// Turns the visible selection group into a SQL condition over L (legajos) and C (cursos).
        /// Checked course rows become C.C_CODIGO equality terms and checked section rows become
        /// C.C_SEC terms, joined with OR; two checked courses give two terms and one OR. Callers
        /// wrap the result in parentheses so the ORs stay inside the surrounding ANDs. They rely on
        /// ValidarDatos having confirmed a non-empty choice.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string filtro;
            string seleccion = "";

            // Opcion por CURSO
            if (grpCursos.Visible) {
                // Cursos
                foreach (DataGridViewRow rowC in grdCursos.Rows) {
                    if (Convert.ToBoolean(rowC.Cells[0].Value)) {
                        filtro = Convert.ToString(rowC.Cells[1].Value);
                        if (seleccion != "") {
                            seleccion += "OR ";
                        }
                        seleccion += "C.C_CODIGO = " + SqlStr(filtro) + " ";
                    }
                }
            }

            // Opcion por SECCIÓN
            if (grpSecciones.Visible) {
                // Secciones
                foreach (DataGridViewRow rowC in grdSecciones.Rows) {
                    if (Convert.ToBoolean(rowC.Cells[0].Value)) {
                        filtro = Convert.ToString(rowC.Cells[1].Value);
                        if (seleccion != "") {
                            seleccion += "OR ";
                        }
                        seleccion += "C.C_SEC = " + SqlStr(filtro) + " ";
                    }
                }
            }

            // Opcion por LEGAJO
            if (grpLegajo.Visible) {
                // In single-student mode the condition is just the matricula chosen through
                // cmdCambiar, assigned outright rather than appended.
                seleccion = "L.MATRICULA = " + SqlStr(mat) + " ";
            }

            return seleccion;
        }

        /// <summary>
        /// Fills RPTCalif for this machine with one row per student and subject. Nota01 to Nota10
        /// hold the grades for the section's periods in order, and LIBRO and FOLIO hold the
        /// student's parte totals for P_TIPO 0 and 1. Students are read in section, course,
        /// matricula order, so periods and subjects reload only on change. Returns false, after a
        /// message, when this machine has no rows at the end; the caller deletes earlier rows
        /// first.
        /// </summary>
        private bool GrabarTemporalesBoletin1()
        {
            MySqlDataReader dr, dr2;
            string strSQL;
            string matricula, curso, seccion, seccionLeida = "", cursoLeido = "";
            string filtroMateria = "";
            string seleccion = "";
            int i;
            int v;
            int tipo = Convert.ToInt32(cboTipoMaterias.SelectedValue);
            double dTemp1, dTemp2;

            string nomMaquina = Environment.MachineName;

            // Subject filter: 1 keeps TIPO_MAT 'P' and 2 keeps 'E'. Code 3, like any other value,
            // leaves the fragment empty, so every subject flagged for the report is included.
            if (tipo == 1) {
                filtroMateria = "AND M.TIPO_MAT = 'P'";
            }
            if (tipo == 2) {
                filtroMateria = "AND M.TIPO_MAT = 'E'";
            }
            else if (tipo == 3) {
                filtroMateria = "";
            }

            // ARMAR FILTRO DE CURSOS Y SECCIONES
            seleccion = ArmarFiltroSeleccion();

            cantLegajos = 0;
            strSQL = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            // Only students with no FECHA_EGR, or with LISTA = 'S', are included, and those on the
            // plan in Init.bd.glbPlanInscriptos are left out. The count and the row query use
            // identical conditions, so the progress bar maximum matches the rows read.
            strSQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            strSQL += "AND (" + seleccion + ") ";
            strSQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read()) {
                cantLegajos = Convert.ToInt32(dr["CANT"]);
            }
            dr.Close();
            if (cantLegajos > 0) {
                prgBarra.Maximum = cantLegajos;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }
            // ARMA LAS TABLAS TEMPORALES
            if (cantLegajos > 0) {
                strSQL = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                strSQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                strSQL += "AND (" + seleccion + ") ";
                strSQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                strSQL += "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";
                // consultar2 keeps this outer reader apart from the nested consultar queries that
                // run while it stays open.
                dr = Init.bd.consultar2(strSQL);
                while (dr.Read()) {
                    vNotas = new string[20];
                    for (int m = 0; m < 20; m++) {
                        vNotas[m] = "";
                    }
                    // Advances the bar once per student; DoEvents lets the window repaint during
                    // the long loop.
                    prgBarra.Value += 1;
                    this.Refresh();
                    Application.DoEvents();
                    matricula = Convert.ToString(dr["MATRICULA"]);
                    curso = Convert.ToString(dr["CURSO"]);
                    seccion = Convert.ToString(dr["C_SEC"]);
                    // Cargar Períodos por Sección de Alumno
                    if (seccionLeida != seccion) {
                        // Period arrays reload only when the section changes, which depends on the
                        // ORDER BY above keeping a section's students together; the subject arrays
                        // follow the same rule, keyed on course.
                        seccionLeida = seccion;
                        cantPer = 0;
                        strSQL = "SELECT COUNT(*) AS CANT FROM perxsec WHERE S_CODIGO = " + SqlStr(seccion) + " ";
                        dr2 = Init.bd.consultar(strSQL);
                        if (dr2.Read()) {
                            cantPer = Convert.ToInt32(dr2["CANT"]);
                        }
                        dr2.Close();
                        if (cantPer > 0) {
                            vPeriodos = new string[cantPer];
                            vFechaIni = new string[cantPer];
                            vFechaFin = new string[cantPer];
                            i = 0;
                            strSQL = "SELECT P_CODIGO, FECHA_INI, FECHA_FIN FROM perxsec WHERE S_CODIGO = " + SqlStr(seccion) + " ";
                            strSQL += "ORDER BY ORDEN ";
                            dr2 = Init.bd.consultar(strSQL);
                            while (dr2.Read()) {
                                vPeriodos[i] = Convert.ToString(dr2["P_CODIGO"]);
                                DateTime fec = Convert.ToDateTime(dr2["FECHA_INI"]);
                                vFechaIni[i] = fec.ToString("yyyyMMdd");
                                fec = Convert.ToDateTime(dr2["FECHA_FIN"]);
                                vFechaFin[i] = fec.ToString("yyyyMMdd");
                                i++;
                            }
                            dr2.Close();
                        }
                    }
                    // Cargar Materias por Curso de Alumno
                    if (cursoLeido != curso) {
                        cursoLeido = curso;
                        cantMaterias = 0;
                        strSQL = "SELECT COUNT(*) AS CANT FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                        strSQL += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.BOLETIN = '1' ";
                        strSQL += filtroMateria + " ORDER BY MC.ORDEN ";
                        dr2 = Init.bd.consultar(strSQL);
                        if (dr2.Read()) {
                            cantMaterias = Convert.ToInt32(dr2["CANT"]);
                        }
                        dr2.Close();
                        if (cantMaterias > 0) {
                            vMaterias = new int[cantMaterias];
                            vAbrevMat = new string[cantMaterias];
                            i = 0;
                            strSQL = "SELECT MC.M_CODIGO, M.M_ABREV FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                            strSQL += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.BOLETIN = '1' ";
                            strSQL += filtroMateria + " ORDER BY MC.ORDEN ";
                            dr2 = Init.bd.consultar(strSQL);
                            while (dr2.Read()) {
                                vMaterias[i] = Convert.ToInt32(dr2["M_CODIGO"]);
                                vAbrevMat[i] = Convert.ToString(dr2["M_ABREV"]);
                                i++;
                            }
                            dr2.Close();
                        }
                    }
                    dTemp1 = 0;
                    dTemp2 = 0;
                    // Tomo los datos de Evaluaciones
                    i = 0;
                    v = 0;
                    // Writes one RPTCalif row per subject of the course, with vNotas[v] holding
                    // the grade for the section's v-th period. For example, with 3 periods, Nota01
                    // to Nota03 carry grades and Nota04 to Nota10 stay empty. A period with no
                    // evalua row also leaves an empty string.
                    for (i = 0; i < cantMaterias; i++) {
                        // Inicializo el vector de Notas por Materia
                        for (int l = 0; l < 10; l++) {
                            vNotas[l] = "";
                        }
                        // Si No solicita notas en blanco busco las notas en la base de datos
                        if (!chkBlanco.Checked) {
                            // With Notas en Blanco checked, no grades are read and every note
                            // column stays empty, but the rows and the absence totals are still
                            // written.
                            v = 0;
                            // Recorro Períodos por Materia
                            for (v = 0; v < cantPer; v++) {
                                strSQL = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(matricula) + " ";
                                strSQL += "AND CURSO = " + SqlStr(curso) + " ";
                                strSQL += "AND M_CODIGO = " + SqlStr(vMaterias[i].ToString()) + " ";
                                strSQL += "AND P_CODIGO = " + SqlStr(vPeriodos[v]) + " ";
                                dr2 = Init.bd.consultar(strSQL);
                                if (dr2.Read()) {
                                    vNotas[v] = Convert.ToString(dr2["NOTA"]);
                                }
                                dr2.Close();
                            }
                        }
                        strSQL = "INSERT INTO RPTCalif (Matricula, Curso, M_CODIGO, Nota01, Nota02, Nota03, ";
                        strSQL += "Nota04, Nota05, Nota06, Nota07, Nota08, Nota09, Nota10, LIBRO, FOLIO, TERMINAL) VALUES (";
                        strSQL += SqlStr(matricula) + ", " + SqlStr(curso) + ", ";
                        strSQL += SqlStr(vMaterias[i].ToString()) + " ";
                        for (int l = 0; l < 10; l++) {
                            strSQL += ", " + SqlStr(vNotas[l]);
                        }
                        // LIBRO and FOLIO are first written as 0 in the current culture's N2
                        // format, e.g. "0.00" where the separator is a dot. They are replaced with
                        // the totals once every subject row of the student exists.
                        strSQL += ", " + SqlStr(dTemp1.ToString("N2")) + ", " + SqlStr(dTemp2.ToString("N2")) + ", ";
                        strSQL += SqlStr(nomMaquina) + ") ";
                        if (!Init.bd.EjecutarSentencia(strSQL)) {
                            MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // Totals all of the student's parte rows, with no date limit: P_TIPO 0 goes
                    // into dTemp1 and P_TIPO 1 into dTemp2. For example, type-0 rows of 1, 0.5 and
                    // 2 give 3.5, stored as "3.50".
                    strSQL = "SELECT P_TIPO, SUM(P_CANT) AS CANT FROM parte WHERE ";
                    strSQL += "P_MATRICU = " + SqlStr(matricula) + " AND (P_TIPO = 0 OR P_TIPO = 1) ";
                    strSQL += "GROUP BY P_TIPO ";
                    dr2 = Init.bd.consultar(strSQL);
                    while (dr2.Read()) {
                        if (Convert.ToInt32(dr2["P_TIPO"]) == 0) {
                            dTemp1 += Convert.ToDouble(dr2["CANT"]);
                        }
                        else {
                            dTemp2 += Convert.ToDouble(dr2["CANT"]);
                        }
                    }
                    dr2.Close();
                    // Actualizar la oTabla con las Inasistencias
                    strSQL = "UPDATE RPTCalif SET LIBRO = " + SqlStr(dTemp1.ToString("N2")) + ", ";
                    // The update is keyed on Matricula alone, so all of that student's RPTCalif
                    // rows get the same two totals.
                    strSQL += "FOLIO = " + SqlStr(dTemp2.ToString("N2")) + " WHERE Matricula = " + SqlStr(matricula) + " ";
                    if (!Init.bd.EjecutarSentencia(strSQL)) {
                        MessageBox.Show("Error al grabar temporales de inasistencias", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                dr.Close();
            }
            // The final check looks at this machine's rows rather than cantLegajos. A selection
            // whose courses have no report subjects therefore also ends with the "no records"
            // message.
            strSQL = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(nomMaquina) + " ";
            if (!Init.bd.consultaNoVacia(strSQL)) {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                prgBarra.Visible = false;
                return false;
            }
            prgBarra.Visible = false;
            return true;
        }

        /// <summary>
        /// Fills BOLETIN15 for this machine. Each student gets one header row of subject
        /// abbreviations, then one row per period with that period's grade for each subject plus
        /// two absence counts. The two absence positions depend on the model. Like
        /// GrabarTemporalesBoletin1, it walks students in section, course, matricula order and
        /// returns false with a message when no rows were written for this machine.
        /// </summary>
        private bool GrabarTemporalesBoletin15()
        {
            MySqlDataReader dr, dr2;
            string strSQL;
            string matricula, curso, seccion, seccionLeida = "", cursoLeido = "";
            string filtroMateria = "";
            string seleccion = "";
            int i;
            int v;
            int tipo = Convert.ToInt32(cboTipoMaterias.SelectedValue);
            double dTemp1, dTemp2;

            string nomMaquina = Environment.MachineName;
            int tipMod = Convert.ToInt32(cboModelo.SelectedValue);
            // vNotas indexes are zero-based and land in COL(index + 1). Models 15 and 158 put the
            // absences in COL16 and COL17, models 17 and 178 in COL18 and COL19, and models 18 and
            // 188 in COL19 and COL20. The initial 15 and 16 cover any other model number.
            int posInasLibro = 15;
            int posInasFolio = 16;
            if (tipMod == 15 || tipMod == 158) {
                posInasLibro = 15;
                posInasFolio = 16;
            }
            if (tipMod == 17 || tipMod == 178) {
                posInasLibro = 17;
                posInasFolio = 18;
            }
            if (tipMod == 18 || tipMod == 188) {
                posInasLibro = 18;
                posInasFolio = 19;
            }

            if (tipo == 1) {
                filtroMateria = "AND M.TIPO_MAT = 'P'";
            }
            if (tipo == 2) {
                filtroMateria = "AND M.TIPO_MAT = 'E'";
            }
            else if (tipo == 3) {
                filtroMateria = "";
            }

            // ARMAR FILTRO DE CURSOS Y SECCIONES
            seleccion = ArmarFiltroSeleccion();

            cantLegajos = 0;
            strSQL = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            strSQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            strSQL += "AND (" + seleccion + ") ";
            strSQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read()) {
                cantLegajos = Convert.ToInt32(dr["CANT"]);
            }
            dr.Close();
            if (cantLegajos > 0) {
                prgBarra.Maximum = cantLegajos;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }
            // ARMA LAS TABLAS TEMPORALES
            if (cantLegajos > 0) {
                strSQL = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                strSQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                strSQL += "AND (" + seleccion + ") ";
                strSQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                strSQL += "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";
                dr = Init.bd.consultar2(strSQL);

                while (dr.Read()) {
                    vNotas = new string[20];
                    for (int m = 0; m < 20; m++) {
                        vNotas[m] = "";
                    }
                    prgBarra.Value += 1;
                    this.Refresh();
                    Application.DoEvents();
                    matricula = Convert.ToString(dr["MATRICULA"]);
                    curso = Convert.ToString(dr["CURSO"]);
                    seccion = Convert.ToString(dr["C_SEC"]);
                    // Cargar Períodos por Sección de Alumno
                    if (seccionLeida != seccion) {
                        seccionLeida = seccion;
                        cantPer = 0;
                        strSQL = "SELECT COUNT(*) AS CANT FROM perxsec WHERE S_CODIGO = " + SqlStr(seccion) + " ";
                        dr2 = Init.bd.consultar(strSQL);
                        if (dr2.Read()) {
                            cantPer = Convert.ToInt32(dr2["CANT"]);
                        }
                        dr2.Close();
                        if (cantPer > 0) {
                            vPeriodos = new string[cantPer];
                            vFechaIni = new string[cantPer];
                            vFechaFin = new string[cantPer];
                            i = 0;
                            strSQL = "SELECT P_CODIGO, FECHA_INI, FECHA_FIN FROM perxsec WHERE S_CODIGO = " + SqlStr(seccion) + " ";
                            strSQL += "ORDER BY ORDEN ";
                            dr2 = Init.bd.consultar(strSQL);
                            while (dr2.Read()) {
                                vPeriodos[i] = Convert.ToString(dr2["P_CODIGO"]);
                                DateTime fec = Convert.ToDateTime(dr2["FECHA_INI"]);
                                vFechaIni[i] = fec.ToString("yyyyMMdd");
                                fec = Convert.ToDateTime(dr2["FECHA_FIN"]);
                                vFechaFin[i] = fec.ToString("yyyyMMdd");
                                i++;
                            }
                            dr2.Close();
                        }
                    }
                    // Cargar Materias por Curso de Alumno
                    if (cursoLeido != curso) {
                        cursoLeido = curso;
                        cantMaterias = 0;
                        strSQL = "SELECT COUNT(*) AS CANT FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                        strSQL += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.BOLETIN = '1' ";
                        strSQL += filtroMateria + " ORDER BY MC.ORDEN ";
                        dr2 = Init.bd.consultar(strSQL);
                        if (dr2.Read()) {
                            cantMaterias = Convert.ToInt32(dr2["CANT"]);
                        }
                        dr2.Close();
                        if (cantMaterias > 0) {
                            vMaterias = new int[cantMaterias];
                            vAbrevMat = new string[cantMaterias];
                            i = 0;
                            strSQL = "SELECT MC.M_CODIGO, M.M_ABREV FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                            strSQL += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.BOLETIN = '1' ";
                            strSQL += filtroMateria + " ORDER BY MC.ORDEN ";
                            dr2 = Init.bd.consultar(strSQL);
                            while (dr2.Read()) {
                                vMaterias[i] = Convert.ToInt32(dr2["M_CODIGO"]);
                                vAbrevMat[i] = Convert.ToString(dr2["M_ABREV"]);
                                i++;
                            }
                            dr2.Close();
                        }
                    }
                    i = 0;
                    strSQL = "INSERT INTO boletin15 (MATRICULA, COL1, COL2, COL3, COL4, COL5, COL6, COL7, COL8, COL9, COL10, ";
                    strSQL += "COL11, COL12, COL13, COL14, COL15, COL16, COL17, COL18, COL19, COL20, TERMINAL) VALUES (";
                    strSQL += SqlStr(matricula);
                    i = 0;
                    // Header row: the first min(cantMaterias, 20) columns hold subject
                    // abbreviations in ORDEN order and the rest are ''. For example, 12 subjects
                    // fill COL1 to COL12 and leave eight blanks. Each student gets 1 + cantPer
                    // rows, so 5 rows with four periods.
                    for (i = 0; i < 20; i++) {
                        if (i < cantMaterias) {
                            strSQL += ", " + SqlStr(vAbrevMat[i]);
                        }
                        else {
                            strSQL += ", ''";
                        }
                    }
                    strSQL += ", " + SqlStr(nomMaquina) + ") ";
                    if (!Init.bd.EjecutarSentencia(strSQL)) {
                        MessageBox.Show("Error al grabar temporales de materias", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    dTemp1 = 0;
                    dTemp2 = 0;
                    // Tomo los datos de Evaluaciones
                    i = 0;
                    v = 0;
                    // One row per period; vNotas[i] holds subject i's grade for period v, so each
                    // grade sits under its abbreviation in the header row.
                    for (v = 0; v < cantPer; v++) {
                        // Inicializo el vector de Notas
                        for (int m = 0; m < 20; m++) {
                            vNotas[m] = "";
                        }
                        // Si No solicita notas en blanco busco las notas en la base de datos
                        if (!chkBlanco.Checked) {
                            i = 0;
                            // Recorro Materias por Período
                            for (i = 0; i < cantMaterias; i++) {
                                strSQL = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(matricula) + " ";
                                strSQL += "AND CURSO = " + SqlStr(curso) + " ";
                                strSQL += "AND M_CODIGO = " + SqlStr(vMaterias[i].ToString()) + " ";
                                strSQL += "AND P_CODIGO = " + SqlStr(vPeriodos[v]) + " ";
                                dr2 = Init.bd.consultar(strSQL);
                                if (dr2.Read()) {
                                    vNotas[i] = Convert.ToString(dr2["NOTA"]);
                                }
                                dr2.Close();
                            }
                        }
                        // Only the first three periods get their own absence counts, taken from
                        // parte rows dated inside the period. Each count is also added to the
                        // running totals dTemp1 and dTemp2. The two positions are cleared first,
                        // so a period without parte rows shows ''.
                        if (v < 3) {
                            vNotas[posInasLibro] = "";
                            vNotas[posInasFolio] = "";
                            strSQL = "SELECT P_TIPO, SUM(P_CANT) AS CANT FROM parte WHERE ";
                            strSQL += "P_MATRICU = " + SqlStr(matricula) + " AND (P_TIPO = 0 OR P_TIPO = 1) ";
                            // The bounds are the yyyyMMdd strings built when the section's periods
                            // were loaded, and both ends are inclusive.
                            strSQL += "AND P_FECHA >= " + SqlStr(vFechaIni[v]) + " ";
                            strSQL += "AND P_FECHA <= " + SqlStr(vFechaFin[v]) + " ";
                            strSQL += "GROUP BY P_TIPO ";
                            dr2 = Init.bd.consultar(strSQL);
                            while (dr2.Read()) {
                                if (Convert.ToInt32(dr2["P_TIPO"]) == 0) {
                                    vNotas[posInasLibro] = Convert.ToString(dr2["CANT"]);
                                    dTemp1 += Convert.ToDouble(dr2["CANT"]);
                                }
                                else {
                                    vNotas[posInasFolio] = Convert.ToString(dr2["CANT"]);
                                    dTemp2 += Convert.ToDouble(dr2["CANT"]);
                                }
                            }
                            dr2.Close();
                        }
                        // The last period's row carries the running totals instead, written
                        // without formatting (e.g. 7 or 2.5). With four periods, row 4 shows the
                        // sum of periods 1 to 3. With three periods, row 3's own counts are
                        // overwritten by the sum of all three.
                        if (v == (cantPer - 1)) {
                            vNotas[posInasLibro] = dTemp1.ToString();
                            vNotas[posInasFolio] = dTemp2.ToString();
                        }
                        strSQL = "INSERT INTO boletin15 (MATRICULA, COL1, COL2, COL3, COL4, COL5, COL6, COL7, COL8, COL9, COL10, ";
                        strSQL += "COL11, COL12, COL13, COL14, COL15, COL16, COL17, COL18, COL19, COL20, TERMINAL) VALUES (";
                        strSQL += SqlStr(matricula);
                        for (int m = 0; m < 20; m++) {
                            strSQL += ", " + SqlStr(vNotas[m]);
                        }
                        strSQL += ", " + SqlStr(nomMaquina) + ") ";
                        if (!Init.bd.EjecutarSentencia(strSQL)) {
                            MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                dr.Close();
            }
            // Same closing check as the RPTCalif builder, against this machine's BOLETIN15 rows.
            strSQL = "SELECT 1 FROM boletin15 WHERE TERMINAL = " + SqlStr(nomMaquina) + " ";
            if (!Init.bd.consultaNoVacia(strSQL)) {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                prgBarra.Visible = false;
                return false;
            }
            prgBarra.Visible = false;
            return true;
        }

        
        /// <summary>
        /// Builds the report rows for the chosen model, then snapshots this machine's rows into
        /// rptcalif_mail or boletin15_mail with DROP TABLE IF EXISTS followed by CREATE TABLE ...
        /// AS SELECT. The snapshot is needed because GrabarBoletinCalificacionAlumno clears the
        /// report table before refilling it one student at a time. Returns false only when no
        /// report rows were produced.
        /// </summary>
        private bool GrabarTemporalesMail()
        {
            string strSQL;
            string nomMaquina = Environment.MachineName;
            int tipMod = Convert.ToInt32(cboModelo.SelectedValue);

            if (tipMod == 15 || tipMod == 158 || tipMod == 17 || tipMod == 178 || tipMod == 18 || tipMod == 188) {
                BorrarTemporalBoletin15();
                if (!GrabarTemporalesBoletin15()) {
                    return false;
                }
                strSQL = "DROP TABLE IF EXISTS boletin15_mail ";
                if (!Init.bd.EjecutarSentencia(strSQL)) {
                    MessageBox.Show("Error al grabar temporales de envío de mails", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The snapshot table is recreated on each run, holding only this machine's rows at
                // that moment, with the report table's columns.
                strSQL = "CREATE TABLE boletin15_mail AS (SELECT * FROM BOLETIN15 WHERE TERMINAL = " + SqlStr(nomMaquina) + ") ";
                if (!Init.bd.EjecutarSentencia(strSQL)) {
                    MessageBox.Show("Error al grabar temporales de envío de mails", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } 
            else {
                BorrarTemporalBoletin1();
                if (!GrabarTemporalesBoletin1()) {
                    return false;
                }
                strSQL = "DROP TABLE IF EXISTS rptcalif_mail ";
                if (!Init.bd.EjecutarSentencia(strSQL)) {
                    MessageBox.Show("Error al grabar temporales de envío de mails", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                strSQL = "CREATE TABLE rptcalif_mail AS (SELECT * FROM RPTCalif WHERE TERMINAL = " + SqlStr(nomMaquina) + ") ";
                if (!Init.bd.EjecutarSentencia(strSQL)) {
                    MessageBox.Show("Error al grabar temporales de envío de mails", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return true;
        }

        
        /// <summary>
        /// Same snapshot step as GrabarTemporalesMail, but always in the RPTCalif layout, because
        /// SubirBoletinesMasivo reads rptcalif_mail.
        /// </summary>
        private bool GrabarTemporalesFactuWeb()
        {
            string strSQL;
            string nomMaquina = Environment.MachineName;

            BorrarTemporalBoletin1();
            if (!GrabarTemporalesBoletin1()) {
                return false;
            }
            strSQL = "DROP TABLE IF EXISTS rptcalif_mail ";
            if (!Init.bd.EjecutarSentencia(strSQL)) {
                MessageBox.Show("Error al grabar temporales de FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            strSQL = "CREATE TABLE rptcalif_mail AS (SELECT * FROM RPTCalif WHERE TERMINAL = " + SqlStr(nomMaquina) + ") ";
            if (!Init.bd.EjecutarSentencia(strSQL)) {
                MessageBox.Show("Error al grabar temporales de FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return true;
        }

        /// <summary>
        /// Deletes only this machine's RPTCalif rows, leaving other workstations' data in the
        /// shared table. A failure shows a message and the caller continues.
        /// </summary>
        private void BorrarTemporalBoletin1()
        {
            string nTermi = Environment.MachineName;

            string strSQL = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(nTermi) + " ";
            if (!Init.bd.EjecutarSentencia4(strSQL)) {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return;
        }

        /// <summary>
        /// Same cleanup for BOLETIN15, keyed on TERMINAL.
        /// </summary>
        private void BorrarTemporalBoletin15()
        {
            string nTermi = Environment.MachineName;

            string strSQL = "DELETE FROM BOLETIN15 WHERE TERMINAL = " + SqlStr(nTermi) + " ";
            if (!Init.bd.EjecutarSentencia4(strSQL)) {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return;
        }

        /// <summary>
        /// Mailing preconditions, checked in order and stopping at the first failure with a
        /// warning: at least one mail_cuenta row, at least one mail_predet row, and a PDF folder
        /// for this machine that exists on disk.
        /// </summary>
        private bool ValidarMails()
        {
            string strSQL;

            // Verificar si existen mails cargados en el sistema
            strSQL = "SELECT 1 FROM mail_cuenta ";
            if (!Init.bd.consultaNoVacia(strSQL)) {
                MessageBox.Show("No se encontraron Cuentas de Mail en el Sistema.", "No hay Cuentas de Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Verificar si existen Mails Preterminados
            strSQL = "SELECT 1 FROM mail_predet ";
            if (!Init.bd.consultaNoVacia(strSQL)) {
                MessageBox.Show("No se encontraron Mails Predeterminados en el Sistema.", "No hay Mails Predeterminados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Verificar si existe Ruta PDF
            string rutaPDF = TraerPathPDF();
            if (rutaPDF == "") {
                MessageBox.Show("Falta agregar la Ruta para los Archivos PDF, desde Parámetros - Variables.", "Falta Ruta PDF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// True when a temp_mail row exists for this machine. cmdEnviar_Click uses it after the
        /// mail dialog to decide whether to send at all.
        /// </summary>
        private bool hayTemporalMails()
        {
            string strSQL;
            string nomMaquina = Environment.MachineName;

            strSQL = "SELECT 1 FROM temp_mail WHERE mail_terminal = " + SqlStr(nomMaquina) + " ";
            if (Init.bd.consultaNoVacia(strSQL)) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks that the visible selection mode has something to work on: a checked course, a
        /// checked section, or a chosen matricula. Only one group is visible at a time, so only one
        /// check applies. Returns false after a message, and callers then build no rows; otherwise
        /// ArmarFiltroSeleccion could return an empty condition.
        /// </summary>
        private bool ValidarDatos()
        {
            int cantidad = 0;

            // Verificar que se haya seleccionado al menos un Curso
            if (grpCursos.Visible) {
                foreach (DataGridViewRow rowC in grdCursos.Rows) {
                    // Cells loaded with the query's 0, and cells never touched, both convert to
                    // false, so only boxes the user ticked are counted.
                    if (Convert.ToBoolean(rowC.Cells[0].Value)) {
                        cantidad += 1;
                    }
                }
                if (cantidad == 0) {
                    MessageBox.Show("Debe seleccionar al menos un Curso para emitir Boletines", "Seleccionar Curso/s", MessageBoxButtons.OK);
                    return false;
                }
            }

            // Verificar que se haya seleccionado al menos una Sección
            if (grpSecciones.Visible) {
                foreach (DataGridViewRow rowC in grdSecciones.Rows) {
                    if (Convert.ToBoolean(rowC.Cells[0].Value)) {
                        cantidad += 1;
                    }
                }
                if (cantidad == 0) {
                    MessageBox.Show("Debe seleccionar al menos una Sección para emitir Boletines", "Seleccionar Sección/es", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpLegajo.Visible) {
                // Verificar si el legajo está previamente cargado
                if (mat == "") {
                    MessageBox.Show("Debe seleccionar un Legajo para emitir el Boletín", "Seleccionar Legajo", MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Codes 1 to 3 are the values cboTipo_SelectedValueChanged tests. Selecting index 0 shows
        /// the course group when the form opens.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> ListaTipo = new List<RegistroCombo>();
            ListaTipo.Add(new RegistroCombo("1", "Por Curso"));
            ListaTipo.Add(new RegistroCombo("2", "Por Sección"));
            ListaTipo.Add(new RegistroCombo("3", "Por Legajo"));
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = ListaTipo;
            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the three read-only boxes for the chosen matricula: the trimmed matricula,
        /// "Surname, Name", and "course code - description". When the join with cursos finds no
        /// row, the boxes keep their previous text.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dr;
            string strSQL;

            strSQL = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            strSQL += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read()) {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                txtCurso.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]);
                cursoLeg = Convert.ToString(dr["CURSO"]);
            }
            dr.Close();
        }

        /// <summary>
        /// Lists, in code order, only courses that meet four conditions: their section has periods,
        /// the section exists in seccion, the course has at least one subject in matxcur, and at
        /// least one student passes the same active and plan conditions the report uses. The
        /// leading literal 0 fills the checkbox column unchecked, and column 1 is the code
        /// ArmarFiltroSeleccion reads.
        /// </summary>
        private void CargarCursos()
        {
            string strSQL;

            strSQL = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            strSQL += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            strSQL += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            strSQL += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            strSQL += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            strSQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            strSQL += "ORDER BY C.C_CODIGO ";
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, strSQL);
        }

        /// <summary>
        /// Lists sections that have periods and at least one course meeting the same subject and
        /// student conditions as CargarCursos, with the same column layout.
        /// </summary>
        private void CargarSecciones()
        {
            string strSQL;

            strSQL = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            strSQL += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            strSQL += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            strSQL += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            strSQL += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            strSQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            strSQL += "ORDER BY S.S_CODIGO ";
            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, strSQL);
        }

        /// <summary>
        /// Codes 1 to 3 match the subject-type mapping used by both row builders and by
        /// SubirBoletinesMasivo.
        /// </summary>
        private void CargarComboTipoMaterias()
        {
            List<RegistroCombo> ListaAlum = new List<RegistroCombo>();
            ListaAlum.Add(new RegistroCombo("1", "Programáticas"));
            ListaAlum.Add(new RegistroCombo("2", "Extraprogramáticas"));
            ListaAlum.Add(new RegistroCombo("3", "Todas"));
            cboTipoMaterias.DisplayMember = "descripcion";
            cboTipoMaterias.ValueMember = "codigo";
            cboTipoMaterias.DataSource = ListaAlum;
        }

        /// <summary>
        /// Loads the report models of type 'BO' from modelos_comp in REPORTE order. NUM_MOD is the
        /// value that picks Boletin&lt;value&gt;.rpt and decides the table layout. The model
        /// configured in paramcur is preselected.
        /// </summary>
        private void CargarComboModeloPlanilla()
        {
            string strSQL;
            int valor = TraerModeloBoletin();

            List<RegistroCombo> lista1 = new List<RegistroCombo>();
            strSQL = "SELECT NUM_MOD AS CODIGO, DESC_MOD AS DESCRIPCION FROM modelos_comp WHERE TIPO_MOD = 'BO' ORDER BY REPORTE ";
            Init.bd.CargarLista(ref lista1, strSQL, false, false);
            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = lista1;
            // The configured number is set as text, the same form used for the codes of the other
            // RegistroCombo lists in this form.
            cboModelo.SelectedValue = valor.ToString();
        }

        /// <summary>
        /// Reads paramcur.TIPO_BOL. An empty value, a 0, or a missing row all fall back to model
        /// 15.
        /// </summary>
        private int TraerModeloBoletin()
        {
            string strSQL;
            MySqlDataReader dr;
            int nro = 0;

            strSQL = "SELECT TIPO_BOL FROM paramcur ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read()) {
                if (dr["TIPO_BOL"].ToString() != "") {
                    nro = Convert.ToInt32(dr["TIPO_BOL"]);
                }
            }
            dr.Close();
            if (nro == 0) {
                nro = 15;
            }

            return nro;
        }

        /// <summary>
        /// Reads paramcur.ORDENNOTA. Only the texts "1", "2" and "3" change ordenAlumnos, so any
        /// other value keeps the default 3 set in Load.
        /// </summary>
        private void CargarOrdenAlumnos()
        {
            MySqlDataReader dr;
            string strSQL;

            strSQL = "SELECT ORDENNOTA FROM paramcur ";
            dr = Init.bd.consultar(strSQL);
            if (dr.Read()) {
                string opc = Convert.ToString(dr["ORDENNOTA"]);
                if (opc == "1") {
                    ordenAlumnos = 1;
                }
                if (opc == "2") {
                    ordenAlumnos = 2;
                }
                if (opc == "3") {
                    ordenAlumnos = 3;
                }
            }
            dr.Close();
        }

        /// <summary>
        /// Order codes 1 to 3 are passed unchanged to the report's orden parameter.
        /// </summary>
        private void CargarComboOrden()
        {
            List<RegistroCombo> lista1 = new List<RegistroCombo>();
            lista1.Add(new RegistroCombo("1", "Varón / Mujer"));
            lista1.Add(new RegistroCombo("2", "Mujer / Varón"));
            lista1.Add(new RegistroCombo("3", "Alfabético"));
            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = lista1;
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        /// <summary>
        /// Toggles every checkbox when the header of column 0 is double-clicked. It hit-tests the
        /// current mouse position, reads the first row's checkbox, and sets every row to the
        /// opposite value. If row 1 is checked, all rows become unchecked, whatever the others
        /// held. RefreshEdit pushes the new values into a cell being edited, and ClearSelection
        /// removes the highlight.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null) {
                Point myPt = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo myHit = g.HitTest(myPt.X, myPt.Y);

                // RowIndex -1 is the header row and column 0 is the '*' checkbox column.
                // Double-clicks on other headers change nothing but still refresh and clear the
                // selection.
                if (myHit.RowIndex == -1) {
                    if (myHit.ColumnIndex == 0) {
                        DataGridViewCheckBoxCell ch = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                        bool IsChecked = ch != null && ch.Value != null && Convert.ToBoolean(ch.Value);

                        foreach (DataGridViewRow Row in g.Rows) {
                            Row.Cells[0].Value = !IsChecked;
                        }
                    }
                }
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
    }
}
