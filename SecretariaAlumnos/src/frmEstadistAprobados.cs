/*
 * Computes pass statistics for one course or one section over one chosen period and a chosen set
 * of subjects, then prints them through a Crystal Reports file. Load fills the type combo, the
 * course and section grids and the passing grade. Clicking a course or section reloads the period
 * and subject grids for it, and the fields secPer and ultCurSec let those loads be skipped when
 * the selection has not changed. Printing runs ValidarDatos, then GrabarTemporales, which reads
 * every matching student's grades and writes one summary row to the temp table under this
 * machine's name. The report gets the same machine name as a parameter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FuncionesComunes;
using MySql.Data.MySqlClient;


namespace Secretaría_Alumnos
{
    public partial class frmEstadistAprobados : FrmBase
    {        
        /// <summary>
        /// Section code whose periods are currently loaded in grdPeriodo; an empty string means
        /// none are loaded.
        /// </summary>
        string secPer;        
        /// <summary>
        /// Course or section code whose subjects are currently loaded in grdMaterias. Course mode
        /// and section mode share this field, so a reload happens only when the code differs from
        /// the last one loaded.
        /// </summary>
        string ultCurSec;
        /// <summary>
        /// The grade range and grade type below are set only by CargarParamNotas.
        /// </summary>
        float minNota;
        float maxNota;
        short tipoNota;

        public frmEstadistAprobados()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The combo is filled before the course and section grids. Any period load it triggers at
        /// that point finds nothing checked, so the selected section is "" and matches secPer, and
        /// the load returns early.
        /// </summary>
        private void frmEstadistAprobados_Load(object sender, System.EventArgs e)
        {
            secPer = "";
            ultCurSec = "";
            CargarComboTipoFiltro();
            CargarCursos();
            CargarSecciones();
            CargarNotaAprobacion();
        }
        /// <summary>
        /// The form's CancelButton is this button, so Escape also reaches here. This machine's temp
        /// rows are removed before the form closes.
        /// </summary>
        private void cmdSalir_Click(object sender, System.EventArgs e)
        {
            BorrarTemporal();
            Close();
        }
        /// <summary>
        /// The steps run in order: validate, store the passing grade, clear this machine's old temp
        /// rows, then compute new ones. Each step relies on the one before it.
        /// </summary>
        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            string descCurso = "";
            string descMaterias = "";
            string nombreArchivo;

            if (!ValidarDatos())
                return;

            // The passing grade is stored before the computation. It stays saved even when no rows
            // are found afterwards.
            GrabarNotaAprobacion();
            BorrarTemporal();
            if (!GrabarTemporales())
                return;

            // UnItemCheckeado leaves at most one checked row, so the loop picks up that row's code
            // and description.
            if (grpCursos.Visible){
                foreach (DataGridViewRow grdRow in grdCursos.Rows){
                    if (Convert.ToBoolean(grdRow.Cells[0].Value))
                        descCurso = "Curso:  " + Convert.ToString(grdRow.Cells[1].Value) + " - " + Convert.ToString(grdRow.Cells[2].Value);
                }
            }
            else{
                foreach (DataGridViewRow grdRow in grdSecciones.Rows){
                    if (Convert.ToBoolean(grdRow.Cells[0].Value))
                        descCurso = "Sección:  " + Convert.ToString(grdRow.Cells[1].Value) + " - " + Convert.ToString(grdRow.Cells[2].Value);
                }
            }

            // Builds text such as "Materia/s: (01) Mathematics; (02) History; ", keeping the
            // trailing separator.
            descMaterias = "Materia/s: ";
            foreach (DataGridViewRow grdRow in grdMaterias.Rows)
            {
                if (Convert.ToBoolean(grdRow.Cells[0].Value))
                    descMaterias += "(" + Convert.ToString(grdRow.Cells[1].Value) + ") " + Convert.ToString(grdRow.Cells[2].Value) + "; ";
            }

            nombreArchivo = "EstadistAprob.rpt";
            CrystalDecisions.CrystalReports.Engine.ReportDocument myReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // traerRutaReporte turns the bare file name into the path that is loaded.
            String strArchivoCrystalReport = traerRutaReporte(nombreArchivo);
            myReportDocument.Load(strArchivoCrystalReport);                        

            myReportDocument.SetParameterValue("colegio", traerNombreColegio());
            myReportDocument.SetParameterValue("descCurso", descCurso);
            myReportDocument.SetParameterValue("descMaterias", descMaterias);
            // The same machine name is written to the TERMINAL column of the temp rows by
            // GrabarTemporales.
            myReportDocument.SetParameterValue("terminal", System.Environment.MachineName);

            // The preview is shown modally, so the report document stays in use until the dialog
            // closes. The dialog is then disposed.
            frmReporte frmListados = new frmReporte(myReportDocument,"Estadística de Aprobación");
            frmListados.ShowDialog(this);
            frmListados.Dispose(); 
        }
        /// <summary>
        /// Value 1 shows the course grid and value 2 shows the section grid, and both grids occupy
        /// the same spot on the form. Items.Count guards the event raised while the DataSource is
        /// still being bound.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (cboTipo.Items.Count > 0) {
                short Tipo = Convert.ToInt16(cboTipo.SelectedValue);
                if (Tipo == 1) {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                }
                if (Tipo == 2) {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                }
                // The section can change with the mode, so the periods are reloaded.
                // CargarPeriodosSeccion returns early if the section is the same.
                CargarPeriodosSeccion();
            }
        }
        /// <summary>
        /// Each grid drops its row highlight when focus leaves it, so only check marks show what is
        /// selected.
        /// </summary>
        private void grdPeriodo_Leave(object sender, System.EventArgs e)
        {
            grdPeriodo.ClearSelection();
        }
        private void grdCursos_Leave(object sender, System.EventArgs e)
        {
            grdCursos.ClearSelection();
        }
        private void grdSecciones_Leave(object sender, System.EventArgs e)
        {
            grdSecciones.ClearSelection();
        }
        private void grdMaterias_Leave(object sender, System.EventArgs e)
        {
            grdMaterias.ClearSelection();
        }
        /// <summary>
        /// Wired only to grdMaterias, whose check column allows several rows to be checked. A
        /// double click on the "*" header toggles every row.
        /// </summary>
        private void grdMaterias_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }
        /// <summary>
        /// The designer wires this to both CellContentClick and CellContentDoubleClick.
        /// </summary>
        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                Point clickLocation = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = dgv.HitTest(clickLocation.X, clickLocation.Y);
                // Only a click on the check column of a data row changes the selection. The header
                // row has index -1.
                if (hitTestInfo.RowIndex >= 0 && hitTestInfo.ColumnIndex == 0)
                    UnItemCheckeado(sender as DataGridView);
            }
            // Runs on any content click. Both loads return early when the checked course is
            // unchanged.
            CargarPeriodosSeccion();
            CargarMateriasCurso();
        }
        /// <summary>
        /// Works like the course handler, but the subjects come from every course of the checked
        /// section.
        /// </summary>
        private void grdSecciones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                Point clickLocation = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = dgv.HitTest(clickLocation.X, clickLocation.Y);
                if (hitTestInfo.RowIndex >= 0 && hitTestInfo.ColumnIndex == 0)
                    UnItemCheckeado(sender as DataGridView);
            }
            CargarPeriodosSeccion();
            CargarMateriasSeccion();
        }
        /// <summary>
        /// Only one period can be checked. Nothing is reloaded, because GrabarTemporales reads the
        /// period directly from this grid.
        /// </summary>
        private void grdPeriodo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                Point clickLocation = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = dgv.HitTest(clickLocation.X, clickLocation.Y);
                if (hitTestInfo.RowIndex >= 0 && hitTestInfo.ColumnIndex == 0)
                    UnItemCheckeado(sender as DataGridView);
            }
        }
        /// <summary>
        /// Returns false when the temp table has no row for this machine afterwards, for example
        /// when the filters match no students. A failed insert shows an error, and then the same
        /// check decides the result.
        /// </summary>
        private bool GrabarTemporales()
        {
            MySqlDataReader rsInfo, rs;
            string sentencia;
            string where = "";
            string seccion, curso;
            string codper = "";
            string nota;
            string alum;
            string NombreTerminal = System.Environment.MachineName;
            int mat;
            int alumXMat;
            double promAprob, alumXMatAprobLleno, alumXMatAprob, alumTotal;
            bool MatAprob;
            int cntMaterias;

            promAprob = 0;
            alumXMatAprobLleno = 0;
            alumXMatAprob = 0;
            alumTotal = 0;
            cntMaterias = 0;

            // cntMaterias is the number of subjects each student is expected to have graded.
            foreach (DataGridViewRow grdRow in grdMaterias.Rows)
            {
                if (Convert.ToBoolean(grdRow.Cells[0].Value))
                    cntMaterias++;
            }
            where = ArmarFiltroSeleccion();
            string whereMat = ArmarFiltroMaterias();

            // If several periods were checked, the last one would win. UnItemCheckeado keeps only
            // one checked.
            foreach (DataGridViewRow grdRow in grdPeriodo.Rows)
            {
                if (Convert.ToBoolean(grdRow.Cells[0].Value))
                    codper = Convert.ToString(grdRow.Cells[1].Value);
            }

            //Inicialización, calculo total de alumnos de los cursos o secciones seleccionadas            
            alumXMat = 0;
            // Students count when they have not left (FECHA_EGR null) or are flagged LISTA = 'S',
            // and when they are not on the plan glbPlanInscriptos. The per-student query below
            // repeats exactly these filters.
            sentencia = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            sentencia += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sentencia += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            sentencia += "AND (" + where + ") ";
            rsInfo = Init.bd.consultar(sentencia);
            if (rsInfo.Read())
                alumXMat = Convert.ToInt32(rsInfo["CANT"]);
            rsInfo.Close();
            
            // The bar's maximum is this count, and each student read below advances the bar by
            // one.
            if (alumXMat > 0){
                prgBarra.Maximum = alumXMat;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            if (alumXMat > 0){
                sentencia = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                sentencia += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                sentencia += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                sentencia += "AND (" + where + ") ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";
                // This reader stays open while the grade query and TraerSeccionCurso run their own
                // queries. It goes through consultar2, while those use consultar and consultar3.
                rsInfo = Init.bd.consultar2(sentencia);
                while (rsInfo.Read()){
                    prgBarra.Value += 1;
                    this.Refresh();
                    Application.DoEvents();
                    alum = Convert.ToString(rsInfo["MATRICULA"]);
                    curso = Convert.ToString(rsInfo["CURSO"]);
                    // The section is looked up per student and passed to
                    // CumpleCondicionPeriodoNota.
                    seccion = TraerSeccionCurso(curso);
                    MatAprob = true;
                    mat = 0;
                    // Fetches this student's grades for the checked subjects in the checked
                    // period, restricted to the student's current course.
                    sentencia = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(alum) + " ";
                    sentencia += "AND CURSO = " + SqlStr(curso) + " ";
                    sentencia += "AND (" + whereMat + ") ";
                    sentencia += "AND P_CODIGO = " + SqlStr(codper) + " ";
                    rs = Init.bd.consultar(sentencia);
                    while (rs.Read())
                    {
                        nota = rs["NOTA"].ToString();
                        if (nota.Trim() == "")
                        {
                            //Si no es materia aprobada o no está seleccionado para "tratarlo" como desaprobados decir
                            //material sin nota (esto le permite no tener en cuenta materias que no se promedien habitualmente).
                            //Por ej: Trabajo Mundial, Honestidad.
                            if (chkVaciosDesaprob.Checked){
                                alumXMatAprobLleno++;
                                MatAprob = false;
                            }
                        }
                        else
                        {
                            // A grade counts as passing only if it is numeric, is not one of the
                            // reserved texts, and is at least the passing grade. Every non-empty
                            // grade counts toward alumXMatAprobLleno whether it passes or not.
                            if (!CumpleCondicionPeriodoNota(seccion, codper, nota))
                                MatAprob = false;
                            else
                                promAprob++;
                            alumXMatAprobLleno++;
                        }
                        mat++;
                    }
                    rs.Close();
                    //Alumno que no tiene cargada todas las materias que se calculan para el promedio.
                    //Desaprueba.
                    if (chkVaciosDesaprob.Checked && cntMaterias > mat)
                    {
                        MatAprob = false;
                        // Example with 3 subjects and the box checked: a student with one empty
                        // and one graded row adds 2 inside the loop, then 2 - 2 + 3, for 3 in
                        // total. Each student thus adds cntMaterias slots.
                        alumXMatAprobLleno = alumXMatAprobLleno - mat + cntMaterias;
                    }
                    // With the box cleared, a student who has no grade rows keeps MatAprob true
                    // and counts as passing all subjects.
                    if (MatAprob)
                        alumXMatAprob++;
                    alumTotal++;
                }
                rsInfo.Close();

                //calculo campos Double que necesito pasar
                double cntMat = cntMaterias * alumXMat;
                double pun = 0;
                double det = 0;
                // Example with 10 students, 2 subjects, 15 passing grades and 6 students passing
                // every subject, box checked: pun = 15 / 20 * 100 = 75 and det = 6 / 10 * 100 =
                // 60. With the box cleared, the denominators become the graded slots and the
                // students read.
                if (chkVaciosDesaprob.Checked) {
                    pun = (promAprob / cntMat) * 100;
                    det = (alumXMatAprob / alumXMat) * 100;
                } else {
                    pun = (promAprob / alumXMatAprobLleno) * 100;
                    det = (alumXMatAprob / alumTotal) * 100;
                }
                // Turns a comma decimal separator, if the current culture produces one, into a dot
                // for the SQL text. For example, 66,67 becomes 66.67.
                string pun1 = pun.ToString().Replace(",", ".");
                string det1 = det.ToString().Replace(",", ".");

                // One row per print. DOUBLE1 holds the subject count, DOUBLE2 the students read,
                // DOUBLE3 the percentage of students passing all subjects, DOUBLE4 the graded
                // slots and DOUBLE5 the percentage of passing grades.
                sentencia = "INSERT INTO temp (DOUBLE1, DOUBLE2, DOUBLE3, DOUBLE4, DOUBLE5, TEXT12, TEXT15, TERMINAL) VALUES ";
                sentencia += "(" + SqlStr(cntMaterias.ToString()) + ", ";
                sentencia += SqlStr(alumTotal.ToString()) + ", ";
                sentencia += SqlStr(det1) + ", ";
                sentencia += SqlStr(alumXMatAprobLleno.ToString()) + ", ";
                sentencia += SqlStr(pun1) + ", '', '', ";
                sentencia += SqlStr(NombreTerminal) + ") ";
                if (!Init.bd.EjecutarSentencia(sentencia))
                    MessageBox.Show("Error al grabar temporales del informe","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }

            // When alumXMat is 0, no insert ran, so this check reports that there are no records.
            sentencia = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(NombreTerminal) + " ";
            if (!Init.bd.consultaNoVacia(sentencia)){
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prgBarra.Visible = false;
                return false;
            }
            prgBarra.Visible = false;
            return true;
        }
        /// <summary>
        /// Decides whether one grade text passes. Empty text and the reserved texts fail before any
        /// parsing is tried.
        /// </summary>
        private bool CumpleCondicionPeriodoNota(string seccion, string codPeriodo, string nota)
        {
            if (EsPalabraReservada(nota) || String.IsNullOrEmpty(nota))
                return false;            
            if (!EsNotaNumerica(nota))
                return false;
            
            // Dots become commas, the same change EsNotaNumerica makes, so both agree on which
            // texts parse. With a passing grade of 7, the text "6.5" reads as 6.5 and fails.
            float notaAlumno = Convert.ToSingle(nota.Replace('.', ','));
            // The passing grade is parsed again on every call. ValidarDatos checks that it is
            // numeric.
            float notaAprob = Convert.ToSingle(txtNotaAprob.Text);
            //Atrapa por default notas menores.
            if (notaAlumno < notaAprob)
                return false;
            return true;            
        }
        /// <summary>
        /// Reads NOTAAPRO from the first row of paramcur. If there is no row, the designer default
        /// "7" stays in the box.
        /// </summary>
        private void CargarNotaAprobacion()
        {
            string sentencia = "SELECT NOTAAPRO FROM paramcur ";
            MySqlDataReader rs = Init.bd.consultar(sentencia);
            if (rs.Read())
                txtNotaAprob.Text = Convert.ToString(rs["NOTAAPRO"]);
            rs.Close();
        }
        /// <summary>
        /// The UPDATE has no WHERE clause, so every row of paramcur receives the entered grade.
        /// </summary>
        private void GrabarNotaAprobacion()
        {
            string sentencia = "UPDATE paramcur SET NOTAAPRO = " + SqlStr(txtNotaAprob.Text) + " ";
            if (!Init.bd.EjecutarSentencia(sentencia))
                MessageBox.Show("Error al grabar Nota de Aprobación", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// With TIPONOTA 2 the range is fixed at 0 to 10. Otherwise the range comes from NOTA_MENOR
        /// and NOTA_MAYOR.
        /// </summary>
        private void CargarParamNotas()
        {            
            MySqlDataReader rs;
            string sentencia; 

            sentencia = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR FROM paramcur ";
            rs = Init.bd.consultar(sentencia);
            if (rs.Read())
            {
                tipoNota = Convert.ToInt16(rs["TIPONOTA"]);
                if (tipoNota == 2){
                    minNota = 0;
                    maxNota = 10;
                }else{
                    minNota = Convert.ToSingle(rs["NOTA_MENOR"]);
                    maxNota = Convert.ToSingle(rs["NOTA_MAYOR"]);
                    // For any glbCodCliente other than this literal, the upper bound is reset to
                    // 10 whatever the table holds.
                    if (Init.bd.glbCodCliente != "10777")
                        maxNota = 10;
                }
            }
            rs.Close();
        }
        /// <summary>
        /// Dots are replaced with commas before parsing, and any parse exception is turned into
        /// false.
        /// </summary>
        private bool EsNotaNumerica(string nota)
        {
            try
            {
                float.Parse(nota.Replace('.', ','));
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// The match is exact: case-sensitive and not trimmed. Any other non-numeric text is
        /// rejected later by EsNotaNumerica.
        /// </summary>
        private bool EsPalabraReservada(string nota)
        {
            if (nota == "AUS." || nota == "EXIM" || nota == "EXC." || nota == "EP")
                return true;
            return false;
        }
        /// <summary>
        /// Takes the checked course, or "" if none is checked. It clears and reloads the subjects
        /// only when that code differs from ultCurSec, and clearing also drops any subject checks.
        /// </summary>
        private void CargarMateriasCurso()
        {
            string curso = "";
            string sentencia;

            foreach (DataGridViewRow grdRow in grdCursos.Rows)
            {
                if (Convert.ToBoolean(grdRow.Cells[0].Value))
                    curso = Convert.ToString(grdRow.Cells[1].Value);
            }

            // When the code matches the last load, the existing rows and their checks are kept.
            if (curso == ultCurSec)
                return;

            grdMaterias.Rows.Clear();
            
            if (curso != ""){
                // The constant 0 fills the check column unchecked. The other two columns fill the
                // code and description columns, in the course's ORDEN order.
                sentencia = "SELECT 0, MC.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                sentencia += "AND MC.C_CODIGO = " + SqlStr(curso) + " ORDER BY MC.ORDEN ";
                Init.bd.consultar(ref grdMaterias, sentencia);
            }

            ultCurSec = curso;
        }
        /// <summary>
        /// Works like CargarMateriasCurso, but lists the subjects of all courses that belong to the
        /// checked section.
        /// </summary>
        private void CargarMateriasSeccion()
        {
            string seccion = "";            
            string sentencia;
            
            foreach (DataGridViewRow grdRow in grdSecciones.Rows)
            {
                if (Convert.ToBoolean(grdRow.Cells[0].Value))
                    seccion = Convert.ToString(grdRow.Cells[1].Value);                
            }            
            if (seccion == ultCurSec)
                return;
            
            grdMaterias.Rows.Clear();
                                    
            if (seccion != ""){
                // DISTINCT merges subjects shared by several courses of the section.
                sentencia = "SELECT DISTINCT 0, M.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                sentencia += "AND MC.C_CODIGO IN (SELECT C_CODIGO FROM cursos WHERE C_SEC = " + SqlStr(seccion) + ") ORDER BY MC.ORDEN ";
                Init.bd.consultar(ref grdMaterias, sentencia);
            }

            ultCurSec = seccion;
        }
        /// <summary>
        /// Joins the checked subject codes with OR. For codes 01 and 02, with SqlStr adding the
        /// quoting, the result is "M_CODIGO = '01' OR M_CODIGO = '02' ". It returns "" when nothing
        /// is checked, and ValidarDatos prevents that case before printing.
        /// </summary>
        private string ArmarFiltroMaterias()
        {
            string cod;
            string filtro = "";

            foreach (DataGridViewRow grdRow in grdMaterias.Rows)
            {
                if (Convert.ToBoolean(grdRow.Cells[0].Value))
                {
                    cod = Convert.ToString(grdRow.Cells[1].Value);
                    if (filtro != "")
                        filtro += "OR ";
                    filtro = filtro + "M_CODIGO = " + SqlStr(cod) + " ";
                }
            }
            return filtro;
        }
        /// <summary>
        /// Builds an OR list over the checked codes of whichever grid is visible. It tests
        /// C.C_CODIGO for courses and C.C_SEC for sections, because both student queries join
        /// cursos as C.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string cod;
            string filtro = "";

            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow grdRow in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(grdRow.Cells[0].Value))
                    {
                        cod = Convert.ToString(grdRow.Cells[1].Value);
                        if (filtro != "")
                            filtro += "OR ";
                        filtro = filtro + "C.C_CODIGO = " + SqlStr(cod) + " ";
                    }
                }
            }
            if (grpSecciones.Visible)
            {
                foreach (DataGridViewRow grdRow in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(grdRow.Cells[0].Value))
                    {
                        cod = Convert.ToString(grdRow.Cells[1].Value);
                        if (filtro != "")
                            filtro += "OR ";
                        filtro = filtro + "C.C_SEC = " + SqlStr(cod) + " ";
                    }
                }
            }
            return filtro;
        }
        /// <summary>
        /// Checks, in order, the course or section, the period, at least one subject and a numeric
        /// passing grade. It stops at the first missing item and shows a message.
        /// </summary>
        private bool ValidarDatos()
        {
            int codeSel = 0;

            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow grdRow in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(grdRow.Cells[0].Value))
                        codeSel++;
                }
                if (codeSel == 0)
                {
                    MessageBox.Show("Debe seleccionar un Curso para emitir el Informe", "Seleccionar Curso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // codeSel is not reset here. Only one of the two groups is visible at a time, so only
            // one of these counts runs.
            if (grpSecciones.Visible)
            {
                foreach (DataGridViewRow grdRow in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(grdRow.Cells[0].Value))
                        codeSel++;
                }
                if (codeSel == 0)
                {
                    MessageBox.Show("Debe seleccionar una Sección para emitir el Informe", "Seleccionar Sección", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }            

            codeSel = 0;
            foreach (DataGridViewRow grdRow in grdPeriodo.Rows)
            {
                if (Convert.ToBoolean(grdRow.Cells[0].Value))
                    codeSel++;
            }
            if (codeSel == 0)
            {
                MessageBox.Show("Debe seleccionar un Período para emitir el Informe", "Seleccionar Período", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            codeSel = 0;
            foreach (DataGridViewRow grdRow in grdMaterias.Rows)
            {
                if (Convert.ToBoolean(grdRow.Cells[0].Value))
                    codeSel++;
            }
            if (codeSel == 0)
            {
                MessageBox.Show("Debe seleccionar al menos una Materia para emitir el informe", "Seleccionar Materia/s", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // The same text is later read by Convert.ToSingle in CumpleCondicionPeriodoNota, and
            // is saved to paramcur by GrabarNotaAprobacion.
            if (txtNotaAprob.Text.Length == 0 || !float.TryParse(txtNotaAprob.Text, out _))
            {
                MessageBox.Show("Debe ingresar la Nota de aprobación.", "Ingresar Nota de aprobación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNotaAprob.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// The values "1" and "2" are the Tipo values that cboTipo_SelectedValueChanged tests.
        /// Binding the list and setting the index can raise that handler.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> Opciones = new List<RegistroCombo>();
            //Arma combo de tipo de emisión
            Opciones.Add(new RegistroCombo("1", "Por Curso"));
            Opciones.Add(new RegistroCombo("2", "Por Sección"));
            //Crea combo y lo llena con la lista creada
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = Opciones;
            cboTipo.SelectedIndex = 0;
        }
        /// <summary>
        /// Deletes only the rows tagged with this machine's name, so other terminals keep their own
        /// rows.
        /// </summary>
        private void BorrarTemporal()
        {
            string NombreTerminal = System.Environment.MachineName;
            string sentencia = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(NombreTerminal) + " ";
            if (!Init.bd.EjecutarSentencia(sentencia))
                MessageBox.Show("Error al limpiar temporales del informe","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error);
        }
        /// <summary>
        /// Lists only courses whose section has periods and exists in seccion, that have subjects,
        /// and that have at least one student passing the same filters as GrabarTemporales.
        /// </summary>
        private void CargarCursos()
        {
            string sentencia = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
               sentencia += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
               sentencia += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
               sentencia += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
               sentencia += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
               sentencia += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
               sentencia += "ORDER BY C.C_CODIGO ";               
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, sentencia);
        }
        /// <summary>
        /// Lists only sections that have periods and at least one course that has subjects and
        /// current students, using the same filters as CargarCursos.
        /// </summary>
        private void CargarSecciones()
        {
            string sentencia = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
               sentencia += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
               sentencia += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
               sentencia += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
               sentencia += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
               sentencia += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
               sentencia += "ORDER BY S.S_CODIGO ";
            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, sentencia);                        
        }
        /// <summary>
        /// Works out the section from the checked section, or from the checked course in course
        /// mode. It reloads grdPeriodo only when that section differs from secPer.
        /// </summary>
        private void CargarPeriodosSeccion()
        {            
            string sentencia;
            string curso ="";
            string seccion = "";            
            
            if (grpCursos.Visible){            
                foreach (DataGridViewRow grdRow in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(grdRow.Cells[0].Value))
                        curso = Convert.ToString(grdRow.Cells[1].Value);
                }                        
            }

            if (grpSecciones.Visible){
                foreach (DataGridViewRow grdRow in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(grdRow.Cells[0].Value))
                        seccion = Convert.ToString(grdRow.Cells[1].Value);
                }                
            }

            //Recupero la seccion a partir del curso, en caso de que se haya accionado desde la grilla de cursos.                        
            if ((grpCursos.Visible) && (curso != "")){
                seccion = TraerSeccionCurso(curso);            
            }
            
            // Returning here keeps the current period check when the new course belongs to the
            // same section.
            if (seccion == secPer)
                return;
            
            grdPeriodo.Rows.Clear();                                    
            
            if (seccion != ""){
                sentencia = "SELECT 0, P_CODIGO, P_DESCRIP FROM perxsec ";
                sentencia += "WHERE S_CODIGO = " + SqlStr(seccion) + " ORDER BY ORDEN ";
                Init.bd.consultar(ref grdPeriodo, sentencia);            
            }
            secPer = seccion;
        }
        /// <summary>
        /// Returns "" when the course code has no row in cursos.
        /// </summary>
        private string TraerSeccionCurso(string curso)
        {
            MySqlDataReader rs;
            string sentencia; 
            string seccion = "";

            sentencia = "SELECT C_SEC FROM cursos C WHERE C_CODIGO = " + SqlStr(curso) + " ";
            // Uses consultar3, which GrabarTemporales depends on while its outer reader is open.
            rs = Init.bd.consultar3(sentencia);
            if (rs.Read())
                seccion = Convert.ToString(rs["C_SEC"]);
            rs.Close();

            return seccion;
        }
        /// <summary>
        /// Makes the check column act like a radio button: it clears every row, then sets the
        /// clicked row to the opposite of its previous value. Clicking the only checked row
        /// therefore leaves no row checked.
        /// </summary>
        private void UnItemCheckeado(DataGridView myDgv)
        {
            if (myDgv != null)
            {
                Point clickLocation = myDgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = myDgv.HitTest(clickLocation.X, clickLocation.Y);
                int i = hitTestInfo.RowIndex;
                // The row is found from the current mouse position. Callers run this only after
                // the same hit test has returned a row index of 0 or more.
                bool value = Convert.ToBoolean(myDgv.Rows[i].Cells[0].Value);

                foreach (DataGridViewRow grdRow in myDgv.Rows)
                {
                    grdRow.Cells[0].Value = false;
                }
                myDgv.Rows[i].Cells[0].Value = !value;
                // Without this call, the current cell could keep showing the check state the click
                // left pending in edit mode, instead of the value just assigned.
                myDgv.RefreshEdit();
                myDgv.ClearSelection();
            }
        }
        /// <summary>
        /// Acts only on a header hit in column 0 of a grid that has rows. Otherwise it just
        /// refreshes the edit and clears the selection.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView myDgv)
        {
            if (myDgv != null)
            {
                Point clickLocation = myDgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = myDgv.HitTest(clickLocation.X, clickLocation.Y);
                if (hitTestInfo.RowIndex == -1 && hitTestInfo.ColumnIndex == 0 && myDgv.Rows.Count > 0)
                {
                    DataGridViewCheckBoxCell headerCellCheckBox = myDgv.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    // The first row decides the direction. If it is checked, every row is cleared;
                    // if it is unchecked or null, every row is checked.
                    bool value = headerCellCheckBox != null && headerCellCheckBox.Value != null && Convert.ToBoolean(headerCellCheckBox.Value);
                    foreach (DataGridViewRow grdRow in myDgv.Rows)
                    {
                        grdRow.Cells[0].Value = !value;
                    }
                }
                
                myDgv.RefreshEdit();
                myDgv.ClearSelection();
            }
        }
    }
}
