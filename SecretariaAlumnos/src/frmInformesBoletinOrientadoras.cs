/*
 * Prints a report card of comments per student and subject. The user picks a scope (one course,
 * one section or one student record), a subject type and a period. On print, the form deletes this
 * machine's rows from RPTCalif and writes one row per student and subject, filled from the
 * COMUNIC1 to COMUNIC3 columns of orixalum. It then loads a Crystal Reports file and shows it in
 * frmReporte. The fields cursoPeriodos, seccionPeriodos, mat and periodo tie the combo handlers to
 * the SQL filter and the validation, so they must be kept up to date whenever a selection changes.
 * The rows are cleared again before the next print and when the form is closed with Salir.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using MySql.Data.MySqlClient;

using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmInformesBoletinOrientadoras : FrmBase
    {
        public frmInformesBoletinOrientadoras()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matricula of the student chosen through the legajo chooser, used by the per-student
        /// filter; stays empty until a student is picked, which ValidarDatos rejects.
        /// </summary>
        private string mat;
        /// <summary>
        /// Course code of the chosen student, used only to find that course's section so the
        /// matching periods can be loaded.
        /// </summary>
        private string cursoLeg;
        /// <summary>
        /// Preselected sort code for cboOrden; Load sets it to 3 and CargarOrdenAlumnos may replace
        /// it from paramcur.
        /// </summary>
        private short ordenAlumnos;
        /// <summary>
        /// Code of the period last chosen; CargarPeriodosSeccion tries to keep it selected when the
        /// period list is reloaded for another section.
        /// </summary>
        private string periodo;
        /// <summary>
        /// Twenty comment slots per subject, matching the Nota01 to Nota20 columns; only the first
        /// three are ever filled, the rest are written as empty strings.
        /// </summary>
        private string[] vNotas;
        /// <summary>
        /// Subject codes and abbreviations of the current course in MC.ORDEN order, rebuilt only
        /// when the course changes between students.
        /// </summary>
        private int[] vMaterias;
        private string[] vAbrevMat;
        /// <summary>
        /// cantMaterias is the size of vMaterias for the current course and bounds the subject
        /// loop; cantLegajos sizes the progress bar.
        /// </summary>
        private int cantLegajos, cantMaterias;
        /// <summary>
        /// seccionPeriodos is the section whose periods are loaded in cboPeriodo; it serves both as
        /// a cache key and as the value of the per-section filter.
        /// </summary>
        private string cursoPeriodos, seccionPeriodos;

        /// <summary>
        /// Runs the loaders in a fixed order: CargarOrdenAlumnos must run before CargarComboOrden
        /// because the latter preselects ordenAlumnos.
        /// </summary>
        private void frmInformesBoletinOrientadoras_Load(object sender, EventArgs e)
        {
            periodo = "";
            mat = "";
            cursoLeg = "";
            cursoPeriodos = "";
            seccionPeriodos = "";
            ordenAlumnos = 3;

            // Runs before the sections and courses are bound, so the tipo handler sees an empty
            // section combo and only switches the visible group.
            CargarComboTipoFiltro();
            CargarOrdenAlumnos();
            CargarComboTipoMaterias();
            CargarSecciones();
            CargarCursos();
            CargarComboModeloPlanilla();
            CargarComboOrden();
        }

        /// <summary>
        /// Deletes this machine's temporary rows before closing, so the last report's data does not
        /// stay in RPTCalif.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            BorrarTemporalesBoletin();
            Close();
        }

        /// <summary>
        /// Order matters: validate, clear this machine's rows, write new ones, then build the
        /// report; if no rows are written, the report is not opened.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            string Sql;
            MySqlDataReader dr;

            int modelo = Convert.ToInt32(cboModelo.SelectedValue);
            int tipoMaterias = Convert.ToInt32(cboTipoMaterias.SelectedValue);

            if (!ValidarDatos())
                return;

            BorrarTemporalesBoletin();

            if (!GrabarTemporalesBoletin1())
                return;

            string anioEscol = "";
            string tituAmo = "";
            string titulo = "";

            // Only the first row of paramcob and paramcur is read; if a table is empty, the
            // matching report text stays an empty string.
            Sql = "SELECT ANIO FROM paramcob ";
            dr = Init.bd.consultar(Sql);
            if (dr.Read())
            {
                anioEscol = Convert.ToString(dr["ANIO"]); 
            }
            dr.Close();

            Sql = "SELECT TX_AMONES, TX_PARCIAL FROM paramcur ";
            dr = Init.bd.consultar(Sql);
            if (dr.Read())
            {
                tituAmo = Convert.ToString(dr["TX_AMONES"]); 
                titulo = Convert.ToString(dr["TX_PARCIAL"]);
            }
            dr.Close();

            // The model code is padded to two digits, so model 1 loads "BoletinOrient01.rpt".
            string nomboletin = "BoletinOrient" + modelo.ToString("00") + ".rpt" ;
            ReportDocument myReport = new ReportDocument();

            string reporteFullName = traerRutaReporte(nomboletin);
            myReport.Load(reporteFullName);

            myReport.SetParameterValue("colegio", traerNombreColegio());
            myReport.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            myReport.SetParameterValue("escolar", anioEscol);
            // Passes the same machine name that is written to the TERMINAL column of RPTCalif.
            myReport.SetParameterValue("terminal", Environment.MachineName);
            // The titles and the period text are passed only for model 1, which is the only model
            // cboModelo offers.
            if (modelo == 1)
            {
                myReport.SetParameterValue("tituamo", tituAmo);
                myReport.SetParameterValue("titulo", titulo);
                myReport.SetParameterValue("periodo", cboPeriodo.Text);
            }

            frmReporte ff = new frmReporte(myReport, "Boletín de Notas Orientadoras (Modelo " + modelo + ")");
            ff.ShowDialog(this);
            ff.Dispose();
        }

        /// <summary>
        /// The chooser dialog leaves its choice in Init.ultimoLegajo; an empty value means nothing
        /// was chosen, and the previous student is kept.
        /// </summary>
        private void cmdCambiarLeg_Click(object sender, EventArgs e)
        {
            frmLegajosElegir ff = new frmLegajosElegir(true);
            ff.ShowDialog(this);
            ff.Dispose();

            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        /// <summary>
        /// Assigning SelectedValue raises cboCurso_SelectedValueChanged, which reloads the periods
        /// for the course's section.
        /// </summary>
        private void cmdCambiarCurso_Click(object sender, EventArgs e)
        {
            frmCursosElegir ff = new frmCursosElegir();
            ff.ShowDialog(this);
            ff.Dispose();

            if (Init.ultCurso != "")
            {
                cursoPeriodos = Init.ultCurso;
                cboCurso.SelectedValue = cursoPeriodos;
            }
        }

        /// <summary>
        /// The three group boxes share one position on the form, so only the one for the chosen
        /// code (1 course, 2 section, 3 student) is shown. Which box is visible later decides both
        /// the SQL filter and which selection ValidarDatos requires.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTipo.Items.Count > 0)
            {
                short tipo = Convert.ToInt16(cboTipo.SelectedValue);

                if (tipo == 1)
                {
                    grpCurso.Visible = true;
                    grpSeccion.Visible = false;
                    grpLegajo.Visible = false;
                }

                if (tipo == 2)
                {
                    grpCurso.Visible = false;
                    grpSeccion.Visible = true;
                    grpLegajo.Visible = false;

                    // Only the section scope reloads periods here. The course and student scopes
                    // reload them when a course is selected or a student is chosen.
                    if (cboSeccion.Items.Count > 0)
                        CargarPeriodosSeccion(Convert.ToString(cboSeccion.SelectedValue));
                }

                if (tipo == 3)
                {
                    grpCurso.Visible = false;
                    grpSeccion.Visible = false;
                    grpLegajo.Visible = true;
                }
            }
        }

        /// <summary>
        /// Keeps cursoPeriodos in step with the combo and loads the periods of the course's
        /// section; the reload is skipped when that section is already loaded.
        /// </summary>
        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboCurso.Items.Count > 0)
            {
                cursoPeriodos = cboCurso.SelectedValue.ToString();
                string seccion = TraerSeccionCurso(cursoPeriodos);
                CargarPeriodosSeccion(seccion);
            }
        }

        private void cboSeccion_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboSeccion.Items.Count > 0)
            {
                string seccion = cboSeccion.SelectedValue.ToString();
                CargarPeriodosSeccion(seccion);
            }
        }

        /// <summary>
        /// F3 opens the same course chooser as the Buscar Curso button.
        /// </summary>
        private void cboCurso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                frmCursosElegir ff = new frmCursosElegir();
                ff.ShowDialog(this);
                ff.Dispose();

                if (Init.ultCurso != "")
                {
                    cursoPeriodos = Init.ultCurso;
                    cboCurso.SelectedValue = cursoPeriodos;
                }
            }
        }

        #region Funciones Privadas para el Proceso
        /// <summary>
        /// Builds the WHERE fragment for the visible group, for example "C.C_CODIGO = " plus the
        /// quoted course code. The section branch uses seccionPeriodos, the section whose periods
        /// are loaded, rather than reading cboSeccion directly.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string sqlFiltro = "";

            if (grpCurso.Visible)
            {
                sqlFiltro = "C.C_CODIGO = " + SqlStr(cursoPeriodos) + " ";
            }

            if (grpSeccion.Visible)
            {
                sqlFiltro = "C.C_SEC = " + SqlStr(seccionPeriodos) + " ";
            }

            if (grpLegajo.Visible)
            {
                sqlFiltro = "L.MATRICULA = " + SqlStr(mat) + " ";
            }

            return sqlFiltro;
        }

        #region Funciones Comunes para Ambas Modalidades
        /// <summary>
        /// Writes the temporary rows and returns true only if at least one row exists for this
        /// machine afterwards. Subject type 1 keeps TIPO_MAT 'P', 2 keeps 'E' and 3 adds no filter.
        /// Students are those still enrolled (no FECHA_EGR) or with LISTA = 'S', excluding the plan
        /// in glbPlanInscriptos. The same conditions are used for the count and for the read.
        /// </summary>
        private bool GrabarTemporalesBoletin1()
        {
            MySqlDataReader dr, dr1;
            string Sql;

            string sqlFiltro = "";
            int i;

            int tipoMaterias = Convert.ToInt32(cboTipoMaterias.SelectedValue);
            string filtroMaterias = "";

            double coefin, coefGlobal;
            string terminal = Environment.MachineName;

            if (tipoMaterias == 1)
            {
                filtroMaterias = "AND M.TIPO_MAT = 'P'";
            }

            if (tipoMaterias == 2)
            {
                filtroMaterias = "AND M.TIPO_MAT = 'E'";
            }

            if (tipoMaterias == 3)
            {
                filtroMaterias = "";
            }

            sqlFiltro = ArmarFiltroSeleccion();
            // Takes the period from the combo at print time, so the rows match what is on screen.
            periodo = cboPeriodo.SelectedValue.ToString();

            cantLegajos = 0;
            Sql = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            Sql += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            Sql += "AND (" + sqlFiltro + ") ";
            Sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";

            dr = Init.bd.consultar(Sql);
            if (dr.Read())
                cantLegajos = Convert.ToInt32(dr["CANT"]);
            dr.Close();

            // The count only sizes the progress bar, so Value never goes beyond Maximum as long as
            // the read returns the same number of students.
            if (cantLegajos > 0)
            {
                prgBarra.Maximum = cantLegajos;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            if (cantLegajos > 0)
            {
                // This local mat hides the field of the same name, so the loop does not overwrite
                // the student chosen on the form.
                string mat;
                string curso;
                string c_sec;
                string ct = "";

                Sql = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                Sql += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                Sql += "AND (" + sqlFiltro + ") ";
                Sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                Sql += "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";

                // consultar2 holds the outer reader open while the queries nested inside the loop
                // go through consultar.
                dr = Init.bd.consultar2(Sql);
                // The form stays disabled while rows are written so queued clicks are not handled.
                this.Enabled = false;
                try
                {
                while (dr.Read())
                {
                    vNotas = new string[20];

                    for (int k = 0; k < 20; k++)
                    {
                        vNotas[k] = "";
                    }

                    prgBarra.Value += 1;
                    Refresh();
                    // Lets the form repaint while the loop runs on the UI thread; the form is
                    // disabled meanwhile, so clicks are not handled.
                    System.Windows.Forms.Application.DoEvents();
                    
                    mat = Convert.ToString(dr["MATRICULA"]);
                    curso = Convert.ToString(dr["CURSO"]);
                    c_sec = Convert.ToString(dr["C_SEC"]);

                    // Rows come ordered by section, course and matricula, so each course's subject
                    // list is loaded once per run of its students. For example, 30 students in two
                    // courses cause two reloads.
                    if (ct != curso)
                    {
                        ct = curso;

                        cantMaterias = 0;
                        Sql = "SELECT COUNT(*) AS CANT FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                        Sql += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.BOLETIN = '1' ";
                        Sql += filtroMaterias + " ORDER BY MC.ORDEN ";

                        dr1 = Init.bd.consultar(Sql);
                        if (dr1.Read())
                            cantMaterias = Convert.ToInt32(dr1["CANT"]);
                        dr1.Close();

                        // When a course has no boletin subjects, cantMaterias is 0 and the subject
                        // loop below writes nothing for its students.
                        if (cantMaterias > 0)
                        {
                            vMaterias = new int[cantMaterias];
                            vAbrevMat = new string[cantMaterias];

                            i = 0;

                            Sql = "SELECT MC.M_CODIGO, M.M_ABREV FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                            Sql += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.BOLETIN = '1' ";
                            Sql += filtroMaterias + " ORDER BY MC.ORDEN ";

                            dr1 = Init.bd.consultar(Sql);
                            while (dr1.Read())
                            {
                                vMaterias[i] = Convert.ToInt32(dr1["M_CODIGO"]);
                                vAbrevMat[i] = Convert.ToString(dr1["M_ABREV"]);

                                i++;
                            }
                            dr1.Close();
                        }
                    }

                    coefin = 0;
                    coefGlobal = 0;

                    i = 0;

                    // Writes one RPTCalif row per student and subject, so 25 students with 8
                    // subjects give 200 rows.
                    for (i = 0; i < cantMaterias; i++)
                    {
                        for (int k = 0; k < 20; k++)
                        {
                            vNotas[k] = "";
                        }

                        // With "Notas en Blanco" checked, no comments are read and each row
                        // carries empty slots, giving a blank card per student.
                        if (!chkBlanco.Checked)
                        {
                            Sql = "SELECT COMUNIC1, COMUNIC2, COMUNIC3 ";
                            Sql += "FROM orixalum WHERE MATRICULA = " + SqlStr(mat) + " ";
                            Sql += "AND CURSO = " + SqlStr(curso) + " ";
                            Sql += "AND MATERIA = " + SqlStr(vMaterias[i].ToString()) + " ";
                            Sql += "AND P_CODIGO = " + SqlStr(periodo) + " ";

                            dr1 = Init.bd.consultar(Sql);
                            // Without a stored row for this student, course, subject and period,
                            // all slots stay empty but the row is still written.
                            if (dr1.Read())
                            {
                                for (int k = 0; k < 3; k++)
                                    vNotas[k] = Convert.ToString(dr1[k]);
                            }
                            dr1.Close();
                        }

                        Sql = "INSERT INTO RPTCalif (Matricula, Curso, M_CODIGO, Nota01, Nota02, Nota03, Nota04, Nota05, ";
                        Sql += "Nota06, Nota07, Nota08, Nota09, Nota10, Nota11, Nota12, Nota13, Nota14, Nota15, Nota16, ";
                        Sql += "Nota17, Nota18, Nota19, Nota20, LIBRO, FOLIO, TERMINAL) VALUES (";
                        Sql += SqlStr(mat) + ", ";
                        Sql += SqlStr(curso) + ", ";
                        Sql += SqlStr(vMaterias[i].ToString()) + " ";

                        for (int k = 0; k < 20; k++)
                        {
                            Sql += ", " + SqlStr(vNotas[k]);
                        }

                        // coefin and coefGlobal are always zero here and are written into LIBRO
                        // and FOLIO as text with two decimals.
                        Sql += ", " + SqlStr(coefin.ToString("N2")) + ", ";
                        Sql += SqlStr(coefGlobal.ToString("N2")) + ", ";
                        Sql += SqlStr(terminal) + ") ";

                        // A failed insert shows a message but the loop goes on with the next
                        // subject and student.
                        if (!Init.bd.EjecutarSentencia(Sql))
                        {
                            MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                }
                finally
                {
                    // Re-enables the form even if an exception stops the loop.
                    this.Enabled = true;
                }
                dr.Close();
            }

            // Checks the table itself rather than a counter, so the no-data warning also appears
            // when every insert failed.
            Sql = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.consultaNoVacia(Sql))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                prgBarra.Visible = false;
                return false;
            }

            prgBarra.Visible = false;
            return true;
        }

        /// <summary>
        /// Deletes only the rows tagged with this machine's name; rows tagged with other names stay
        /// untouched.
        /// </summary>
        private void BorrarTemporalesBoletin()
        {
            string Sql;
            string terminal = Environment.MachineName;

            Sql = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(Sql))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks in a fixed order and reports only the first problem. The period check comes first
        /// because a section with no periods leaves cboPeriodo empty.
        /// </summary>
        private bool ValidarDatos()
        {
            if (cboPeriodo.Items.Count == 0)
            {
                MessageBox.Show("No existen Períodos.\nDeberá cargarlos en la Sección correspondiente.", "No hay períodos/s",
                    MessageBoxButtons.OK);

                return false;
            }

            if (grpCurso.Visible && cursoPeriodos == "")
            {
                MessageBox.Show("Debe seleccionar un Curso para emitir Boletines", "Seleccionar Curso", MessageBoxButtons.OK);
                return false;
            }

            if (grpSeccion.Visible && seccionPeriodos == "")
            {
                MessageBox.Show("Debe seleccionar una Sección para emitir Boletines", "Seleccionar Sección", MessageBoxButtons.OK);
                return false;
            }

            if (grpLegajo.Visible && mat == "")
            {
                MessageBox.Show("Debe seleccionar un Legajo para emitir el Boletín", "Seleccionar Legajo", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Selecting index 0 makes "Por Curso" the starting scope.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();

            lista.Add(new RegistroCombo("1", "Por Curso"));
            lista.Add(new RegistroCombo("2", "Por Sección"));
            lista.Add(new RegistroCombo("3", "Por Legajo"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = lista;
            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the read-only student boxes, then loads the periods of the student's section. If
        /// no student row is found, the boxes and cursoLeg keep their previous values.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dr;
            string Sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            Sql += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";

            dr = Init.bd.consultar(Sql);
            if (dr.Read())
            {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                txtCursoLeg.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]);

                cursoLeg = Convert.ToString(dr["CURSO"]);
            }
            dr.Close();

            string seccion = TraerSeccionCurso(cursoLeg);
            CargarPeriodosSeccion(seccion);
        }

        /// <summary>
        /// Returns an empty string when the course code is not found.
        /// </summary>
        private string TraerSeccionCurso(string codCurso)
        {
            MySqlDataReader dr;
            string Sql = "SELECT C_SEC FROM cursos WHERE C_CODIGO = " + SqlStr(codCurso) + " ";

            dr = Init.bd.consultar(Sql);
            string seccion;
            if (dr.Read())
            {
                seccion = Convert.ToString(dr["C_SEC"]);
            }
            else
            {
                seccion = "";
            }
            dr.Close();
            return seccion;
        }

        /// <summary>
        /// Skips the reload when this section's periods are already loaded, which keeps the user's
        /// period choice. Otherwise the previous period code is kept when the new list contains it,
        /// and the first period is used when it does not. For example, period "2" stays chosen if
        /// the new section lists 1, 2 and 3, and becomes "1" if it lists only 1 and 3.
        /// </summary>
        private void CargarPeriodosSeccion(string codSeccion)
        {
            if (codSeccion == seccionPeriodos)
                return;

            // The data source is cleared before Items, because a bound combo's item list cannot be
            // changed directly.
            cboPeriodo.DataSource = null;
            cboPeriodo.Items.Clear();
            cboPeriodo.ResetText();

            string Sql;
            int i;

            List<RegistroCombo> itemsPeriodos = new List<RegistroCombo>();

            Sql = "SELECT P_CODIGO AS CODIGO, P_DESCRIP AS DESCRIPCION FROM perxsec ";
            Sql += "WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
            Sql += "ORDER BY ORDEN ";

            Init.bd.CargarLista(ref itemsPeriodos, Sql, true, false);

            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";
            cboPeriodo.DataSource = itemsPeriodos;

            if (periodo != "")
            {
                // Steps SelectedIndex through each item to compare codes; when no item matches,
                // the code below resets the selection to the first item.
                for (i = 0; i < cboPeriodo.Items.Count; i++)
                {
                    cboPeriodo.SelectedIndex = i;
                    if (Convert.ToString(cboPeriodo.SelectedValue) == periodo)
                    {
                        seccionPeriodos = codSeccion;
                        return;
                    }
                }
            }

            // With an empty list, periodo keeps its old value and the combo stays empty, which
            // ValidarDatos then refuses.
            if (cboPeriodo.Items.Count > 0)
            {
                cboPeriodo.SelectedIndex = 0;
                periodo = cboPeriodo.SelectedValue.ToString();
            }

            seccionPeriodos = codSeccion;
        }

        /// <summary>
        /// Lists only courses whose section has periods and exists in seccion, that have subjects
        /// in matxcur, and that have at least one student meeting the same conditions as the print
        /// query.
        /// </summary>
        private void CargarCursos()
        {
            string Sql = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
            Sql += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            Sql += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            Sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            Sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            Sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            Sql += "ORDER BY C.C_CODIGO ";

            List<RegistroCombo> itemscursos = new List<RegistroCombo>();

            Init.bd.CargarLista(ref itemscursos, Sql, true, false);

            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = itemscursos;
        }

        /// <summary>
        /// Lists sections that have periods and that contain at least one course with subjects and
        /// students meeting the print query's conditions.
        /// </summary>
        private void CargarSecciones()
        {
            string Sql = "SELECT S.S_CODIGO AS CODIGO, S.S_DESCRIP AS DESCRIPCION FROM seccion S ";
            Sql += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            Sql += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            Sql += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            Sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            Sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            Sql += "ORDER BY S.S_CODIGO ";

            List<RegistroCombo> itemsseccion = new List<RegistroCombo>();

            Init.bd.CargarLista(ref itemsseccion, Sql, true, false);

            cboSeccion.DisplayMember = "descripcion";
            cboSeccion.ValueMember = "codigo";
            cboSeccion.DataSource = itemsseccion;
        }

        /// <summary>
        /// The codes 1 to 3 are the values GrabarTemporalesBoletin1 maps to the TIPO_MAT filter.
        /// </summary>
        private void CargarComboTipoMaterias()
        {
            List<RegistroCombo> listaTiposMaterias = new List<RegistroCombo>();

            listaTiposMaterias.Add(new RegistroCombo("1", "Programáticas"));
            listaTiposMaterias.Add(new RegistroCombo("2", "Extraprogramáticas"));
            listaTiposMaterias.Add(new RegistroCombo("3", "Todas"));

            cboTipoMaterias.DisplayMember = "descripcion";
            cboTipoMaterias.ValueMember = "codigo";
            cboTipoMaterias.DataSource = listaTiposMaterias;
        }
        
        /// <summary>
        /// Only model 1 exists; its code selects "BoletinOrient01.rpt" and the extra model 1
        /// parameters.
        /// </summary>
        private void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();

            lista.Add(new RegistroCombo("1", "Modelo 1 (Horizontal)"));

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = lista;

            cboModelo.SelectedValue = "1";
        }

        /// <summary>
        /// Any ORDENNOTA value other than "1", "2" or "3", or an empty paramcur, leaves the value
        /// set in Load.
        /// </summary>
        private void CargarOrdenAlumnos()
        {
            MySqlDataReader dr;

            string Sql = "SELECT ORDENNOTA FROM paramcur ";

            dr = Init.bd.consultar(Sql);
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
        /// The chosen code is passed to the report as the "orden" parameter.
        /// </summary>
        private void CargarComboOrden()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();

            lista.Add(new RegistroCombo("1", "Varón / Mujer"));
            lista.Add(new RegistroCombo("2", "Mujer / Varón"));
            lista.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = lista;

            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }
        #endregion
        #endregion
    }
}
