/*
 * Builds a school attendance statistic for a date range and for one chosen course or section, then
 * shows it as a report. A combo toggles which of two overlapping grids is visible, and that
 * visible grid decides every later step: validation, the SQL filter, and the report heading.
 * Printing runs in a fixed order: validate the inputs, delete this machine's rows from the temp
 * table, then compute the weekday count minus holidays, the student count and the absence total.
 * Next it writes one percentage row keyed by the machine name, and finally loads the report file
 * with parameters. Closing the form deletes the temp rows again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FuncionesComunes;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmEstadistAsistencia : FrmBase
    {
        public frmEstadistAsistencia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo is filled first; setting its SelectedIndex triggers the visibility switch, so
        /// the course grid is shown before either grid is loaded. Both pickers start at today, a
        /// one-day range.
        /// </summary>
        private void frmEstadistAsistencia_Load(object sender, EventArgs e)
        {
            CargarComboTipoFiltro();
            CargarCursos();
            CargarSecciones();

            dtpDesde.Value = DateTime.Now.Date;
            dtpHasta.Value = DateTime.Now.Date;
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this machine's temp rows so none are left behind when the form closes.
            BorrarTemporal();
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            string descripCurso = "";
            string nomArch, rutaReporte;

            // Temp rows are cleared before the new row is written, so the report only ever sees
            // the current run for this machine. If nothing matches the filters, the report is not
            // opened.
            if (ValidarDatos() == false) return;

            BorrarTemporal();
            if (GrabarTemporales() == false) return;

            // Only one row can be checked at a time, so the loop leaves the description of that
            // row. It becomes the report heading, prefixed with "Curso:" or "Sección:".
            if (grpCursos.Visible == true)
            {
                //Alumnos por Curso
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        descripCurso = "Curso:  " + Convert.ToString(row.Cells[1].Value) + " - " + Convert.ToString(row.Cells[2].Value);
                    }
                }
            }
            else
            {
                //Alumnos por Secciom
                foreach (DataGridViewRow row in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        descripCurso = "Sección:  " + Convert.ToString(row.Cells[1].Value) + " - " + Convert.ToString(row.Cells[2].Value);
                    }
                }
            }

            nomArch = "EstadistAsist.rpt";
            ReportDocument rprtDoc = new ReportDocument();

            rutaReporte = traerRutaReporte(nomArch);
            rprtDoc.Load(rutaReporte);
            rprtDoc.SetParameterValue("colegio", traerNombreColegio());
            rprtDoc.SetParameterValue("descCurso", descripCurso);
            // The same machine name that keys the temp row is passed to the report.
            rprtDoc.SetParameterValue("terminal", Environment.MachineName);

            frmReporte f = new frmReporte(rprtDoc, "Estadística de Asistencia");
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// Value 1 shows the course grid and value 2 the section grid. The two grids share one
        /// location, so only the visible one counts anywhere else. The count check skips the event
        /// while the list is still empty.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTipo.Items.Count > 0)
            {
                // SelectedValue is the codigo string of a RegistroCombo ("1" or "2"), so it
                // converts directly.
                short tipo = Convert.ToInt16(cboTipo.SelectedValue);
                switch (tipo)
                {
                    case 1:
                        grpCursos.Visible = true;
                        grpSecciones.Visible = false;
                        break;
                    case 2:
                        grpCursos.Visible = false;
                        grpSecciones.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Clears the highlighted row when focus moves away, so only the checkbox shows the choice.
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
        /// The row is found from the current mouse position, and the row index and column 0 are
        /// checked here. UnItemCheckeado indexes the row without its own bounds check, so a header
        /// click (row -1) or a click on another column never reaches it.
        /// </summary>
        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((sender as DataGridView) != null)
            {
                Point p = (sender as DataGridView).PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = (sender as DataGridView).HitTest(p.X, p.Y);

                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }
        }

        private void grdSecciones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((sender as DataGridView) != null)
            {
                Point p = (sender as DataGridView).PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = (sender as DataGridView).HitTest(p.X, p.Y);

                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }
        }

        /// <summary>
        /// Counts Monday to Friday dates in the inclusive range. DayOfWeek formatted with "d" gives
        /// its number, 0 for Sunday through 6 for Saturday, so 1 to 5 are weekdays. Example: Friday
        /// to Monday visits four dates and counts Friday and Monday, returning 2. An inverted range
        /// returns 0.
        /// </summary>
        private int TraerDiasHabiles()
        {
            DateTime fc1 = Convert.ToDateTime(dtpDesde.Value);
            DateTime fc2 = Convert.ToDateTime(dtpHasta.Value);
            int cantidad;

            cantidad = 0;
            while (fc1 <= fc2)
            {
                int numeroDia = Convert.ToInt16(fc1.DayOfWeek.ToString("d"));
                if (numeroDia >= 1 && numeroDia <= 5) cantidad++;

                fc1 = fc1.AddDays(1);
            }
            return cantidad;
        }

        /// <summary>
        /// Counts distinct holiday dates from asuetos in the range that fall on weekdays, for
        /// sections matched by the selection filter. Weekend holidays are skipped because
        /// TraerDiasHabiles never counted those days. DISTINCT keeps a date shared by several
        /// selected courses from being subtracted twice.
        /// </summary>
        private int TraerDiasFeriados(string filtro)
        {
            MySqlDataReader mdr;
            string vSql, desde, hasta;
            DateTime dia;

            int cantidad = 0;

            DateTime fecha;
            fecha = dtpDesde.Value;
            // Dates are sent as yyyyMMdd text, so the range compares as values such as 20240301 to
            // 20240331.
            desde = fecha.ToString("yyyyMMdd");
            fecha = dtpHasta.Value;
            hasta = fecha.ToString("yyyyMMdd");

            vSql = "SELECT DISTINCT FECHA_A FROM asuetos A, cursos C WHERE A.SECCION = C.C_SEC ";
            vSql += "AND FECHA_A >= " + SqlStr(desde) + " AND FECHA_A <= " + SqlStr(hasta) + " ";
            vSql += "AND (" + filtro + ") ";

            mdr = Init.bd.consultar(vSql);
            while (mdr.Read())
            {
                dia = Convert.ToDateTime(mdr["FECHA_A"]);
                int numeroDia = Convert.ToInt16(dia.DayOfWeek.ToString("d"));
                if (numeroDia >= 1 && numeroDia <= 5) cantidad++;
            }
            mdr.Close();

            return cantidad;
        }

        /// <summary>
        /// Returns false only when there are no students or no remaining school days. In that case
        /// it writes no row and shows a warning.
        /// </summary>
        private bool GrabarTemporales()
        {
            MySqlDataReader mdr;
            string vSql;
            string filtro = "";
            string terminal = Environment.MachineName;

            int cantAlu;
            double cantParte;
            int cantHab, cantFer;
            string desde, hasta;
            double auxPexw = 0D, auxW = 0D;

            //primero calculo el filtro de la selección con Curso o Sección
            filtro = ArmarFiltroSeleccion();

            //a los días hábiles del rango les descuento los que sean asuetos
            cantHab = TraerDiasHabiles();
            // The filter is OR-joined conditions on alias C, so every query here must join cursos
            // as C.
            cantFer = TraerDiasFeriados(filtro);
            cantHab = cantHab - cantFer;

            //ahora calculo la cantidad de alumnos que se ven afectados por los filtros
            cantAlu = 0;
            // Counts enrolled students in the selected courses or sections: those with no exit
            // date and whose plan differs from glbPlanInscriptos.
            vSql = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            vSql += "AND (L.FECHA_EGR IS NULL) ";
            vSql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            vSql += "AND (" + filtro + ") ";
            
            mdr = Init.bd.consultar(vSql);
            if (mdr.Read()) cantAlu = Convert.ToInt32(mdr["CANT"]);
            mdr.Close();

            //con los alumnos anteriores busco la cantidad de partes de ausencias que se dio. Se obvian las licencias
            DateTime fecha;
            fecha = dtpDesde.Value;
            desde = fecha.ToString("yyyyMMdd");
            fecha = dtpHasta.Value;
            hasta = fecha.ToString("yyyyMMdd");

            cantParte = 0;
            // Sums P_CANT over rows with P_TIPO = 0, for the same set of students and the same
            // date range.
            vSql = "SELECT SUM(P_CANT) AS CANT FROM parte WHERE P_TIPO = 0 AND P_FECHA >= " + SqlStr(desde) + " ";
            vSql += "AND P_FECHA <= " + SqlStr(hasta) + " AND P_MATRICU IN (SELECT L.MATRICULA FROM legajos L, cursos C ";
            vSql += "WHERE L.CURSO = C.C_CODIGO AND (L.FECHA_EGR IS NULL) ";
            vSql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " AND (" + filtro + ")) ";

            mdr = Init.bd.consultar(vSql);
            // SUM returns NULL when no rows match; that DBNull is treated as 0 absences.
            if (mdr.Read()) cantParte = mdr["CANT"] is DBNull ? 0D : Convert.ToDouble(mdr["CANT"]);
            mdr.Close();

            //método de cálculo de porcentajes
            if (cantAlu > 0 && cantHab > 0)
            {
                // The absence percentage is absences divided by possible attendances, that is,
                // students times school days. Example: 12 absences, 30 students and 20 days give
                // 12 / 600 × 100 = 2, so attendance is 98. The guard above keeps the divisor above
                // zero.
                auxPexw = (Convert.ToDouble(cantParte) / (Convert.ToDouble(cantAlu) * Convert.ToDouble(cantHab))) * 100;
                auxW = 100 - auxPexw;

                //grabo los resultados en la tabla temporal 
                string d1 = cantHab.ToString().Replace(",", "."); //cant días hábiles 
                // ToString uses the current culture, so a decimal comma is turned into a dot
                // before the value goes into SQL text.
                string d2 = cantAlu.ToString().Replace(",", "."); //cant alumnos
                string d3 = auxW.ToString().Replace(",", "."); //porce presentis
                string d4 = auxPexw.ToString().Replace(",", "."); //porce ausenti
                
                // Columns: DOUBLE1 school days, DOUBLE2 students, DOUBLE3 attendance percent,
                // DOUBLE4 absence percent, TEXT12 and TEXT15 the dates as dd/MM/yyyy, and TERMINAL
                // the machine name.
                vSql = "INSERT INTO temp (DOUBLE1, DOUBLE2, DOUBLE3, DOUBLE4, TEXT12, TEXT15, TERMINAL) VALUES ";
                vSql += "(" + SqlStr(d1) + ", " + SqlStr(d2) + ", " + SqlStr(d3) + ", ";
                vSql += SqlStr(d4) + ", " + SqlStr(dtpDesde.Value.ToString("dd/MM/yyyy")) + ", ";
                vSql += SqlStr(dtpHasta.Value.ToString("dd/MM/yyyy")) + ", " + SqlStr(terminal) + ") ";
                
                if (Init.bd.EjecutarSentencia(vSql) == false)
                {
                    MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false; 
            }
            return true;
        }

        /// <summary>
        /// Only the visible grid is checked. With no checked row it shows a prompt and stops, and a
        /// start date after the end date is also rejected, with focus returned to it. Equal dates
        /// pass.
        /// </summary>
        private bool ValidarDatos()
        {
            int item = 0;

            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        item++;
                    }
                }

                if (item == 0)
                {
                    MessageBox.Show("Debe seleccionar un Curso para emitir el Informe", "Seleccionar Curso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow row in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        item++;
                    }
                }

                if (item == 0)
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
        /// Builds the SQL condition from the checked rows of the visible grid, joined with OR, on
        /// C.C_CODIGO for courses or C.C_SEC for sections. Example: checked course codes A and B
        /// give "C.C_CODIGO = &lt;A&gt; OR C.C_CODIGO = &lt;B&gt; ". With nothing checked it
        /// returns an empty string, so callers rely on ValidarDatos having run first.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string codigo;
            string filtro = "";

            //primero tomo el código de curso o sección elegido
            if (grpCursos.Visible == true)
            {
                //Requisitos por Curso
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        codigo = Convert.ToString(row.Cells[1].Value);

                        if (filtro != "") filtro = filtro + "OR ";
                        filtro = filtro + "C.C_CODIGO = " + SqlStr(codigo) + " ";
                    }
                }
            }

            if (grpSecciones.Visible == true)
            {
                //Requisitos por Secciom
                foreach (DataGridViewRow row in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        codigo = Convert.ToString(row.Cells[1].Value);

                        if (filtro != "") filtro = filtro + "OR ";
                        filtro = filtro + "C.C_SEC = " + SqlStr(codigo) + " ";
                    }
                }
            }
            return filtro;
        }

        /// <summary>
        /// Deletes only rows whose TERMINAL is this machine's name. On failure it shows an error
        /// but does not stop the caller.
        /// </summary>
        private void BorrarTemporal()
        {
            string vSql;
            string terminal = Environment.MachineName;

            vSql = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";

            if (Init.bd.EjecutarSentencia(vSql) == false)
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The combo binds to the RegistroCombo properties by the names "descripcion" and "codigo".
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> listaTipo = new List<RegistroCombo>();

            listaTipo.Add(new RegistroCombo("1", "Por Curso"));
            listaTipo.Add(new RegistroCombo("2", "Por Sección"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = listaTipo;

            cboTipo.SelectedIndex = 0;
        }

        private void CargarCursos()
        {
            string vSql;

            // The literal 0 fills the checkbox column, so each row starts unchecked. The three
            // columns match the grid's three columns in order. A course is listed only if its
            // section appears in perxsec and seccion, it appears in matxcur, and it has students
            // that pass the legajos conditions.
            vSql = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            vSql += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            vSql += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            vSql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            vSql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            vSql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            vSql += "ORDER BY C.C_CODIGO ";

            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, vSql);
        }

        private void CargarSecciones()
        {
            string vSql;

            // Lists sections by the same rules as CargarCursos, so a section appears only when it
            // has at least one course that would be listed there.
            vSql = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            vSql += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            vSql += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            vSql += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            vSql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            vSql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            vSql += "ORDER BY S.S_CODIGO ";

            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, vSql);
        }

        /// <summary>
        /// Makes the checkbox column act as a single choice. The clicked row's old value is read
        /// before every row is cleared, then its inverse is set back. Clicking a checked row
        /// therefore leaves nothing checked, and clicking an unchecked row checks only that one.
        /// </summary>
        private void UnItemCheckeado(DataGridView mi)
        {
            if (mi != null)
            {
                Point p = mi.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = mi.HitTest(p.X, p.Y);
                int rowIndex = hit.RowIndex;

                bool value = Convert.ToBoolean(mi.Rows[rowIndex].Cells[0].Value);

                //lo primero que hago es recorrer la grilla y pasar todos los vs a false siempre
                foreach (DataGridViewRow row in mi.Rows)
                {
                    row.Cells[0].Value = false;
                }

                mi.Rows[rowIndex].Cells[0].Value = !value;
                // RefreshEdit makes the cell being edited show the value set in code instead of
                // its pending click state.
                mi.RefreshEdit();
                mi.ClearSelection();
            }
        }
    }
}
