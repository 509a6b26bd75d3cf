/*
 * Prints a sanctions report for the courses or sections the user checks. Load reads the report's
 * title text, fills the emission-type and order combos, and loads the course and section grids.
 * The emission type decides which grid is visible, and validation and the SQL filter both read
 * whichever grid is visible. Printing first deletes this machine's rows from the shared temp
 * table, copies the matching parte rows into it tagged with Environment.MachineName, then opens
 * the Crystal report with parameters. Leaving through Salir deletes this machine's temp rows
 * again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmParteInformeSanciones : Secretaría_Alumnos.FrmBase
    {
        /// <summary>
        /// Default student order code (1, 2 or 3) read from paramcur; it becomes the initial choice
        /// of cboOrden.
        /// </summary>
        private short ordenAlumnos;
        /// <summary>
        /// Text used in the window caption, the preview title and the report's descSanciones
        /// parameter.
        /// </summary>
        private String descSanciones;

        public frmParteInformeSanciones()
        {
            InitializeComponent();
        }

        private void frmParteInformeSanciones_Load(object sender, EventArgs e)
        {
            descSanciones = traerDescripcionSanciones();
            this.Text = "Informe de " + descSanciones;
            // Default order; kept if paramcur has no row or holds a value other than "1", "2" or
            // "3".
            ordenAlumnos = 3;
            CargarComboTipoFiltro();
            // Must run before CargarComboOrden, which selects the entry matching ordenAlumnos.
            CargarOrdenAlumnos();
            CargarCursos();
            CargarSecciones();
            CargarComboOrden();

            // .Date drops the time of day, so both pickers start at midnight and compare cleanly
            // in ValidarDatos.
            dtpDesde.Value = System.DateTime.Now.Date;
            dtpHasta.Value = System.DateTime.Now.Date;
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this machine's temp rows so none are left behind after the form closes.
            BorrarTemporal();
            this.Close();
        }

        private void cmdAnio_Click(object sender, EventArgs e)
        {
            // Moves Desde to January and then to day 1, keeping the year. For day 15 of month 3,
            // AddMonths(-2) gives day 15 of month 1, and AddDays(-14) gives day 1.
            dtpDesde.Value = dtpDesde.Value.AddMonths(dtpDesde.Value.Month * -1 + 1);
            dtpDesde.Value = dtpDesde.Value.AddDays(dtpDesde.Value.Day * -1 + 1);
            // Moves Hasta to December, then adds (31 - day) days to reach day 31. For day 15 of
            // month 3, AddMonths(9) gives day 15 of month 12, and AddDays(16) gives day 31.
            dtpHasta.Value = dtpHasta.Value.AddMonths(12 - dtpHasta.Value.Month);
            dtpHasta.Value = dtpHasta.Value.AddDays(31 - dtpHasta.Value.Day);
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;

            // Clears earlier rows for this machine so the report does not mix them with the new
            // ones.
            BorrarTemporal();

            // A false result means a message was already shown, so no report is opened.
            if (!GrabarTemporales())
                return;

            string nombre = "SancionesPorCurSec.rpt";

            CrystalDecisions.CrystalReports.Engine.ReportDocument ldReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            string pathReporte = traerRutaReporte(nombre);
            ldReport.Load(pathReporte);

            ldReport.SetParameterValue("colegio", traerNombreColegio());
            // Passes the order code chosen in cboOrden ("1", "2" or "3") as the report's orden
            // parameter.
            ldReport.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            ldReport.SetParameterValue("terminal", System.Environment.MachineName);
            ldReport.SetParameterValue("descSanciones", descSanciones);

            // The report is shown modally and disposed once the preview is closed.
            frmReporte frm = new frmReporte(ldReport, "Informe de " + descSanciones);
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // The guard skips the event raised while the combo is still empty during data binding.
            if (cboTipo.Items.Count > 0)
            {
                short tipo = Convert.ToInt16(cboTipo.SelectedValue);
                if (tipo == 1)
                {
                    // Both group boxes sit at the same position, so only one grid is visible at a
                    // time.
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                }
                if (tipo == 2)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                }
            }
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            // Clears the highlighted row when focus leaves the grid.
            grdCursos.ClearSelection();
        }

        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }

        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var senderGrid = sender as DataGridView;

            if (senderGrid != null)
            {
                // The hit test uses the current mouse position rather than e, so only a click that
                // lands on the checkbox column (index 0) of a data row counts.
                System.Drawing.Point pt = senderGrid.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTest = senderGrid.HitTest(pt.X, pt.Y);

                if (hitTest.RowIndex >= 0)
                    if (hitTest.ColumnIndex == 0)
                        UnItemCheckeado(sender as DataGridView);
            }
        }

        private void grdSecciones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var senderGrid = sender as DataGridView;

            if (senderGrid != null)
            {
                System.Drawing.Point pt = senderGrid.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTest = senderGrid.HitTest(pt.X, pt.Y);

                if (hitTest.RowIndex >= 0)
                    if (hitTest.ColumnIndex == 0)
                        UnItemCheckeado(sender as DataGridView);
            }
        }

        /// <summary>
        /// Copies the matching parte rows into temp under this machine's name and drives the
        /// progress bar. Returns false only when temp ends up with no rows for this terminal.
        /// </summary>
        private Boolean GrabarTemporales()
        {
            MySqlDataReader dr = null;
            Double cantidad;
            string sql;

            String userName = Environment.MachineName;
            string filtroSeleccion = "";
            filtroSeleccion = ArmarFiltroSeleccion();

            int registros;
            string desdeSql, hastaSql, alumno, cantStr;

            desdeSql = dtpDesde.Value.ToString("yyyyMMdd");
            hastaSql = dtpHasta.Value.ToString("yyyyMMdd");

            //averiguo la cantidad de registros a procesar
            registros = 0;
            // Counts the rows first, using the same WHERE clause as the fetch below, so the
            // progress bar gets its maximum. The filter keeps P_TIPO 1 rows in the date range
            // whose student's course matches the checked filter, with no FECHA_EGR, and whose plan
            // is not glbPlanInscriptos.
            sql = "SELECT COUNT(*) AS CANT FROM parte WHERE P_TIPO = 1 AND P_FECHA >= " + SqlStr(desdeSql) + " ";
            sql += "AND P_FECHA <= " + SqlStr(hastaSql) + " AND P_MATRICU IN (SELECT L.MATRICULA FROM legajos L, cursos C ";
            sql += "WHERE L.CURSO = C.C_CODIGO AND (L.FECHA_EGR IS NULL) AND (" + filtroSeleccion + ") ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                {
                    registros = Convert.ToInt32(dr["CANT"]);
                }
            }
            dr.Close();

            // With no rows the bar stays hidden and the loop below has nothing to step.
            if (registros > 0)
            {
                prgBarra.Maximum = registros;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }           

            //Busco las sanciones
            cantidad = 0;
            sql = "SELECT P_MATRICU, P_CANT, CAUSA FROM parte WHERE P_TIPO = 1 AND P_FECHA >= " + SqlStr(desdeSql) + " ";
            sql += "AND P_FECHA <= " + SqlStr(hastaSql) + " AND P_MATRICU IN (SELECT L.MATRICULA FROM legajos L, cursos C ";
            sql += "WHERE L.CURSO = C.C_CODIGO AND (L.FECHA_EGR IS NULL) AND (" + filtroSeleccion + ") ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            sql += "ORDER BY P_FECHA ";

            dr = Init.bd.consultar(sql);
            // The form stays disabled while rows are written, so a click let through by DoEvents
            // cannot rerun a handler.
            this.Enabled = false;
            try
            {
                while (dr.Read())
                {
                    prgBarra.Value += 1;
                    this.Refresh();
                    Application.DoEvents();
                    // A null P_CANT is stored as 0.
                    cantidad = dr["P_CANT"] is System.DBNull ? 0 : Convert.ToDouble(dr["P_CANT"]);
                    alumno = Convert.ToString(dr["P_MATRICU"]);
                    // ToString uses the current culture, so a decimal comma is turned into a
                    // point. For example, 2,5 becomes 2.5.
                    cantStr = cantidad.ToString().Replace(",", ".");

                    sql = "INSERT INTO temp (TEXT12, TEXT70, DOUBLE1, TERMINAL) VALUES " ;
                    sql = sql + "(" + SqlStr(alumno) + ", " + SqlStr(Convert.ToString(dr["CAUSA"])) + ", " ;
                    sql = sql + SqlStr(cantStr) + ", " + SqlStr(userName) + ") ";
                    // A failed insert shows a message, but the loop goes on with the next row.
                    if (!Init.bd.EjecutarSentencia4(sql))
                    {
                        MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            finally
            {
                this.Enabled = true;
            }
            dr.Close();

            // Checks that this terminal's temp rows exist, which is the final test of whether
            // there is anything to print.
            sql = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(userName) + " ";
            if (!Init.bd.consultaNoVacia(sql))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                prgBarra.Visible = false;
                return false;
            }

            prgBarra.Visible = false;
            return true;
        }

        private Boolean ValidarDatos()
        {
            // Counts checked rows in whichever grid is visible. With none checked, the user is
            // told and printing stops.
            int cantSel = 0;

            //Control de cursos marcados
            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow reg in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(reg.Cells[0].Value) == true)
                    {
                        cantSel++;
                    }
                }
                if (cantSel == 0)
                {
                    MessageBox.Show("Debe seleccionar un Curso para emitir el Informe", "Seleccionar Curso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            //Control de secciones marcadas
            if (grpSecciones.Visible)
            {
                foreach (DataGridViewRow regSec in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(regSec.Cells[0].Value) == true)
                    {
                        cantSel++;
                    }
                }
                if (cantSel == 0)
                {
                    MessageBox.Show("Debe seleccionar una Sección para emitir el Informe", "Seleccionar Sección", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            //Rango de fechas
            if (dtpDesde.Value > dtpHasta.Value)
            {
                MessageBox.Show("La fecha de Desde no puede ser posterior a la fecha Hasta.", "Rango de fechas inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dtpDesde.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the SQL condition placed inside the parenthesised filter. Each checked row adds
        /// C.C_CODIGO (course grid) or C.C_SEC (section grid) compared with its Código cell, with
        /// terms joined by OR. Two checked courses give "C.C_CODIGO = x OR C.C_CODIGO = y".
        /// </summary>
        private String ArmarFiltroSeleccion()
        {
            String filtro;
            string filtroSeleccion = "";
            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow reg in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(reg.Cells[0].Value) == true)
                    {
                        filtro = Convert.ToString(reg.Cells[1].Value);

                        if (filtroSeleccion != "")
                            filtroSeleccion += "OR ";

                        filtroSeleccion = filtroSeleccion + "C.C_CODIGO = " + SqlStr(filtro) + " ";
                    }
                }
            }
            if (grpSecciones.Visible)
            {
                foreach (DataGridViewRow reg in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(reg.Cells[0].Value) == true)
                    {
                        filtro = Convert.ToString(reg.Cells[1].Value);

                        if (filtroSeleccion != "")
                            filtroSeleccion += "OR ";

                        filtroSeleccion = filtroSeleccion + "C.C_SEC = " + SqlStr(filtro) + " ";
                    }
                }
            }
            return filtroSeleccion;
        }

        private void BorrarTemporal()
        {
            // Temp rows are keyed by machine name, so only this terminal's rows are deleted.
            String userName = Environment.MachineName;
            string sql = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(userName) + " ";
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CargarComboTipoFiltro()
        {
            //Por Curso, Por Seccion
            List<RegistroCombo> items = new List<RegistroCombo>();

            // The codes "1" and "2" are the values cboTipo_SelectedValueChanged tests to choose
            // the grid.
            items.Add(new RegistroCombo("1", "Por Curso"));
            items.Add(new RegistroCombo("2", "Por Sección"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = items;
            // Selecting index 0 starts the form on the course grid.
            cboTipo.SelectedIndex = 0;
        }

        private void CargarCursos()
        {
            // The three selected columns line up with the grid's checkbox, Código and Descripción
            // columns. The constant 0 is the initial checkbox value. Only courses whose section is
            // in both perxsec and seccion, that have subjects in matxcur, and that have a current
            // or listed student outside the glbPlanInscriptos plan are listed.
            string sql = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            sql += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sql += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql = sql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            sql += "ORDER BY C.C_CODIGO ";

            // Clearing first keeps a reload from appending duplicate rows.
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref this.grdCursos, sql);
        }

        private void CargarSecciones()
        {
            // Lists sections that appear in perxsec and own at least one course meeting the same
            // subject and student conditions as CargarCursos.
            string sql = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            sql += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sql += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            sql += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql = sql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            sql += "ORDER BY S.S_CODIGO ";

        grdSecciones.Rows.Clear();
            Init.bd.consultar(ref this.grdSecciones, sql);
        }

        /// <summary>
        /// Makes the checkbox column act as a single choice that can be cleared. It reads the
        /// clicked row's state, unchecks every row, then sets the clicked row to the opposite of
        /// its old state. Clicking an unchecked row leaves only that row checked. Clicking the
        /// checked row leaves none checked.
        /// </summary>
        private void UnItemCheckeado(DataGridView g)
        {
            if (g != null)
            {
                Int32 rowNumber;
                Boolean estado;

                System.Drawing.Point pt = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTest = g.HitTest(pt.X, pt.Y);

                rowNumber = hitTest.RowIndex;
                estado = Convert.ToBoolean(g.Rows[rowNumber].Cells[0].Value);

                foreach (DataGridViewRow reg in g.Rows)
                    reg.Cells[0].Value = false;
                
                g.Rows[rowNumber].Cells[0].Value = !estado;
                // Updates the cell being edited so the checkbox shows the new value straight away.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }

        private void CargarOrdenAlumnos()
        {
            MySqlDataReader dr = null;

            //tomo el valor del orden de los alumnos del colegio de los parámetros 
            string sql = "SELECT ORDENNOTA FROM paramcur ";
            // Only the first row of paramcur is read.
            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                string valor = Convert.ToString(dr["ORDENNOTA"]);
                if (valor == "1")
                {
                    ordenAlumnos = 1;
                }
                if (valor == "2")
                {
                    ordenAlumnos = 2;
                }
                if (valor == "3")
                {
                    ordenAlumnos = 3;
                }
            }
            dr.Close();
        }

        private void CargarComboOrden()
        {
            //Var/Muj, Muj/Var, Alf,
            List<RegistroCombo> items = new List<RegistroCombo>();

            items.Add(new RegistroCombo("1", "Varón / Mujer"));
            items.Add(new RegistroCombo("2", "Mujer / Varón"));
            items.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = items;
            // Selects by the string code, which matches the "codigo" value member of the items
            // above.
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

    }
    
}
