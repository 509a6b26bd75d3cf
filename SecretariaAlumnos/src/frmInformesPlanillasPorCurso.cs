/*
 * Lets the user print a class sheet for one course. The user picks a model, a course, a student
 * type, an order and, for models 2 and 3, a set of subjects. On print the form deletes this
 * machine's earlier rows from RPTCALIF. It then inserts new rows there with INSERT … SELECT: one
 * per student for model 1, or one per student and checked subject for models 2 and 3. Only if rows
 * were written does it load PlanillaAlumnosNN.rpt and show it in frmReporte. Rows carry the
 * machine name as TERMINAL, so each terminal only clears and counts its own rows, and Salir
 * deletes them again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using CrystalDecisions.Shared;
using FuncionesComunes;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public class frmInformesPlanillasPorCurso : Secretaría_Alumnos.FrmBase
    {
        // Local variables
        private string codCurso;
        /// <summary>
        /// Default order code (1 to 3) that CargarComboOrden preselects; CargarOrdenAlumnos may
        /// replace it from paramcur.
        /// </summary>
        private short ordenAlumnos;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.ComboBox cboCurso;
        private System.Windows.Forms.Button cmdCambiarCurso;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.Label lblTipoAlum;
        private System.Windows.Forms.ComboBox cboTipoAlumno;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.ComboBox cboModelo;
        private System.Windows.Forms.GroupBox grpMaterias;
        private System.Windows.Forms.DataGridView grdMaterias;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.Label lblMensajeGrilla;
        private System.Windows.Forms.Label lblOrden;
        private FuncionesComunes.Combo cboOrden;
        
        public frmInformesPlanillasPorCurso()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// CargarOrdenAlumnos runs before CargarComboOrden so the combo opens on the stored order
        /// rather than the default 3. Binding cboModelo selects model 1, whose handler hides the
        /// subject grid and shrinks the form.
        /// </summary>
        private void frmInformesPlanillasPorCurso_Load(object sender, System.EventArgs e)
        {
            codCurso = "";
            // 3 (alphabetical) remains if paramcur has no row or holds an unknown value.
            ordenAlumnos = 3;
            CargarOrdenAlumnos();
            CargarComboTipoAlumnos();
            CargarCursos();
            CargarComboModeloPlanilla();
            CargarComboOrden();
        }
        
        private void cmdSalir_Click(object sender, System.EventArgs e)
        {
            BorrarTablasTemporales();
            this.Close();
        }
        
        /// <summary>
        /// Steps are validate, clear old rows, fill RPTCALIF for the chosen model, then load and
        /// show the report. A fill that finds no rows returns before the report is loaded.
        /// </summary>
        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            if (!ValidarDatos()) {
                return;
            }
            
            string nomReporte = "";
            CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            string Reporte = null;
            // Clears rows left by a previous print from this machine so they do not mix into the
            // new sheet.
            BorrarTablasTemporales();

			// Model 1 needs only students; models 2 and 3 also need the checked subjects.
			int modeloPlanilla = Convert.ToInt32(cboModelo.SelectedValue);
            if (modeloPlanilla == 1) { 
				// Carga la tabla temporal para imprimir la planilla por curso
				if (!GrabarTemporalesPlanillaPorCurso()) { 
					return;
				}
			}
			
			if (modeloPlanilla == 2 || modeloPlanilla == 3) {
				// Carga la tabla temporal para imprimir la planilla por curso - materia
				if (!GrabarTemporalesPlanillaPorCursoMateria()) { 
					return;
				}
			}

			// For example, model 2 gives "PlanillaAlumnos02.rpt".
			nomReporte = "PlanillaAlumnos" + modeloPlanilla.ToString("00") + ".rpt";

			// Crea el Objeto Reporte
			Reporte = traerRutaReporte(nomReporte);
			cr.Load(Reporte);

			// Asigna los parámetros al objeto
			cr.SetParameterValue("colegio", traerNombreColegio());
			// Passes the order code as a string, e.g. "3" for alphabetical.
			cr.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
			// Same machine name the insert wrote into RPTCALIF.TERMINAL.
			cr.SetParameterValue("terminal", System.Environment.MachineName);

			// Muestra el reporte
			frmReporte fr = new frmReporte(cr, "Planilla por Curso (Modelo " + modeloPlanilla + ")");
			fr.ShowDialog(this);
			fr.Dispose();
		}
        
        /// <summary>
        /// The picker leaves its choice in Init.ultCurso; an empty string means nothing was picked.
        /// Setting SelectedValue raises cboCurso_SelectedValueChanged, which reloads the subjects.
        /// </summary>
        private void cmdCambiarCurso_Click(object sender, System.EventArgs e)
        {
            frmCursosElegir _frmCursosElegir = new frmCursosElegir();
            _frmCursosElegir.ShowDialog(this);
            _frmCursosElegir.Dispose();
            
            if (Init.ultCurso != "") {
                codCurso = Init.ultCurso;
                cboCurso.SelectedValue = codCurso;
            }
        }
        
        private void grdMaterias_Leave(object sender, System.EventArgs e)
        {
            grdMaterias.ClearSelection();
        }
        
        private void grdMaterias_ColumnHeaderMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }
        
        /// <summary>
        /// The Items.Count check avoids reading SelectedValue while the course list is empty.
        /// </summary>
        private void cboCurso_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Carga las Materias correspondientes al Curso seleccionado
            if (cboCurso.Items.Count > 0) {
                codCurso = cboCurso.SelectedValue.ToString();
                CargarMaterias();
            }
        }
        
        /// <summary>
        /// Model 1 hides the grid and puts the buttons at 176 in a 243-high form. Models 2 and 3
        /// show the grid, move the buttons to 433 and grow the form to 500.
        /// </summary>
        private void cboModelo_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Controla si debe elegir Materia(s) o no de acuerdo al Modelo de Planilla elegido
            if (cboModelo.Items.Count > 0) {
                string itemBuscado = cboModelo.SelectedValue.ToString();
                switch (itemBuscado) {
                    case "1":
                        // Modelo En Blanco
                        grpMaterias.Visible = false;
                        cmdImprimir.Top = 176;
                        cmdSalir.Top = 176;
                        this.Height = 243;
                        CenterToScreen();
                        break;
                    case "2":
                    case "3":
                        // Modelo Por Materia
                        grpMaterias.Visible = true;
                        cmdImprimir.Top = 433;
                        cmdSalir.Top = 433;
                        // Called after Visible is set to true, because CargarMaterias returns
                        // early while the grid is hidden.
                        CargarMaterias();
                        this.Height = 500;
                        CenterToScreen();
                        break;
                    default:
                        break;
                }
            }
        }
        
        /// <summary>
        /// Inserts one RPTCALIF row per student of the course, tagged with this terminal. Student
        /// type 1 keeps students with no FECHA_EGR or with LISTA = 'S'. Type 2 keeps students with
        /// FECHA_EGR set and LISTA null or 'N'. Type 3 adds no filter. Students whose PLANCUO
        /// equals glbPlanInscriptos are left out. An insert failure is only reported; the return
        /// value comes from the row check that follows.
        /// </summary>
        private bool GrabarTemporalesPlanillaPorCurso()
        {
            // Arma la Sentencia SQL
            string Sql;
            // This local shadows the field and is read fresh from the combo.
            string codCurso = cboCurso.SelectedValue.ToString();
            string tipoAlumno = cboTipoAlumno.SelectedValue.ToString();
            string terminal = System.Environment.MachineName;

            Sql = "SELECT MATRICULA, " + SqlStr(terminal) + " " + 
                  "FROM legajos " + 
                  "WHERE CURSO = " + SqlStr(codCurso) + " ";
            if (tipoAlumno == "1") {
                Sql = Sql + "AND (FECHA_EGR IS NULL OR LISTA = 'S') ";
            }
            if (tipoAlumno == "2") {
                Sql = Sql + "AND (FECHA_EGR IS NOT NULL AND (LISTA IS NULL OR LISTA = 'N')) ";
            }
            Sql = Sql + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            Sql = "INSERT INTO RPTCALIF (MATRICULA, TERMINAL) (" + Sql + ") ";
            if (!Init.bd.EjecutarSentencia(Sql))
            {
                MessageBox.Show("Error al grabar temporal para Planilla", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
			
			// Returns false, so no report opens, when this terminal has no rows.
			Sql = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(terminal) + " ";
            // Si no se encontraron Alumnos para el Curso dado
            if (!Init.bd.consultaNoVacia(Sql))
            {
				MessageBox.Show("No se encontraron registros para los filtros seleccionados dentro del Curso seleccionado.", "Curso sin Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            return true;
        }
        
        /// <summary>
        /// Inserts one row per student and checked subject by joining legajos, cursos and matxcur.
        /// Here type 1 keeps students with no FECHA_EGR, or with an egress in the current year and
        /// LISTA = 'S'. Type 2 keeps only students who left in the current year with LISTA null or
        /// 'N'.
        /// </summary>
        private bool GrabarTemporalesPlanillaPorCursoMateria()
        {
            // Arma la Sentencia SQL
            string Sql;
            string codCurso = cboCurso.SelectedValue.ToString();
            string tipoAlumno = cboTipoAlumno.SelectedValue.ToString();
            string codMateria;
            string strMaterias = "";
			string terminal = System.Environment.MachineName;
			
			// Por cada fila de la grilla, valida si el item está seleccionado
			foreach (DataGridViewRow row in grdMaterias.Rows) {
				if (Convert.ToBoolean(row.Cells[0].Value)) {
					codMateria = Convert.ToString(row.Cells[1].Value);
					if (strMaterias != "") {
						strMaterias = strMaterias + "OR ";
					}
					strMaterias = strMaterias + "M.M_CODIGO = " + SqlStr(codMateria) + " ";
				}
			}

            Sql = "SELECT L.MATRICULA, C.C_CODIGO, M.M_CODIGO, " + SqlStr(terminal) + " FROM legajos L, cursos C, matxcur M ";
            Sql = Sql + "WHERE C.C_CODIGO = L.CURSO AND C.C_CODIGO = M.C_CODIGO ";
            Sql = Sql + "AND L.CURSO = " + SqlStr(codCurso) + " ";
            if (tipoAlumno == "1") {
                Sql = Sql + "AND ((L.FECHA_EGR IS NULL) ";
                Sql = Sql + "OR ((L.FECHA_EGR IS NOT NULL) AND Year(L.FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
                Sql = Sql + "AND L.LISTA = 'S')) ";
            }
            if (tipoAlumno == "2") {
                Sql = Sql + "AND ((L.FECHA_EGR IS NOT NULL) AND Year(L.FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
                Sql = Sql + "AND (L.LISTA IS NULL OR L.LISTA = 'N')) ";
            }
	        // ValidarDatos runs first and, with the grid visible for models 2 and 3, requires at
	        // least one checked row, so this list is not empty here.
	        Sql = Sql + " AND (" + strMaterias + ") ";
            Sql = Sql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            Sql = "INSERT INTO RPTCALIF (MATRICULA, CURSO, MATERIA, TERMINAL) (" + Sql + ") ";
            if (!Init.bd.EjecutarSentencia(Sql))
            {
                MessageBox.Show("Error al grabar temporal para Planilla", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

			Sql = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(terminal) + " ";
            // Si no se encontraron Alumnos para el Curso dado
            if (!Init.bd.consultaNoVacia(Sql))
            {
				MessageBox.Show("No se encontraron registros para los filtros seleccionados dentro del Curso seleccionado.", "Curso sin Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes only this machine's rows; a failure is reported and the caller carries on.
        /// </summary>
        private void BorrarTablasTemporales()
        {
            string Sql;
            string terminal = System.Environment.MachineName;

            // Limpia la tabla temporal para emisión de informe
            Sql = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(Sql))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void CargarCursos()
        {
            string Sql;
            System.Collections.Generic.List<RegistroCombo> lista = new System.Collections.Generic.List<RegistroCombo>();
            
            Sql = "SELECT C_CODIGO AS CODIGO, C_DESCRIP AS DESCRIPCION FROM cursos ORDER BY C_CODIGO ";
            Init.bd.CargarLista(ref lista, Sql, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = lista;
        }
        
        /// <summary>
        /// Codes are compared as strings in the two insert methods; "3" adds no filter.
        /// </summary>
        private void CargarComboTipoAlumnos()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();
            
            lista.Add(new RegistroCombo("1", "Activos"));
            lista.Add(new RegistroCombo("2", "Inactivos"));
            lista.Add(new RegistroCombo("3", "Todos"));
            
            cboTipoAlumno.DisplayMember = "descripcion";
            cboTipoAlumno.ValueMember = "codigo";
            cboTipoAlumno.DataSource = lista;
        }
        
        /// <summary>
        /// The codes select the report file suffix and the grid layout in
        /// cboModelo_SelectedValueChanged.
        /// </summary>
        private void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();
            
            lista.Add(new RegistroCombo("1", "Modelo 1 (En Blanco)"));
            lista.Add(new RegistroCombo("2", "Modelo 2 (Por Materia)"));
            lista.Add(new RegistroCombo("3", "Modelo 3 (c/Nota Integradora)"));

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = lista;
        }
        
        private void CargarComboOrden()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();
            
            lista.Add(new RegistroCombo("1", "Varón / Mujer"));
            lista.Add(new RegistroCombo("2", "Mujer / Varón"));
            lista.Add(new RegistroCombo("3", "Alfabético"));
            
            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = lista;
            
            // Preselects the order loaded from paramcur, or the default 3.
            this.cboOrden.SelectedValue = this.ordenAlumnos.ToString();
        }
        
        /// <summary>
        /// SELECT 0 fills the checkbox column as unchecked, followed by code and description, in
        /// matxcur ORDEN order. Rows are cleared first so that changing course replaces the list.
        /// </summary>
        private void CargarMaterias()
        {
            // Cargar las materias del curso elegido
            
            string Sql;

            // Skips the query while the grid is hidden (model 1).
            if (!grpMaterias.Visible) {
                return;
            }

            Sql = "SELECT 0, MC.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M ";
            Sql = Sql + "WHERE MC.M_CODIGO = M.M_CODIGO AND MC.C_CODIGO = " + SqlStr(codCurso) + ' ';
            Sql = Sql + "ORDER BY MC.ORDEN ";

            grdMaterias.Rows.Clear();
            Init.bd.consultar(ref grdMaterias, Sql);
        }
        
        /// <summary>
        /// Only checks the subject selection when the grid is visible. Model 1 always passes.
        /// </summary>
        private bool ValidarDatos()
        {
			int cantItemSel = 0;

			DataGridView grilla = grdMaterias as DataGridView;
			if (grpMaterias.Visible) {
				foreach (DataGridViewRow row in grilla.Rows) {
					if (Convert.ToBoolean(row.Cells[0].Value)) {
						cantItemSel++;
					}
				}
				if (cantItemSel == 0) { 
					MessageBox.Show("Debe seleccionar al menos una Materia para emitir la Planilla", "Seleccionar Materia/s", System.Windows.Forms.MessageBoxButtons.OK);
					return false;
				}
			}
			
    	    return true;
        }
        
        /// <summary>
        /// Reads only the first paramcur row. Values other than "1", "2" or "3" leave ordenAlumnos
        /// unchanged.
        /// </summary>
        private void CargarOrdenAlumnos()
        {
            string Sql;
            MySqlDataReader dr;

            Sql = "SELECT ORDENNOTA FROM paramcur ";
            
            dr = Init.bd.consultar(Sql);
            if (dr.Read()) {
                string strOrdenAlumnos = Convert.ToString(dr["ORDENNOTA"]);
                if (strOrdenAlumnos == "1") {
                    ordenAlumnos = 1;
                }
                if (strOrdenAlumnos == "2") {
                    ordenAlumnos = 2;
                }
                if (strOrdenAlumnos == "3") {
                    ordenAlumnos = 3;
                }
            }
            dr.Close();
        }
        
        /// <summary>
        /// Hit-tests the current mouse position. Only a double-click on the header of column 0
        /// (RowIndex -1) acts. Every row is set to the opposite of row 0's state: if row 0 is
        /// checked, all rows become unchecked, even when the other rows are mixed.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
			if (g != null) {
				Point p = g.PointToClient(Control.MousePosition);
				DataGridView.HitTestInfo info = g.HitTest(p.X, p.Y);
                
                if (info.RowIndex == -1 && info.ColumnIndex == 0 && g.Rows.Count > 0) { 
    				DataGridViewCheckBoxCell chk = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell; 
    				bool valor = chk != null && chk.Value != null && Convert.ToBoolean(chk.Value);
    				
    				foreach (DataGridViewRow row in g.Rows) { 
    					row.Cells[0].Value = !valor; 
    				} 
                }

                // RefreshEdit makes a cell that is being edited show the new value.
                g.RefreshEdit();
                g.ClearSelection();
			}
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.lblOrden = new System.Windows.Forms.Label();
            this.cboOrden = new FuncionesComunes.Combo();
            this.cboModelo = new System.Windows.Forms.ComboBox();
            this.lblModelo = new System.Windows.Forms.Label();
            this.lblTipoAlum = new System.Windows.Forms.Label();
            this.cboTipoAlumno = new System.Windows.Forms.ComboBox();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cmdCambiarCurso = new System.Windows.Forms.Button();
            this.lblCurso = new System.Windows.Forms.Label();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdImprimir = new System.Windows.Forms.Button();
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
            // grpFiltros
            // 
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
            this.grpFiltros.Size = new System.Drawing.Size(401, 165);
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            this.grpFiltros.Text = "Parámetros Planilla";
            // 
            // lblOrden
            // 
            this.lblOrden.AutoSize = true;
            this.lblOrden.Location = new System.Drawing.Point(63, 128);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Size = new System.Drawing.Size(39, 13);
            this.lblOrden.TabIndex = 31;
            this.lblOrden.Text = "Orden:";
            // 
            // cboOrden
            // 
            this.cboOrden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrden.FormattingEnabled = true;
            this.cboOrden.Location = new System.Drawing.Point(108, 125);
            this.cboOrden.Name = "cboOrden";
            this.cboOrden.Size = new System.Drawing.Size(155, 21);
            this.cboOrden.TabIndex = 5;
            // 
            // cboModelo
            // 
            this.cboModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModelo.FormattingEnabled = true;
            this.cboModelo.Location = new System.Drawing.Point(108, 26);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(191, 21);
            this.cboModelo.TabIndex = 1;
            this.cboModelo.SelectedValueChanged += new System.EventHandler(this.cboModelo_SelectedValueChanged);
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
            this.lblTipoAlum.Location = new System.Drawing.Point(13, 95);
            this.lblTipoAlum.Name = "lblTipoAlum";
            this.lblTipoAlum.Size = new System.Drawing.Size(89, 13);
            this.lblTipoAlum.TabIndex = 28;
            this.lblTipoAlum.Text = "Tipo de Alumnos:";
            // 
            // cboTipoAlumno
            // 
            this.cboTipoAlumno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoAlumno.FormattingEnabled = true;
            this.cboTipoAlumno.Location = new System.Drawing.Point(108, 92);
            this.cboTipoAlumno.Name = "cboTipoAlumno";
            this.cboTipoAlumno.Size = new System.Drawing.Size(155, 21);
            this.cboTipoAlumno.TabIndex = 4;
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(108, 59);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(240, 21);
            this.cboCurso.TabIndex = 2;
            this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
            // 
            // cmdCambiarCurso
            // 
            this.cmdCambiarCurso.Image = Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiarCurso.Location = new System.Drawing.Point(354, 52);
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
            this.lblCurso.Location = new System.Drawing.Point(65, 62);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(324, 176);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 5;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Image = Secretaría_Alumnos.Properties.Resources.printer_24;
            this.cmdImprimir.Location = new System.Drawing.Point(236, 176);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(82, 32);
            this.cmdImprimir.TabIndex = 4;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // grpMaterias
            // 
            this.grpMaterias.Controls.Add(this.lblMensajeGrilla);
            this.grpMaterias.Controls.Add(this.grdMaterias);
            this.grpMaterias.Location = new System.Drawing.Point(5, 176);
            this.grpMaterias.Name = "grpMaterias";
            this.grpMaterias.Size = new System.Drawing.Size(401, 251);
            this.grpMaterias.TabIndex = 2;
            this.grpMaterias.TabStop = false;
            this.grpMaterias.Text = "Materias del Curso";
            // 
            // lblMensajeGrilla
            // 
            this.lblMensajeGrilla.AutoSize = true;
            this.lblMensajeGrilla.Location = new System.Drawing.Point(13, 232);
            this.lblMensajeGrilla.Name = "lblMensajeGrilla";
            this.lblMensajeGrilla.Size = new System.Drawing.Size(227, 13);
            this.lblMensajeGrilla.TabIndex = 13;
            this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdMaterias
            // 
            this.grdMaterias.AllowUserToAddRows = false;
            this.grdMaterias.AllowUserToDeleteRows = false;
            this.grdMaterias.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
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
            this.grdMaterias.Size = new System.Drawing.Size(383, 210);
            this.grdMaterias.TabIndex = 12;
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
            // frmInformesPlanillasPorCurso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(412, 214);
            this.ControlBox = false;
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.grpMaterias);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformesPlanillasPorCurso";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Planillas por Curso";
            this.Load += new System.EventHandler(this.frmInformesPlanillasPorCurso_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpMaterias.ResumeLayout(false);
            this.grpMaterias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).EndInit();
            this.ResumeLayout(false);
        }
        
    }
}
