/*
 * Builds the final-grades sheet for a course in one of two layouts picked in cboModelo, and shows
 * it as a Crystal Reports document. On load the form fills its combos, and choosing a course
 * reloads the subject grid and the course's periods. On print it validates the input and deletes
 * this machine's rows from the RPTCalif and boletin15 working tables. Model 1 then writes one
 * RPTCalif row per student and checked subject, with a note per period; model 2 writes one
 * boletin15 row per student, with a note per subject for the chosen period, plus RPTCalif rows
 * listing pending subjects. The report for the model is then loaded and given parameters,
 * including the machine name that tags every working row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;
using FuncionesComunes;
using System.Drawing;

namespace Secretaría_Alumnos
{
	public partial class frmInformesPlanillasEvalFin : FrmBase
	{
		/// <summary>
		/// Course code in use; set on load, by the course combo and by the chooser dialog, and read
		/// by every query built for the sheet.
		/// </summary>
		string codCurso;
		/// <summary>
		/// Period code for model 2; kept while the course changes so CargarPeriodosSeccion can
		/// reselect the same period if the new course has it.
		/// </summary>
		string periodo;
		/// <summary>
		/// Default student order: 3 unless paramcur holds "1", "2" or "3"; used only to preselect
		/// cboOrden.
		/// </summary>
		short ordenAlumnos;
		/// <summary>
		/// True while cboPeriodo is being rebound, so its change handler does not overwrite periodo
		/// with a value from a half-loaded list.
		/// </summary>
		bool enCargaPeriodos;

		/// <summary>
		/// Period codes of the course in P.ORDEN order; index i gives the period written to
		/// Nota(i+1) in model 1.
		/// </summary>
		string[] vPeriodos;
		/// <summary>
		/// Per-student scratch buffer of notes, shared by both models: sized by cantPer in model 1
		/// and by cantMat in model 2, then refilled for each student before the insert is built.
		/// </summary>
		string[] vNotas;
		/// <summary>
		/// Number of periods of the course's section; set at the start of each model 1 run.
		/// </summary>
		int cantPer;
		
		/// <summary>
		/// Number of subjects in the course; set in model 2 and also used to fill the tit01..tit17
		/// report parameters.
		/// </summary>
		int cantMat;
		/// <summary>
		/// Subject codes in MC.ORDEN order; index i gives the subject written to COL(i+1) in model
		/// 2.
		/// </summary>
		int[] vMaterias;
		/// <summary>
		/// Subject abbreviations, in the same order as vMaterias, passed to the report as column
		/// titles.
		/// </summary>
		string[] vAbrevMat;

		
		//CONSTRUCTOR_______________________________________________________________
		//__________________________________________________________________________
		public frmInformesPlanillasEvalFin()
		{
			InitializeComponent();
			// Keeps the period handler active from the start; InitializeComponent binds no data
			// source to cboPeriodo.
			enCargaPeriodos = false;
		}

		//COMANDOS Y EVENTOS DE CONTROLES DEL FORMULARIO____________________________
		//__________________________________________________________________________
		private void frmInformesPlanillasEvalFin_Load(object sender, EventArgs e)
		{
			// periodo starts empty so the first period load falls back to the current period
			// rather than trying to match an earlier choice.
			codCurso = "";
			periodo = "";
			ordenAlumnos = 3;
			//Busca parámetro de orden 
			CargarOrdenAlumnos();
			// Binding cboCurso fires its SelectedValueChanged, which loads the subject grid and
			// the periods for the first course before the model combo sets the layout.
			CargarComboTipoAlumnos();
			CargarCursos();
			// Binding this combo fires cboModelo_SelectedValueChanged, which lays the form out for
			// model 1.
			CargarComboModeloPlanilla();
			// Must come after CargarOrdenAlumnos, because it preselects the order read there.
			CargarComboOrden();
		}

		/// <summary>
		/// cmdSalir is also the form's CancelButton, so Escape comes through here too and removes
		/// this machine's working rows before the form closes.
		/// </summary>
		private void cmdSalir_Click(object sender, EventArgs e)
		{
			BorrarTablasTemporales();
			this.Close();
		}

		private void cmdImprimir_Click(object sender, EventArgs e)
		{
			// Stops before anything is deleted or written when the model's inputs are missing.
			if (!ValidarDatos()) return;

			string nomRpt = "";
			// Clears this machine's rows from a previous print so the report sees only the rows
			// written now.
			BorrarTablasTemporales();
			int codModelo = Convert.ToInt32(cboModelo.SelectedValue);
			
			//Proceso los datos para la grilla
			if(codModelo == 1)
			{
				if (!GrabarTemporalesNotasFinalesVert()) return;
			}
			else
			{
				// Model 2 goes through the horizontal writer, which also fills cantMat and
				// vAbrevMat for the title parameters below.
				if (!GrabarTemporalesNotasFinalesHoriz()) return;
			}

			//Seleccionar la planilla según el modelo elegido
			nomRpt = "PlanillaEvalFin" + codModelo.ToString("00") + ".rpt";

			ReportDocument informe = new ReportDocument();
			// The name depends on the model: codModelo 1 gives "PlanillaEvalFin01.rpt" and 2 gives
			// "PlanillaEvalFin02.rpt".
			string p = traerRutaReporte(nomRpt);
			informe.Load(p);

			informe.SetParameterValue("colegio", traerNombreColegio());
			informe.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
			// Same value as the TERMINAL column of the working rows, so the report can be limited
			// to this machine's rows.
			informe.SetParameterValue("terminal", Environment.MachineName);
			//Los parámetros restantes, solo para el modelo 2
			if(codModelo == 2)
			{
				informe.SetParameterValue("curso", TraerDescCurso());
				informe.SetParameterValue("periodo", TraerDescPeriodo());

				// The model 2 report has 17 title slots: with cantMat = 12, tit01..tit12 get the
				// abbreviations and tit13..tit17 get empty strings; abbreviations past the 17th
				// are not passed.
				for (int i = 0; i < 17; i++)
				{
					if (i >= cantMat)
					{
						informe.SetParameterValue("tit" + (i+1).ToString("00"), "");
					}
					else
					{
						informe.SetParameterValue("tit" + (i+1).ToString("00"), vAbrevMat[i]);
					}
				}
			}

			frmReporte Rep = new frmReporte(informe, "Planilla con Evaluaciones (Modelo " + codModelo + ")");
			Rep.ShowDialog(this);
			// The viewer runs modally, so the report document is used only until ShowDialog
			// returns.
			Rep.Dispose();
		}

		private void cmdCambiarCurso_Click(object sender, EventArgs e)
		{
			frmCursosElegir Frm = new frmCursosElegir();
			Frm.ShowDialog(this);
			Frm.Dispose();

			// Init.ultCurso holds the course picked in the chooser; when it is empty the current
			// course stays.
			if (Init.ultCurso != "")
			{
				codCurso = Init.ultCurso;
				// Setting the value fires cboCurso_SelectedValueChanged, which reloads the
				// subjects and periods for the chosen course.
				cboCurso.SelectedValue = codCurso;
			}
		}

		private void grdMaterias_Leave(object sender, EventArgs e)
		{
			// Leaves no highlighted row once focus moves out of the grid.
			grdMaterias.ClearSelection();
		}

		private void grdMaterias_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			MarcarElementosGrilla(sender as DataGridView);
		}
		
		private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
		{
			// The guard skips the handler while the combo has no items, so SelectedValue is not
			// read on an empty list.
			if (cboCurso.Items.Count > 0)
			{
				codCurso = cboCurso.SelectedValue.ToString();
				CargarMaterias();
				// Periods are reloaded after the subjects, and try to keep the period chosen for
				// the previous course.
				CargarPeriodosSeccion();
			}
		}

		private void cboModelo_SelectedValueChanged(object sender, EventArgs e)
		{
			int codModelo = Convert.ToInt32 (cboModelo.SelectedValue);

			// Model 1 shows the subject grid and hides the period combo; model 2 does the
			// opposite, enlarging the filter box to show the period and moving the buttons,
			// progress bar and form height to match.
			if (codModelo == 1)
			{
				grpMaterias.Visible = true;
				grpFiltros.Height = 158;

				//Elementos ubicados debajo del gropbox grpFiltros
				cboPeriodo.Visible = false;
				lblPeriodos.Visible = false;
				cmdSalir.Top = 426;
				cmdImprimir.Top = 426;
				prgBarra.Top = 436;
				this.Height = 492;
			}
			else
			{
				grpMaterias.Visible = false;
				grpFiltros.Height = 196;

				//Elementos ubicados debajo del gropbox grpFiltros
				cboPeriodo.Visible = true;
				lblPeriodos.Visible = true;
				cmdSalir.Top = 207;
				cmdImprimir.Top = 207;
				prgBarra.Top = 217;
				this.Height = 273;
			}
		}
		
		private void cboPeriodo_SelectedValueChanged(object sender, EventArgs e)
		{
			// Ignores the changes fired while CargarPeriodosSeccion resets and rebinds the list.
			if (enCargaPeriodos) return;

			if (cboPeriodo.Items.Count > 0 && cboPeriodo.SelectedValue != null)
			{
				periodo = cboPeriodo.SelectedValue.ToString();
			}
		}

		
		//FUNCIONES GENERALES_______________________________________________________
		//__________________________________________________________________________
		private void CargarPeriodosSeccion()
		{
			// Set before DataSource is cleared, because clearing and rebinding fire
			// SelectedValueChanged.
			enCargaPeriodos = true;
			//Limpio los items y la propiedad datasource
			cboPeriodo.DataSource = null;
			cboPeriodo.Items.Clear();
			cboPeriodo.ResetText();

			// The earlier choice is saved now, because the selection loop below fires the handler
			// again and rewrites periodo on each step.
			string sql, periodoActual, periodoPrevio = periodo;
			int i;

			List<RegistroCombo> items = new List<RegistroCombo>();
			sql = "SELECT P.P_CODIGO AS CODIGO, P.P_DESCRIP AS DESCRIPCION FROM perxsec P, cursos C ";
			sql += "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(codCurso) + " ";
			sql += "ORDER BY P.ORDEN ";
			Init.bd.CargarLista(ref items, sql, true, false);

			cboPeriodo.DisplayMember = "descripcion";
			cboPeriodo.ValueMember = "codigo";
			// Binding to a list of RegistroCombo uses the descripcion and codigo members set just
			// above.
			cboPeriodo.DataSource = items;
			enCargaPeriodos = false;

			//Si tengo periodo seleccionado, busco ese
			if (periodo != "")
			{
				// Steps through each item until its value equals the earlier period; the handler
				// has already set periodo to that value on the return.
				for (i = 0; i < cboPeriodo.Items.Count; i++)
				{
					cboPeriodo.SelectedIndex = i;
					if (Convert.ToString(cboPeriodo.SelectedValue) == periodoPrevio) return;
				}
			}

			//Si no localizó el periodo, selecciona el actual o el último del curso.
			if (cboPeriodo.Items.Count > 0)
			{
				// No match was found (or nothing was chosen yet): an empty result selects the
				// first period, otherwise the current period is selected.
				periodoActual = TraerPeriodoActual();

				if (periodoActual == "") cboPeriodo.SelectedIndex = 0;
				else cboPeriodo.SelectedValue = periodoActual;

				// Sets periodo directly, in case the selection made above did not change the value
				// and so did not fire the handler.
				periodo = cboPeriodo.SelectedValue.ToString();
			}
		}

		private string TraerPeriodoActual()
		{
			MySqlDataReader Reg;
			string sql;
			string codPeriodo = "";

			sql  = "SELECT P.P_CODIGO FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(codCurso) + " ";
			// Picks the latest period of the course's section whose FECHA_INI is before today,
			// compared as yyyyMMdd text; with none, an empty string is returned.
			sql += "AND P.FECHA_INI < " + SqlStr(DateTime.Today.ToString("yyyyMMdd")) + " ORDER BY P.FECHA_INI DESC LIMIT 1 ";

			Reg = Init.bd.consultar(sql);
			if (Reg.Read()) codPeriodo = Convert.ToString(Reg["P_CODIGO"]);
			Reg.Close();

			return codPeriodo;
		}

		private string TraerDescCurso()
		{
			MySqlDataReader Reg;
			string sql;
			string curso = "";

			sql = "SELECT C_CODIGO, C_DESCRIP FROM cursos WHERE C_CODIGO = " + SqlStr(codCurso) + " ";

			Reg = Init.bd.consultar(sql);
			// Gives "code - description", or an empty string when the course is not found.
			if (Reg.Read()) curso = codCurso + " - " + Convert.ToString(Reg["C_DESCRIP"]);
			Reg.Close();

			return curso;
		}

		private string TraerDescPeriodo()
		{
			MySqlDataReader Reg;
			string sql;
			string periodoDesc = "";

			sql = "SELECT P.P_DESCRIP FROM perxsec P, cursos C ";
			sql += "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(codCurso) + " ";
			sql += "AND P.P_CODIGO = " + SqlStr(periodo) + " ";

			Reg = Init.bd.consultar(sql);
			// Gives "code - description" for the chosen period within the course's section, or an
			// empty string when there is none.
			if (Reg.Read()) periodoDesc = periodo + " - " + Convert.ToString(Reg["P_DESCRIP"]);
			Reg.Close();

			return periodoDesc;
		}

		private bool GrabarTemporalesNotasFinalesHoriz()
		{
			MySqlDataReader Reg;
			string sql;

			string curso = cboCurso.SelectedValue.ToString();
			string tipoAlum = cboTipoAlumno.SelectedValue.ToString();

			//Cantidad de materias en el curso
			cantMat = 0;
			// Counts the course's subjects first so the arrays below can be sized before reading
			// them.
			sql = "SELECT COUNT(*) AS CANT FROM MATXCUR MC, MATERIAS M WHERE ";
			sql += "MC.M_CODIGO = M.M_CODIGO AND MC.C_CODIGO = " + SqlStr(curso) + " ";
			Reg = Init.bd.consultar(sql);
			if (Reg.Read()) cantMat = Convert.ToInt32(Reg["CANT"]);
			Reg.Close();

			//Cargo los códigos de materia para conocer el orden de las materias
			if (cantMat > 0)
			{
				vMaterias = new int[cantMat];
				vAbrevMat = new string[cantMat];
				vNotas = new string[cantMat];
				int j = 0;

				// Reads in MC.ORDEN order so that subject i always lands in the same report column
				// for every student.
				sql = "SELECT MC.M_CODIGO, M.M_ABREV FROM MATXCUR MC, MATERIAS M WHERE MC.M_CODIGO = M.M_CODIGO ";
				sql += "AND MC.C_CODIGO = " + SqlStr(curso) + " ORDER BY MC.ORDEN ";
				Reg = Init.bd.consultar(sql);
				while (Reg.Read())
				{
					vMaterias[j] = Convert.ToInt32(Reg["M_CODIGO"]);
					vAbrevMat[j] = Convert.ToString(Reg["M_ABREV"]);
					j += 1;
				}
				Reg.Close();
			}

			//Cantidad de alumnos en el curso
			int cant = 0;
			// This count only sets the progress bar maximum; the list read below filters graduates
			// by the current year as well.
			sql = "SELECT COUNT(*) AS CANT FROM legajos WHERE CURSO = " + SqlStr(curso) + " ";
			if (tipoAlum == "1") sql += "AND (FECHA_EGR IS NULL OR LISTA = 'S') ";
			if (tipoAlum == "2") sql += "AND (FECHA_EGR IS NOT NULL AND (LISTA IS NULL OR LISTA = 'N')) ";
			sql += "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
			Reg = Init.bd.consultar(sql);
			if (Reg.Read()) cant = Convert.ToInt32(Reg["CANT"]);
			Reg.Close();

			//Preparo la barra de proceso
			if (cant > 0)
			{
				prgBarra.Maximum = cant;
				prgBarra.Visible = true;
				prgBarra.Value = 0;
				prgBarra.Refresh();
			}

			string mat;

			sql = "SELECT MATRICULA FROM legajos WHERE CURSO = " + SqlStr(curso) + " ";
			// Type "1" takes students with no FECHA_EGR, or who left this year with LISTA = 'S';
			// type "2" takes students who left this year with LISTA null or 'N'; type "3" adds no
			// filter.
			if (tipoAlum == "1")
			{
				sql += "AND ((FECHA_EGR IS NULL) ";
				sql += "OR ((FECHA_EGR IS NOT NULL) AND Year(FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
				sql += "AND LISTA = 'S')) ";
			}
			if (tipoAlum == "2")
			{
				sql += "AND ((FECHA_EGR IS NOT NULL) AND Year(FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
				sql += "AND (LISTA IS NULL OR LISTA = 'N')) ";
			}
			sql += "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
			// The outer list stays open while each student's notes are read and written through
			// other consultar calls.
			Reg = Init.bd.consultar2(sql);
			// The form stays disabled while rows are written so queued clicks are not handled.
			this.Enabled = false;
			// The finally clause turns the form back on on every path out of the loop, including
			// the early return on a write error.
			try
			{
			while (Reg.Read())
			{
				prgBarra.Value += 1;
				this.Refresh();
				// DoEvents keeps the window repainting during the long loop; the form is disabled
				// meanwhile, so clicks are not handled before the loop ends.
				Application.DoEvents();

				mat = Convert.ToString(Reg["MATRICULA"]);
				// Each call writes one boletin15 row for the student and the period in the periodo
				// field.
				if (!GrabarTemporalNotasFinalesAlumnoPeriodo(mat, curso, periodo))
				{
					MessageBox.Show("Se ha producido un error al grabar temporales de la Planilla del Legajo " + mat + ".", "Error al grabar temporal",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Reg.Close();
					prgBarra.Visible = false;
					return false;
				}
			}
			}
			finally
			{
				this.Enabled = true;
			}
			Reg.Close();

			//Si no hay registros se informa el error y se sale
			sql = "SELECT 1 FROM boletin15 WHERE TERMINAL = " + SqlStr(Environment.MachineName) + " ";
			// An empty boletin15 for this machine means no student matched the filters, so nothing
			// is printed.
			if (! Init.bd.consultaNoVacia(sql))
			{
				MessageBox.Show("No se encontraron registros para los filtros seleccionados dentro del Curso seleccionado.", "Curso sin Alumnos", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				prgBarra.Visible = false;
				return false;
			}

			prgBarra.Visible = false;
			return true;
		}

		private bool GrabarTemporalesNotasFinalesVert()
		{
			MySqlDataReader Reg;
			string sql;

			string curso = cboCurso.SelectedValue.ToString();
			string tipoAlum = cboTipoAlumno.SelectedValue.ToString();
			string codMaterias = "", codMateria = "";

			//Cantidad de períodos en el curso
			cantPer = 0;
			// Counts the periods first so vPeriodos and vNotas can be sized; every period becomes
			// one note column.
			sql = "SELECT COUNT(*) AS CANT FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ";
			Reg = Init.bd.consultar(sql);
			if (Reg.Read()) cantPer = Convert.ToInt32(Reg["CANT"]);
			Reg.Close();
			
			//Cargo los códigos de período para conocer el orden de las notas
			if (cantPer > 0)
			{
				vPeriodos = new string[cantPer];
				vNotas = new string[cantPer];
				int j = 0;

				sql = "SELECT P.P_CODIGO, P.P_DESCRIP FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC ";
				sql += "AND C.C_CODIGO = " + SqlStr(curso) + " ORDER BY P.ORDEN ";
				Reg = Init.bd.consultar(sql);
				while (Reg.Read())
				{
					vPeriodos[j] = Convert.ToString(Reg["P_CODIGO"]);
					j += 1;
				}
				Reg.Close();
			}

			//Recorro lista de materias
			foreach (DataGridViewRow filaGrilla in grdMaterias.Rows)
			{
				if (Convert.ToBoolean(filaGrilla.Cells[0].Value))
				{
					codMateria = Convert.ToString(filaGrilla.Cells[1].Value);

					if (codMaterias != "") codMaterias += "OR ";
					codMaterias += "M.M_CODIGO = " + SqlStr(codMateria) + " ";
				}
			}

			//Cantidad de alumnos en el curso por materia
			int cant = 0;
			// Joining matxcur limited to the checked subjects gives one row per student and
			// subject: 30 students and 3 checked subjects give 90, which becomes the progress bar
			// maximum.
			sql = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C, matxcur M WHERE C.C_CODIGO = L.CURSO ";
			sql += "AND C.C_CODIGO = M.C_CODIGO AND L.CURSO = " + SqlStr(curso) + " ";
			if (tipoAlum == "1")
			{
				sql += "AND ((L.FECHA_EGR IS NULL) ";
				sql += "OR ((L.FECHA_EGR IS NOT NULL) AND Year(L.FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
				sql += "AND L.LISTA = 'S')) ";
			}
			if (tipoAlum == "2")
			{
				sql += "AND ((L.FECHA_EGR IS NOT NULL) AND Year(L.FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
				sql += "AND (L.LISTA IS NULL OR L.LISTA = 'N')) ";
			}
			sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
			sql += " AND (" + codMaterias + ") ";
			Reg = Init.bd.consultar(sql);
			if (Reg.Read()) cant = Convert.ToInt32(Reg["CANT"]);
			Reg.Close();

			//Preparo la barra de proceso
			if (cant > 0)
			{
				prgBarra.Maximum = cant;
				prgBarra.Visible = true;
				prgBarra.Value = 0;
				prgBarra.Refresh();
			}

			string mat;

			// Same joins and filters as the count above, so the loop advances the bar once per row
			// it counts.
			sql = "SELECT L.MATRICULA, C.C_CODIGO, M.M_CODIGO FROM legajos L, cursos C, matxcur M ";
			sql += "WHERE C.C_CODIGO = L.CURSO AND C.C_CODIGO = M.C_CODIGO ";
			sql += "AND L.CURSO = " + SqlStr(curso) + " ";
			if (tipoAlum == "1")
			{
				sql += "AND ((L.FECHA_EGR IS NULL) ";
				sql += "OR ((L.FECHA_EGR IS NOT NULL) AND Year(L.FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
				sql += "AND L.LISTA = 'S')) ";
			}
			if (tipoAlum == "2")
			{
				sql += "AND ((L.FECHA_EGR IS NOT NULL) AND Year(L.FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
				sql += "AND (L.LISTA IS NULL OR L.LISTA = 'N')) ";
			}
			sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
			sql += " AND (" + codMaterias + ") ";
			Reg = Init.bd.consultar2(sql);
			// The form stays disabled while rows are written so queued clicks are not handled.
			this.Enabled = false;
			try
			{
			while (Reg.Read())
			{
				prgBarra.Value += 1;
				this.Refresh();
				Application.DoEvents();

				mat = Convert.ToString(Reg["MATRICULA"]);
				codMateria = Convert.ToString(Reg["M_CODIGO"]);
				// Writes one RPTCalif row with this student's notes in this subject for every
				// period.
				if (!GrabarTemporalNotasFinalesAlumno(mat, curso, Convert.ToInt32(codMateria)))
				{
					MessageBox.Show("Se ha producido un error al grabar temporales de la Planilla del Legajo " + mat + ".", "Error al grabar temporal",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Reg.Close();
					prgBarra.Visible = false;
					return false;
				}
			}
			}
			finally
			{
				this.Enabled = true;
			}
			Reg.Close();

			//Si no hay registros se informa el error y se sale
			sql = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(Environment.MachineName) + " ";
			// An empty RPTCalif for this machine means nothing matched, so printing stops.
			if (! Init.bd.consultaNoVacia(sql))
			{
				MessageBox.Show("No se encontraron registros para los filtros seleccionados dentro del Curso seleccionado.", "Curso sin Alumnos", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				prgBarra.Visible = false;
				return false;
			}

			prgBarra.Visible = false;
			return true;
		}

		private bool GrabarTemporalNotasFinalesAlumnoPeriodo(string mat, string codCurso, string codPeriodo)
		{
			MySqlDataReader Reg;
			string sql;
			string nombrePC = Environment.MachineName;

			//Ordenar las materias
			if (cantMat > 0)
			{
				//Cargo todas las notas del cursante en el array de notas
				for (int i = 0; i < cantMat; i++)
				{
					// One query per subject, in vMaterias order; a missing evaluation leaves an
					// empty note so the columns stay aligned.
					sql = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(mat) + " ";
					sql += "AND CURSO = " + SqlStr(codCurso) + " ";
					sql += "AND M_CODIGO = " + SqlStr(vMaterias[i].ToString()) + " ";
					sql += "AND P_CODIGO = " + SqlStr(codPeriodo) + " ";
					Reg = Init.bd.consultar(sql);
					if (Reg.Read()) vNotas[i] = Convert.ToString(Reg["NOTA"]);
					else vNotas[i] = "";
					Reg.Close();
				}
				
				//Armo el SQL con los datos ordenados
				sql = "INSERT INTO boletin15 (MATRICULA, COL1, COL2, COL3, COL4, COL5, COL6, COL7, COL8, ";
				sql += "COL9, COL10, COL11, COL12, COL13, COL14, COL15, COL16, COL17, COL18, COL19, COL20, TERMINAL) VALUES (";
				sql += SqlStr(mat) + " ";
				//Columnas
				for (int i = 0; i < 20; i++) 
				{
					if (i >= cantMat) sql += ", ''";
					else sql += ", " + SqlStr(vNotas[i]);
				}

				sql += ", " + SqlStr(nombrePC) + ") ";

				if (! Init.bd.EjecutarSentencia(sql))
				{
					// A failed insert is only reported here; the method still returns true, so the
					// caller's loop goes on with the next student.
					MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				
				//Grabo los datos previos del legajo
				GrabarPreviasLegajo(mat, nombrePC);
			}

			return true;
		}

		private void GrabarPreviasLegajo(string mat, string nombrePC)
		{
			MySqlDataReader Reg;
			string sql;
			string previas = "";

			// Joins the abbreviations of the student's pending subjects in P.ORDEN order with "-",
			// for example "MAT-LEN-HIS".
			sql = "SELECT M.M_ABREV FROM previas P, materias M ";
			sql += "WHERE P.MATERIA = M.M_CODIGO AND P.MATRICULA = " + SqlStr(mat) + " ORDER BY P.ORDEN ";
			Reg = Init.bd.consultar(sql);
			while (Reg.Read())
			{
				if (previas != "") previas += "-";
				previas += Convert.ToString(Reg["M_ABREV"]);
			}
			Reg.Close();

			//Tengo que acortar a lo sumo 50 caracteres.
			if (previas.Length > 50) previas = previas.Substring(0, 50);

			//Si hay previas agrego un registro
			if (previas != "")
			{
				sql = "INSERT INTO RPTCalif (MATRICULA, OBS, TERMINAL) VALUES (";
				sql += SqlStr(mat) + ", " + SqlStr(previas) + ", ";
				sql += SqlStr(nombrePC) + ")";
				if (!Init.bd.EjecutarSentencia(sql))
				{
					MessageBox.Show("Error al grabar temporales de previas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private bool GrabarTemporalNotasFinalesAlumno(string mat, string codCurso, int codMateria)
		{
			MySqlDataReader Reg;
			string sql;
			string nombrePC = Environment.MachineName;

			//Ordenar las materias
			if (cantPer > 0)
			{
				//Cargo todas las notas del cursante en el array de notas
				for (int i = 0; i < cantPer; i++)
				{
					// One query per period in vPeriodos order; a missing evaluation gives an empty
					// note, so Nota(i+1) always matches period i.
					sql = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(mat) + " ";
					sql += "AND CURSO = " + SqlStr(codCurso) + " ";
					sql += "AND M_CODIGO = " + SqlStr(codMateria.ToString()) + " ";
					sql += "AND P_CODIGO = " + SqlStr(vPeriodos[i]) + " ";
					Reg = Init.bd.consultar(sql);
					if (Reg.Read()) vNotas[i] = Convert.ToString(Reg["NOTA"]);
					else vNotas[i] = "";
					Reg.Close();
				}
				
				//Armo el SQL con los datos ordenados
				sql = "INSERT INTO RPTCalif (Matricula, Curso, M_CODIGO, Nota01, Nota02, Nota03, ";
				sql += "Nota04, Nota05, Nota06, Nota07, Nota08, Nota09, Nota10, TERMINAL) VALUES (";
				sql += SqlStr(mat) + ", " + SqlStr(codCurso) + ", " + SqlStr(codMateria.ToString()) + " ";
				//Columnas
				for (int i = 0; i < 10; i++) 
				{
					// RPTCalif has 10 note columns: with cantPer = 4, Nota01..Nota04 get the notes
					// and Nota05..Nota10 get ''; periods past the tenth are not written.
					if (i >= cantPer) sql += ", ''";
					else sql += ", " + SqlStr(vNotas[i]);
				}

				sql += ", " + SqlStr(nombrePC) + ") ";

				if (! Init.bd.EjecutarSentencia(sql))
				{
					MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			// Returns true even when the insert failed, after showing its message.
			return true;
		}

		private void BorrarTablasTemporales()
		{
			string sql;
			string nombrePC = Environment.MachineName;

			//Borro tabla RPTCalif
			sql = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(nombrePC) + " ";
			if (! Init.bd.EjecutarSentencia(sql))
			{
				MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			//Borro tabla de boletin vacía
			sql = "DELETE FROM boletin15 WHERE TERMINAL = " + SqlStr(nombrePC) + " ";
			if (! Init.bd.EjecutarSentencia(sql))
			{
				MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void CargarCursos()
		{
			string sql;

			List<RegistroCombo> items = new List<RegistroCombo>();
			// Binding this list fires cboCurso_SelectedValueChanged, which loads the subjects and
			// periods for the first course.
			sql = "SELECT C_CODIGO AS CODIGO, C_DESCRIP AS DESCRIPCION FROM cursos ORDER BY C_CODIGO ";
			Init.bd.CargarLista(ref items, sql, true, false);

			cboCurso.DisplayMember = "descripcion";
			cboCurso.ValueMember = "codigo";
			cboCurso.DataSource = items;
		}

		private void CargarComboTipoAlumnos()
		{
			List<RegistroCombo> items = new List<RegistroCombo>();
			// The codes "1", "2" and "3" are the tipoAlum values tested by both writers; "3" adds
			// no filter.
			items.Add(new RegistroCombo("1", "Activos"));
			items.Add(new RegistroCombo("2", "Inactivos"));
			items.Add(new RegistroCombo("3", "Todos"));
			
			cboTipoAlumno.DisplayMember = "descripcion";
			cboTipoAlumno.ValueMember = "codigo";
			cboTipoAlumno.DataSource = items;
		}

		private void CargarComboModeloPlanilla()
		{
			List<RegistroCombo> items = new List<RegistroCombo>();
			// The codes are the codModelo values: "1" selects the vertical writer and report 01,
			// "2" the horizontal writer and report 02.
			items.Add(new RegistroCombo("1", "Modelo 1 (Vertical)"));
			items.Add(new RegistroCombo("2", "Modelo 2 (Horizontal)"));

			cboModelo.DisplayMember = "descripcion";
			cboModelo.ValueMember = "codigo";
			cboModelo.DataSource = items;
		}

		private void CargarMaterias()
		{
			string sql;
			// The constant 0 comes first so the three selected values line up with the grid's
			// checkbox, code and description columns, with every subject unchecked.
			sql = "SELECT 0, MC.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
			sql += "AND MC.C_CODIGO = " + SqlStr(codCurso) + " ORDER BY MC.ORDEN ";

			// Removes the previous course's subjects before the new rows are loaded.
			grdMaterias.Rows.Clear();
			Init.bd.consultar(ref grdMaterias, sql);
		}

		private bool ValidarDatos()
		{
			int i = 0;

			int codModelo = Convert.ToInt32(cboModelo.SelectedValue);

			//Valido que haya al menos un reg. en cboPeriodo
			if (codModelo == 2 && cboPeriodo.Items.Count == 0)
			{
				MessageBox.Show("No existen Períodos para el Curso elegido.\nDeberá cargarlos en la Sección correspondiente.",
					"No hay períodos/s", MessageBoxButtons.OK);
				return false;
			}

			//Valido que haya al menos una materia seleccionada para el modelo 1
			if (grpMaterias.Visible)
			{
				foreach (DataGridViewRow filaGrilla in grdMaterias.Rows)
				{
					if (Convert.ToBoolean(filaGrilla.Cells[0].Value)) i += 1;
				}

				if (i == 0)
				{
					MessageBox.Show("Debe seleccionar al menos una Materia para emitir la Planilla", "Seleccionar Materia/s", MessageBoxButtons.OK);
					return false;
				}
			}

			return true;
		}

		private void CargarOrdenAlumnos()
		{
			MySqlDataReader Reg;
			// Reads only the first row of paramcur; with no row or an unknown value the default of
			// 3 set on load stays.
			string sql = "SELECT ORDENNOTA FROM paramcur ";
			Reg = Init.bd.consultar(sql);
			if (Reg.Read())
			{
				string buscoOrden = Convert.ToString(Reg["ORDENNOTA"]);
				//Cargo el código según el parámetro que se encontró
				if (buscoOrden == "1") ordenAlumnos = 1;
				if (buscoOrden == "2") ordenAlumnos = 2;
				if (buscoOrden == "3") ordenAlumnos = 3;
			}
			Reg.Close();
		}

		private void CargarComboOrden()
		{
			List<RegistroCombo> items = new List<RegistroCombo>();
			items.Add(new RegistroCombo("1", "Varón / Mujer"));
			items.Add(new RegistroCombo("2", "Mujer / Varón"));
			items.Add(new RegistroCombo("3", "Alfabético"));
			
			cboOrden.DisplayMember = "descripcion";
			cboOrden.ValueMember = "codigo";
			cboOrden.DataSource = items;
			// Preselects the order read from paramcur; the user's choice is sent to the report as
			// the "orden" parameter.
			cboOrden.SelectedValue = ordenAlumnos.ToString();
		}

		private void MarcarElementosGrilla(DataGridView g)
		{
			if (g == null) return;

			// Uses the current mouse position instead of the event data to find where the double
			// click fell.
			Point clickLocation = g.PointToClient(Control.MousePosition);
			DataGridView.HitTestInfo hitTestInfo = g.HitTest(clickLocation.X, clickLocation.Y);

			//Codigo tomado de http://social.msdn.microsoft.com/forums/en-US/winforms/thread/5260b24d-d107-44a9-9871-3e3cce17d90f/
			
			//chequea que el doble click haya sido en la celda de encabezado (RowIndex == -1) y columna 0 (ColumnIndex == 0)
			if (hitTestInfo.RowIndex == -1 && hitTestInfo.ColumnIndex == 0)
			{
				//toma la 1ra celda (fila 0, columna 0) -> g.Rows[0].Cells[0] -> y trata de convertir a celda checkbox para conocer su valor actual
				DataGridViewCheckBoxCell cellCheck = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
				// Toggles by the first row: if it is checked, every row is unchecked; if it is
				// unchecked or empty, every row is checked.
				bool valorCheck = (cellCheck != null && cellCheck.Value != null) && Convert.ToBoolean(cellCheck.Value);

				//recorre todas las filas de la grilla y actualiza la celda 0 al valor opuesto de la celda checkbox (fila 0, columna 0) detectada anteriormente
				foreach (DataGridViewRow Fila in g.Rows)
				{
					Fila.Cells[0].Value = !valorCheck;
				}
			}

			//Cancela el modo de edición en la tabla para que el cambio de estado de checkbox sea inmediatamente visible,
			//y deselecciona las celdas luego del cambio.
			g.RefreshEdit();
			g.ClearSelection();
		}
	}
}
