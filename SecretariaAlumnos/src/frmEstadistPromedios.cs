/*
 * Builds a statistics report of per-student grade averages for a chosen course or section, period
 * and set of subjects. On load it reads grading parameters and fills the filter combos and the
 * course and section grids. Checking a course or section reloads the period grid and subject grid
 * for it, and two cached keys keep those grids from being reloaded for the same choice. Printing
 * validates the filters, clears this machine's rows in the temp table, and writes one averaged row
 * per student into it. In "Nota más alta" mode it then keeps only the top N rows, and finally
 * hands parameters to a Crystal Reports document shown in frmReporte.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Secretaría_Alumnos
{
    public partial class frmEstadistPromedios : FrmBase
    {
        /// <summary>
        /// Default student order preselected in cboOrden; Load sets it to 3 and CargarOrdenAlumnos
        /// may replace it with 1, 2 or 3 from paramcur.
        /// </summary>
        short ordenAlumnos;
        /// <summary>
        /// Section code whose periods are currently loaded in grdPeriodo; CargarPeriodosSeccion
        /// compares against it to skip reloading and to keep the user's period check.
        /// </summary>
        string secPer;
        /// <summary>
        /// Course or section code whose subjects are loaded in grdMaterias; both
        /// CargarMateriasCurso and CargarMateriasSeccion read and write this one key.
        /// </summary>
        string ultCurSec;
        /// <summary>
        /// Inclusive range a numeric grade must fall in to count toward an average; set by
        /// CargarParamNotas, and left at 0 and 0 if paramcur has no row.
        /// </summary>
        float minNota, maxNota;

        /// <summary>
        /// Whether the reserved grade words AUS., EXIM, EXC. and EP count as evaluations; each is
        /// set to true only when its paramcur column holds "S".
        /// </summary>
        bool promAusente;
        bool promEximido;
        bool promExceptuado;
        bool promEnProceso;

        /// <summary>
        /// Rounding mode for each student's average; 3 selects the subtract-then-round variant in
        /// GrabarTemporales, any other value rounds normally.
        /// </summary>
        short redondeoNotas;
        /// <summary>
        /// Grading scale type read from paramcur; its only use here is choosing between the fixed 0
        /// to 10 range and the configured range.
        /// </summary>
        short tipoNota;

        /// <summary>
        /// Overall average across all counted evaluations, computed by GrabarTemporales and sent as
        /// the "total" report parameter in Promedio mode.
        /// </summary>
        double promedioGral;

        public frmEstadistPromedios()
        {
            InitializeComponent();

            // Defaults that stand if CargarParamNotas finds no paramcur row.
            promAusente = false;
            promEximido = false;
            promExceptuado = false;
            promEnProceso = false;

            redondeoNotas = 1;
        }

        /// <summary>
        /// Load order matters: parameters first, then combos whose selection events already run
        /// filter code, then the grids, and the order combo last so it can preselect ordenAlumnos.
        /// </summary>
        private void frmEstadistPromedios_Load(object sender, EventArgs e)
        {
            // Setting the cache keys before the combos are bound matters because binding cboTipo
            // fires cboTipo_SelectedValueChanged, which calls CargarPeriodosSeccion and compares
            // against secPer.
            secPer = "";
            ultCurSec = "";
            ordenAlumnos = 3;     // Alfabético

            CargarParamNotas();

            CargarComboTipoFiltro();
            CargarComboTipoNota();
            // Must run before CargarComboOrden, which selects the value stored in ordenAlumnos.
            CargarOrdenAlumnos();

            CargarCursos();
            CargarSecciones();

            CargarComboOrden();
        }
        /// <summary>
        /// Removes this machine's temp rows before closing so the next run starts empty.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            BorrarTemporal();
            this.Close();
        }
        /// <summary>
        /// Validates the filters, rebuilds the temp rows, gathers the text for the report header
        /// and opens the report modally; it stops silently after a failed validation or an empty
        /// result, both of which already showed a message.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            string periodo = "";
            string descSeleccion = "";

            // Read before validation and reused below to decide which report parameters to send; 1
            // is Promedio, 2 is Nota más alta.
            short tiponota = Convert.ToInt16(cboTipoNota.SelectedValue);

            // BorrarTemporal runs only after validation passes, so a rejected attempt leaves the
            // previous run's temp rows untouched.
            if (!ValidarDatos())
            { return; }

            // borra temporal anterior
            BorrarTemporal();

            // Grabo temporales
            if (!GrabarTemporales())
            { return; }

            // busca el rango de períodos seleccionado
            foreach (DataGridViewRow dr in grdPeriodo.Rows)
            {
                // Takes the last checked row; UnItemCheckeado normally keeps at most one row
                // checked in this grid, so this is the single chosen period, shown as code and
                // description.
                if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                {
                    periodo = Convert.ToString(dr.Cells[1].Value) + " - " + Convert.ToString(dr.Cells[2].Value);
                }
            }

            // busca la sección o pregunta por curso seleccionado
            if (grpCursos.Visible == true)
            {
                // Only the visible grid is the active filter, so its checked row supplies the
                // header text, prefixed "Curso:" or "Sección:".
                foreach (DataGridViewRow dr in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                    {
                        descSeleccion = "Curso:  " + Convert.ToString(dr.Cells[1].Value) + " - " + Convert.ToString(dr.Cells[2].Value);
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow dr in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                    {
                        descSeleccion = "Sección:  " + Convert.ToString(dr.Cells[1].Value) + " - " + Convert.ToString(dr.Cells[2].Value);
                    }
                }
            }

            // Instanciando el reporte
            string nombreArchivo = "EstadistPromedio.rpt";
            ReportDocument reporte = new ReportDocument();

            // Acceso al Archivo fisico del Reporte
            string rutaReporte = traerRutaReporte(nombreArchivo);
            // The .rpt path comes from traerRutaReporte; the file name is fixed for this form.
            reporte.Load(rutaReporte);

            // Completando los Parametros

            reporte.SetParameterValue("colegio", traerNombreColegio());
            reporte.SetParameterValue("descCurso", descSeleccion);
            reporte.SetParameterValue("periodo", periodo);

            // Order and overall average only apply to Promedio mode; in Nota más alta mode both
            // parameters get "0" and the label replacing cboOrden says rows go by average.
            if (tiponota == 1)
            {                
                // ordenamiento
                reporte.SetParameterValue("orden", cboOrden.SelectedValue.ToString());

                // Se manda el promedio general en el parámetro total
                reporte.SetParameterValue("total", promedioGral);
            }
            else
            {
                reporte.SetParameterValue("orden", "0");
                reporte.SetParameterValue("total", "0");
            }

            // The same machine name used as the TERMINAL key when writing the temp rows above.
            reporte.SetParameterValue("terminal", Environment.MachineName);

            // Se invoca el Formulario de Reportes
            frmReporte visorReporte = new frmReporte(reporte, "Promedios de Alumnos");
            // Shown modally over this form, then disposed once the viewer closes.
            visorReporte.ShowDialog(this);
            visorReporte.Dispose();
        }
        /// <summary>
        /// Switches between course mode (1) and section mode (2) by swapping which grid is visible,
        /// since both occupy the same spot, then reloads periods for the newly visible selection.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            short tipoSeleccion;

            // evita ejecutar si al cargar el combo, no hay ningún item cargado
            if (cboTipo.Items.Count > 0)
            {
                // Guard above skips this while the combo is being bound and still empty.
                tipoSeleccion = Convert.ToInt16(cboTipo.SelectedValue);

                // 1-> Por Curso     /     2-> Por Sección
                if (tipoSeleccion == 1)
                {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                }

                if (tipoSeleccion == 2)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                }

                // Recomputes the section from the checked row of the grid now visible; if it
                // matches secPer the period grid is left as is.
                CargarPeriodosSeccion();
            }                
        }
        /// <summary>
        /// Swaps the controls under the filter group: Promedio shows cboOrden, while Nota más alta
        /// shows the fixed label in its place plus the count controls.
        /// </summary>
        private void cboTipoNota_SelectedValueChanged(object sender, EventArgs e)
        {
            short tipoSeleccion;

            // evita ejecutar si al cargar el combo, no hay ningún item cargado
            if (cboTipoNota.Items.Count > 0)
            {
                tipoSeleccion = Convert.ToInt16(cboTipoNota.SelectedValue);

                // 1-> Promedio     /     2-> Nota más alta
                if (tipoSeleccion == 1)
                {
                    // lblOrdenProm sits at the same position as cboOrden, so exactly one of the
                    // two is shown.
                    cboOrden.Visible = true;
                    lblOrdenProm.Visible = false;
                    chkTodos.Visible = false;
                    lblCant.Visible = false;
                    txtCantMostrar.Visible = false;
                }

                // 1-> Promedio     /     2-> Nota más alta
                if (tipoSeleccion == 2)
                {
                    // The count controls appear here; txtCantMostrar stays disabled until chkTodos
                    // is cleared.
                    cboOrden.Visible = false;
                    lblOrdenProm.Visible = true;
                    chkTodos.Visible = true;
                    lblCant.Visible = true;
                    txtCantMostrar.Visible = true;
                }
            }
        }
        /// <summary>
        /// The count box is editable only when not processing all students; it starts disabled with
        /// "5" because chkTodos starts checked.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTodos.Checked == true)
            {
                txtCantMostrar.Enabled = false;
            }
            else
            {
                txtCantMostrar.Enabled = true;
            }
        }

        /// <summary>
        /// Each grid drops its highlighted row when focus leaves; the checkbox column, not the
        /// selection, carries the choice.
        /// </summary>
        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }
        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }
        private void grdPeriodo_Leave(object sender, EventArgs e)
        {
            grdPeriodo.ClearSelection();
        }
        private void grdMaterias_Leave(object sender, EventArgs e)
        {
            grdMaterias.ClearSelection();
        }

        /// <summary>
        /// Only grdMaterias gets this header handler, and it has no CellContentClick handler, so
        /// its checkboxes toggle on their own and several subjects may be checked.
        /// </summary>
        private void grdMaterias_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }
        /// <summary>
        /// Registered for both single and double content clicks; a click on the checkbox column
        /// makes the clicked course the only checked one, then periods and subjects follow that
        /// course.
        /// </summary>
        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgw = sender as DataGridView;
            if (dgw != null)
            {
                // Re-reads the current mouse position instead of the event's indices to find the
                // cell under the pointer.
                Point dataGridViewRelativeMousePosition = dgw.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit;

                hit = dgw.HitTest(dataGridViewRelativeMousePosition.X, dataGridViewRelativeMousePosition.Y);

                // Row index of -1 is the header; only the checkbox column (0) changes checks.
                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)    // sobre el item
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }

            // Runs for any content click; the cache keys make these calls return early when the
            // checked course's section or code has not changed.
            CargarPeriodosSeccion();
            CargarMateriasCurso();
        }
        /// <summary>
        /// Same single-check behavior as the course grid; afterwards periods and subjects come from
        /// the checked section.
        /// </summary>
        private void grdSecciones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgw = sender as DataGridView;
            if (dgw != null)
            {
                Point dataGridViewRelativeMousePosition = dgw.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit;

                hit = dgw.HitTest(dataGridViewRelativeMousePosition.X, dataGridViewRelativeMousePosition.Y);

                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)    // sobre el item
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }

            CargarPeriodosSeccion();
            CargarMateriasSeccion();
        }
        /// <summary>
        /// Keeps a single period checked; there is nothing downstream to reload.
        /// </summary>
        private void grdPeriodo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgw = sender as DataGridView;
            if (dgw != null)
            {
                Point dataGridViewRelativeMousePosition = dgw.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit;

                hit = dgw.HitTest(dataGridViewRelativeMousePosition.X, dataGridViewRelativeMousePosition.Y);

                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)    // sobre el item
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }
        }
        /// <summary>
        /// Fills grdMaterias with the subjects of the checked course in their ORDEN sequence, each
        /// row starting unchecked because the query returns 0 for the first column.
        /// </summary>
        private void CargarMateriasCurso()
        {
            string seccion = "";
            string query;

            foreach (DataGridViewRow dr in grdCursos.Rows)
            {
                if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                {
                    seccion = Convert.ToString(dr.Cells[1].Value);
                }
            }

            // verifica si ya está cargado el listado
            if (seccion == ultCurSec)
            { return; }

            // Limpia grilla
            grdMaterias.Rows.Clear();

            // With no course checked the grid stays cleared and ultCurSec becomes empty, so
            // checking the same course again reloads it.
            if (seccion != "")
            {
                // The leading 0 fills the checkbox column; the rest map to Código and Descripción.
                query = "SELECT 0, MC.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                query = query + "AND MC.C_CODIGO = " + SqlStr(seccion) + " ORDER BY MC.ORDEN ";
                Init.bd.consultar(ref grdMaterias, query);
            }

            // Recording the key after loading means clicking the same course again keeps the
            // user's subject checks.
            ultCurSec = seccion;
        }
        /// <summary>
        /// Section variant of CargarMateriasCurso: lists each subject taught in any course of the
        /// checked section once, thanks to DISTINCT.
        /// </summary>
        private void CargarMateriasSeccion()
        {
            string seccion = "";
            string query;

            foreach (DataGridViewRow dr in grdSecciones.Rows)
            {
                if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                {
                    seccion = Convert.ToString(dr.Cells[1].Value);
                }
            }

            // verifica si ya está cargado el listado
            if (seccion == ultCurSec)
            { return; }

            // Limpia grilla
            grdMaterias.Rows.Clear();

            if (seccion != "")
            {
                // Subjects are joined through matxcur for every course whose C_SEC is the chosen
                // section.
                query = "SELECT DISTINCT 0, M.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                query = query + "AND MC.C_CODIGO IN (SELECT C_CODIGO FROM cursos WHERE C_SEC = " + SqlStr(seccion) + ") ORDER BY MC.ORDEN ";
                Init.bd.consultar(ref grdMaterias, query); 
            }

            ultCurSec = seccion;
        }
        
        /// <summary>
        /// Builds an OR chain of subject conditions from the checked rows of grdMaterias; for
        /// checked codes A and B the result reads M_CODIGO = SqlStr(A) OR M_CODIGO = SqlStr(B),
        /// with a trailing space. It returns an empty string when nothing is checked, which
        /// ValidarDatos rules out before printing.
        /// </summary>
        private string ArmarFiltroMaterias()
        {
            string filtroMaterias;
            string listaMaterias = "";

            foreach (DataGridViewRow dr in grdMaterias.Rows)
            {
                if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                {
                    filtroMaterias = Convert.ToString(dr.Cells[1].Value);

                    if (listaMaterias != "")
                    { listaMaterias = listaMaterias + "OR "; }

                    // The column is unqualified because the chain is used against the evalua table
                    // only.
                    listaMaterias = listaMaterias + "M_CODIGO = " + SqlStr(filtroMaterias) + " ";
                }
            }

            return listaMaterias;
        }
        /// <summary>
        /// Builds an OR chain for the student query: C.C_CODIGO terms in course mode, C.C_SEC terms
        /// in section mode, chosen by which grid is visible.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string filtroSeleccion;
            string listaSeleccion = "";

            // Sección por la que se filtra el/los curso/s
            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow dr in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                    {
                        filtroSeleccion = Convert.ToString(dr.Cells[1].Value);

                        if (listaSeleccion != "")
                        { listaSeleccion = listaSeleccion + "OR "; }

                        // Terms are joined with "OR " and the caller wraps the whole chain in
                        // parentheses so it doesn't bind with the surrounding AND conditions.
                        listaSeleccion = listaSeleccion + "C.C_CODIGO = " + SqlStr(filtroSeleccion) + " ";
                    }
                }
            }

            // Sección por la que se filtra el/los curso/s
            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow dr in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                    {
                        filtroSeleccion = Convert.ToString(dr.Cells[1].Value);

                        if (listaSeleccion != "")
                        { listaSeleccion = listaSeleccion + "OR "; }

                        // Only one of the two grids is visible at a time, so the list holds terms
                        // from a single grid.
                        listaSeleccion = listaSeleccion + "C.C_SEC = " + SqlStr(filtroSeleccion) + " ";
                    }
                }
            }

            return listaSeleccion;
        }
        /// <summary>
        /// Computes each student's average for the chosen period and subjects and stores one row
        /// per student in temp under this machine's name. Returns false, after a warning, when no
        /// rows were stored. It also sets promedioGral and, in Nota más alta mode, trims the rows
        /// to the top N.
        /// </summary>
        private bool GrabarTemporales()
        {
            MySqlDataReader Registro, RegAlumnos;
            string SQL;
            string whereSeleccion = "";
            string whereMaterias;
            string whereLeg;

            string curso;
            string secCurso;
            string matricula;
            string codMateria;

            string terminal = Environment.MachineName;

            string periodo = "";
            double notaMateria, promMateria;
            int materEvaluadas;

            double promedioNumerico = 0;
            int cantPromedios = 0;


            // Obtiene el período seleccionado
            foreach (DataGridViewRow dr in grdPeriodo.Rows)
            {
                // The last checked period row gives the P_CODIGO filter; the period grid keeps one
                // row checked.
                if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                {
                    periodo = Convert.ToString(dr.Cells[1].Value);
                }
            }

            // Obtiene la selección y todas las materias seleccionadas
            whereSeleccion = ArmarFiltroSeleccion();
            // Both filters are built once and reused for every student below.
            whereMaterias = ArmarFiltroMaterias();


            int cantidad = 0;

            // The count uses the same conditions as the student query below, so it matches the
            // number of loop iterations and can serve as the progress bar maximum.
            SQL = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            SQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            // Students still enrolled (no FECHA_EGR) or flagged in LISTA count, except those on
            // the plan held in glbPlanInscriptos.
            SQL = SQL + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            SQL = SQL + "AND (" + whereSeleccion + ") ";

            Registro = Init.bd.consultar(SQL);
            if (Registro.Read())
            {
                cantidad = Convert.ToInt32(Registro["CANT"]);
            }
            Registro.Close();

            // Muestra la barra de progreso
            if (cantidad > 0)
            {
                // The bar's maximum is the student count, so each loop pass below adds exactly
                // one.
                prgBarra.Maximum = cantidad;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            if (cantidad > 0)
            {
                // Ordered by section, course and student number so rows go into temp in that
                // order.
                SQL = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                SQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                SQL = SQL + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                SQL = SQL + "AND (" + whereSeleccion + ") ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";
                // This reader stays open for the whole loop while each student's grades are
                // fetched through consultar, a separate method.
                RegAlumnos = Init.bd.consultar2(SQL);

                while (RegAlumnos.Read())
                {
                    // Repaints and pumps messages on each student so the bar moves during a long
                    // run.
                    prgBarra.Value += 1;
                    this.Refresh();
                    Application.DoEvents();
                    matricula = Convert.ToString(RegAlumnos["MATRICULA"]);
                    curso = Convert.ToString(RegAlumnos["CURSO"]);

                    // Per student: the sum of counted numeric grades and the count of counted
                    // evaluations, reset each time.
                    materEvaluadas = 0;
                    notaMateria = 0;

                    // Calcula el promedio del alumno para el curso
                    SQL = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(matricula) + " ";
                    SQL = SQL + "AND CURSO = " + SqlStr(curso) + " ";
                    SQL = SQL + "AND (" + whereMaterias + ") ";
                    SQL = SQL + "AND P_CODIGO = " + SqlStr(periodo) + " ";

                    Registro = Init.bd.consultar(SQL);
                    while (Registro.Read())
                    {
                        // Empty grades are skipped entirely; they raise neither the sum nor the
                        // count.
                        if (Registro["NOTA"].ToString() != "")
                        {
                            // si la nota no es numérica, verifica si se tiene que contar para el promedio
                            if (EsNotaNumerica(Registro["NOTA"].ToString()))
                            {
                                // Lótica para cálculo de promedio según configuración de NOTAS
                                double notaAlumno = double.Parse(Convert.ToString(Registro["NOTA"]).Replace(',', '.'), CultureInfo.InvariantCulture);

                                // Valida evaluaciones válidas para el promedio
                                if (notaAlumno >= minNota && notaAlumno <= maxNota)
                                {
                                    // Numeric grades outside minNota to maxNota are ignored.
                                    // Commas are turned into periods and parsed with the invariant
                                    // culture, so "7,5" and "7.5" both give 7.5.
                                    notaMateria += notaAlumno;
                                    materEvaluadas++;
                                }
                            }
                            else  //verificar si tiene que ser contabilizada la perlita en el promedio
                            {
                                // A reserved word raises the count but adds nothing to the sum,
                                // which lowers the average: grades 8, 6 and AUS. with promAusente
                                // true give (8 + 6) / 3 = 4.67.
                                if (EsPalabraReservada(Registro["NOTA"].ToString()))
                                {
                                    if (Registro["NOTA"].ToString() == "AUS." && promAusente == true)
                                    { materEvaluadas++; }
                                    if (Registro["NOTA"].ToString() == "EXIM" && promEximido == true)
                                    { materEvaluadas++; }
                                    if (Registro["NOTA"].ToString() == "EXC." && promExceptuado == true)
                                    { materEvaluadas++; }
                                    if (Registro["NOTA"].ToString() == "EP" && promEnProceso == true)
                                    { materEvaluadas++; }
                                }
                            }
                        }
                    }
                    Registro.Close();

                    // grabar promedios para los alumnos que se promedian => inf.alfabético      
                    promMateria = 0;
                    // Students with no counted evaluation get no temp row and add nothing to the
                    // overall totals.
                    if (materEvaluadas > 0)
                    {
                        cantPromedios += materEvaluadas;
                        promedioNumerico += notaMateria;

                        // Example: grades 7, 8 and 7.5 give 22.5 / 3 = 7.5.
                        promMateria = notaMateria / materEvaluadas;

                        // Mode 3 rounds after subtracting 0.005: 7.456 gives 7.451 and then 7.45,
                        // where plain rounding gives 7.46.
                        if (redondeoNotas == 3)
                        {
                            promMateria = promMateria - 0.005;
                            promMateria = Math.Round(promMateria, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            promMateria = Math.Round(promMateria,2, MidpointRounding.AwayFromZero);
                        }

                        // The double is formatted in the current culture, so any decimal comma is
                        // swapped for a period before it is stored.
                        string promedioStr = promMateria.ToString().Replace(",", ".");

                        SQL = "INSERT INTO temp (TEXT12, DOUBLE1, TERMINAL) VALUES ";
                        SQL = SQL + "(" + SqlStr(matricula) + ", ";
                        SQL = SQL + SqlStr(promedioStr) + ", ";
                        SQL = SQL + SqlStr(terminal) + ") ";

                        // A failed insert only shows a message; the loop continues with the next
                        // student.
                        if (!Init.bd.EjecutarSentencia4(SQL))
                        {
                            MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                } // Fin while

                RegAlumnos.Close();
            }
            
            // Verifica si se devolvieron registros
            SQL = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";

            // Any row for this terminal means at least one student was averaged; also reached when
            // the student count was zero, so that case ends here with the warning.
            if (!Init.bd.consultaNoVacia(SQL))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prgBarra.Visible = false;

                return false;
            }
            else
            {
                // Sólo si es un listado de Notas más altas elimina los alumnos que no llegaron a X cantidad de Mejores Promedios
                short tiponota = Convert.ToInt16(cboTipoNota.SelectedValue);

                // Trimming happens before returning so the report only sees the kept rows.
                if (tiponota == 2)
                { FiltrarNotasMasAltas(); }

                // Se calcula el promedio general
                if (cantPromedios > 0)
                {
                    // Weighted by evaluations, not by students: student A with 8 and 6 and student
                    // B with 10 give 24 / 3 = 8, not the mean of 7 and 10, which is 8.5.
                    promedioGral = promedioNumerico / cantPromedios;
                }
                else
                {
                    promedioGral = 0;
                }

                prgBarra.Visible = false;
                return true;
            }
        }

        /// <summary>
        /// Keeps only the cantMostrar highest averages in this terminal's temp rows by marking all
        /// rows BYTE1 '0', marking the top rows '1' and deleting the rest. Does nothing when
        /// chkTodos is checked or when no more rows exist than requested.
        /// </summary>
        private void FiltrarNotasMasAltas()
        {
            MySqlDataReader Registro;
            string SQL;
            int cantidad;
            string terminal = Environment.MachineName;
            int cantMostrar;

            if (chkTodos.Checked == true)
            {
                // si procesa todos retorna sin hacer nada
                return;
            }

            // ValidarDatos has already rejected an empty box or "0" in this mode; the box takes
            // integers of up to 3 digits.
            cantMostrar = Convert.ToInt32(txtCantMostrar.Text);

            cantidad = 0;
            SQL = "SELECT COUNT(*) AS CANT FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            
            Registro = Init.bd.consultar(SQL);
            if (Registro.Read())
            {
                cantidad = Convert.ToInt32(Registro["CANT"]);
            }
            Registro.Close();

            // Example: 12 rows and cantMostrar 5 mark five rows '1' and delete the other seven;
            // with 4 rows and cantMostrar 5 nothing changes.
            if (cantidad > 0 && cantMostrar < cantidad)
            {
                // Resets every row of this terminal first so only rows picked below survive the
                // delete.
                SQL = "UPDATE temp SET BYTE1 = '0' WHERE TERMINAL = " + SqlStr(terminal) + " ";

                if (!Init.bd.EjecutarSentencia(SQL))
                {
                    MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            
                // Picks the top rows by average; with equal averages at the cutoff, LIMIT decides
                // which rows make it.
                SQL = "SELECT TEXT12, DOUBLE1 FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
                SQL = SQL + "ORDER BY DOUBLE1 DESC LIMIT " + cantMostrar.ToString() + " ";

                Registro = Init.bd.consultar(SQL);
                while (Registro.Read())
                {
                    string matricula = Convert.ToString(Registro["TEXT12"]);
                
                    // Marked by student number within this terminal, while the reader above is
                    // still open.
                    SQL = "UPDATE temp SET BYTE1 = '1' WHERE TEXT12 = " + SqlStr(matricula) + " AND TERMINAL = " + SqlStr(terminal) + " ";

                    if (!Init.bd.EjecutarSentencia2(SQL))
                    {
                        MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                Registro.Close();

                // Removes every row not marked in the loop above.
                SQL = "DELETE FROM temp WHERE BYTE1 = '0' AND TERMINAL = " + SqlStr(terminal) + " ";

                if (!Init.bd.EjecutarSentencia(SQL))
                {
                    MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Checks that the visible grid has a checked course or section, that a period and at least
        /// one subject are checked, and, in Nota más alta mode with chkTodos cleared, that the
        /// count is neither empty nor "0". Shows a message and returns false on the first failure.
        /// </summary>
        private bool ValidarDatos()
        {
            int cant = 0;

            // Curso matriculado
            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow dr in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                    {
                        cant = cant + 1;
                    }
                }

                if (cant == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos un Curso para emitir el Informe", "Seleccionar Curso/s", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // Sección matriculado
            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow dr in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                    {
                        cant = cant + 1;
                    }
                }

                if (cant == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Sección para emitir el Informe", "Seleccionar Sección/es", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // Reset so the period count does not include the course or section checks.
            cant = 0;
            // Período
            foreach (DataGridViewRow dr in grdPeriodo.Rows)
            {
                if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                {
                    cant = cant + 1;
                }
            }

            if (cant == 0)
            {
                MessageBox.Show("Debe seleccionar un Período para emitir el Informe", "Seleccionar Período", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Reset again so only subject checks are counted.
            cant = 0;
            // Materias
            foreach (DataGridViewRow dr in grdMaterias.Rows)
            {
                if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                {
                    cant = cant + 1;
                }
            }

            if (cant == 0)
            {
                MessageBox.Show("Debe seleccionar al menos una Materia para emitir el informe", "Seleccionar Materia/s", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            short tipoFiltro;

            // evita ejecutar si al cargar el combo, no hay ningún item cargado
            if (cboTipoNota.Items.Count > 0)
            {
                tipoFiltro = Convert.ToInt16(cboTipoNota.SelectedValue);
                // The count box matters only in Nota más alta mode when not processing all
                // students.
                if (tipoFiltro == 2 && !chkTodos.Checked)  // si está marcado almacena la cantidad de registros a filtrar
                {
                    if (txtCantMostrar.Text == "")
                    {
                        MessageBox.Show("Debe indicar cuántos mejores promedios se van a mostrar", "Indicar cantidad de promedios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtCantMostrar.Focus();
                        return false;
                    }
                    if (txtCantMostrar.Text == "0")
                    {
                        MessageBox.Show("La cantidad de promedios a mostrar no puede ser Cero.", "Valor inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtCantMostrar.Focus();
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Fills cboTipo with codes "1" Por Curso and "2" Por Sección; the event handler converts
        /// the code to a number.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            // Tipo Filtro: 1- por Curso     /     2- por Sección
            List<FuncionesComunes.RegistroCombo> items = new List<FuncionesComunes.RegistroCombo>();

            items.Add(new FuncionesComunes.RegistroCombo("1", "Por Curso"));
            items.Add(new FuncionesComunes.RegistroCombo("2", "Por Sección"));

            // Display and value members must be set before DataSource so the bound items show
            // descripcion and return codigo.
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = items;

            // Starting on course mode fires cboTipo_SelectedValueChanged, which makes grpCursos
            // the visible grid.
            cboTipo.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills cboTipoNota with "1" Promedio and "2" Nota más alta, the codes tested by
        /// cmdImprimir, ValidarDatos and GrabarTemporales.
        /// </summary>
        private void CargarComboTipoNota()
        {
            // Tipo Nota: 1- Promedio de Notas     /     2- Nota más alta
            List<FuncionesComunes.RegistroCombo> items = new List<FuncionesComunes.RegistroCombo>();

            items.Add(new FuncionesComunes.RegistroCombo("1", "Promedio"));
            items.Add(new FuncionesComunes.RegistroCombo("2", "Nota más alta"));

            cboTipoNota.DisplayMember = "descripcion";
            cboTipoNota.ValueMember = "codigo";
            cboTipoNota.DataSource = items;

            // Fires cboTipoNota_SelectedValueChanged, so the form opens with cboOrden shown and
            // the count controls hidden.
            cboTipoNota.SelectedIndex = 0;  // Promedio de Notas
        }
        /// <summary>
        /// Deletes every temp row tagged with this machine's name; a failure is reported but does
        /// not stop the caller.
        /// </summary>
        private void BorrarTemporal()
        {
            string terminal = Environment.MachineName;
            string SQL = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";

            if (!Init.bd.EjecutarSentencia(SQL))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Lists courses whose section has periods and exists in seccion, which have subjects in
        /// matxcur and at least one current student off the glbPlanInscriptos plan; every row
        /// starts unchecked.
        /// </summary>
        private void CargarCursos()
        {
            // Carga los códigos de curso, todos los cursos
            // en los cuales necesariamente se toma alguna materia
            // a su vez, en esos cursos deberá haber alumnos inscriptos

            string query;

            // Consulta ppal.
            query = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            // Without a row in perxsec the course's section would have no periods to choose, so
            // such courses are left out.
            query += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            query += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            query += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            query += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            query = query + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            query += "ORDER BY C.C_CODIGO ";

            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, query);
        }
        /// <summary>
        /// Lists sections that have periods and at least one course with subjects and current
        /// students off the glbPlanInscriptos plan, ordered by code and unchecked.
        /// </summary>
        private void CargarSecciones()
        {
            // Carga los códigos de sección, todas las secciones
            // en las cuales la sección está en el período establecido
            // a su vez, en eso cursos deberá haber alumnos inscriptos

            string query;

            // Consulta ppal.
            query = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            query += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            query += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            query += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            query = query + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            query = query + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            query += "ORDER BY S.S_CODIGO ";

            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, query);
        }
        /// <summary>
        /// Reloads grdPeriodo with the periods of the section behind the current selection, either
        /// the checked section or the section of the checked course. A change of course within the
        /// same section keeps the grid and its check; with nothing checked the grid is emptied.
        /// </summary>
        private void CargarPeriodosSeccion()
        {
            string query;
            string curso = "";
            string seccion = "";

            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow dr in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                    {
                        curso = Convert.ToString(dr.Cells[1].Value);
                    }
                }
            }

            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow dr in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                    {
                        seccion = Convert.ToString(dr.Cells[1].Value);
                    }
                }
            }

            // Retorna la sección a la que pertenece el curso debajo
            if (grpCursos.Visible == true && curso != "")
            {
                // In course mode the period list is keyed by the course's section, found through
                // TraerSeccionCurso.
                seccion = TraerSeccionCurso(curso);
            }

            // verifica si ya está cargado el listado
            if (seccion == secPer)
            { return; }

            // Limpia grilla
            grdPeriodo.Rows.Clear();

            // Periods come in perxsec's ORDEN sequence, with an unchecked first column.
            if (seccion != "")
            {
                query = "SELECT 0, P_CODIGO, P_DESCRIP FROM perxsec ";
                query = query + "WHERE S_CODIGO = " + SqlStr(seccion) + " ORDER BY ORDEN ";

                Init.bd.consultar(ref grdPeriodo, query); 
            }

            // indica la sección actual
            secPer = seccion;
        }
        /// <summary>
        /// Returns the C_SEC of the given course, or an empty string when the course is not found.
        /// </summary>
        private string TraerSeccionCurso(string curso)
        {
            MySqlDataReader Registro;
            string query;
            string seccion = "";
            
            query = "SELECT C_SEC FROM cursos C WHERE C_CODIGO = " + SqlStr(curso) + " ";

            // Uses consultar3 and closes the reader before returning.
            Registro = Init.bd.consultar3(query);
            if (Registro.Read())
            {
                seccion = Convert.ToString(Registro["C_SEC"]);
            }
            Registro.Close();

            return seccion;
        }
        /// <summary>
        /// Reads ORDENNOTA from the first paramcur row; only "1", "2" or "3" change ordenAlumnos,
        /// any other value keeps the default 3.
        /// </summary>
        private void CargarOrdenAlumnos()
        {
            string query;
            MySqlDataReader Registro;

            query = "SELECT ORDENNOTA FROM paramcur ";

            Registro = Init.bd.consultar(query);
            if (Registro.Read())
            {
                string orden = Convert.ToString(Registro["ORDENNOTA"]);

                if (orden == "1")
                { ordenAlumnos = 1; }

                if (orden == "2")
                { ordenAlumnos = 2; }

                if (orden == "3")
                { ordenAlumnos = 3; }
            }
            Registro.Close();     
        }
        /// <summary>
        /// Offers the three orderings whose codes go to the report's "orden" parameter in Promedio
        /// mode.
        /// </summary>
        private void CargarComboOrden()
        {
            List<FuncionesComunes.RegistroCombo> items = new List<FuncionesComunes.RegistroCombo>();

            items.Add(new FuncionesComunes.RegistroCombo("1", "Varón / Mujer"));
            items.Add(new FuncionesComunes.RegistroCombo("2", "Mujer / Varón"));
            items.Add(new FuncionesComunes.RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = items;

            // Selects by value, so it depends on ordenAlumnos already being loaded; e.g. 2 selects
            // "Mujer / Varón".
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }
        /// <summary>
        /// Makes the clicked row the only checked one, or unchecks it if it was already checked.
        /// Example: with row 2 checked, clicking row 2 leaves no row checked, while clicking row 3
        /// leaves only row 3 checked. Callers reach it only after a hit test found a data row in
        /// column 0.
        /// </summary>
        private void UnItemCheckeado(DataGridView dgw)
        {
            if (dgw != null)
            {
                int rowIndice;
                bool checkeado;

                Point dataGridViewRelativeMousePosition = dgw.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit;

                hit = dgw.HitTest(dataGridViewRelativeMousePosition.X, dataGridViewRelativeMousePosition.Y);

                rowIndice = hit.RowIndex;
                // The state before clicking is read first because the loop below clears every row.
                checkeado = Convert.ToBoolean(dgw.Rows[rowIndice].Cells[0].Value);

                // desmarca/desactiva todos los elementos
                foreach (DataGridViewRow dr in dgw.Rows)   // Todas las filas
                {
                    dr.Cells[0].Value = false;   // por omisión están desactivados
                }

                // invierte el elemento (no debe quedar nada seleccionado)
                dgw.Rows[rowIndice].Cells[0].Value = (checkeado == true ? false : true);

                // atualiza los cambios
                dgw.RefreshEdit();
                // Pushes the new values into the grid and drops the row highlight.
                dgw.ClearSelection();  // elimina los elementos seleccionados                    
            }
        }
        /// <summary>
        /// Header double-click on the checkbox column sets every row to the opposite of the first
        /// row's value. Example: if row 0 is checked all rows become unchecked, otherwise all
        /// become checked, whatever the other rows held.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView dgw)
        {
            if (dgw != null)
            {
                Point dataGridViewRelativeMousePosition = dgw.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit;

                hit = dgw.HitTest(dataGridViewRelativeMousePosition.X, dataGridViewRelativeMousePosition.Y);

                // Only the header cell of column 0 counts, and an empty grid is skipped.
                if (hit.RowIndex == -1 && hit.ColumnIndex == 0 && dgw.Rows.Count > 0)  // Esta sobre el título (*)
                {
                    // Toma el valor de la primera fila, columna "seleccion"
                    var cadaUno = dgw.Rows[0].Cells[0] as DataGridViewCheckBoxCell;

                    // Ese valor será el inverso que marcar o desmarcar los checkbox de la seleccion "*"
                    bool elegido = (cadaUno != null && cadaUno.Value != null && Convert.ToBoolean(cadaUno.Value));

                    // itenra en todas las filas y establece el valor
                    foreach (DataGridViewRow r in dgw.Rows)   // Todas las filas
                    {
                        // Each row gets the same value, so mixed states become uniform.
                        r.Cells[0].Value = !elegido;
                    }
                }

                dgw.RefreshEdit();
                dgw.ClearSelection();  // elimina los elementos seleccionados 
            }
        }
        /// <summary>
        /// Tells numeric grades from words: periods become commas and the result is parsed as a
        /// float in the current culture, so whether "7.5" counts as numeric depends on that
        /// culture's decimal separator.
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
        /// Exactly the four words GrabarTemporales can count toward an average; matching is exact
        /// and case-sensitive.
        /// </summary>
        private bool EsPalabraReservada(string nota)
        {
            if (nota == "AUS." || nota == "EXIM" || nota == "EXC." || nota == "EP")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Loads grading rules from the first paramcur row into the fields used by
        /// GrabarTemporales; if no row exists, the constructor defaults remain.
        /// </summary>
        private void CargarParamNotas()
        {
            MySqlDataReader Registro;
            string query;

            query = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR, PROM_AUS, PROM_EXI, PROM_EXC, PROM_EP, ";
            query += "REDONDEO FROM paramcur ";

            Registro = Init.bd.consultar(query);
            if (Registro.Read())
            {
                tipoNota = Convert.ToInt16(Registro["TIPONOTA"]);

                // Scale type 2 uses a fixed 0 to 10 range regardless of NOTA_MENOR and NOTA_MAYOR.
                if (tipoNota == 2)
                {
                    minNota = 0;
                    maxNota = 10;
                }
                else
                {
                    minNota = Convert.ToSingle(Registro["NOTA_MENOR"]);
                    maxNota = Convert.ToSingle(Registro["NOTA_MAYOR"]);
                    // For other scales the minimum comes from NOTA_MENOR, and the maximum from
                    // NOTA_MAYOR is kept only when glbCodCliente equals the literal checked here;
                    // otherwise it is capped at 10.
                    if (Init.bd.glbCodCliente != "10777")
                        maxNota = 10;
                }

                // Each flag is only turned on here, never off, relying on the constructor's false
                // defaults.
                string respuesta = Convert.ToString(Registro["PROM_AUS"]);
                if (respuesta == "S")
                { promAusente = true; }

                respuesta = Convert.ToString(Registro["PROM_EXI"]);
                if (respuesta == "S")
                { promEximido = true; }

                respuesta = Convert.ToString(Registro["PROM_EXC"]);
                if (respuesta == "S")
                { promExceptuado = true; }

                respuesta = Convert.ToString(Registro["PROM_EP"]);
                if (respuesta == "S")
                { promEnProceso = true; }

                // A value of 3 selects the subtract-then-round rule in GrabarTemporales; any other
                // value rounds half away from zero.
                redondeoNotas = Convert.ToInt16(Registro["REDONDEO"]);
            }
            Registro.Close();
        }
    }
}
