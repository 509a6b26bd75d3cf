/*
 * Lets the user pick a course, a way of matching it (the student's current course, the course the
 * pending subject belongs to, or every pending subject of the course's current students), a
 * student status, a sort order and the kinds of pending subject to include, then prints a Crystal
 * Reports listing. Printing validates the choices, deletes this machine's rows from RPTMATPEN,
 * copies each matching previas row (joined with legajos, materias and cursos) into RPTMATPEN
 * tagged with Environment.MachineName, and then opens the MatPendientes report with header
 * parameters. The delete, the emptiness check and the report's terminal parameter all use that
 * same machine name, and Salir deletes the rows again. The subject grid and the explanatory panel
 * share one spot on the form and are swapped by the match mode. The grid's rows are reloaded
 * whenever the selected course changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmInformesOtrosMateriasPendientes: FrmBase
    {
        /// <summary>
        /// Code of the selected course; set from cboCurso or from the course picker, and read by
        /// CargarMaterias to load that course's subjects.
        /// </summary>
        private string codCurso;
        /// <summary>
        /// Default sort code (1, 2 or 3) pre-selected in cboOrden; starts at 3 and is replaced only
        /// by a matching paramcur value.
        /// </summary>
        private Int16 ordenAlumnos;

        public frmInformesOtrosMateriasPendientes()
        {
            InitializeComponent();
        }

        private void frmInformesOtrosMateriasPendientes_Load(object sender, EventArgs e)
        {
            // The order of the calls below matters: CargarOrdenAlumnos must run before
            // CargarComboOrden so its value is pre-selected, and the tipo-curso combo is bound
            // first so the grid or panel visibility is already set when courses load.
            this.codCurso = "";
            this.ordenAlumnos = 3;
            this.CargarComboTipoCurso();
            this.CargarOrdenAlumnos();
            this.CargarComboTipoAlumnos();
            this.CargarCursos();
            this.CargarComboModeloPlanilla();
            this.CargarComboOrden();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            //Borro tablas temporales
            this.BorrarTablasTemporales();
            this.Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            ReportDocument cryRpt = new ReportDocument();
            string reporte, criterio;
            int modelo;

            string sCurso, sTipoMateria, sTipoCurso;
            // Despite its name, sCurso holds the match-mode code from cboTipoCurso ("1", "2" or
            // "3"), not a course code.
            sCurso = this.cboTipoCurso.SelectedValue.ToString();
            sTipoMateria = "";
            sTipoCurso = "";

            modelo = Convert.ToInt32(this.cboModelo.SelectedValue);

            //Validar datos
            if (!this.ValidarDatos()) { return; }

            reporte = "";
            //Borro tablas temporales
            this.BorrarTablasTemporales();
            //Grabo Temporales Previas
            if (!this.GrabarTemporalesPrevias()) { return; }

            // The model is padded to two digits, so model 1 (the only one
            // CargarComboModeloPlanilla offers) gives "MatPendientes01.rpt".
            reporte = "MatPendientes" + modelo.ToString("00") + ".rpt";

            // Mode "3" sets no prefix, so its header is just "code - description" of the course.
            if (sCurso == "1") { sTipoCurso = "Curso: "; }
            if (sCurso == "2") { sTipoCurso = "Curso adeudado: "; }
            sTipoCurso = sTipoCurso + this.cboCurso.SelectedValue.ToString() + " - " + this.cboCurso.Text;

            //Materia/s
            if (this.chkPrevia.Checked)
            {
                if (sTipoMateria != "") { sTipoMateria += ", "; }
                sTipoMateria += "Previas";
            }
            if (this.chkLibre.Checked)
            {
                if (sTipoMateria != "") { sTipoMateria += ", "; }
                sTipoMateria += "Libres";
            }
            if (this.chkEquivalencia.Checked)
            {
                if (sTipoMateria != "") { sTipoMateria += ", "; }
                sTipoMateria += "Equivalencias";
            }

            //Abrir Reporte
            cryRpt.Load(this.traerRutaReporte(reporte));
            cryRpt.SetParameterValue("colegio", traerNombreColegio());
            cryRpt.SetParameterValue("tipoMateria", sTipoMateria);
            cryRpt.SetParameterValue("tipoCurso", sTipoCurso);
            // cboOrden is declared as FuncionesComunes.Combo, and its selected code ("1", "2" or
            // "3") is passed as text.
            cryRpt.SetParameterValue("orden", ((Combo)this.cboOrden).SelectedValue.ToString());
            // The terminal parameter is the same machine name that tags this run's RPTMATPEN rows.
            cryRpt.SetParameterValue("terminal", Environment.MachineName);

            //Mostrar el Reporte
            criterio = "Listado de Materias Pendientes (Modelo " + modelo + ")";
            frmReporte reporteListado = new frmReporte(cryRpt, criterio);
            reporteListado.ShowDialog(this);
            // The report window is modal, so it is disposed only after the user closes it.
            reporteListado.Dispose();
        }
        
        private void cmdCambiarCurso_Click(object sender, EventArgs e)
        {
            frmCursosElegir frm = new frmCursosElegir();
            frm.ShowDialog(this);
            frm.Dispose();

            // Init.ultCurso is read after the picker closes; an empty value leaves the current
            // selection unchanged.
            if (Init.ultCurso != "")
            {
                this.codCurso = Init.ultCurso;
                // Setting SelectedValue raises cboCurso_SelectedValueChanged, which also reloads
                // the subject grid.
                this.cboCurso.SelectedValue = this.codCurso;
            }
        }

        private void grdMaterias_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Passes the grid itself; MarcarElementosGrilla then checks whether the double click
            // landed on the "*" header.
            this.MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdMaterias_Leave(object sender, EventArgs e)
        {
            this.grdMaterias.ClearSelection();
        }

        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            // The Items.Count guard skips the event while the combo has no items, for example
            // while its DataSource is being bound.
            if (this.cboCurso.Items.Count > 0)
            {
                this.codCurso = this.cboCurso.SelectedValue.ToString();
                this.CargarMaterias();
            }
        }

        private void cboTipoCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cboTipoCurso.Items.Count > 0)
            {
                string tipo = this.cboTipoCurso.SelectedValue.ToString();
                // Mode "3" ignores individual subjects, so the subject grid is hidden and the
                // explanatory panel takes its place; both groups sit at the same position.
                if (tipo == "3")
                {
                    this.grpMaterias.Visible = false;
                    this.grpAlumnosCurso.Visible = true;
                }
                else
                {
                    this.grpMaterias.Visible = true;
                    this.grpAlumnosCurso.Visible = false;
                }
            }
        }

        #region Funciones propias
        /// <summary>
        /// Runs two queries with the same filters: a COUNT(*) that sizes the progress bar, then the
        /// detailed SELECT whose rows are inserted one by one into RPTMATPEN. Returns false if an
        /// insert fails or if nothing was written for this machine, and true otherwise.
        /// </summary>
        private bool GrabarTemporalesPrevias()
        {
            MySqlDataReader dr;
            string sSql, sCurso, sTipo, tPrev;
            string sMat="", matricula, alumno, materia, tipoMateria, terminal;

            sCurso = this.cboCurso.SelectedValue.ToString();
            sTipo = this.cboTipoAlumno.SelectedValue.ToString();
            string sTipoCurso = this.cboTipoCurso.SelectedValue.ToString();

            tPrev = "";

            //String para Materias
            if (grpMaterias.Visible)
            {
                // Only checked grid rows count; their Código cells are joined with OR, e.g. two
                // checked rows give "P.MATERIA = <a> OR P.MATERIA = <b>". The grid is hidden in
                // mode "3", so sMat stays empty there.
                foreach (DataGridViewRow dr2 in this.grdMaterias.Rows)
                {
                    if (Convert.ToBoolean(dr2.Cells[0].Value))
                    {
                        string matericula = Convert.ToString(dr2.Cells[1].Value);
                        if (sMat != "") { sMat += "OR "; }
                        sMat = sMat + "P.MATERIA = " + SqlStr(matericula) + " ";
                    }
                }
            }

            int nRecFilter = 0;
            sSql = "SELECT COUNT(*) AS CANT FROM legajos L, previas P WHERE P.MATRICULA = L.MATRICULA ";
            // Modes "1" and "3" filter by the student's course in legajos, while mode "2" filters
            // by the course recorded on the previas row.
            if (sTipoCurso == "1") { sSql += "AND L.CURSO = " + SqlStr(sCurso) + " "; }
            if (sTipoCurso == "2") { sSql += "AND P.CURSO = " + SqlStr(sCurso) + " "; }
            if (sTipoCurso == "3") { sSql += "AND L.CURSO = " + SqlStr(sCurso) + " "; }
            //Tipo de Previas
            if (this.chkPrevia.Checked)
            {
                if (tPrev != "") { tPrev += "OR "; }
                tPrev += "P.TIPO_MAT = '1' ";
            }
            if (this.chkLibre.Checked)
            {
                if (tPrev != "") { tPrev += "OR "; }
                tPrev += "P.TIPO_MAT = '2' ";
            }
            if (this.chkEquivalencia.Checked)
            {
                if (tPrev != "") { tPrev += "OR "; }
                tPrev += "P.TIPO_MAT = '3' ";
            }
            sSql += "AND (" + tPrev + ") ";
            // Status "1" keeps students with no egress date, or those who left in the current year
            // with LISTA = 'S'; status "2" keeps only those who left this year with LISTA null or
            // 'N'; status "3" adds no filter.
            if (sTipo == "1")
            {
                sSql += "AND ((L.FECHA_EGR IS NULL) ";
                sSql += "OR ((L.FECHA_EGR IS NOT NULL) AND Year(L.FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
                sSql += "AND L.LISTA = 'S')) ";
            }
            if (sTipo == "2")
            {
                sSql += "AND ((L.FECHA_EGR IS NOT NULL) AND Year(L.FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
                sSql += "AND (L.LISTA IS NULL OR L.LISTA = 'N')) ";
            }
            // In modes "1" and "2" ValidarDatos has already required a checked subject, so sMat is
            // not empty when this clause is added.
            if (sTipoCurso != "3")
            {
                sSql = sSql + " AND (" + sMat + ") ";
            }
            // Students whose PLANCUO equals Init.bd.glbPlanInscriptos are left out of both
            // queries.
            sSql = sSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";

            //Obtengo cantidad para el Filtro
            dr = Init.bd.consultar(sSql);
            if (dr.Read())
            {
                nRecFilter = Convert.ToInt32(dr["CANT"]);
            }
            dr.Close();

            // With a zero count the bar stays hidden and the insert loop below finds no rows.
            if (nRecFilter > 0)
            {
                this.prgBarra.Maximum = nRecFilter;
                this.prgBarra.Visible = true;
                this.prgBarra.Value = 0;
                this.prgBarra.Refresh();
            }

            //Grabar/ejecutar
            sSql = "SELECT L.MATRICULA, C.C_CODIGO, M.M_CODIGO, M.M_DESCRIP, P.TIPO_MAT, P.ANIO, L.NOMBRE, L.APELLIDO ";
            sSql += "FROM legajos L, previas P, materias M, cursos C ";
            sSql += "WHERE P.MATRICULA = L.MATRICULA AND P.MATERIA = M.M_CODIGO ";
            // The cursos join follows the same course column as the filter, so C_CODIGO written to
            // RPTMATPEN is the student's course in modes "1" and "3" and the pending subject's
            // course in mode "2".
            if (sTipoCurso == "1")
            {
                sSql += "AND L.CURSO = C.C_CODIGO ";
                sSql = sSql + "AND L.CURSO = " + SqlStr(sCurso) + " ";
            }
            if (sTipoCurso == "2") {
                sSql += "AND P.CURSO = C.C_CODIGO ";
                sSql = sSql + "AND P.CURSO = " + SqlStr(sCurso) + " ";
            }
            if (sTipoCurso == "3") {
                sSql += "AND L.CURSO = C.C_CODIGO ";
                sSql = sSql + "AND L.CURSO = " + SqlStr(sCurso) + " ";
            }
            //Tipo de Previas
            sSql += "AND (" + tPrev + ") ";
            //Tipo de Alumnos
            if (sTipo == "1")
            {
                sSql += "AND ((L.FECHA_EGR IS NULL) ";
                sSql += "OR ((L.FECHA_EGR IS NOT NULL) AND Year(L.FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
                sSql += "AND L.LISTA = 'S')) ";
            }
            if (sTipo == "2") {
                sSql += "AND ((L.FECHA_EGR IS NOT NULL) AND Year(L.FECHA_EGR) = " + SqlStr(DateTime.Today.Year.ToString()) + " ";
                sSql += "AND (L.LISTA IS NULL OR L.LISTA = 'N')) ";
            }
            if (sMat != "") { 
                sSql = sSql + " AND (" + sMat + ") ";
            }
            //Excluyo Plan Inscriptos
            sSql = sSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";

            //Ejecutar consulta
            dr = Init.bd.consultar(sSql);
            // The form stays disabled while rows are written so queued clicks are not handled.
            this.Enabled = false;
            // The finally block re-enables the form on every exit from the loop, including the
            // early return after a failed insert.
            try
            {
            while (dr.Read())
            {
                //Actualizo Barra
                this.prgBarra.Value += 1;
                // DoEvents lets the form repaint the bar during a long loop; clicks on the disabled
                // form are not handled meanwhile.
                this.Refresh(); Application.DoEvents();

                matricula = Convert.ToString(dr["MATRICULA"]);
                alumno = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                materia = Convert.ToString(dr["M_DESCRIP"]);
                // TIPO_MAT codes 1, 2 and 3 map to labels; any other code is stored as an empty
                // TIPO.
                int tMat = Convert.ToInt32(dr["TIPO_MAT"]);
                tipoMateria = "";
                switch (tMat)
                {
                    case 1:
                        tipoMateria = "Previa";
                        break;
                    case 2:
                        tipoMateria = "Libre";
                        break;
                    case 3:
                        tipoMateria = "Equivalencia";
                        break;
                    default:
                        break;
                }

                sSql = "INSERT INTO RPTMATPEN (MATRICULA, CURSO, ALUMNO, MATERIA, TIPO, ANIO, TERMINAL) VALUES (";
                sSql = sSql + SqlStr(matricula) + ", ";
                sSql = sSql + SqlStr(Convert.ToString(dr["C_CODIGO"])) + ", ";
                sSql = sSql + SqlStr(alumno) + ", ";
                sSql = sSql + SqlStr(materia) + ", ";
                sSql = sSql + SqlStr(tipoMateria) + ", ";
                sSql = sSql + SqlStr(Convert.ToString(dr["ANIO"])) + ", ";
                sSql = sSql + SqlStr(Environment.MachineName) + ")";

                if (!Init.bd.EjecutarSentencia2(sSql))
                {
                    MessageBox.Show("Error al grabar temporales de previas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    dr.Close();
                    this.prgBarra.Visible = false;
                    // Rows inserted before the failure stay in RPTMATPEN until the next print or
                    // Salir deletes them.
                    return false;
                }
            }
            }
            finally
            {
                this.Enabled = true;
            }
            dr.Close();

            terminal = Environment.MachineName;

            // Checks the table rather than the earlier count, so the result reflects what was
            // actually written for this machine.
            sSql = "SELECT 1 FROM RPTMATPEN WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.consultaNoVacia(sSql))
            {
                MessageBox.Show("No se encontraron Materias pendientes para los filtros seleccionados.", "Sin Materias Pendientes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.prgBarra.Visible = false;
                return false;
            }
            
            this.prgBarra.Visible = false;
            return true;
        }
        
        /// <summary>
        /// Deletes only rows tagged with this machine's name; a failure is reported, but callers
        /// continue regardless.
        /// </summary>
        private void BorrarTablasTemporales()
        {
            string sql;
            string terminal;

            terminal = Environment.MachineName;
            sql = "DELETE FROM RPTMATPEN WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void CargarCursos()
        {
            List<RegistroCombo> cursos = new List<RegistroCombo>();

            string sql = "SELECT C_CODIGO AS CODIGO, C_DESCRIP AS DESCRIPCION FROM cursos ORDER BY C_CODIGO ";
            Init.bd.CargarLista(ref cursos, sql, true, false);
            // DisplayMember and ValueMember are set before DataSource so the binding uses the
            // RegistroCombo code as SelectedValue from the start.
            this.cboCurso.DisplayMember = "descripcion";
            this.cboCurso.ValueMember = "codigo";
            this.cboCurso.DataSource = cursos;
        }

        private void CargarComboTipoAlumnos()
        {
            List<RegistroCombo> tipos = new List<RegistroCombo>();

            tipos.Add(new RegistroCombo("1", "Activos"));
            tipos.Add(new RegistroCombo("2", "Inactivos"));
            tipos.Add(new RegistroCombo("3", "Todos"));

            this.cboTipoAlumno.DisplayMember = "descripcion";
            this.cboTipoAlumno.ValueMember = "codigo";
            this.cboTipoAlumno.DataSource = tipos;
        }

        private void CargarComboTipoCurso()
        {
            List<RegistroCombo> tipos = new List<RegistroCombo>();

            tipos.Add(new RegistroCombo("1", "Curso Actual"));
            tipos.Add(new RegistroCombo("2", "Curso Adeudado"));
            tipos.Add(new RegistroCombo("3", "Adeudadas por Alumnos del Curso"));

            this.cboTipoCurso.DisplayMember = "descripcion";
            this.cboTipoCurso.ValueMember = "codigo";
            this.cboTipoCurso.DataSource = tipos;
        }

        private void CargarMaterias()
        {
            String sql;
            // The query's three columns match the grid's three columns in order; the first is the
            // constant 0 for the checkbox column. Subjects follow MC.ORDEN.
            sql = "SELECT 0, MC.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
            sql = sql + "AND MC.C_CODIGO = " + SqlStr(codCurso) + " ORDER BY MC.ORDEN ";
            // Existing rows are cleared first so the grid shows only the newly selected course's
            // subjects.
            this.grdMaterias.Rows.Clear();
            Init.bd.consultar(ref this.grdMaterias, sql);
        }

        private void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();

            // This is the only model offered, so the report file name always resolves to model 01.
            lista.Add(new RegistroCombo("1", "Modelo 1 (Vertical)"));

            this.cboModelo.DisplayMember = "descripcion";
            this.cboModelo.ValueMember = "codigo";
            this.cboModelo.DataSource = lista;
        }

        private bool ValidarDatos()
        {
            int currentCell;

            // The subject check applies only while the grid is visible, that is, outside mode "3".
            if (grpMaterias.Visible)
            {
                currentCell = 0;
                foreach (DataGridViewRow dr in this.grdMaterias.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[0].Value)) { currentCell++; }
                }
                if (currentCell == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Materia para emitir el Listado", "Seleccionar Materia/s", MessageBoxButtons.OK);
                    return false;
                }
            }

            // Requiring at least one kind keeps GrabarTemporalesPrevias from building an empty
            // "AND ()" clause.
            if ((!this.chkPrevia.Checked) && (!this.chkLibre.Checked) && (!this.chkEquivalencia.Checked))
            {
                MessageBox.Show("Debe seleccionar al menos un Tipo de Materia para emitir el Listado", "Seleccionar Tipo Materias", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        private void CargarOrdenAlumnos()
        {
            MySqlDataReader dr;
            string sql;

            // Only the first paramcur row is read; a missing row or a value other than "1", "2" or
            // "3" keeps the default 3.
            sql = "SELECT ORDENNOTA FROM paramcur ";
            dr = Init.bd.consultar(sql);
            
            if (dr.Read())
            {
                string orden = Convert.ToString(dr["ORDENNOTA"]);

                if (orden == "1") { this.ordenAlumnos = 1; }
                if (orden == "2") { this.ordenAlumnos = 2; }
                if (orden == "3") { this.ordenAlumnos = 3; }
            }

            dr.Close();
        }

        private void CargarComboOrden()
        {
            List<RegistroCombo> orden = new List<RegistroCombo>();

            orden.Add(new RegistroCombo("1", "Varón / Mujer"));
            orden.Add(new RegistroCombo("2", "Mujer / Varón"));
            orden.Add(new RegistroCombo("3", "Alfabético"));

            this.cboOrden.DisplayMember = "descripcion";
            this.cboOrden.ValueMember = "codigo";
            this.cboOrden.DataSource = orden;

            // Pre-selects the sort order read by CargarOrdenAlumnos; it matches because both use
            // the codes "1" to "3" as strings.
            this.cboOrden.SelectedValue = this.ordenAlumnos.ToString();
        }

        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                Point pt = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = g.HitTest(pt.X, pt.Y);
                // RowIndex -1 with ColumnIndex 0 means the double click hit the "*" header of the
                // checkbox column; clicks on other headers only refresh and clear the selection.
                if (hit.RowIndex == -1 && hit.ColumnIndex == 0)
                {
                    // The first row's state decides the toggle: if row 0 is checked, every row is
                    // unchecked; otherwise every row is checked. A null value counts as unchecked.
                    DataGridViewCheckBoxCell cell = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    bool state = cell != null && cell.Value != null && Convert.ToBoolean(cell.Value);
                    foreach (DataGridViewRow dr in g.Rows)
                    {
                        dr.Cells[0].Value = !state;
                    }
                }
                // RefreshEdit makes a checkbox cell that is being edited show the newly set value.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
        #endregion        
    }
}
