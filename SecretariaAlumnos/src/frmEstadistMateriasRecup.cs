/*
 * Builds a report of how many students must make up subjects, either per course or per section,
 * for one chosen period. The user ticks one course or section and one period, and each grid keeps
 * a single tick. Printing first saves the pass mark, clears this machine's scratch rows in temp
 * and rptcalif, and then GrabarTemporales walks every active student of the chosen courses. For
 * each student it counts grades in that period below the pass mark. It then writes either one row
 * per failing student, or one histogram row per course, tagged with the machine name, and hands a
 * Crystal report to frmReporte.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FuncionesComunes;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos {
    public partial class frmEstadistMateriasRecup : FrmBase {
        /// <summary>
        /// Section whose periods are loaded in grdPeriodo; CargarPeriodosSeccion compares against
        /// it to avoid reloading, and clearing the period ticks, when the section has not changed.
        /// </summary>
        private string secPer;
        /// <summary>
        /// Histogram for the course being processed: index n (1 to 9) counts students with exactly
        /// n failed subjects, index 10 counts those with 10 or more; index 0 is never incremented.
        /// </summary>
        private int[] vDesaprob;
        private float minNota;
        private float maxNota;
        private short tipoNota;

        public frmEstadistMateriasRecup() { InitializeComponent(); }

        //---------------------------------------------------------------------

        private void frmEstadistMateriasRecup_Load(object sender, EventArgs e) {
            // Starting with an empty section means the first CargarPeriodosSeccion call, made
            // while nothing is ticked, returns early instead of clearing and querying.
            secPer = "";

            // Filling the combo selects its first item and fires cboTipo_SelectedValueChanged,
            // which picks the visible grid and refreshes periods before the grids have any rows.
            CargarComboTipoFiltro();
            CargarCursos();
            CargarSecciones();
            CargarNotaAprobacion();
        }

        //---------------------------------------------------------------------

        private void cmdSalir_Click(object sender, EventArgs e) {
            // Removes this machine's scratch rows so the next run on the same terminal starts
            // empty.
            BorrarTemporal();
            Close();
        }

        //---------------------------------------------------------------------

        private void cmdImprimir_Click(object sender, EventArgs e) {
            // Order matters: the pass mark is stored before any counting, and old scratch rows are
            // deleted before GrabarTemporales writes new ones, so the report only sees rows from
            // this run; if nothing was written the report is not opened.
            if (!ValidarDatos()) { return; }

            GrabarNotaAprobacion();

            BorrarTemporal();

            if (!GrabarTemporales()) { return; }
            
            // The checkbox chooses both what GrabarTemporales writes (per-student rows in temp
            // versus per-course rows in rptcalif) and which report reads them, so the same checked
            // state must be used for both.
            if (chkIncluyeListadoAlumnos.Checked) {
                ImprimirListadoDetallado();
            } else {
                ImprimirListadoEstandar();
            }
        }

        //---------------------------------------------------------------------

        private void ImprimirListadoEstandar() {
            string descTCurso = "";

            // Only the visible grid reflects the current mode; since UnItemCheckeado leaves at
            // most one row ticked, the caption comes from that single row (the last ticked row if
            // several were).
            if (grpCursos.Visible) {
                foreach (DataGridViewRow row in grdCursos.Rows) {
                    if (Convert.ToBoolean(row.Cells[0].Value)) {
                        descTCurso = "Curso:  " + Convert.ToString(row.Cells[1].Value) + " - " + Convert.ToString(row.Cells[2].Value);
                    }
                }
            } else {
                foreach (DataGridViewRow row in grdSecciones.Rows) {
                    if (Convert.ToBoolean(row.Cells[0].Value)) {
                        descTCurso = "Sección:  " + Convert.ToString(row.Cells[1].Value) + " - " + Convert.ToString(row.Cells[2].Value);
                    }
                }
            }

            string archReporte = "EstadistMateriasRec.rpt";
            ReportDocument objRep = new ReportDocument();

            // The standard report reads the per-course histogram rows from rptcalif and filters by
            // the terminal parameter, so concurrent users on other machines do not mix.
            string archivo = traerRutaReporte(archReporte);
            objRep.Load(archivo);
            objRep.SetParameterValue("colegio", traerNombreColegio());
            objRep.SetParameterValue("descCurso", descTCurso);
            objRep.SetParameterValue("terminal", Environment.MachineName);

            frmReporte frm = new frmReporte(objRep, "Estadística de Materias a Recuperar");
            frm.ShowDialog(this);
            frm.Dispose();
        }

        //---------------------------------------------------------------------

        private void ImprimirListadoDetallado() {
            // The detailed report has no course caption parameter; it reads the per-student rows
            // written to temp for this terminal.
            string archReporte = "EstadistMateriasRecAlum.rpt";
            ReportDocument objRep = new ReportDocument();

            string archivo = traerRutaReporte(archReporte);
            objRep.Load(archivo);
            objRep.SetParameterValue("colegio", traerNombreColegio());
            objRep.SetParameterValue("terminal", Environment.MachineName);

            frmReporte frm = new frmReporte(objRep, "Estadística de Materias a Recuperar Detallada");
            frm.ShowDialog(this);
            frm.Dispose();
        }

        //---------------------------------------------------------------------

        private bool GrabarTemporales() {
            MySqlDataReader readerAlum;
            MySqlDataReader reader;
            MySqlDataReader reader2;
            string sql;
            string filMateria = "";
            string matricula;
            string curso = "";
            string seccion;
            string nota;
            string periodo = "";
            string terminal = Environment.MachineName;
            int cantReg;
            int cantDesaprob;

            // Eleven slots so indexes 1 to 10 can be used directly as failure counts.
            vDesaprob = new int[11];

            // At this point filMateria holds the course or section selection filter for the first
            // two queries; inside the loop it is reused for the subject filter of each course.
            filMateria = ArmarFiltroSeleccion();

            // Takes the code of the ticked period; ValidarDatos has already ensured one is ticked.
            foreach (DataGridViewRow row in grdPeriodo.Rows) {
                if (Convert.ToBoolean(row.Cells[0].Value)) {
                    periodo = Convert.ToString(row.Cells[1].Value);
                }
            }

            // Counts the students the loop below will visit, using the same conditions, so the
            // progress bar can be sized to reach its maximum exactly once per student.
            cantReg = 0;
            sql = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            sql += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql = sql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            sql = sql + "AND (" + filMateria + ") ";
            reader = Init.bd.consultar(sql);
            if (reader.Read()) { cantReg = Convert.ToInt32(reader["CANT"]); }
            reader.Close();

            if (cantReg > 0) {
                prgBarra.Maximum = cantReg;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            if (cantReg > 0) {
                // Distinct courses of the selection, ordered by section and then course, so
                // histogram rows are written in that order.
                sql = "SELECT DISTINCT L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                sql += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                sql = sql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                sql = sql + "AND (" + filMateria + ") ";
                sql += "ORDER BY C.C_SEC, L.CURSO ";
                reader = Init.bd.consultar3(sql);
                while (reader.Read()) {
                    curso = Convert.ToString(reader["CURSO"]);
                    // TraerSeccionCurso and ArmarFiltroMaterias both read through consultar2 and
                    // close their readers before reader2 is opened through consultar2 below, so
                    // only one such reader is open at a time.
                    seccion = TraerSeccionCurso(curso);

                    filMateria = ArmarFiltroMaterias(curso);
                    // A course with no subjects gets a filter that matches nothing, so its
                    // students count zero failures; in standard mode its histogram row is still
                    // written, all zeros.
                    if (filMateria == "") { filMateria = "1 = 0"; }

                    // The histogram is reset per course because each course gets its own rptcalif
                    // row.
                    for (int i = 1; i <= 10; i++) {
                        vDesaprob[i] = 0;
                    }

                    sql = "SELECT MATRICULA FROM legajos ";
                    sql += "WHERE (FECHA_EGR IS NULL OR LISTA = 'S') ";
                    sql = sql + "AND CURSO = " + SqlStr(curso) + " ";
                    sql = sql + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                    reader2 = Init.bd.consultar2(sql);
                    while (reader2.Read()) {
                        // Repainting and pumping messages per student keeps the progress bar
                        // moving during the long loop, but also lets the form handle clicks while
                        // counting runs.
                        prgBarra.Value += 1;
                        this.Refresh();
                        Application.DoEvents();

                        matricula = Convert.ToString(reader2["MATRICULA"]);

                        // Every grade row for this student, course, subject filter and period that
                        // does not pass adds one; for example grades 8, 5 and AUS. against a pass
                        // mark of 7 give a count of 2.
                        cantDesaprob = 0;
                        sql = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(matricula) + " ";
                        sql = sql + "AND CURSO = " + SqlStr(curso) + " ";
                        sql = sql + "AND (" + filMateria + ") ";
                        sql = sql + "AND P_CODIGO = " + SqlStr(periodo) + " ";
                        readerAlum = Init.bd.consultar(sql);
                        while (readerAlum.Read()) {
                            nota = readerAlum["NOTA"].ToString();

                            if (!CumpleCondicionPeriodoNota(nota)) {
                                cantDesaprob++;
                            }
                        }
                        readerAlum.Close();
                        if (cantDesaprob > 0) {
                            if (chkIncluyeListadoAlumnos.Checked) {
                                // Detailed mode stores one row per student with failures: the
                                // enrolment number in TEXT12, the course in TEXT6 and the failure
                                // count in LONG1.
                                sql = "INSERT INTO temp (TEXT12, TEXT6, LONG1, TERMINAL) VALUES (";
                                sql = sql + SqlStr(matricula) + ", ";
                                sql = sql + SqlStr(curso) + ", ";
                                sql = sql + SqlStr(cantDesaprob.ToString()) + ", ";
                                sql = sql + SqlStr(terminal) + ") ";
                                if (!Init.bd.EjecutarSentencia4(sql))
                                    MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            // Counts above 9 share the last bucket; for example 3 failures
                            // increments vDesaprob[3] and 12 increments vDesaprob[10].
                            if (cantDesaprob > 9) {
                                vDesaprob[10]++;
                            } else {
                                vDesaprob[cantDesaprob]++;
                            }
                        }
                    }
                    reader2.Close();

                    // In standard mode the course's histogram is flushed after all its students
                    // are counted, before the next course resets it.
                    if (!chkIncluyeListadoAlumnos.Checked) {
                        GrabarCursoListado(curso);
                    }
                }
                reader.Close();
            }

            // Success is judged by whether any row exists for this terminal in the table the
            // chosen report reads, not by the student count.
            if (chkIncluyeListadoAlumnos.Checked) {
                sql = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            } else {
                sql = "SELECT 1 FROM rptcalif WHERE TERMINAL = " + SqlStr(terminal) + " ";
            }

            if (!Init.bd.consultaNoVacia(sql)) {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prgBarra.Visible = false;
                return false;
            } else {
                prgBarra.Visible = false;
                return true;
            }
        }

        //---------------------------------------------------------------------

        private void GrabarCursoListado(string curso) {
            string sql;
            string terminal = Environment.MachineName;

            // One row per course: NOTA01 to NOTA10 take vDesaprob[1] to vDesaprob[10] in order, so
            // NOTA10 holds the 10-or-more bucket.
            sql = "INSERT INTO rptcalif (CURSO, NOTA01, NOTA02, NOTA03, NOTA04, NOTA05, NOTA06, NOTA07, NOTA08, NOTA09, NOTA10, TERMINAL) ";
            sql = sql + "VALUES (" + SqlStr(curso) + ", ";
            for (int i = 1; i <= 10; i++) {
                sql = sql + SqlStr(vDesaprob[i].ToString()) + ", ";                
            }
            sql = sql + SqlStr(terminal) + ") ";
            if (!Init.bd.EjecutarSentencia4(sql))
                MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //---------------------------------------------------------------------

        private bool CumpleCondicionPeriodoNota(string nota) {
            // Returns true only for a passing numeric grade; reserved marks, empty grades (a
            // database null becomes an empty string through ToString) and unparseable text all
            // count as not passing and so as failures.
            if (EsPalabraReservada(nota) || String.IsNullOrEmpty(nota)) { return false; }

            if (!EsNotaNumerica(nota)) { return false; }

            // A grade equal to the pass mark passes; for example with pass mark 7, "7" passes and
            // "6.5" does not.
            if (Convert.ToSingle(nota.Replace('.', ',')) < Convert.ToSingle(txtNotaAprob.Text)) { return false; }

            return true;
        }

        //---------------------------------------------------------------------

        private void CargarNotaAprobacion() {
            MySqlDataReader reader;
            string sql;

            // Reads the first paramcur row only; if the table is empty the designer default of 7
            // stays in the box.
            sql = "SELECT NOTAAPRO FROM paramcur ";

            reader = Init.bd.consultar(sql);
            if (reader.Read()) {
                txtNotaAprob.Text = Convert.ToString(reader["NOTAAPRO"]);
            }
            reader.Close();
        }

        //---------------------------------------------------------------------

        private void GrabarNotaAprobacion() {
            string sql;

            // The update has no WHERE clause, so it sets the pass mark on every paramcur row; a
            // failure is only reported and printing continues.
            sql = "UPDATE paramcur SET NOTAAPRO = " + SqlStr(txtNotaAprob.Text) + " ";

            if (!Init.bd.EjecutarSentencia(sql)) {
                MessageBox.Show("Error al grabar Nota de Aprobación", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //---------------------------------------------------------------------

        private void CargarParamNotas() {
            MySqlDataReader reader;
            string sql;

            sql = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR FROM paramcur ";

            reader = Init.bd.consultar(sql);
            if (reader.Read()) {
                tipoNota = Convert.ToInt16(reader["TIPONOTA"]);
                if (tipoNota == 2) {
                    minNota = 0;
                    maxNota = 10;
                } else {
                    minNota = Convert.ToSingle(reader["NOTA_MENOR"]);
                    maxNota = Convert.ToSingle(reader["NOTA_MAYOR"]);
                    if (Init.bd.glbCodCliente != "10777") { maxNota = 10; }
                }
            }
            reader.Close();
        }

        //---------------------------------------------------------------------

        private bool EsNotaNumerica(string nota) {
            // Any parse failure, whatever its exception type, is treated as non-numeric.
            try {
                float.Parse(nota.Replace('.', ','));
                return true;
            } catch {
                return false;
            }
        }

        //---------------------------------------------------------------------

        private bool EsPalabraReservada(string nota) {
            // Exact, case-sensitive comparison against the four marks the code treats as
            // non-grades.
            if (nota == "AUS." || nota == "EXIM" || nota == "EXC." || nota == "EP") {
                return true;
            }

            return false;
        }

        //---------------------------------------------------------------------

        private string ArmarFiltroMaterias(string curso) {
            MySqlDataReader readerMat;
            string sql;
            string filtro = "";

            // Builds an OR chain of M_CODIGO comparisons for the course's subjects, for example
            // "M_CODIGO = a OR M_CODIGO = b " with each code passed through SqlStr; returns an
            // empty string when the course has none.
            sql = "SELECT M_CODIGO FROM matxcur WHERE C_CODIGO = " + SqlStr(curso) + " ";

            readerMat = Init.bd.consultar2(sql);
            while (readerMat.Read()) {
                if (filtro != "") { filtro += "OR "; }

                filtro = filtro + "M_CODIGO = " + SqlStr(Convert.ToString(readerMat["M_CODIGO"])) + " ";
            }
            readerMat.Close();

            return filtro;
        }

        //---------------------------------------------------------------------

        private string ArmarFiltroSeleccion() {
            string filtro = "";
            string codigo = "";

            // Only the visible grid contributes, giving comparisons on C.C_CODIGO in course mode
            // or on C.C_SEC in section mode, joined by OR; the caller wraps the result in
            // parentheses.
            if (grpCursos.Visible) {
                foreach (DataGridViewRow row in grdCursos.Rows) {
                    if (Convert.ToBoolean(row.Cells[0].Value)) {
                        codigo = Convert.ToString(row.Cells[1].Value);
                        if (filtro != "") { filtro += "OR "; }
                        filtro = filtro + "C.C_CODIGO = " + SqlStr(codigo) + " ";
                    }
                }
            }

            if (grpSecciones.Visible) {
                foreach (DataGridViewRow row in grdSecciones.Rows) {
                    if (Convert.ToBoolean(row.Cells[0].Value)) {
                        codigo = Convert.ToString(row.Cells[1].Value);
                        if (filtro != "") { filtro += "OR "; }
                        filtro = filtro + "C.C_SEC = " + SqlStr(codigo) + " ";
                    }
                }
            }

            return filtro;
        }

        //---------------------------------------------------------------------

        private bool ValidarDatos() {
            int cont = 0;

            // Each visible grid must have a ticked row, and a period must be ticked, before the
            // pass mark is checked; the first failing check shows its message and stops.
            if (grpCursos.Visible) {
                foreach (DataGridViewRow row in grdCursos.Rows) {
                    if (Convert.ToBoolean(row.Cells[0].Value)) { cont++; }
                }
                if (cont == 0) {
                    MessageBox.Show("Debe seleccionar un Curso para emitir el Informe", "Seleccionar Curso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            if (grpSecciones.Visible) {
                foreach (DataGridViewRow row in grdSecciones.Rows) {
                    if (Convert.ToBoolean(row.Cells[0].Value)) { cont++; }
                }
                if (cont == 0) {
                    MessageBox.Show("Debe seleccionar una Sección para emitir el Informe", "Seleccionar Sección", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            cont = 0;
            foreach (DataGridViewRow row in grdPeriodo.Rows) {
                if (Convert.ToBoolean(row.Cells[0].Value)) { cont++; }
            }
            if (cont == 0) {
                MessageBox.Show("Debe seleccionar un Período para emitir el Informe", "Seleccionar Período", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // The pass mark must also parse as a number, because CumpleCondicionPeriodoNota
            // converts it for every grade.
            if (txtNotaAprob.Text.Length == 0 || !float.TryParse(txtNotaAprob.Text, out _)) {
                MessageBox.Show("Debe ingresar la Nota de aprobación.", "Ingresar Nota de aprobación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNotaAprob.Focus();
                return false;
            }

            return true;
        }

        //---------------------------------------------------------------------

        private void CargarComboTipoFiltro() {
            // Codes 1 and 2 are the values cboTipo_SelectedValueChanged compares against to choose
            // the course or section grid.
            var item = new List<RegistroCombo>();
            item.Add(new RegistroCombo("1", "Por Curso"));
            item.Add(new RegistroCombo("2", "Por Sección"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = item;
            // Setting the index raises SelectedValueChanged, so this method also sets the initial
            // grid visibility.
            cboTipo.SelectedIndex = 0;
        }

        //---------------------------------------------------------------------

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e) {
            short tipo;

            // The guard skips the handler while the combo has no items, when SelectedValue could
            // not be converted to a mode.
            if (cboTipo.Items.Count > 0) {
                tipo = Convert.ToInt16(cboTipo.SelectedValue);
                if (tipo == 1) {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                }
                if (tipo == 2) {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                }

                // Switching mode changes which grid's tick decides the section, so the period list
                // may need reloading.
                CargarPeriodosSeccion();
            }
        }

        //---------------------------------------------------------------------

        private void BorrarTemporal() {
            string sql;
            string terminal = Environment.MachineName;

            // Scratch rows are keyed by machine name, so only this terminal's rows in both tables
            // are removed.
            sql = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(sql))
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            sql = "DELETE FROM rptcalif WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(sql))
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //---------------------------------------------------------------------

        private void CargarCursos() {
            string sql;

            // The leading constant 0 fills the checkbox column unticked; only courses whose
            // section has periods and exists, that have subjects and that have active students
            // outside the inscribed plan are listed.
            sql = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            sql = sql + "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sql = sql + "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            sql = sql + "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sql = sql + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql = sql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            sql = sql + "ORDER BY C.C_CODIGO ";

            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, sql);
        }

        //---------------------------------------------------------------------

        private void CargarSecciones() {
            string sql;

            // Same filters as CargarCursos, applied per section: a section is listed only if it
            // has periods and at least one qualifying course.
            sql = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            sql = sql + "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sql = sql + "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            sql = sql + "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sql = sql + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql = sql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            sql = sql + "ORDER BY S.S_CODIGO ";

            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, sql);
        }

        //---------------------------------------------------------------------

        private void CargarPeriodosSeccion() {
            string sql;
            string curso = "";
            string seccion = "";

            // Takes the ticked course or section from whichever grid is visible; a course is then
            // translated to its section, because periods are defined per section.
            if (grpCursos.Visible) {
                foreach (DataGridViewRow row in grdCursos.Rows) {
                    if (Convert.ToBoolean(row.Cells[0].Value)) {
                        curso = Convert.ToString(row.Cells[1].Value);
                    }
                }
            }

            if (grpSecciones.Visible) {
                foreach (DataGridViewRow row in grdSecciones.Rows) {
                    if (Convert.ToBoolean(row.Cells[0].Value)) {
                        seccion = Convert.ToString(row.Cells[1].Value);
                    }
                }
            }

            if (grpCursos.Visible && curso != "") {
                seccion = TraerSeccionCurso(curso);
            }

            // If the section has not changed, the period grid and its tick are left as they are;
            // otherwise it is cleared and, when a section is known, refilled in ORDEN order.
            if (seccion == secPer) { return; }
            grdPeriodo.Rows.Clear();

            if (seccion != "") {
                sql = "SELECT 0, P_CODIGO, P_DESCRIP FROM perxsec ";
                sql = sql + "WHERE S_CODIGO = " + SqlStr(seccion) + " ORDER BY ORDEN ";
                Init.bd.consultar(ref grdPeriodo, sql);
            }
            secPer = seccion;
        }

        //---------------------------------------------------------------------

        private string TraerSeccionCurso(string curso) {
            MySqlDataReader readerCurso;
            string sql;
            string visVac = "";

            // Returns the course's section code, or an empty string when the course is not found.
            sql = "SELECT C_SEC FROM cursos C WHERE C_CODIGO = " + SqlStr(curso) + " ";
            readerCurso = Init.bd.consultar2(sql);
            if (readerCurso.Read()) {
                visVac = Convert.ToString(readerCurso["C_SEC"]);
            }
            readerCurso.Close();

            return visVac;
        }

        //---------------------------------------------------------------------

        private void UnItemCheckeado(DataGridView grilla) {
            // Makes the first column behave like a radio group: every row is unticked, then the
            // clicked row gets the opposite of its old state, so clicking the ticked row leaves
            // none ticked and clicking row 4 leaves only row 4 ticked.
            int filaitem;
            Boolean bool_estado_anterior;
            if (grilla != null) {
                // The row comes from the cursor position rather than the event arguments; callers
                // only call this after checking that the hit row is at least 0.
                var punto_absoluto = grilla.PointToClient(Cursor.Position);
                var punto_relativo = grilla.HitTest(punto_absoluto.X, punto_absoluto.Y);
                filaitem = punto_relativo.RowIndex;
                bool_estado_anterior = Convert.ToBoolean(grilla.Rows[filaitem].Cells[0].Value);
                foreach (DataGridViewRow row in grilla.Rows) {
                    row.Cells[0].Value = false;
                }
                grilla.Rows[filaitem].Cells[0].Value = !bool_estado_anterior; //seteo el nuevo estado
                // RefreshEdit makes the cell being edited show the value just set instead of its
                // pending edit value.
                grilla.RefreshEdit();
                grilla.ClearSelection();
            }
        }

        //---------------------------------------------------------------------

        private void grdPeriodo_Leave(object sender, EventArgs e) {
            grdPeriodo.ClearSelection();
        }

        //---------------------------------------------------------------------

        private void grdCursos_Leave(object sender, EventArgs e) {
            grdCursos.ClearSelection();
        }

        //---------------------------------------------------------------------

        private void grdSecciones_Leave(object sender, EventArgs e) {
            grdSecciones.ClearSelection();
        }

        //---------------------------------------------------------------------

        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // Wired to both click and double-click; only a hit on the checkbox column of a real
            // row changes ticks, but periods are refreshed after any content click.
            DataGridView grilla = sender as DataGridView;
            if (grilla != null) {
                var punto_absoluto = grilla.PointToClient(Cursor.Position);
                var punto_relativo = grilla.HitTest(punto_absoluto.X, punto_absoluto.Y);
                if (punto_relativo.RowIndex >= 0 && punto_relativo.ColumnIndex == 0)
                    UnItemCheckeado(sender as DataGridView);
            }

            CargarPeriodosSeccion();
        }

        //---------------------------------------------------------------------

        private void grdSecciones_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // Same handling as for courses; a change of ticked section reloads the periods for
            // that section.
            DataGridView grilla = sender as DataGridView;
            if (grilla != null) {
                var punto_absoluto = grilla.PointToClient(Cursor.Position);
                var punto_relativo = grilla.HitTest(punto_absoluto.X, punto_absoluto.Y);
                if (punto_relativo.RowIndex >= 0 && punto_relativo.ColumnIndex == 0)
                    UnItemCheckeado(sender as DataGridView);
            }

            CargarPeriodosSeccion();
        }

        //---------------------------------------------------------------------

        private void grdPeriodo_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // Period ticks do not affect anything else, so no refresh follows.
            DataGridView grilla = sender as DataGridView;
            if (grilla != null) {
                var punto_absoluto = grilla.PointToClient(Cursor.Position);
                var punto_relativo = grilla.HitTest(punto_absoluto.X, punto_absoluto.Y);
                if (punto_relativo.RowIndex >= 0 && punto_relativo.ColumnIndex == 0)
                    UnItemCheckeado(sender as DataGridView);
            }
        }

    }
}
