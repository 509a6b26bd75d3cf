/*
 * Builds an absence report for one chosen course or section over a date range. On load it fills
 * the type and order combos, loads both grids and sets both dates to today. The type combo decides
 * which grid group is visible, and that visible group drives both validation and the SQL filter.
 * Printing validates, deletes this machine's rows from temp, writes one temp row per student with
 * the summed absences, and then opens the Crystal report. Temp rows are keyed by
 * Environment.MachineName, which BorrarTemporal, GrabarTemporales and the report's terminal
 * parameter all share.
 */
using FuncionesComunes;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmParteInformeInasistencias : FrmBase
    {
        /// <summary>
        /// Code of the student order to preselect in cboOrden: 1, 2 or 3, matching the codes
        /// CargarComboOrden defines.
        /// </summary>
        private short ordenAlumnos;

        public frmParteInformeInasistencias()
        {
            InitializeComponent();
        }

        private void frmParteInformeInasistencias_Load(object sender, EventArgs e)
        {
            // Default used when paramcur has no row or its ORDENNOTA is not 1, 2 or 3.
            ordenAlumnos = 3;

            CargarComboTipoFiltro();
            // Must run before CargarComboOrden, because that method preselects the combo from
            // ordenAlumnos.
            CargarOrdenAlumnos();
            CargarCursos();
            CargarSecciones();
            CargarComboOrden();

            dtpDesde.Value = DateTime.Now.Date;
            dtpHasta.Value = DateTime.Now.Date;
        }

        private void cmdAnio_Click(object sender, EventArgs e)
        {
            // Moves to January of the same year. January and December both have 31 days, so
            // AddMonths never clamps the day here. Example: 15/06 becomes 15/01, then AddDays(-14)
            // gives 01/01.
            dtpDesde.Value = dtpDesde.Value.AddMonths(dtpDesde.Value.Month * -1 + 1);
            dtpDesde.Value = dtpDesde.Value.AddDays(dtpDesde.Value.Day * -1 + 1);
            // Example: 10/03 becomes 10/12 after AddMonths(9), then AddDays(21) gives 31/12. Each
            // picker keeps its own year.
            dtpHasta.Value = dtpHasta.Value.AddMonths(12 - dtpHasta.Value.Month);
            dtpHasta.Value = dtpHasta.Value.AddDays(31 - dtpHasta.Value.Day);
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this machine's temp rows before closing, so they do not linger after the
            // last report.
            BorrarTemporal();

            this.Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            string nomRep;

            // Validation must come first: it guarantees one checked row, which keeps
            // ArmarFiltroSeleccion from returning an empty filter inside the queries' AND ( ).
            if (!ValidarDatos())
                return;

            // Clears rows from this machine's previous run, so the temp check in GrabarTemporales
            // only sees rows written now.
            BorrarTemporal();

            if (!GrabarTemporales())
                return;

            nomRep = "InasistPorCurSec.rpt";

            CrystalDecisions.CrystalReports.Engine.ReportDocument oRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

            string ruta;
            ruta = traerRutaReporte(nomRep);
            oRpt.Load(ruta);
            oRpt.SetParameterValue("colegio", traerNombreColegio());
            // Passes the selected code string ("1", "2" or "3") from cboOrden.
            oRpt.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            oRpt.SetParameterValue("terminal", Environment.MachineName);

            // Shown modally and disposed once it closes.
            frmReporte f = new frmReporte(oRpt, "Informe de Inasistencias");
            f.ShowDialog(this);
            f.Dispose();
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            short idx;

            // Skips the change while the combo has no items. A code other than 1 or 2 leaves both
            // groups as they are.
            if (cboTipo.Items.Count > 0)
            {
                idx = Convert.ToInt16(cboTipo.SelectedValue);

                if (idx == 1)
                {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                }
                if (idx == 2)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                }
            }
        }

        /// <summary>
        /// Leaves no highlighted row once focus moves elsewhere.
        /// </summary>
        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }

        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }

        /// <summary>
        /// The designer wires both CellContentClick and CellContentDoubleClick here. The row and
        /// column come from a hit test at the mouse position rather than from e. Only data rows
        /// (not the header at -1) in the checkbox column 0 are acted on.
        /// </summary>
        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (dgv != null)
            {
                Point pos = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = dgv.HitTest(pos.X, pos.Y);
                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)
                    UnItemCheckeado(sender as DataGridView);
            }
        }

        private void grdSecciones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (dgv != null)
            {
                Point pos = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = dgv.HitTest(pos.X, pos.Y);
                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)
                    UnItemCheckeado(sender as DataGridView);
            }
        }

        /// <summary>
        /// Returns true only when at least one temp row exists for this terminal afterwards. The
        /// first query counts active enrolments (no FECHA_EGR, plan other than glbPlanInscriptos)
        /// in the filter to size the progress bar. The second query sums P_CANT per student over
        /// the same population, so it returns no more rows than that count. Example: 30 students,
        /// 12 with absences; the bar ends at 12 of 30.
        /// </summary>
        private bool GrabarTemporales()
        {
            MySqlDataReader msqlReader;
            string consulta, filtroCur;
            string terminal;
            int Cant = 0;
            double Cantidad;
            string Desde, Hasta, Matricula;

            terminal = Environment.MachineName;
            filtroCur = ArmarFiltroSeleccion();

            Cant = 0;
            consulta = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            consulta += "AND (L.FECHA_EGR IS NULL) ";
            consulta += "AND (" + filtroCur + ") ";
            consulta += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";

            msqlReader = Init.bd.consultar(consulta);
            if (msqlReader.Read())
            {
                Cant = Convert.ToInt32(msqlReader["CANT"]);
            }
            msqlReader.Close();
            // With a count of 0, the bar stays hidden. The second query uses the same population,
            // so it then returns no rows.
            if (Cant > 0)
            {
                prgBarra.Maximum = Cant;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            // Dates are compared as yyyyMMdd strings, inclusive at both ends. Example: 1 March
            // 2024 gives "20240301".
            Desde = dtpDesde.Value.ToString("yyyyMMdd");
            Hasta = dtpHasta.Value.ToString("yyyyMMdd");
            Cantidad = 0;

            consulta = "SELECT P_MATRICU, SUM(P_CANT) AS CANT FROM parte WHERE P_TIPO = 0 AND P_FECHA >= " + SqlStr(Desde) + " ";
            consulta += "AND P_FECHA <= " + SqlStr(Hasta) + " AND P_MATRICU IN (SELECT L.MATRICULA FROM legajos L, cursos C ";
            consulta += "WHERE L.CURSO = C.C_CODIGO AND (L.FECHA_EGR IS NULL) AND (" + filtroCur + ") ";
            consulta += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            consulta += "GROUP BY P_MATRICU ";
            msqlReader = Init.bd.consultar(consulta);
            // The form stays disabled while rows are written, so a click let through by DoEvents
            // cannot rerun a handler.
            this.Enabled = false;
            try
            {
                while (msqlReader.Read())
                {
                    prgBarra.Value += 1;
                    Refresh();
                    Application.DoEvents();

                    // A SUM over only NULL values comes back as DBNull and is stored as 0.
                    Cantidad = msqlReader["CANT"] is DBNull ? 0 : Convert.ToDouble(msqlReader["CANT"]);
                    Matricula = Convert.ToString(msqlReader["P_MATRICU"]);

                    // ToString follows the current culture, which may use a decimal comma. The
                    // replace turns 2,5 into 2.5 for the SQL literal.
                    string strCantidad = Cantidad.ToString().Replace(",", ".");

                    consulta = "INSERT INTO temp (TEXT12, DOUBLE1, TERMINAL) VALUES ";
                    consulta += "(" + SqlStr(Matricula) + ", " + SqlStr(strCantidad) + ", " + SqlStr(terminal) + ") ";
                    // A failed insert only shows a message; the loop goes on with the next
                    // student.
                    if (!Init.bd.EjecutarSentencia4(consulta))
                    {
                        MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            finally
            {
                this.Enabled = true;
            }

            msqlReader.Close();

            consulta = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            // Guards against an empty result, either because no student had absences in range or
            // because every insert failed. It returns false so no report is opened.
            if (!Init.bd.consultaNoVacia(consulta))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                prgBarra.Visible = false;
                return false;
            }

            prgBarra.Visible = false;
            return true;
        }

        /// <summary>
        /// Only the visible grid is checked. qty starts at 0, and the cboTipo handler shows one
        /// group at a time. Equal Desde and Hasta dates are accepted.
        /// </summary>
        private bool ValidarDatos()
        {
            int qty;

            qty = 0;

            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        qty = qty + 1;
                    }
                }
                if (qty == 0)
                {
                    MessageBox.Show("Debe seleccionar un Curso para emitir el Informe", "Seleccionar Curso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            if (grpSecciones.Visible)
            {
                foreach (DataGridViewRow row in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        qty = qty + 1;
                    }
                }
                if (qty == 0)
                {
                    MessageBox.Show("Debe seleccionar una Sección para emitir el Informe", "Seleccionar Sección", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            if (dtpDesde.Value > dtpHasta.Value)
            {
                MessageBox.Show("La fecha de Desde no puede ser posterior a la fecha Hasta.", "Rango de fechas inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dtpDesde.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Joins one condition per checked row with OR, using the code from column 1. Courses match
        /// C.C_CODIGO and sections match C.C_SEC, so the same alias C must exist in the callers'
        /// queries. UnItemCheckeado keeps at most one row checked, so this is normally a single
        /// term.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string filtroCurso;
            string codigo;

            filtroCurso = "";

            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        codigo = Convert.ToString(row.Cells[1].Value);

                        if (filtroCurso != "")
                            filtroCurso += "OR ";

                        filtroCurso += "C.C_CODIGO = " + SqlStr(codigo) + " ";
                    }
                }
            }

            if (grpSecciones.Visible)
            {
                foreach (DataGridViewRow row in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        codigo = Convert.ToString(row.Cells[1].Value);

                        if (filtroCurso != "")
                            filtroCurso += "OR ";

                        filtroCurso += "C.C_SEC = " + SqlStr(codigo) + " ";
                    }
                }
            }

            return filtroCurso;
        }

        /// <summary>
        /// Deletes only rows whose TERMINAL is this machine's name. A failure is reported but does
        /// not stop the caller.
        /// </summary>
        private void BorrarTemporal()
        {
            string terminal;
            string consulta;

            terminal = Environment.MachineName;

            consulta = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(consulta))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Codes are strings; cboTipo_SelectedValueChanged converts them to short, with 1 showing
        /// courses and 2 showing sections. Index 0 starts on "Por Curso".
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            string codigo, descrip;
            List<RegistroCombo> tipo = new List<RegistroCombo>();

            codigo = "1";
            descrip = "Por Curso";
            tipo.Add(new RegistroCombo(codigo, descrip));

            codigo = "2";
            descrip = "Por Sección";
            tipo.Add(new RegistroCombo(codigo, descrip));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = tipo;
            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// The constant 0 fills the checkbox column unchecked, and code and description fill the
        /// next two columns. Listed courses need a section in both perxsec and seccion, subjects in
        /// matxcur, and an enrolment with no egress date or LISTA = 'S'. The report queries use
        /// only FECHA_EGR IS NULL, so a course listed only through LISTA = 'S' yields no temp rows.
        /// </summary>
        private void CargarCursos()
        {
            string consulta;

            consulta = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            consulta += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            consulta += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            consulta += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            consulta += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            consulta += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            consulta += "ORDER BY C.C_CODIGO ";

            // Cleared first, so the grid holds only this query's rows.
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, consulta);
        }

        /// <summary>
        /// Uses the same conditions as CargarCursos, grouped by section instead of course, with a
        /// constant 0 for the checkbox column.
        /// </summary>
        private void CargarSecciones()
        {
            string consulta;

            consulta = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            consulta += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            consulta += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            consulta += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            consulta += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            consulta += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            consulta += "ORDER BY S.S_CODIGO ";

            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, consulta);
        }

        /// <summary>
        /// Makes the checkbox column single-choice. It reads the clicked row's state, unchecks
        /// every row, then sets the clicked row to the opposite state. Example: row 2 checked,
        /// click row 4, and only row 4 is checked; click row 4 again, and none is checked.
        /// RefreshEdit makes the cell being edited show the new value.
        /// </summary>
        private void UnItemCheckeado(DataGridView gr)
        {
            if (gr != null)
            {
                Point pos = gr.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = gr.HitTest(pos.X, pos.Y);
                int rowindex = hit.RowIndex;
                bool isChecked = Convert.ToBoolean(gr.Rows[rowindex].Cells[0].Value);
                foreach (DataGridViewRow row in gr.Rows)
                {
                    row.Cells[0].Value = false;
                }
                gr.Rows[rowindex].Cells[0].Value = !isChecked;
                gr.RefreshEdit();
                gr.ClearSelection();
            }
        }

        /// <summary>
        /// Reads only the first paramcur row. Unknown codes keep the earlier value of ordenAlumnos.
        /// </summary>
        private void CargarOrdenAlumnos()
        {
            MySqlDataReader msqlReader;
            string consulta;

            consulta = "SELECT ORDENNOTA FROM paramcur ";
            msqlReader = Init.bd.consultar(consulta);
            if (msqlReader.Read())
            {
                string codigo;
                codigo = Convert.ToString(msqlReader["ORDENNOTA"]);

                if (codigo == "1")
                    ordenAlumnos = 1;
                if (codigo == "2")
                    ordenAlumnos = 2;
                if (codigo == "3")
                    ordenAlumnos = 3;
            }
            msqlReader.Close();
        }

        private void CargarComboOrden()
        {
            string codigo, descrip;
            List<RegistroCombo> orden = new List<RegistroCombo>();

            codigo = "1";
            descrip = "Varón / Mujer";
            orden.Add(new RegistroCombo(codigo, descrip));

            codigo = "2";
            descrip = "Mujer / Varón";
            orden.Add(new RegistroCombo(codigo, descrip));

            codigo = "3";
            descrip = "Alfabético";
            orden.Add(new RegistroCombo(codigo, descrip));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = orden;
            // Selects by string, so it matches the string codes above. Example: ordenAlumnos 3
            // selects "Alfabético".
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }
    }
}
