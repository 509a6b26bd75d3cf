/*
 * Builds the reincorporation report for students whose absence total has reached the first or
 * second configured limit, and marks them as issued. On load the form fills its combos and the
 * course and section grids, and cboTipo decides which of the two grids is shown. Imprimir checks
 * that a row is ticked, then clears this machine's rows in RPTCalif. It writes one row per subject
 * for each student over the limit, with up to 20 period grades, shows the report, and then sets
 * EMITIO_R1 or EMITIO_R2 for each reported student. RPTCalif rows are keyed by the machine name,
 * so BorrarTemporal, GrabarTemporales, the report and GrabarReincorporaciones all work on the same
 * terminal's set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmParteReincorporaciones : Secretaría_Alumnos.FrmBase
    {
        /// <summary>
        /// Holds the student order read from ORDENNOTA in paramcur. It is used only to preselect
        /// cboOrden.
        /// </summary>
        short ordenAlumnos;
        string secPer, ultCurSec, descSanciones;

        public frmParteReincorporaciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CargarOrdenAlumnos must run before CargarComboOrden, because the combo preselects
        /// ordenAlumnos. The default of 3 set first stays in place when paramcur has no row or
        /// holds a value other than 1, 2 or 3.
        /// </summary>
        private void frmParteReincorporaciones_Load(object sender, EventArgs e)
        {
            secPer = "";
            ultCurSec = "";
            ordenAlumnos = 3;

            CargarComboModelo();
            CargarComboTipoFiltro();
            CargarComboTipoReincorporacion();
            CargarComboFormaEmision();
            CargarOrdenAlumnos();
            CargarCursos();
            CargarSecciones();
            CargarComboOrden();
            // Today's date with the time part dropped; it reaches the report formatted as
            // dd/MM/yyyy.
            dtpReinc.Value = DateTime.Now.Date;
        }

        #region Eventos de botones
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this terminal's RPTCalif rows so none are left behind after the form closes.
            BorrarTemporal();
            this.Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            MySqlDataReader vRecords;
            string vSql;
            string director, localidad, vReincorp;
            string rutaInforme = "";
            string nomReporte = "";
            short vTipoReincor;

            director = "";
            localidad = "";
            // Validation runs before the temporary table is touched, so a failed check leaves
            // earlier rows in place.
            if (!ValidarDatos()) return;

            // Clearing first keeps rows from a previous run on this machine out of the new report.
            // GrabarTemporales shows its own message before returning false.
            BorrarTemporal();
            if (!GrabarTemporales()) return;

            vTipoReincor = Convert.ToInt16(cboTipoReinc.SelectedValue);
            // Code 1 gives "primer límite"; any other code gives "segundo límite".
            if (vTipoReincor == 1) vReincorp = "primer límite";
            else vReincorp = "segundo límite";

            // Obtiene el nombre del director y la localidad
            vSql = "SELECT RECTOR_TX, LOCALIDAD FROM paramcert ";
            vRecords = Init.bd.consultar(vSql);
            // With no paramcur row, director and localidad stay empty strings and are passed to
            // the report that way.
            if (vRecords.Read())
            {
                director = Convert.ToString(vRecords["RECTOR_TX"]);
                localidad = Convert.ToString(vRecords["LOCALIDAD"]);
            }
            vRecords.Close();

            nomReporte = "ParteReincorpora01.rpt";

            ReportDocument rptDoc = new ReportDocument();
            rutaInforme = traerRutaReporte(nomReporte);
            rptDoc.Load(rutaInforme);
            rptDoc.SetParameterValue("colegio", traerNombreColegio());
            rptDoc.SetParameterValue("fecha", dtpReinc.Value.ToString("dd/MM/yyyy"));
            rptDoc.SetParameterValue("reincorp", vReincorp);
            rptDoc.SetParameterValue("conducta", txtConducta.Text);
            rptDoc.SetParameterValue("obs", txtObs.Text);
            rptDoc.SetParameterValue("director", director);
            rptDoc.SetParameterValue("localidad", localidad);
            // The machine name passed here is the same TERMINAL value that GrabarTemporales wrote
            // into RPTCalif.
            rptDoc.SetParameterValue("terminal", Environment.MachineName);

            frmReporte formReporte = new frmReporte(rptDoc, "Parte de Reincorporación");
            // ShowDialog blocks until the viewer is closed, so the marking below only happens
            // afterwards.
            formReporte.ShowDialog(this);
            formReporte.Dispose();

            // Reads RPTCalif for this terminal, so it must run before anything clears those rows
            // again.
            GrabarReincorporaciones();

        }

        /// <summary>
        /// Both group boxes share the same location and size, so only the visible one is seen.
        /// ValidarDatos and ArmarFiltroSeleccion read Visible to decide which grid to use. Codes
        /// other than 1 and 2 leave visibility unchanged.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            short vCodigo;

            if (cboTipo.Items.Count > 0)
            {
                vCodigo = Convert.ToInt16(cboTipo.SelectedValue);
                if (vCodigo == 1)
                {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                }
                if (vCodigo == 2)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                }

            }
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            // Drops the highlighted row when focus moves away, so only the checkbox marks the
            // choice.
            grdCursos.ClearSelection();
        }

        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }

        /// <summary>
        /// CellContentClick alone does not say where the mouse was. The hit test at the current
        /// mouse position confirms a click on column 0 of a data row; the header row has index -1.
        /// </summary>
        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                Point clickLocation = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = dgv.HitTest(clickLocation.X, clickLocation.Y);
                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }

        }

        /// <summary>
        /// Same checkbox-column test as the course grid, applied to the section grid.
        /// </summary>
        private void grdSecciones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                Point clickLocation = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = dgv.HitTest(clickLocation.X, clickLocation.Y);
                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }
        }
        #endregion

        #region Rutinas generales
        /// <summary>
        /// Fills RPTCalif for this terminal and returns true only when at least one row was
        /// written. It returns false when the selection has no periods or when no student
        /// qualifies.
        /// </summary>
        private bool GrabarTemporales()
        {
            MySqlDataReader vRecords;
            string vSql;
            string vFiltroSeleccion = "";
            string vFiltrobusqueda = "";
            string vTerminal = Environment.MachineName;
            int cantAlumnos;
            double cantInasist;
            string vMat;
            int cantInasPer1 = 0;
            int cantInasPer2 = 0;
            bool apto;
            string[] vPeriodos;
            int cantPer = 0;

            vFiltroSeleccion = ArmarFiltroSeleccion();
            vFiltrobusqueda = ArmarFiltroReincorporacion();

            // Obtiene la cantidad de inasistencias de cada límite de reincorporación
            cantInasPer1 = 0;
            cantInasPer2 = 0;
            vSql = "SELECT CANTR1, CANTR2 FROM paramcur ";
            vRecords = Init.bd.consultar(vSql);
            if (vRecords.Read())
            {
                cantInasPer1 = Convert.ToInt32(vRecords["CANTR1"]);
                cantInasPer2 = Convert.ToInt32(vRecords["CANTR2"]);
            }
            vRecords.Close();

            // vFiltroSeleccion holds OR terms and is wrapped in parentheses inside a subquery on
            // the sections, so each period of a section is counted once. For example:
            // P.S_CODIGO IN (SELECT C.C_SEC FROM cursos C WHERE (C.C_CODIGO = 'A' OR C.C_CODIGO = 'B')).
            vSql = "SELECT COUNT(*) AS CANT FROM perxsec P WHERE P.S_CODIGO IN (SELECT C.C_SEC FROM cursos C WHERE (" + vFiltroSeleccion + ")) ";
            vRecords = Init.bd.consultar(vSql);
            if (vRecords.Read())
            {
                cantPer = Convert.ToInt32(vRecords["CANT"]);
            }
            vRecords.Close();

            // cantPer sizes vPeriodos. The second query fills it in P.ORDEN order, so index 0 is
            // the first period and maps to Nota01 in GrabarTemporalNotas.
            if (cantPer > 0)
            {
                // Guarda los períodos a utilizar
                vPeriodos = new string[cantPer];
                int vCont = 0;
                vSql = "SELECT P.P_CODIGO, P.P_DESCRIP FROM perxsec P WHERE P.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
                vSql = vSql + " WHERE (" + vFiltroSeleccion + ")) ORDER BY P.ORDEN ";
                vRecords = Init.bd.consultar(vSql);
                while (vRecords.Read())
                {
                    vPeriodos[vCont] = Convert.ToString(vRecords["P_CODIGO"]);
                    vCont++;
                }
                vRecords.Close();
            }
            else
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prgBarra.Visible = false;
                return false;
            }

            // Uses the same WHERE clause as the row query below, so the count matches the rows
            // read and gives the progress bar its maximum. Students with an exit date, or on the
            // plan in glbPlanInscriptos, are excluded.
            cantAlumnos = 0;
            vSql = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            vSql = vSql + "AND (L.FECHA_EGR IS NULL) AND (" + vFiltroSeleccion + ") ";
            vSql = vSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            // An empty vFiltrobusqueda ("Todas") adds no clause; otherwise its terms are wrapped
            // in parentheses.
            if (vFiltrobusqueda != "") vSql = vSql + "AND (" + vFiltrobusqueda + ") ";
            vRecords = Init.bd.consultar(vSql);
            if (vRecords.Read())
            {
                cantAlumnos = Convert.ToInt32(vRecords["CANT"]);
            }
            vRecords.Close();

            // With zero students the bar stays hidden, the loop below reads nothing, and the
            // RPTCalif check reports that there are no records.
            if (cantAlumnos > 0)
            {
                prgBarra.Maximum = cantAlumnos;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            vSql = "SELECT L.MATRICULA, L.CURSO FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            vSql = vSql + "AND (L.FECHA_EGR IS NULL) AND (" + vFiltroSeleccion + ") ";
            vSql = vSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            if (vFiltrobusqueda != "") vSql = vSql + "AND (" + vFiltrobusqueda + ") ";
            vRecords = Init.bd.consultar(vSql);
            // The form stays disabled while rows are written, so a click let through by DoEvents
            // cannot rerun a handler.
            this.Enabled = false;
            try
            {
                while (vRecords.Read())
                {
                    // Advances by one per student; with the count taken under the same filter it
                    // reaches Maximum on the last row.
                    prgBarra.Value = prgBarra.Value + 1;
                    this.Refresh();
                    // Lets the progress bar and the window repaint during the long loop.
                    Application.DoEvents();
                    apto = false;
                    vMat = Convert.ToString(vRecords["MATRICULA"]);
                    cantInasist = TraerCantidadInasistenciasLegajo(vMat);
                    string curso = Convert.ToString(vRecords["CURSO"]);

                    // Example: with CANTR1 = 10 and type 1, a total of 10 absences qualifies and
                    // 9.5 does not. Type 2 compares against CANTR2 in the same way.
                    short tipoReincor = Convert.ToInt16(cboTipoReinc.SelectedValue);
                    if (tipoReincor == 1)
                    {
                        if (cantInasist >= cantInasPer1) apto = true;
                    }
                    else
                    {
                        if (cantInasist >= cantInasPer2) apto = true;
                    }

                    if (apto)
                    {
                        // Graba las notas
                        GrabarTemporalNotas(vMat, cantInasist, vPeriodos, cantPer, curso);
                    }
                }
            }
            finally
            {
                this.Enabled = true;
            }
            vRecords.Close();

            // A qualifying student whose course has no subjects other than type 'T' writes
            // nothing. This check therefore uses the table itself, not the number of qualifying
            // students.
            vSql = "SELECT 1 FROM RPTCalif WHERE TERMINAL = " + SqlStr(vTerminal) + " ";
            if (!Init.bd.consultaNoVacia(vSql))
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
        /// Marks each student in this terminal's RPTCalif rows as issued for the selected limit.
        /// ArmarFiltroReincorporacion later reads these flags.
        /// </summary>
        private void GrabarReincorporaciones()
        {
            MySqlDataReader vRecords;
            string vSql;
            string vMat;
            short vTipoReincor;
            string vTerminal = Environment.MachineName;

            vTipoReincor = Convert.ToInt16(cboTipoReinc.SelectedValue);
            // DISTINCT is used because GrabarTemporalNotas writes one row per subject, so a
            // student appears several times.
            vSql = "SELECT DISTINCT MATRICULA FROM RPTCalif WHERE TERMINAL = " + SqlStr(vTerminal) + " ";
            vRecords = Init.bd.consultar(vSql);
            while (vRecords.Read())
            {
                vMat = Convert.ToString(vRecords["MATRICULA"]);
                if (vTipoReincor == 1) vSql = "UPDATE legajos SET EMITIO_R1 = 'S' WHERE MATRICULA = " + SqlStr(vMat) + " ";
                else vSql = "UPDATE legajos SET EMITIO_R2 = 'S' WHERE MATRICULA = " + SqlStr(vMat) + " ";

                // A failed update shows a message and the loop continues with the next student.
                if (!Init.bd.EjecutarSentencia2(vSql))
                {
                    MessageBox.Show("Error al registrar reincorporaciones", "ERROR",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            vRecords.Close();
        }

        /// <summary>
        /// Sums P_CANT over the parte rows with P_TIPO = 0 for one student. SUM over no rows
        /// returns NULL, which is turned into 0.
        /// </summary>
        private double TraerCantidadInasistenciasLegajo(string mat)
        {
            MySqlDataReader vRecords;
            string vSql;
            double cant = 0;

            vSql = "SELECT SUM(P_CANT) AS CANT FROM parte WHERE P_TIPO = 0 ";
            vSql = vSql + "AND P_MATRICU = " + SqlStr(mat) + " ";

            // Called while the reader opened by Init.bd.consultar in GrabarTemporales is still
            // being read; this one goes through consultar2.
            vRecords = Init.bd.consultar2(vSql);
            if (vRecords.Read())
            {
                if (vRecords["CANT"] is DBNull) cant = 0;
                else cant = Convert.ToDouble(vRecords["CANT"]);
            }
            vRecords.Close();

            return cant;
        }

        /// <summary>
        /// Writes one RPTCalif row per subject of the course, skipping subjects with TIPO_MAT 'T',
        /// in MC.ORDEN order. Each row holds the student's grade in each period, in the order of
        /// vPeriodos.
        /// </summary>
        private void GrabarTemporalNotas(string mat, double cantInasist, string[] vPeriodos, int cantPer, string curso)
        {
            MySqlDataReader vRecords;
            MySqlDataReader vRecords2;
            string vTerminal = Environment.MachineName;
            string vSql = "";
            string[] vNotas;

            // Reused for every subject; each index below cantPer is rewritten per subject, so no
            // grade carries over.
            vNotas = new string[cantPer];
            vSql = "SELECT MC.C_CODIGO, MC.M_CODIGO, M.M_DESCRIP, M.TIPO_MAT, MC.ORDEN FROM MATXCUR MC, ";
            vSql += "MATERIAS M WHERE M.TIPO_MAT <> 'T' AND MC.M_CODIGO = M.M_CODIGO ";
            vSql = vSql + "AND MC.C_CODIGO = " + SqlStr(curso) + " ORDER BY MC.ORDEN ";
            // Runs while the caller's reader is still open, and each per-period lookup inside
            // opens another reader through consultar2.
            vRecords = Init.bd.consultar3(vSql);
            while (vRecords.Read())
            {
                string vMatDesc = Convert.ToString(vRecords["M_DESCRIP"]);
                // M_CODIGO is read as an integer and turned back into a string for the evalua
                // lookup and the insert.
                int vMatCod = Convert.ToInt32(vRecords["M_CODIGO"]);

                for (int vCant = 0; vCant < cantPer; vCant++)
                {
                    vSql = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(mat) + " ";
                    vSql = vSql + "AND CURSO = " + SqlStr(curso) + " AND M_CODIGO = " + SqlStr(Convert.ToString(vMatCod)) + " ";
                    vSql = vSql + "AND P_CODIGO = " + SqlStr(vPeriodos[vCant]) + " ";

                    vRecords2 = Init.bd.consultar2(vSql);
                    if (vRecords2.Read())
                    {
                        vNotas[vCant] = Convert.ToString(vRecords2["NOTA"]);
                    }
                    else
                    {
                        // A period with no evalua row gets an empty grade rather than leaving the
                        // previous subject's value.
                        vNotas[vCant] = "";
                    }
                    vRecords2.Close();
                }
                vSql = "INSERT INTO RPTCalif (Matricula, Curso, M_CODIGO, Materia, Nota01, Nota02, Nota03, Nota04, Nota05, Nota06, Nota07, ";
                vSql += "Nota08, Nota09, Nota10, Nota11, Nota12, Nota13, Nota14, Nota15, Nota16, Nota17, Nota18, Nota19, Nota20, LIBRO, TERMINAL) VALUES (";
                vSql = vSql + SqlStr(mat) + ", " + SqlStr(curso);
                vSql = vSql + ", " + SqlStr(Convert.ToString(vMatCod)) + ", " + SqlStr(vMatDesc) + " ";
                // Always emits exactly 20 grade values. Example: with cantPer = 4, Nota01 to
                // Nota04 get the grades and Nota05 to Nota20 get ''. With more than 20 periods,
                // only the first 20 are written.
                for (int vVuelta = 0; vVuelta < 20; vVuelta++)
                {
                    if (vVuelta >= cantPer)
                    {
                        vSql = vSql + ", ''";
                    }
                    else
                    {
                        vSql = vSql + ", " + SqlStr(vNotas[vVuelta]);
                    }
                }
                // LIBRO receives the absence total formatted with two decimals, e.g. 12 becomes
                // "12.00" (decimal separator per the current culture).
                vSql = vSql + ", " + SqlStr(cantInasist.ToString("N2")) + ", " + SqlStr(vTerminal) + ") ";
                if (!Init.bd.EjecutarSentencia2(vSql))
                {
                    MessageBox.Show("Error al grabar temporales de notas", "ERROR",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            vRecords.Close();
        }

        /// <summary>
        /// Only the group that is visible is checked. UnItemCheckeado keeps at most one row ticked
        /// per grid, so the count is 0 or 1 for the visible grid.
        /// </summary>
        private bool ValidarDatos()
        {
            int vCant = 0;

            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow vFila in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(vFila.Cells[0].Value) == true) vCant++;
                }
                if (vCant == 0)
                {
                    MessageBox.Show("Debe seleccionar un Curso para emitir el Informe",
                        "Seleccionar Curso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow vFila in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(vFila.Cells[0].Value) == true) vCant++;
                }
                if (vCant == 0)
                {
                    MessageBox.Show("Debe seleccionar una Sección para emitir el Informe",
                        "Seleccionar Sección", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds one term per ticked row of the visible grid, taking the code from column 1. Each
        /// term ends in a space and the terms are joined by OR, e.g. "C.C_CODIGO = a OR C.C_CODIGO
        /// = b ". Callers wrap the result in parentheses so the OR does not mix with their AND
        /// terms.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string vFiltroSeleccion = "";
            string vValor;

            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow vFila in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(vFila.Cells[0].Value) == true)
                    {
                        vValor = Convert.ToString(vFila.Cells[1].Value);
                        if (vFiltroSeleccion != "") vFiltroSeleccion += "OR ";
                        vFiltroSeleccion = vFiltroSeleccion + "C.C_CODIGO = " + SqlStr(vValor) + " ";
                    }
                }
            }

            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow vFila in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(vFila.Cells[0].Value) == true)
                    {
                        vValor = Convert.ToString(vFila.Cells[1].Value);
                        if (vFiltroSeleccion != "") vFiltroSeleccion += "OR ";
                        vFiltroSeleccion = vFiltroSeleccion + "C.C_SEC = " + SqlStr(vValor) + " ";
                    }
                }
            }
            return vFiltroSeleccion;
        }

        /// <summary>
        /// Forma 1 ("No emitidas") limits the search to students not yet issued for the chosen
        /// limit. Forma 2 ("Todas") returns an empty string, which callers skip.
        /// </summary>
        private string ArmarFiltroReincorporacion()
        {
            string vFiltrobusqueda = "";
            short vTipoFecha, vTipoReincor;

            vTipoFecha = Convert.ToInt16(cboForma.SelectedValue);
            vTipoReincor = Convert.ToInt16(cboTipoReinc.SelectedValue);

            if (vTipoFecha == 1)
            {
                if (vTipoReincor == 1)
                {
                    vFiltrobusqueda = vFiltrobusqueda + "(L.EMITIO_R1 IS NULL OR L.EMITIO_R1 <> 'S') ";
                }
                else
                {
                    // The second limit also requires the first to have been issued, so a student
                    // reaches R2 only after R1 is flagged 'S'.
                    vFiltrobusqueda = vFiltrobusqueda + "L.EMITIO_R1 = 'S' AND (L.EMITIO_R2 IS NULL OR L.EMITIO_R2 <> 'S') ";
                }
            }
            return vFiltrobusqueda;
        }

        private void BorrarTemporal()
        {
            // Only this machine's rows are deleted, so rows written by other terminals stay in
            // RPTCalif.
            string vTerminal = Environment.MachineName;

            string vSql = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(vTerminal) + " ";
            if (!Init.bd.EjecutarSentencia(vSql))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Carga de combos
        /// <summary>
        /// Codes are stored as strings; callers read them back with Convert.ToInt16 on
        /// SelectedValue. DisplayMember and ValueMember must match RegistroCombo's property names.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> datos = new List<RegistroCombo>();

            datos.Add(new RegistroCombo("1", "Por Curso"));
            datos.Add(new RegistroCombo("2", "Por Sección"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = datos;
            // Selecting index 0 picks "Por Curso", and through cboTipo_SelectedValueChanged this
            // shows the course grid and hides the section grid.
            cboTipo.SelectedIndex = 0;
        }

        private void CargarComboTipoReincorporacion()
        {
            List<RegistroCombo> datos = new List<RegistroCombo>();

            // Code 1 selects CANTR1 and the EMITIO_R1 flag; code 2 selects CANTR2 and EMITIO_R2.
            datos.Add(new RegistroCombo("1", "1º Reincorporación"));
            datos.Add(new RegistroCombo("2", "2º Reincorporación"));

            cboTipoReinc.DisplayMember = "descripcion";
            cboTipoReinc.ValueMember = "codigo";
            cboTipoReinc.DataSource = datos;
            cboTipoReinc.SelectedIndex = 0;
        }

        private void CargarComboFormaEmision()
        {
            List<RegistroCombo> datos = new List<RegistroCombo>();

            // Code 1 adds the not-yet-issued filter in ArmarFiltroReincorporacion; code 2 adds
            // none.
            datos.Add(new RegistroCombo("1", "No emitidas"));
            datos.Add(new RegistroCombo("2", "Todas"));

            cboForma.DisplayMember = "descripcion";
            cboForma.ValueMember = "codigo";
            cboForma.DataSource = datos;
            cboForma.SelectedIndex = 0;
        }

        private void CargarComboModelo()
        {
            List<RegistroCombo> datos = new List<RegistroCombo>();

            // Holds a single option, so index 0 is the only possible selection.
            datos.Add(new RegistroCombo("1", "Modelo Viejo"));

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = datos;
            cboModelo.SelectedIndex = 0;
        }
        #endregion

        #region Carga de grillas
        /// <summary>
        /// The literal 0 fills the checkbox column, so every row starts unticked. The three
        /// selected columns line up with the grid's check, code and description columns.
        /// </summary>
        private void CargarCursos()
        {
            string vSql;

            // Carga la grilla de cursos
            vSql = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            // A course is listed only if its section has periods and a seccion row, the course has
            // subjects, and it has a student outside glbPlanInscriptos who has no exit date or has
            // LISTA = 'S'.
            vSql = vSql + "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            vSql = vSql + "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            vSql = vSql + "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            vSql = vSql + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            vSql = vSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            vSql = vSql + "ORDER BY C.C_CODIGO ";
            // Existing rows are cleared first so that reloading does not duplicate them.
            this.grdCursos.Rows.Clear();
            Init.bd.consultar(ref this.grdCursos, vSql);
        }

        private void CargarSecciones()
        {
            string vSql;

            // Carga la grilla de secciones
            vSql = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            vSql = vSql + "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            vSql = vSql + "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            vSql = vSql + "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            vSql = vSql + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            vSql = vSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            vSql = vSql + "ORDER BY S.S_CODIGO ";
            this.grdSecciones.Rows.Clear();
            Init.bd.consultar(ref this.grdSecciones, vSql);
        }
        #endregion

        #region Rutinas para grillas tipo check box
        /// <summary>
        /// Makes the checkbox column behave like a single choice. It reads the clicked row's state,
        /// unticks every row, then sets the clicked row to the opposite state. Clicking the
        /// already-ticked row therefore leaves nothing ticked. Callers pass only hits with RowIndex
        /// &gt;= 0.
        /// </summary>
        private void UnItemCheckeado(DataGridView grilla)
        {
            if (grilla != null)
            {
                int vFila;
                bool vEstado;

                Point clickLocation = grilla.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = grilla.HitTest(clickLocation.X, clickLocation.Y);

                vFila = hit.RowIndex;
                vEstado = Convert.ToBoolean(grilla.Rows[vFila].Cells[0].Value);
                foreach (DataGridViewRow vFil in grilla.Rows)
                {
                    vFil.Cells[0].Value = false;
                }
                grilla.Rows[vFila].Cells[0].Value = !vEstado;
                // Commits the new value to a cell that may be in edit mode, so the checkbox shows
                // the change at once.
                grilla.RefreshEdit();
                grilla.ClearSelection();
            }
        }
        #endregion

        /// <summary>
        /// Values other than "1", "2" or "3", or a missing paramcur row, leave ordenAlumnos as set
        /// before the call.
        /// </summary>
        private void CargarOrdenAlumnos()
        {
            MySqlDataReader vRecord;
            string vValor;
            string vSql;

            vSql = "SELECT ORDENNOTA FROM paramcur ";
            vRecord = Init.bd.consultar(vSql);
            if (vRecord.Read())
            {
                vValor = Convert.ToString(vRecord["ORDENNOTA"]);
                if (vValor == "1") ordenAlumnos = 1;
                if (vValor == "2") ordenAlumnos = 2;
                if (vValor == "3") ordenAlumnos = 3;
            }
            vRecord.Close();
        }

        private void CargarComboOrden()
        {
            List<RegistroCombo> datos = new List<RegistroCombo>();

            datos.Add(new RegistroCombo("1", "Varón / Mujer"));
            datos.Add(new RegistroCombo("2", "Mujer / Varón"));
            datos.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = datos;
            // The value is matched against the string codes, so ordenAlumnos must be 1, 2 or 3 to
            // select an item.
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }
    }
}
