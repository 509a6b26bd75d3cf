/*
 * A Windows Forms dialog that prints an evaluation sheet for one course. On load it fills the
 * combos for student order, student type, course and sheet model, and choosing a course reloads
 * the subject grid and that course's periods. Printing first checks that periods exist and that at
 * least one subject is ticked. It then deletes this machine's rows from RPTCALIF and inserts one
 * row per matching student and ticked subject, tagged with the machine name. Finally it loads the
 * Crystal Reports file chosen by the model number and shows it in a preview dialog. The machine
 * name ties together the insert, the empty-result check, the report's "terminal" parameter and the
 * cleanup on exit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FuncionesComunes;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace Secretaría_Alumnos
{
    public class frmInformesPlanillasEvalOrient : FrmBase
    {
        private IContainer components = null;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.GroupBox grpFiltros;
        private FuncionesComunes.Combo cboPeriodo;
        private System.Windows.Forms.Label lblPeriodos;
        private System.Windows.Forms.ComboBox cboModelo;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.Label lblTipoAlum;
        private System.Windows.Forms.ComboBox cboTipoAlumno;
        private System.Windows.Forms.ComboBox cboCurso;
        private System.Windows.Forms.Button cmdCambiarCurso;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.GroupBox grpMaterias;
        private System.Windows.Forms.DataGridView grdMaterias;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.Label lblMensajeGrilla;
        private System.Windows.Forms.Label lblOrden;
        private FuncionesComunes.Combo cboOrden;
        /// <summary>
        /// Code of the selected course, set from the course combo or from the course picker; the
        /// subject and period queries filter on it.
        /// </summary>
        private string codCurso;
        /// <summary>
        /// Code of the last chosen period. It survives course changes so CargarPeriodosSeccion can
        /// reselect the same code in the new course's list.
        /// </summary>
        private string periodo;
        /// <summary>
        /// True while CargarPeriodosSeccion rebinds and walks the period combo, so the change
        /// handler ignores those passing selections.
        /// </summary>
        private bool enCargaPeriodos;
        /// <summary>
        /// Default student order (1, 2 or 3), read from paramcur and used to preselect cboOrden;
        /// Load sets it to 3 before reading.
        /// </summary>
        private short ordenAlumnos;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        private void InitializeComponent()
        {
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
          this.cmdSalir = new System.Windows.Forms.Button();
          this.cmdImprimir = new System.Windows.Forms.Button();
          this.grpFiltros = new System.Windows.Forms.GroupBox();
          this.lblOrden = new System.Windows.Forms.Label();
          this.cboOrden = new FuncionesComunes.Combo();
          this.cboPeriodo = new FuncionesComunes.Combo();
          this.lblPeriodos = new System.Windows.Forms.Label();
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
          this.grpFiltros.SuspendLayout();
          this.grpMaterias.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).BeginInit();
          this.SuspendLayout();
          // 
          // cmdSalir
          // 
          this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
          this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
          this.cmdSalir.Location = new System.Drawing.Point(324, 438);
          this.cmdSalir.Name = "cmdSalir";
          this.cmdSalir.Size = new System.Drawing.Size(82, 32);
          this.cmdSalir.TabIndex = 4;
          this.cmdSalir.Text = "Salir";
          this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          this.cmdSalir.UseVisualStyleBackColor = true;
          this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
          // 
          // cmdImprimir
          // 
          this.cmdImprimir.Image = global::Secretaría_Alumnos.Properties.Resources.printer_24;
          this.cmdImprimir.Location = new System.Drawing.Point(236, 438);
          this.cmdImprimir.Name = "cmdImprimir";
          this.cmdImprimir.Size = new System.Drawing.Size(82, 32);
          this.cmdImprimir.TabIndex = 3;
          this.cmdImprimir.Text = "Imprimir";
          this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          this.cmdImprimir.UseVisualStyleBackColor = true;
          this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
          // 
          // grpFiltros
          // 
          this.grpFiltros.Controls.Add(this.lblOrden);
          this.grpFiltros.Controls.Add(this.cboOrden);
          this.grpFiltros.Controls.Add(this.cboPeriodo);
          this.grpFiltros.Controls.Add(this.lblPeriodos);
          this.grpFiltros.Controls.Add(this.cboModelo);
          this.grpFiltros.Controls.Add(this.lblModelo);
          this.grpFiltros.Controls.Add(this.lblTipoAlum);
          this.grpFiltros.Controls.Add(this.cboTipoAlumno);
          this.grpFiltros.Controls.Add(this.cboCurso);
          this.grpFiltros.Controls.Add(this.cmdCambiarCurso);
          this.grpFiltros.Controls.Add(this.lblCurso);
          this.grpFiltros.Location = new System.Drawing.Point(5, 5);
          this.grpFiltros.Name = "grpFiltros";
          this.grpFiltros.Size = new System.Drawing.Size(401, 170);
          this.grpFiltros.TabIndex = 1;
          this.grpFiltros.TabStop = false;
          this.grpFiltros.Text = "Parámetros Planilla";
          // 
          // lblOrden
          // 
          this.lblOrden.AutoSize = true;
          this.lblOrden.Location = new System.Drawing.Point(63, 137);
          this.lblOrden.Name = "lblOrden";
          this.lblOrden.Size = new System.Drawing.Size(39, 13);
          this.lblOrden.TabIndex = 35;
          this.lblOrden.Text = "Orden:";
          // 
          // cboOrden
          // 
          this.cboOrden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboOrden.FormattingEnabled = true;
          this.cboOrden.Location = new System.Drawing.Point(108, 134);
          this.cboOrden.Name = "cboOrden";
          this.cboOrden.Size = new System.Drawing.Size(155, 21);
          this.cboOrden.TabIndex = 6;
          // 
          // cboPeriodo
          // 
          this.cboPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboPeriodo.FormattingEnabled = true;
          this.cboPeriodo.Location = new System.Drawing.Point(108, 80);
          this.cboPeriodo.Name = "cboPeriodo";
          this.cboPeriodo.Size = new System.Drawing.Size(180, 21);
          this.cboPeriodo.TabIndex = 4;
          this.cboPeriodo.SelectedValueChanged += new System.EventHandler(this.cboPeriodo_SelectedValueChanged);
          // 
          // lblPeriodos
          // 
          this.lblPeriodos.AutoSize = true;
          this.lblPeriodos.Location = new System.Drawing.Point(54, 83);
          this.lblPeriodos.Name = "lblPeriodos";
          this.lblPeriodos.Size = new System.Drawing.Size(48, 13);
          this.lblPeriodos.TabIndex = 31;
          this.lblPeriodos.Text = "Período:";
          // 
          // cboModelo
          // 
          this.cboModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboModelo.FormattingEnabled = true;
          this.cboModelo.Location = new System.Drawing.Point(108, 26);
          this.cboModelo.Name = "cboModelo";
          this.cboModelo.Size = new System.Drawing.Size(191, 21);
          this.cboModelo.TabIndex = 1;
          // 
          // lblModelo
          // 
          this.lblModelo.AutoSize = true;
          this.lblModelo.Location = new System.Drawing.Point(21, 29);
          this.lblModelo.Name = "lblModelo";
          this.lblModelo.Size = new System.Drawing.Size(81, 13);
          this.lblModelo.TabIndex = 29;
          this.lblModelo.Text = "Modelo Planilla:";
          // 
          // lblTipoAlum
          // 
          this.lblTipoAlum.AutoSize = true;
          this.lblTipoAlum.Location = new System.Drawing.Point(13, 110);
          this.lblTipoAlum.Name = "lblTipoAlum";
          this.lblTipoAlum.Size = new System.Drawing.Size(89, 13);
          this.lblTipoAlum.TabIndex = 28;
          this.lblTipoAlum.Text = "Tipo de Alumnos:";
          // 
          // cboTipoAlumno
          // 
          this.cboTipoAlumno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboTipoAlumno.FormattingEnabled = true;
          this.cboTipoAlumno.Location = new System.Drawing.Point(108, 107);
          this.cboTipoAlumno.Name = "cboTipoAlumno";
          this.cboTipoAlumno.Size = new System.Drawing.Size(155, 21);
          this.cboTipoAlumno.TabIndex = 5;
          this.cboTipoAlumno.SelectedValueChanged += new System.EventHandler(this.cboTipoAlumno_SelectedValueChanged);
          // 
          // cboCurso
          // 
          this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboCurso.FormattingEnabled = true;
          this.cboCurso.Location = new System.Drawing.Point(108, 53);
          this.cboCurso.Name = "cboCurso";
          this.cboCurso.Size = new System.Drawing.Size(240, 21);
          this.cboCurso.TabIndex = 2;
          this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
          // 
          // cmdCambiarCurso
          // 
          this.cmdCambiarCurso.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
          this.cmdCambiarCurso.Location = new System.Drawing.Point(354, 46);
          this.cmdCambiarCurso.Name = "cmdCambiarCurso";
          this.cmdCambiarCurso.Size = new System.Drawing.Size(32, 32);
          this.cmdCambiarCurso.TabIndex = 3;
          this.cmdCambiarCurso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          this.cmdCambiarCurso.UseVisualStyleBackColor = true;
          this.cmdCambiarCurso.Click += new System.EventHandler(this.cmdCambiarCurso_Click);
          // 
          // lblCurso
          // 
          this.lblCurso.AutoSize = true;
          this.lblCurso.Location = new System.Drawing.Point(65, 56);
          this.lblCurso.Name = "lblCurso";
          this.lblCurso.Size = new System.Drawing.Size(37, 13);
          this.lblCurso.TabIndex = 11;
          this.lblCurso.Text = "Curso:";
          // 
          // grpMaterias
          // 
          this.grpMaterias.Controls.Add(this.lblMensajeGrilla);
          this.grpMaterias.Controls.Add(this.grdMaterias);
          this.grpMaterias.Location = new System.Drawing.Point(5, 181);
          this.grpMaterias.Name = "grpMaterias";
          this.grpMaterias.Size = new System.Drawing.Size(401, 251);
          this.grpMaterias.TabIndex = 2;
          this.grpMaterias.TabStop = false;
          this.grpMaterias.Text = "Materias del Curso";
          // 
          // lblMensajeGrilla
          // 
          this.lblMensajeGrilla.AutoSize = true;
          this.lblMensajeGrilla.Location = new System.Drawing.Point(13, 235);
          this.lblMensajeGrilla.Name = "lblMensajeGrilla";
          this.lblMensajeGrilla.Size = new System.Drawing.Size(227, 13);
          this.lblMensajeGrilla.TabIndex = 9;
          this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
          // 
          // grdMaterias
          // 
          this.grdMaterias.AllowUserToAddRows = false;
          this.grdMaterias.AllowUserToDeleteRows = false;
          this.grdMaterias.AllowUserToResizeRows = false;
          dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
          this.grdMaterias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
          this.grdMaterias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          this.grdMaterias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
          this.grdMaterias.Location = new System.Drawing.Point(9, 19);
          this.grdMaterias.MultiSelect = false;
          this.grdMaterias.Name = "grdMaterias";
          this.grdMaterias.RowHeadersVisible = false;
          dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.grdMaterias.RowsDefaultCellStyle = dataGridViewCellStyle2;
          this.grdMaterias.RowTemplate.Height = 20;
          this.grdMaterias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
          this.grdMaterias.Size = new System.Drawing.Size(383, 213);
          this.grdMaterias.TabIndex = 1;
          this.grdMaterias.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdMaterias_ColumnHeaderMouseDoubleClick);
          this.grdMaterias.Leave += new System.EventHandler(this.grdMaterias_Leave);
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
          this.dataGridViewTextBoxColumn5.Width = 50;
          // 
          // dataGridViewTextBoxColumn6
          // 
          this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
          this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
          this.dataGridViewTextBoxColumn6.ReadOnly = true;
          this.dataGridViewTextBoxColumn6.Width = 286;
          // 
          // frmInformesPlanillasEvalOrient
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.CancelButton = this.cmdSalir;
          this.ClientSize = new System.Drawing.Size(411, 477);
          this.ControlBox = false;
          this.Controls.Add(this.cmdSalir);
          this.Controls.Add(this.cmdImprimir);
          this.Controls.Add(this.grpFiltros);
          this.Controls.Add(this.grpMaterias);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
          this.MaximizeBox = false;
          this.MinimizeBox = false;
          this.Name = "frmInformesPlanillasEvalOrient";
          this.ShowIcon = false;
          this.ShowInTaskbar = false;
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Text = "Planilla con Notas Orientadoras";
          this.Load += new System.EventHandler(this.frmInformesPlanillasEvalOrient_Load);
          this.grpFiltros.ResumeLayout(false);
          this.grpFiltros.PerformLayout();
          this.grpMaterias.ResumeLayout(false);
          this.grpMaterias.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).EndInit();
          this.ResumeLayout(false);

        }
      
        public frmInformesPlanillasEvalOrient()
        {
            InitializeComponent();

            enCargaPeriodos = false;
        }
       
        /// <summary>
        /// Order matters: CargarOrdenAlumnos must run before CargarComboOrden, which preselects
        /// from ordenAlumnos. Binding the course list in CargarCursos sets a selected value, and
        /// the change handler then loads subjects and periods.
        /// </summary>
        private void frmInformesPlanillasEvalOrient_Load(object sender, EventArgs e)
        {
            codCurso = "";
            ordenAlumnos = 3;

            CargarOrdenAlumnos();
            CargarComboTipoAlumnos();
            CargarCursos();
            CargarComboModeloPlanilla();
            CargarComboOrden();
        }
        
        /// <summary>
        /// Deletes this machine's temporary report rows before closing, so none are left behind.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            BorrarTablasTemporales();

            Close();
        }
        
        /// <summary>
        /// Steps are validate, clear temporaries, insert fresh temporaries, then open the report.
        /// If the insert finds no rows, it stops before any report is loaded.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;

            string nombreInforme = "";
            // Clears earlier rows for this terminal so they don't mix with the new insert.
            BorrarTablasTemporales();

            Int32 modelo = Convert.ToInt32(cboModelo.SelectedValue);

            if (!GrabarTemporalesNotasFinales())
                return;

            // The model code picks the file; for example, model 1 gives "PlanillaEvalOrient01.rpt"
            // and model 2 gives "PlanillaEvalOrient02.rpt".
            nombreInforme = "PlanillaEvalOrient" + modelo.ToString("00") + ".rpt";

            ReportDocument cryRpt = new ReportDocument();
            string rutaInforme = traerRutaReporte(nombreInforme);
            cryRpt.Load(rutaInforme);

            cryRpt.SetParameterValue("colegio", traerNombreColegio());
            // Passes the order code ("1" to "3") from cboOrden.
            cryRpt.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            // The report gets the same machine name used to tag the RPTCALIF rows.
            cryRpt.SetParameterValue("terminal", Environment.MachineName);

            frmReporte frmVerInforme = new frmReporte(cryRpt, "Planilla con Evaluaciones (Modelo " + modelo + ")");
            frmVerInforme.ShowDialog(this);
            frmVerInforme.Dispose();
        }
        
        private void cmdCambiarCurso_Click(object sender, EventArgs e)
        {
            frmCursosElegir frm = new frmCursosElegir();

            frm.ShowDialog(this);
            frm.Dispose();

            // Init.ultCurso is read after the picker closes; an empty value leaves the current
            // course unchanged. Assigning SelectedValue fires the course change handler, which
            // reloads subjects and periods.
            if (Init.ultCurso != "")
            {
                codCurso = Init.ultCurso;
                cboCurso.SelectedValue = codCurso;
            }
        }
        
        /// <summary>
        /// Drops the row highlight once focus leaves the grid.
        /// </summary>
        private void grdMaterias_Leave(object sender, EventArgs e)
        {
            this.grdMaterias.ClearSelection();
        }
        
        private void grdMaterias_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }
     
        /// <summary>
        /// The Items.Count guard skips the event when it is raised while the list is still empty.
        /// </summary>
        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboCurso.Items.Count > 0)
            {           
                codCurso = cboCurso.SelectedValue.ToString();

                CargarMaterias();
                CargarPeriodosSeccion();
            }
        }
       
        private void cboPeriodo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (enCargaPeriodos)  // Si entra por cambio del Combo de Secciones no seleccionar
                return;

            // SelectedValue can be null briefly while the combo is rebound, hence the null check.
            if (cboPeriodo.Items.Count > 0 && cboPeriodo.SelectedValue != null)
                periodo = cboPeriodo.SelectedValue.ToString();
        }
        
        private void cboTipoAlumno_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns false only when no RPTCALIF row exists for this terminal after the insert. A
        /// failed insert shows an error but still reaches that check.
        /// </summary>
        private bool GrabarTemporalesNotasFinales()
        {
            string sql;
            string cursoS = cboCurso.SelectedValue.ToString();
            string tipoAlumnos = cboTipoAlumno.SelectedValue.ToString();
            string codMateria;
            string extra = "";
            string per = cboPeriodo.SelectedValue.ToString();
            string maquina = Environment.MachineName;
            
            // Builds an OR chain from the ticked rows; codes x and y give "M.M_CODIGO = x OR
            // M.M_CODIGO = y". ValidarDatos has already made sure at least one row is ticked.
            foreach (DataGridViewRow row in grdMaterias.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    codMateria = Convert.ToString(row.Cells[1].Value);

                    if (extra != "")
                        extra += "OR ";

                    extra += "M.M_CODIGO = " + SqlStr(codMateria) + " ";
                }
            }

            sql = "SELECT L.MATRICULA, C.C_CODIGO, M.M_CODIGO, " + SqlStr(per) + ", " + SqlStr(maquina) + " ";
            sql += "FROM legajos L, cursos C, matxcur M WHERE C.C_CODIGO = L.CURSO ";
            sql += "AND C.C_CODIGO = M.C_CODIGO AND L.CURSO = " + SqlStr(cursoS) + " ";

            // Type "3" (all students) adds no filter here.
            if (tipoAlumnos == "1")  // Activos
                sql += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            if (tipoAlumnos == "2")  // Inactivos
                sql += "AND (L.FECHA_EGR IS NOT NULL AND (L.LISTA IS NULL OR L.LISTA = 'N')) ";

            sql += " AND (" + extra + ") ";
            // Leaves out students whose plan equals Init.bd.glbPlanInscriptos.
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            
            // Wraps the SELECT in an INSERT … SELECT, so the chosen period code is stored in the
            // LIBRO column.
            sql = "INSERT INTO RPTCALIF (MATRICULA, CURSO, M_CODIGO, LIBRO, TERMINAL) (" + sql + ") ";

            if (!Init.bd.EjecutarSentencia(sql))
                MessageBox.Show("Error al grabar temporal para Planilla", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Any row tagged with this terminal counts as success.
            sql = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(maquina) + " ";
            if (!Init.bd.consultaNoVacia(sql))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados dentro del Curso seleccionado.", "Curso sin Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes only rows tagged with this machine's name, leaving other terminals' rows in
        /// place. It runs before each print and on exit.
        /// </summary>
        private void BorrarTablasTemporales()
        {
            string sql;
            string maquina = Environment.MachineName;

            sql = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(maquina) + " ";
            if (!Init.bd.EjecutarSentencia(sql))
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void CargarCursos()
        {
            string sql;
            List<RegistroCombo> lstCursos = new List<RegistroCombo>();

            sql = "SELECT C_CODIGO AS CODIGO, C_DESCRIP AS DESCRIPCION FROM cursos ORDER BY C_CODIGO ";
            Init.bd.CargarLista(ref lstCursos, sql, true, false);

            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = lstCursos;
        }

        /// <summary>
        /// Rebinds the period combo for codCurso. It first tries to keep the previous period, then
        /// falls back to the current period, then to the first entry.
        /// </summary>
        private void CargarPeriodosSeccion()
        {
            enCargaPeriodos = true;
            cboPeriodo.DataSource = null;
            cboPeriodo.Items.Clear();
            cboPeriodo.ResetText();

            string sql;
            string anioActual;
            int indice;

            List<RegistroCombo> lstPeriodos = new List<RegistroCombo>();

            sql = "SELECT P.P_CODIGO AS CODIGO, P.P_DESCRIP AS DESCRIPCION FROM perxsec P, cursos C ";
            sql += "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(codCurso) + " ORDER BY P.ORDEN ";
            Init.bd.CargarLista(ref lstPeriodos, sql, true, false);

            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";
            cboPeriodo.DataSource = lstPeriodos;

            // Walking the list by SelectedIndex fires the change handler at each step;
            // enCargaPeriodos stays true so those steps don't overwrite periodo.
            if (periodo != "")
            {
                for (indice = 0; indice < cboPeriodo.Items.Count; indice++)
                {                 
                    cboPeriodo.SelectedIndex = indice;

                    if (Convert.ToString(cboPeriodo.SelectedValue) == periodo)
                    {
                        enCargaPeriodos = false;
                        return;
                    }
                }
            }

            // The flag is cleared before the fallback selection below, so that selection behaves
            // like a user choice.
            enCargaPeriodos = false;

            if (cboPeriodo.Items.Count > 0)
            {
                anioActual = TraerPeriodoActual();
                if (anioActual == "")
                    cboPeriodo.SelectedIndex = 0;
                else
                    cboPeriodo.SelectedValue = anioActual;

                // Stores the fallback choice directly as well.
                periodo = cboPeriodo.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Returns the period of codCurso's section with the latest FECHA_INI strictly before
        /// today, comparing it with today written as yyyyMMdd. It returns "" when no period has
        /// started.
        /// </summary>
        private string TraerPeriodoActual()
        {
            MySql.Data.MySqlClient.MySqlDataReader dr;
            string sql;
            string codPeriodo = "";

            sql = "SELECT P.P_CODIGO FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(codCurso) + " ";
            sql += "AND P.FECHA_INI < " + SqlStr(DateTime.Today.ToString("yyyyMMdd")) + " ORDER BY P.FECHA_INI DESC LIMIT 1 ";

            dr = Init.bd.consultar(sql);
            if (dr.Read())
                codPeriodo = Convert.ToString(dr["P_CODIGO"]);

            dr.Close();

            return codPeriodo;
        }

        /// <summary>
        /// Codes "1", "2" and "3" are the values tested in GrabarTemporalesNotasFinales.
        /// </summary>
        private void CargarComboTipoAlumnos()
        {
            List<RegistroCombo> lstTipos = new List<RegistroCombo>();

            lstTipos.Add(new RegistroCombo("1", "Activos"));
            lstTipos.Add(new RegistroCombo("2", "Inactivos"));
            lstTipos.Add(new RegistroCombo("3", "Todos"));

            cboTipoAlumno.DisplayMember = "descripcion";
            cboTipoAlumno.ValueMember = "codigo";
            cboTipoAlumno.DataSource = lstTipos;
        }

        private void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> lstModelos = new List<RegistroCombo>();

            // Each code becomes the two-digit number in the report file name.
            lstModelos.Add(new RegistroCombo("1", "Modelo 1 (Vertical)"));
            lstModelos.Add(new RegistroCombo("2", "Modelo 2 (Horizontal)"));

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = lstModelos;
        }

        private void CargarMaterias()
        {
            string sql;

            // The literal 0 fills the checkbox column as unticked; the column order matches the
            // grid: tick, code, description.
            sql = "SELECT 0, MC.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
            sql += "AND MC.C_CODIGO = " + SqlStr(codCurso) + " ORDER BY MC.ORDEN ";

            // Rows are cleared first so subjects of the previous course do not remain.
            grdMaterias.Rows.Clear();
            Init.bd.consultar(ref grdMaterias, sql);
        }

        /// <summary>
        /// Fails if the course has no periods or if no subject row is ticked, showing a message in
        /// each case.
        /// </summary>
        private bool ValidarDatos()
        {
            int cant = 0;
            
            if (cboPeriodo.Items.Count == 0)
            {
                MessageBox.Show("No existen Períodos para el Curso elegido.\nDeberá cargarlos en la Sección correspondiente.", "No hay períodos/s", MessageBoxButtons.OK);
                return false;
            }

            foreach (DataGridViewRow row in grdMaterias.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                    cant++;
            }

            if (cant == 0)
            {
                MessageBox.Show("Debe seleccionar al menos una Materia para emitir la Planilla", "Seleccionar Materia/s", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads ORDENNOTA from the first row of paramcur. Any value other than "1", "2" or "3", or
        /// no row at all, leaves ordenAlumnos unchanged.
        /// </summary>
        private void CargarOrdenAlumnos()
        {
            MySql.Data.MySqlClient.MySqlDataReader dr;
            string sql;

            sql = "SELECT ORDENNOTA FROM paramcur ";

            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                string orden = Convert.ToString(dr["ORDENNOTA"]);

                if (orden == "1")
                    ordenAlumnos = 1;

                if (orden == "2")
                    ordenAlumnos = 2;

                if (orden == "3")
                    ordenAlumnos = 3;
            }

            dr.Close();
        }

        /// <summary>
        /// Selects the entry whose code matches ordenAlumnos, for example 3 selects "Alfabético".
        /// </summary>
        private void CargarComboOrden()
        {
            List<RegistroCombo> lstOrden = new List<RegistroCombo>();

            lstOrden.Add(new RegistroCombo("1", "Varón / Mujer"));
            lstOrden.Add(new RegistroCombo("2", "Mujer / Varón"));
            lstOrden.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = lstOrden;
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        /// <summary>
        /// Sets every row's checkbox to the opposite of the first row's state. If row 0 is ticked,
        /// all rows become unticked; otherwise all become ticked.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                Point pt = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = g.HitTest(pt.X, pt.Y);

                // RowIndex -1 means the double click was on the header row, and column 0 is the
                // "*" checkbox column.
                if (hit.RowIndex == -1 && hit.ColumnIndex == 0 && g.Rows.Count > 0)
                {
                    var cell = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    bool val = (cell != null && cell.Value != null && Convert.ToBoolean(cell.Value));

                    foreach (DataGridViewRow r in g.Rows)
                    {
                        r.Cells[0].Value = !val;
                    }
                }

                // RefreshEdit shows the new values in a cell that is being edited.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
    }
}
