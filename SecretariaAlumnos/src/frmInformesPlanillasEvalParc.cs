/*
 * Prints a partial-evaluation sheet for one course: the user picks a layout, course, period,
 * student type, sort order and a set of subjects, and printing writes matching rows into the
 * RPTCALIF work table before a Crystal Reports file renders them. Rows in RPTCALIF are tagged with
 * the machine name, so each workstation only inserts, reads and deletes its own rows. Picking a
 * course reloads the subject grid and the period combo, and the enCargaPeriodos flag stops the
 * period handler from overwriting the remembered period while that combo is rebuilt. Leaving the
 * form and each print first delete this terminal's rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FuncionesComunes;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmInformesPlanillasEvalParc : FrmBase
    {
        private string codCurso, periodo;
        /// <summary>
        /// True only while CargarPeriodosSeccion rebuilds cboPeriodo; the period handler returns
        /// early while it is set.
        /// </summary>
        private bool enCargaPeriodos;
        /// <summary>
        /// Starts at 3 on load and is replaced only when paramcur holds 1, 2 or 3; any other value
        /// leaves it at 3.
        /// </summary>
        private Int16 ordenAlumnos;         //1. Varón/Mujer ; 2. Mujer/Varón ; 3. Alfabético

        public frmInformesPlanillasEvalParc()
        {
            InitializeComponent();
            enCargaPeriodos = false;
        }

        private void frmInformesPlanillasEvalParc_Load(object sender, EventArgs e)
        {
            codCurso = "";
            // The order matters: CargarOrdenAlumnos must run before CargarComboOrden, which
            // preselects ordenAlumnos. Binding cboCurso in CargarCursos raises its
            // SelectedValueChanged, which loads the subjects and periods for the first course.
            ordenAlumnos = 3;
            CargarOrdenAlumnos();
            CargarComboTipoAlumnos();
            CargarCursos();
            CargarComboModeloPlanilla();
            CargarComboOrden();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this terminal's RPTCALIF rows so none are left behind after the form closes.
            BorrarTablasTemporales();
            this.Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;


            string rpt = "";

            // Clears this terminal's earlier rows first so the new insert does not mix with a
            // previous print.
            BorrarTablasTemporales();
            Int32 modelo = Convert.ToInt32(cboModelo.SelectedValue);
            if (!GrabarTemporalesNotasFinales())
                return;

            // The layout code is padded to two digits, so model 1 loads PlanillaEvalParc01.rpt and
            // model 2 loads PlanillaEvalParc02.rpt.
            rpt = "PlanillaEvalParc" + modelo.ToString("00") + ".rpt";

            ReportDocument f = new ReportDocument();
            string fullRpt = traerRutaReporte(rpt);
            f.Load(fullRpt);
            f.SetParameterValue("colegio", traerNombreColegio());
            f.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            // The report gets the machine name, the same value used as TERMINAL in RPTCALIF.
            f.SetParameterValue("terminal", System.Environment.MachineName);

            frmReporte frm = new frmReporte(f, "Planilla con Evaluaciones (Modelo " + modelo + ")");
            frm.ShowDialog(this);
            frm.Dispose();


        }

        private void cmdCambiarCurso_Click(object sender, EventArgs e)
        {
            frmCursosElegir frm = new frmCursosElegir();
            frm.ShowDialog(this);
            frm.Dispose();
            // Only a non-empty Init.ultCurso changes the selection; setting cboCurso.SelectedValue
            // then runs the course handler, which reloads subjects and periods.
            if (Init.ultCurso != "")
            {
                codCurso = Init.ultCurso;
                cboCurso.SelectedValue = codCurso;
            }
        }

        private void grdMaterias_Leave(object sender, EventArgs e)
        {
            grdMaterias.ClearSelection();
        }

        private void grdMaterias_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            // The guard skips the reload when the combo has no items.
            if (cboCurso.Items.Count > 0)
            {
                codCurso = cboCurso.SelectedValue.ToString();
                CargarMaterias();
                CargarPeriodosSeccion();
            }
        }

        private void cboPeriodo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores the selection changes that CargarPeriodosSeccion makes while it searches for
            // the previous period.
            if (enCargaPeriodos)
                return;

            if (cboPeriodo.Items.Count > 0)
                if (cboPeriodo.SelectedValue != null)
                    periodo = cboPeriodo.SelectedValue.ToString();
        }

        private void cboModelo_SelectedValueChanged(object sender, EventArgs e)
        {
           
        }

        private bool GrabarTemporalesNotasFinales()
        {
            string SQL;
            // These values come straight from the combos; the local periodo hides the field of the
            // same name, so the inserted period is the one shown in cboPeriodo.
            string curso = cboCurso.SelectedValue.ToString();
            string tipo = cboTipoAlumno.SelectedValue.ToString();
            string mat;
            string filtroMaterias = "";
            string periodo = cboPeriodo.SelectedValue.ToString();
           
            string terminal = System.Environment.MachineName;

            // Builds one equality term per checked row, joined by OR; with two checked subjects
            // the filter holds two M.M_CODIGO terms separated by a single OR.
            foreach (DataGridViewRow fila in grdMaterias.Rows)
            {
                if (Convert.ToBoolean(fila.Cells[0].Value))      //Fila seleccioanda
                {
                    mat = Convert.ToString(fila.Cells[1].Value);
                    if (filtroMaterias != "")
                        filtroMaterias += "OR ";
                    filtroMaterias += "M.M_CODIGO = " + SqlStr(mat) + " ";
                }
            }

            //Parte que trae los legajos
            SQL = "SELECT L.MATRICULA, C.C_CODIGO, M.M_CODIGO, " + SqlStr(periodo) + 
                  ", " + SqlStr(terminal) + " ";
            SQL += "FROM legajos L, cursos C, matxcur M WHERE C.C_CODIGO = L.CURSO ";
            SQL += "AND C.C_CODIGO = M.C_CODIGO AND L.CURSO = " + SqlStr(curso) + " ";
            // Type 1 keeps students with no leaving date or with LISTA = 'S', type 2 keeps
            // students who left and are not listed, and type 3 adds no condition.
            if (tipo == "1")
                SQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            if (tipo == "2")
                SQL += "AND (L.FECHA_EGR IS NOT NULL AND (L.LISTA IS NULL OR L.LISTA = 'N')) ";
            // The parentheses keep the OR list from escaping the AND chain; ValidarDatos has
            // already made sure at least one subject is checked, so the filter is never empty.
            SQL += " AND (" + filtroMaterias + ") ";
            // Excludes every legajo whose PLANCUO equals the global inscriptos plan.
            SQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            SQL = "INSERT INTO RPTCALIF (MATRICULA, CURSO, M_CODIGO, LIBRO, TERMINAL) (" + SQL + ") ";

            // A failed insert only shows a message; the row check below still decides whether
            // printing goes on.
            if (!Init.bd.EjecutarSentencia(SQL))
                MessageBox.Show("Error al grabar temporal para Planilla", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Printing stops unless at least one row was stored for this terminal.
            SQL = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.consultaNoVacia(SQL))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados dentro del Curso seleccionado.",
                                "Curso sin Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        private void BorrarTablasTemporales()
        {
            string SQL;
            string terminal = System.Environment.MachineName;

            SQL = "DELETE FROM RPTCALIF WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(SQL))
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void CargarCursos()
        {
            string SQL;
            List<FuncionesComunes.RegistroCombo> lista = new List<FuncionesComunes.RegistroCombo>();
            SQL = "SELECT C_CODIGO AS CODIGO, C_DESCRIP AS DESCRIPCION FROM cursos ORDER BY C_CODIGO ";

            Init.bd.CargarLista(ref lista, SQL, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = lista;
        }

        //Cargar combo de Períodos
        private void CargarPeriodosSeccion()
        {
            enCargaPeriodos = true;
            // Unbinding before clearing the items lets the combo be rebound with the new course's
            // periods.
            cboPeriodo.DataSource = null;
            cboPeriodo.Items.Clear();
            cboPeriodo.ResetText();

            string SQL, vacio;
            Int32 i;
            List<FuncionesComunes.RegistroCombo> lista = new List<FuncionesComunes.RegistroCombo>();
            SQL = "SELECT P.P_CODIGO AS CODIGO, P.P_DESCRIP AS DESCRIPCION FROM perxsec P, cursos C ";
            SQL += "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(codCurso) +  " ORDER BY P.ORDEN ";

            Init.bd.CargarLista(ref lista, SQL, true, false);
            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";
            cboPeriodo.DataSource = lista;
            // Tries to keep the earlier period: it selects each item in turn and stops at the
            // first whose code equals periodo, with the handler muted by enCargaPeriodos.
            if (periodo != "")
            {
                for (i = 0; i < cboPeriodo.Items.Count; i++)
                {
                    cboPeriodo.SelectedIndex = i;
                    if (Convert.ToString(cboPeriodo.SelectedValue) == periodo)
                    {
                        enCargaPeriodos = false;
                        return;
                    }
                }
            }
            enCargaPeriodos = false;
            // If no match was found, it falls back to the current period from TraerPeriodoActual,
            // or to the first item when that returns an empty string, and stores the result in
            // periodo.
            if (cboPeriodo.Items.Count > 0)
            {
                vacio = TraerPeriodoActual();
                if (vacio == "")
                    cboPeriodo.SelectedIndex = 0;
                else
                    cboPeriodo.SelectedValue = vacio;

                periodo = cboPeriodo.SelectedValue.ToString();
            }
        }

        private string TraerPeriodoActual()
        {
            MySqlDataReader dr;
            string SQL;
            string fechabus;
            string vacio = "";

            // The yyyyMMdd form makes the string comparison with FECHA_INI follow date order.
            fechabus = DateTime.Today.ToString("yyyyMMdd");
            SQL = "SELECT P.P_CODIGO FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(codCurso) + " ";
            // Picks the period with the latest start date strictly before today; the result is an
            // empty string when no period of the course's section has started yet.
            SQL += "AND P.FECHA_INI < " + SqlStr(fechabus) + " ORDER BY P.FECHA_INI DESC LIMIT 1 ";

            dr = Init.bd.consultar(SQL);
            if (dr.Read())
                vacio = Convert.ToString(dr["P_CODIGO"]);
            dr.Close();
            return vacio;
        }

        private void CargarComboTipoAlumnos()
        {
            List<FuncionesComunes.RegistroCombo> cbotipo = new List<FuncionesComunes.RegistroCombo>();
            cbotipo.Add(new FuncionesComunes.RegistroCombo("1", "Activos"));
            cbotipo.Add(new FuncionesComunes.RegistroCombo("2", "Inactivos"));
            cbotipo.Add(new FuncionesComunes.RegistroCombo("3", "Todos"));
            cboTipoAlumno.DisplayMember = "descripcion";
            cboTipoAlumno.ValueMember = "codigo";
            cboTipoAlumno.DataSource = cbotipo;
            
        }

        private void CargarComboModeloPlanilla()
        {
            List<FuncionesComunes.RegistroCombo> cbotipo = new List<FuncionesComunes.RegistroCombo>();
            cbotipo.Add(new FuncionesComunes.RegistroCombo("1", "Modelo 1 (Vertical)"));
            cbotipo.Add(new FuncionesComunes.RegistroCombo("2", "Modelo 2 (Horizontal)"));
            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = cbotipo;
        }

        private void CargarMaterias()
        {
            string SELECT;

            // The query's three columns match the grid's three columns in order: a constant 0 for
            // the check column, then code and description.
            SELECT = "SELECT 0, MC.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
            SELECT += "AND MC.C_CODIGO = " + SqlStr(codCurso) + " ORDER BY MC.ORDEN ";

            // Clears the old subjects before the new course's rows are loaded.
            grdMaterias.Rows.Clear();
            Init.bd.consultar(ref grdMaterias, SELECT);
        }

        private bool ValidarDatos()
        {
            Int32 n = 0;
            // An empty period combo means the course's section has no periods, so printing is
            // refused.
            if (cboPeriodo.Items.Count == 0)
            {
                MessageBox.Show("No existen Períodos para el Curso elegido.\nDeberá cargarlos en la Sección correspondiente.",
                                "No hay períodos/s", MessageBoxButtons.OK);
                return false;
            }

            foreach ( DataGridViewRow fila in grdMaterias.Rows)
            {
                if (Convert.ToBoolean(fila.Cells[0].Value))
                    n++;
            }
            if (n == 0)
            {
                MessageBox.Show("Debe seleccionar al menos una Materia para emitir la Planilla", "Seleccionar Materia/s", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        private void CargarOrdenAlumnos()
        {
            MySqlDataReader dr;
            string SQL;
            string posOrd;
            SQL = "SELECT ORDENNOTA FROM paramcur ";
            dr = Init.bd.consultar(SQL);
            if (dr.Read())
            {
                // Only the first row of paramcur is read.
                posOrd = Convert.ToString(dr["ORDENNOTA"]);
                if (posOrd == "1")
                    ordenAlumnos = 1;
                if (posOrd == "2")
                    ordenAlumnos = 2;
                if (posOrd == "3")
                    ordenAlumnos = 3;
            }
            dr.Close();
        }

        private void CargarComboOrden()
        {
            List<FuncionesComunes.RegistroCombo> cbo = new List<FuncionesComunes.RegistroCombo>();
            cbo.Add(new FuncionesComunes.RegistroCombo("1", "Varón / Mujer"));
            cbo.Add(new FuncionesComunes.RegistroCombo("2", "Mujer / Varón"));
            cbo.Add(new FuncionesComunes.RegistroCombo("3", "Alfabético"));
            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = cbo;
            // Preselects the order read from paramcur, which the user may then change.
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                // detectar clic en la columna de encabezado
                Point p = g.PointToClient(Control.MousePosition);
                // Hit-tests the current mouse position, so only a double click on the header of
                // column 0 (row index -1) toggles the marks.
                DataGridView.HitTestInfo info = g.HitTest(p.X, p.Y);

                if (info.RowIndex == -1 && info.ColumnIndex == 0 && g.Rows.Count > 0)
                {
                    // toggle de todos los checkboxes de la columna 0
                    DataGridViewCheckBoxCell first = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    // Every row gets the opposite of the first row's value: if the first row is
                    // checked, all rows become unchecked, even rows that were already unchecked.
                    bool current = first != null && first.Value != null && Convert.ToBoolean(first.Value);

                    foreach (DataGridViewRow row in g.Rows)
                    {
                        row.Cells[0].Value = !current;
                    }
                }

                // RefreshEdit makes a checkbox cell that is still in edit mode show the new value.
                g.RefreshEdit();
                g.ClearSelection();

            }
        }
    }

}
