/*
 * Builds a grade-book report for the courses and exam years ticked in two grids, then shows it
 * through Crystal Reports. On print, it deletes this machine's rows from the RPTCalif and temp
 * tables and refills them student by student. Each student gets one RPTCalif row per graded
 * subject with up to ten period grades, plus temp rows for their pending subjects and, when years
 * are ticked, their exam records. All rows carry Environment.MachineName as TERMINAL, and the
 * report receives that name as a parameter. On load, CargarOrdenAlumnos must run before
 * CargarComboOrden, because the order combo is preselected from ordenAlumnos.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

using FuncionesComunes;
using MySql.Data.MySqlClient;

using Secretaría_Alumnos;

namespace Secretaría_Alumnos
{
    public partial class frmInformesLibroCalificador : Secretaría_Alumnos.FrmBase
    {
        // ORDENAMIENTO DEL LISTADO
        short ordenAlumnos;
        /// <summary>
        /// Section periods and course subjects are cached here between students;
        /// GrabarTemporalesCalificador reloads them only when the section or course changes, which
        /// works because students arrive sorted by section and course.
        /// </summary>
        string[] vPeriodos, vNotas, vFechaIni, vFechaFin;
        int[] vMaterias;
        string[] vAbrevMat;

        /// <summary>
        /// cantPer and cantMaterias bound the grade loops and only change when the cached section
        /// or course is reloaded, so a zero count skips that work for every student of the group.
        /// </summary>
        int cantLegajos, cantMaterias, cantPer;

        public frmInformesLibroCalificador()
        {
            InitializeComponent();
        }

        private void frmInformesLibroCalificador_Load(object sender, EventArgs e)
        {
            // Stays 3 if paramcur has no row or its ORDENNOTA is not "1", "2" or "3".
            ordenAlumnos = 3;   // POR DEFECTO SE FIJA QUE SEA ALFABÉTICO

            // Must precede CargarComboOrden, which selects the combo entry from ordenAlumnos.
            CargarOrdenAlumnos();
            CargarComboModeloPlanilla();
            CargarAnios();
            CargarCursos();
            CargarComboOrden();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Because cmdSalir is the form's CancelButton, pressing Escape also reaches this
            // cleanup of the per-machine temp rows.
            BorrarTemporalCalificador();
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            string sql;
            MySqlDataReader rs;

            int modelo = Convert.ToInt32(cboModelo.SelectedValue);
            
            // Validation only requires one ticked course; the year grid is optional.
            if (!ValidarDatos()) return;

            // Clearing first means the report sees only rows from this run for this machine; if
            // nothing is written, printing stops before the report is loaded.
            BorrarTemporalCalificador();
            if (!GrabarTemporalesCalificador()) return;

            // Stays empty if paramcob has no row, and the report still receives it.
            string escolar = "";
            sql = "SELECT ANIO FROM paramcob ";
            rs = Init.bd.consultar(sql);
            if (rs.Read()) escolar = Convert.ToString(rs["ANIO"]);
            rs.Close();

            string NombreInforme = "Calificador" + modelo.ToString("00") + ".rpt";
            ReportDocument rpt = new ReportDocument();
            string path = traerRutaReporte(NombreInforme);

            rpt.Load(path);
            rpt.SetParameterValue("colegio", traerNombreColegio());
            rpt.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            rpt.SetParameterValue("escolar", escolar);
            // The same machine name is stored in the TERMINAL column of every temp row written by
            // this form.
            rpt.SetParameterValue("terminal", Environment.MachineName);

            // The viewer is modal, so the form is disposed only after the user closes it.
            frmReporte frm = new frmReporte(rpt, "Libro Calificador (Modelo " + modelo + ")");
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            // Drops the highlighted row when focus moves away, so only the checkbox column shows
            // what is chosen.
            grdCursos.ClearSelection();
        }

        private void grdCursos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Both grids share the toggle-all logic; the sender is cast so the handler works for
            // whichever grid fired.
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdAnios_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdAnios_Leave(object sender, EventArgs e)
        {
            grdAnios.ClearSelection();
        }

        /// <summary>
        /// Each delete is attempted on its own, so a failure in the first still lets the second
        /// run; errors are only reported and the caller carries on.
        /// </summary>
        private void BorrarTemporalCalificador()
        {
            string sql;
            string terminal = Environment.MachineName;

            sql = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(sql)) MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            sql = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(sql)) MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Returns the ORIENTACION value of paramcert's first row, or an empty string when the
        /// table has no rows.
        /// </summary>
        private string TraerOrientacionParamCert()
        {
            string orient = "";
            string sql;
            MySqlDataReader rs;

            sql = "SELECT ORIENTACION FROM paramcert ";
            rs = Init.bd.consultar(sql);
            if (rs.Read())
            {
                orient = Convert.ToString(rs["ORIENTACION"]);
            }
            rs.Close();
            return orient;
        }

        /// <summary>
        /// Fills RPTCalif and temp for every matching student and returns false, with a message,
        /// when no RPTCalif row exists for this machine afterwards.
        /// </summary>
        private bool GrabarTemporalesCalificador()
        {
            MySqlDataReader rs, rs2;
            string sql, buffer;
            string matricula, curso, seccion;
            int i, k;
            string WhereCurso = "";
            string Mat = "", Sec = "";
            string terminal = Environment.MachineName;
            bool hayExaPrevias = false;

            // Exam records are only written when at least one year is ticked;
            // GrabarEvalPreviasLegajo depends on this, since it builds its year filter from the
            // ticks.
            if (hayAlgoSeleccionadoGrilla(grdAnios))
                hayExaPrevias = true;

            TraerOrientacionParamCert();

            // SELECCIONAR CURSOS SI ES QUE SE HA ELEGIDO ALGUNAS SECCIONES EN ESPECIAL
            foreach (DataGridViewRow fila in grdCursos.Rows)
            {
                // Column 0 holds the tick and column 1 the course code; ticking 1A and 1B yields
                // "L.CURSO = 1A OR L.CURSO = 1B" with each code passed through SqlStr.
                if (Convert.ToBoolean(fila.Cells[0].Value))
                {
                    curso = Convert.ToString(fila.Cells[1].Value);

                    if (WhereCurso != "") WhereCurso += "OR ";

                    WhereCurso += "L.CURSO = " + SqlStr(curso) + " ";
                }
            }
            // The parentheses keep the OR list together; without them the egress condition added
            // next would bind only to the last course.
            WhereCurso = "(" + WhereCurso + ") ";

            // With the box ticked, students who have left are kept only when LISTA is 'S';
            // otherwise only students without an egress date count.
            if (chkIncFechasEgreso.Checked) WhereCurso += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            else WhereCurso += "AND (L.FECHA_EGR IS NULL) ";

            // CANTIDAD REAL DE ALUMNOS SELECCIONADOS
            sql = "SELECT COUNT(*) AS CANT FROM legajos L WHERE " + WhereCurso + " ";
            // Students on the glbPlanInscriptos plan are left out here and in the row query, so
            // the count and the rows use the same filters.
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            rs = Init.bd.consultar(sql);
            cantLegajos = 0;
            if (rs.Read()) { cantLegajos = Convert.ToInt32(rs["CANT"]); }
            rs.Close();

            if (cantLegajos > 0)
            {
                // The bar is sized from the count because the row loop advances it by one per
                // student.
                prgBarra.Maximum = cantLegajos;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            // SELECCIONAR LEGAJOS
            if (cantLegajos > 0)
            {
                // Sorting by section, then course, then matricula groups students so periods and
                // subjects reload only at group boundaries; for rows (S1,1A), (S1,1A), (S1,1B),
                // periods load once and subjects twice.
                sql = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                sql += "AND (" + WhereCurso + ") ";
                sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                sql += "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";
                rs = Init.bd.consultar2(sql);

                // The form stays disabled while rows are written so queued clicks are not handled.
                this.Enabled = false;
                try
                {
                while (rs.Read())   // POR CADA LEGAJO SELECCIONADO
                {
                    // INICIALIZAR VARIABLES DE MEMORIA UTILIZADAS PARA CADA ALUMNO
                    vNotas = new string[20]; // un array de 20 elementos
                    // Twenty slots are cleared per student, but only the first ten are written to
                    // RPTCalif.
                    for (i = 0; i < 20; i++) // inicializando el array
                    {
                        vNotas[i] = "";
                    }

                    // The form is disabled, so Refresh and DoEvents only keep the bar and window
                    // painted between students.
                    prgBarra.Value += 1;
                    this.Refresh();
                    Application.DoEvents();

                    matricula = Convert.ToString(rs["MATRICULA"]);
                    curso = Convert.ToString(rs["CURSO"]);
                    seccion = Convert.ToString(rs["C_SEC"]);

                    // Sec starts empty, so the first student always loads periods; periods come in
                    // perxsec ORDEN order, which fixes which NotaNN column each period fills.
                    if (Sec != seccion)
                    {
                        Sec = seccion;
                        cantPer = 0;
                        sql = "SELECT COUNT(*) AS CANT FROM perxsec WHERE S_CODIGO = " + SqlStr(seccion) + " ";
                        rs2 = Init.bd.consultar(sql);
                        if (rs2.Read()) { cantPer = Convert.ToInt32(rs2["CANT"]); }
                        rs2.Close();

                        // With no periods, the arrays keep the previous section's values, but
                        // cantPer of 0 stops the grade loop from reading them.
                        if (cantPer > 0)
                        {
                            vPeriodos = new string[cantPer];
                            vFechaIni = new string[cantPer];
                            vFechaFin = new string[cantPer];
                            k = 0;
                            sql = "SELECT P_CODIGO, FECHA_INI, FECHA_FIN FROM perxsec WHERE S_CODIGO = " + SqlStr(seccion) + " ";
                            sql += "ORDER BY ORDEN ";
                            rs2 = Init.bd.consultar(sql);
                            while (rs2.Read())
                            {
                                vPeriodos[k] = Convert.ToString(rs2["P_CODIGO"]);
                                DateTime d1 = Convert.ToDateTime(rs2["FECHA_INI"]);
                                vFechaIni[k] = d1.ToString("yyyyMMdd");
                                d1 = Convert.ToDateTime(rs2["FECHA_FIN"]);
                                vFechaFin[k] = d1.ToString("yyyyMMdd");
                                k++;
                            }
                            rs2.Close();
                        }
                    }

                    // Mat starts empty, so the first student loads subjects; only subjects marked
                    // CALIF = '1' for the course are kept, in matxcur ORDEN order.
                    if (Mat != curso)
                    {
                        Mat = curso;

                        // TRAER Y CONTAR MATERIAS
                        cantMaterias = 0;
                        sql = "SELECT COUNT(*) AS CANT FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                        sql += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.CALIF = '1' ";
                        sql += "ORDER BY MC.ORDEN ";
                        rs2 = Init.bd.consultar(sql);
                        if (rs2.Read()) { cantMaterias = Convert.ToInt32(rs2["CANT"]); }
                        rs2.Close();
                        // With no graded subjects, the subject loop below does not run, and the
                        // student gets no RPTCalif rows.
                        if (cantMaterias > 0)
                        {
                            vMaterias = new int[cantMaterias];
                            vAbrevMat = new string[cantMaterias];
                            i = 0;
                            sql = "SELECT MC.M_CODIGO, M.M_ABREV FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                            sql += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.CALIF = '1' ";
                            sql += "ORDER BY MC.ORDEN ";
                            rs2 = Init.bd.consultar(sql);
                            while (rs2.Read())
                            {
                                vMaterias[i] = Convert.ToInt32(rs2["M_CODIGO"]);
                                vAbrevMat[i] = Convert.ToString(rs2["M_ABREV"]);
                                i++;
                            }
                            rs2.Close();
                        }
                    }

                    i = 0; k = 0;

                    // RECUPERAR MATERIAS Y NOTAS
                    for (i = 0; i < cantMaterias; i++)
                    {
                        // Resetting the ten written slots per subject keeps a grade from the
                        // previous subject out of this one.
                        for (int d = 0; d < 10; d++) vNotas[d] = "";

                        // Period index k fills slot k, so the first period goes to Nota01 and the
                        // third to Nota03; a period with no evalua row leaves its slot empty.
                        for (k = 0; k < cantPer; k++)
                        {
                            // PRIMERO MIRA LA TABLA 'EVALUA'. PERIODO Y NOTA
                            sql = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(matricula) + " ";
                            sql += "AND CURSO = " + SqlStr(curso) + " ";
                            sql += "AND M_CODIGO = " + SqlStr(vMaterias[i].ToString()) + " ";
                            sql += "AND P_CODIGO = " + SqlStr(vPeriodos[k]) + " ";
                            rs2 = Init.bd.consultar(sql);
                            if (rs2.Read())
                            {
                                buffer = Convert.ToString(rs2["NOTA"]);
                                vNotas[k] = buffer;
                            }
                            rs2.Close();
                        }

                        // One row is written per student and subject even when every grade is
                        // empty.
                        sql = "INSERT INTO RPTCalif (Matricula, Curso, M_CODIGO, Nota01, Nota02, Nota03, ";
                        sql += "Nota04, Nota05, Nota06, Nota07, Nota08, Nota09, Nota10, TERMINAL) VALUES (";
                        sql += SqlStr(matricula) + ", " + SqlStr(curso) + ", ";
                        sql += SqlStr(vMaterias[i].ToString()) + " ";
                        for (int d = 0; d < 10; d++) sql += ", " + SqlStr(vNotas[d]);
                        sql += ", " + SqlStr(terminal) + ") ";
                        // A failed insert is reported and the loop continues with the next
                        // subject.
                        if (!Init.bd.EjecutarSentencia(sql))
                        {
                            MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // GRABAR MATERIAS PREVIAS DEL ALUMNO
                    GrabarMateriasPreviasLegajo(matricula);

                    // SI SE SELECCIONÓ AÑO DE EXÁMENES PREVIOS PARA INCLUIR LOS EXAMENES PREVIOS ESPECIFICOS
                    if (hayExaPrevias)
                        GrabarEvalPreviasLegajo(matricula);
                }
                }
                finally
                {
                    // Re-enabling in finally keeps the form usable even if a query or conversion
                    // throws mid-loop.
                    this.Enabled = true;
                }
                rs.Close();
            }

            // Only RPTCalif is checked, so students with temp rows but no graded subjects still
            // lead to the no-records message if no one has grades.
            sql = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.consultaNoVacia(sql))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                prgBarra.Visible = false;
                return false;
            }

            prgBarra.Visible = false;
            return true;

        }

        /// <summary>
        /// Writes one temp row per exam record of the student taken in any ticked year, in
        /// exam-date order. Ticking 2022 and 2023 builds "YEAR(FECHA_EXA) = 2022 OR YEAR(FECHA_EXA)
        /// = 2023" inside parentheses.
        /// </summary>
        private void GrabarEvalPreviasLegajo(string mat)
        {
            string sql;
            MySqlDataReader rs;
            string curso, nota_num, libro, folio;
            int materia, anio;
            string mes = "0";
            DateTime fecha;
            string t1 = "99";
            string wherePrevias = "";
            string terminal = Environment.MachineName;

            foreach (DataGridViewRow fila in grdAnios.Rows)
            {
                if (Convert.ToBoolean(fila.Cells[0].Value))
                {
                    if (wherePrevias != "") wherePrevias += "OR ";

                    wherePrevias += "YEAR(FECHA_EXA) = " + SqlStr( Convert.ToString(fila.Cells[1].Value) ) + " ";
                }
            }

            sql = "SELECT ANIO_EXA, CURSO, MATERIA, FECHA_EXA, NOTA, LIBRO, FOLIO FROM eval_pre " ;
            sql += "WHERE MATRICULA = " + SqlStr(mat) + " AND (" + wherePrevias + ") ";
            sql += "ORDER BY FECHA_EXA ";
            rs = Init.bd.consultar(sql);
            while (rs.Read())
            {
                // Both fixed values are reset per record; TEXT1 "0" and BYTE1 "99" fill the
                // columns that pending-subject rows use for subject type and order.
                mes = "0";
                anio = Convert.ToInt32(rs["ANIO_EXA"]);
                curso = Convert.ToString(rs["CURSO"]);
                materia = Convert.ToInt32(rs["MATERIA"]);
                t1 = "99";
                fecha = Convert.ToDateTime(rs["FECHA_EXA"]);
                nota_num = Convert.ToString(rs["NOTA"]);
                libro = Convert.ToString(rs["LIBRO"]);
                folio = Convert.ToString(rs["FOLIO"]);

                // Column use here: TEXT12 matricula, TEXT6 course, LONG1 subject, LONG2 exam year,
                // DATE1 the date as yyyyMMdd, TEXT15 grade, TEXT22 book, TEXT70 folio.
                sql = "INSERT INTO temp (TEXT12, TEXT6, TEXT1, BYTE1, LONG1, LONG2, DATE1, TEXT15, TEXT22, TEXT70, TERMINAL) VALUES ";
                sql += "(" + SqlStr(mat) + ", " + SqlStr(curso) + ", " + SqlStr(mes) + ", " + SqlStr(t1) + ", ";
                sql += SqlStr(materia.ToString()) + ", " + SqlStr(anio.ToString()) + ", ";
                sql += SqlStr(fecha.ToString("yyyyMMdd")) + ", " + SqlStr(nota_num) + ", " + SqlStr(libro) + ", ";
                sql += SqlStr(folio) + ", " + SqlStr(terminal) + ") ";
                if (!Init.bd.EjecutarSentencia4(sql))
                {
                    MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            rs.Close();
        }

        /// <summary>
        /// Writes one temp row per pending subject of the student, in the previas ORDEN order,
        /// sharing the temp table with exam rows.
        /// </summary>
        private void GrabarMateriasPreviasLegajo(string mat)
        {
            string sql, curso, tipoMat;
            MySqlDataReader rs;
            int anio, materia, orden;
            string terminal = Environment.MachineName;
            

            sql = "SELECT ANIO, MATERIA, CURSO, TIPO_MAT, ORDEN FROM previas ";
            sql += "WHERE MATRICULA = " + SqlStr(mat) + " ORDER BY ORDEN ";
            rs = Init.bd.consultar(sql);
            while (rs.Read())
            {
                tipoMat = Convert.ToString(rs["TIPO_MAT"]);
                anio = Convert.ToInt32(rs["ANIO"]);
                curso = Convert.ToString(rs["CURSO"]);
                materia = Convert.ToInt32(rs["MATERIA"]);
                orden = Convert.ToInt32(rs["ORDEN"]);

                // Same TEXT12, TEXT6, LONG1 and LONG2 columns as exam rows, but TEXT1 holds the
                // subject type and BYTE1 the order; the date, grade, book and folio columns are
                // not written.
                sql = "INSERT INTO temp (TEXT12, TEXT6, TEXT1, BYTE1, LONG1, LONG2, TERMINAL) VALUES ";
                sql += "(" + SqlStr(mat) + ", " + SqlStr(curso) + ", " + SqlStr(tipoMat) + ", " + SqlStr(orden.ToString()) + ", ";
                sql += SqlStr(materia.ToString()) + ", " + SqlStr(anio.ToString()) + ", ";
                sql += SqlStr(terminal) + ") ";
                if (!Init.bd.EjecutarSentencia4(sql))
                {
                    MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            rs.Close();
        }

        private bool ValidarDatos()
        {

            // At least one course must be ticked or printing stops here, before any temp table is
            // touched.
            if (!hayAlgoSeleccionadoGrilla(grdCursos))
            {
                MessageBox.Show("Debe seleccionar al menos un Curso para emitir Boletines", "Seleccionar Curso/s", MessageBoxButtons.OK);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Returns true when any row's column 0 converts to true; an empty grid gives false.
        /// </summary>
        private bool hayAlgoSeleccionadoGrilla(DataGridView grilla)
        {
            int cant = 0;
            foreach (DataGridViewRow fila in grilla.Rows)
            {
                if (Convert.ToBoolean(fila.Cells[0].Value))
                    cant += 1;
            }

            if (cant == 0) return false;
            return true;
        }

        private void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> items = new List<RegistroCombo>();
            // The codes double as the report model number used to pick the .rpt file.
            items.Add(new RegistroCombo("1", "Un alumno por Hoja"));
            items.Add(new RegistroCombo("2", "Dos alumnos por Hoja"));

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";

            cboModelo.DataSource = items;

            cboModelo.SelectedValue = "1";  // POR DEFECTO 1 ALUMNO POR HOJA
        }

        private void CargarCursos()
        {
            // The leading constant 0 fills the unticked checkbox column, and the code and
            // description land in the next two grid columns. The filters keep only courses whose
            // section has periods and exists in seccion, that have subjects, and that have active
            // or listed students outside the glbPlanInscriptos plan.
            string sql = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            // CURSOS CON SECCIONES POR LO MENOS PARA TENER PERÍODOS
            sql += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            // SECCIONES QUE FIGURAN EN TABLA 'SECCIONES'
            sql += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            // CURSO QUE TIENE MATERIAS
            sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            // QUE TENGAN LEGAJOS
            sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            sql += "ORDER BY C.C_CODIGO ";
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, sql);
        }

        private void CargarAnios()
        {
            // Each distinct exam year appears once, newest first, with a leading 0 for the
            // unticked checkbox column.
            string sql = "SELECT DISTINCT 0, YEAR(FECHA_EXA) FROM eval_pre ";
            sql += "ORDER BY YEAR(FECHA_EXA) DESC ";
            grdAnios.Rows.Clear();
            Init.bd.consultar(ref grdAnios, sql);
        }

        private void CargarOrdenAlumnos()
        {
            MySqlDataReader rs;
            // Only the first paramcur row is read; other ORDENNOTA values leave ordenAlumnos
            // unchanged.
            string sql = "SELECT ORDENNOTA FROM paramcur ";
            rs = Init.bd.consultar(sql);
            if (rs.Read())
            {
                string opcion = Convert.ToString(rs["ORDENNOTA"]);
                if (opcion == "1") ordenAlumnos = 1;
                if (opcion == "2") ordenAlumnos = 2;
                if (opcion == "3") ordenAlumnos = 3;
            }
            rs.Close();
        }

        private void CargarComboOrden()
        {
            List<RegistroCombo> items = new List<RegistroCombo>();
            items.Add(new RegistroCombo("1", "Varón / Mujer"));
            items.Add(new RegistroCombo("2", "Mujer / Varón"));
            items.Add(new RegistroCombo("3", "Alfabético"));

            this.cboOrden.DisplayMember = "descripcion";
            this.cboOrden.ValueMember = "codigo";

            this.cboOrden.DataSource = items;

            this.cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        private void MarcarElementosGrilla(DataGridView g)
        {
            // Obtener la posición del mouse en la grilla
            if (g != null)
            {
                // The event arguments are not used; the hit test re-reads the mouse position to
                // confirm the double click hit the checkbox header.
                Point mousePos = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hti = g.HitTest(mousePos.X, mousePos.Y);

                // Verificar si se hizo clic en el encabezado (fila -1) y en la Columna 0 (checkbox)
                if (hti.RowIndex == -1 && hti.ColumnIndex == 0 && g.Rows.Count > 0)
                {
                    // Obtener el estado actual del checkbox en la primera fila
                    DataGridViewCheckBoxCell headerCell = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    // The first row's state decides the toggle: with rows [true, false, true]
                    // every row becomes false, and a null first cell counts as unticked, so every
                    // row becomes ticked.
                    bool headerChecked = headerCell != null && headerCell.Value != null && Convert.ToBoolean(headerCell.Value);

                    // Invertir el estado del checkbox en toda la columna
                    foreach (DataGridViewRow row in g.Rows)
                    {
                        row.Cells[0].Value = !headerChecked;
                    }
                }

                // RefreshEdit updates a cell being edited so it shows the new value; clearing the
                // selection keeps the grid consistent with the Leave handlers.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }

    }
}
