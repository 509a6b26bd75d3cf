/*
 * Builds a sanctions bulletin report and shows it in a viewer. Load sets the title, fills the
 * filter and order combos and the course and section grids, and picks the configured default
 * order. The filter combo shows one of three groups: course grid, section grid, or single record
 * lookup. Print validates that group, deletes the temp rows keyed by this machine name, writes one
 * temp row per matching parte row with the record's running total, then loads the report with its
 * parameters. The fields mat, ordenAlumnos and descSanciones are shared between load, lookup,
 * filter and print steps, and exit deletes this machine's temp rows again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data;
using FuncionesComunes;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using TextBoxConFormato;

namespace Secretaría_Alumnos
{
    public partial class frmInformesBoletinSanciones : FrmBase
    {
        /// <summary>
        /// Record number chosen through the lookup dialog; stays null until one is chosen, which
        /// ValidarDatos rejects in record mode, and ArmarFiltroSeleccion uses it as the only filter
        /// term.
        /// </summary>
        private string mat;
        /// <summary>
        /// Default order code used to preselect cboOrden; it ends up 1, 2 or 3.
        /// </summary>
        private Int16 ordenAlumnos;
        /// <summary>
        /// Filled once on load and used both in the window title and as the descSanciones report
        /// parameter.
        /// </summary>
        private String descSanciones;

        public frmInformesBoletinSanciones()
        {
            InitializeComponent();
        }

        #region Load

        /// <summary>
        /// CargarOrdenAlumnos must run before CargarComboOrden, or the order combo would preselect
        /// the fallback instead of the configured value.
        /// </summary>
        private void frmInformesBoletinSanciones_Load(object sender, EventArgs e)
        {
            // Titulo
            descSanciones = traerDescripcionSanciones();
            this.Text = "Boletín de " + descSanciones;

            // Fallback used when paramcur has no row or holds a value other than 1, 2 or 3.
            ordenAlumnos = 3;

            // Combos
            CargarComboTipoFiltro();
            CargarOrdenAlumnos();

            // Grillas
            CargarCursos();
            CargarSecciones();

            CargarComboOrden();

            // Fechas
            dtpDesde.Value = DateTime.Now.Date;
            dtpHasta.Value = DateTime.Now.Date;
        }

        #endregion

        #region Botones

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Deletes this machine's temp rows so they do not remain after the form closes.
            BorrarTemporalInasistencias();
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            string repo = "";
            // Deleting first keeps rows from an earlier run on this terminal out of the report and
            // out of the emptiness check in GrabarTemporalesInasistencias.
            if (!ValidarDatos()) { return; }

            //Limpio temporales por si las dudas
            BorrarTemporalInasistencias();

            //Grabo temporales de inasistencias
            if (!GrabarTemporalesInasistencias()) { return; };

            //Params de reporte
            repo = "BoletinSanciones01.rpt";

            //Muestro el informe
            ReportDocument cryRpt = new ReportDocument();
            String rutaBase = traerRutaReporte(repo);
            cryRpt.Load(rutaBase);

            cryRpt.SetParameterValue("colegio", traerNombreColegio());
            // SelectedValue is the string code "1", "2" or "3" from CargarComboOrden; dates go as
            // dd/MM/yyyy text and the signatures flag as "1" or "0".
            cryRpt.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            cryRpt.SetParameterValue("fechaDesde", dtpDesde.Value.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("fechaHasta", dtpHasta.Value.ToString("dd/MM/yyyy"));
            // The same machine name is the TERMINAL value written on every temp row for this run.
            cryRpt.SetParameterValue("terminal", System.Environment.MachineName);
            cryRpt.SetParameterValue("incFirmas", chkIncluyeFirmas.Checked ? "1" : "0");
            cryRpt.SetParameterValue("descSanciones", descSanciones);

            // ShowDialog blocks until the viewer closes, so the viewer is disposed only after the
            // user is done with it.
            frmReporte visor = new frmReporte(cryRpt, "Boletín de Sanciones");
            visor.ShowDialog(this);
            visor.Dispose();
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // The chosen record comes back through Init.ultimoLegajo rather than from the dialog;
            // an empty value keeps mat and the shown fields as they were.
            frmLegajosElegir Legajos = new frmLegajosElegir(true);
            Legajos.ShowDialog(this);
            Legajos.Dispose();
            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// The codes come from CargarComboTipoFiltro. All three groups share one location, so
        /// exactly one is left visible, and ValidarDatos and ArmarFiltroSeleccion read that
        /// visibility to decide which filter applies.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            Int16 codigo;

            if (cboTipo.Items.Count > 0)
            {
                codigo = Convert.ToInt16(cboTipo.SelectedValue);
                if (codigo == 1)
                {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = false;
                }
                if (codigo == 2)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                    grpLegajo.Visible = false;
                }
                if (codigo == 3)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = true;
                }
            }

        }

        /// <summary>
        /// Removes the highlighted row when focus moves away from the grid.
        /// </summary>
        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }

        private void grdCursos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Both grids share the same toggle logic; the grid is taken from the sender.
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }

        private void grdSecciones_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }

        #endregion

        #region Funciones
        /** FUNCIONES PRINCIPALES **/

        // GRABO TEMPORALES PARA IMPRIMIR SANCIONES
        private bool GrabarTemporalesInasistencias()
        {
            MySql.Data.MySqlClient.MySqlDataReader DR;
            MySql.Data.MySqlClient.MySqlDataReader DR2;
            string cmd;

            string Filtro = "";
            string FechaSQLD;
            string FechaSQLH;
            string terminal = System.Environment.MachineName;
            Boolean tieneSancs;
            double suma = 0;
            string matricula;
            int elementos;

            // Armo filtros segun elegido
            Filtro = ArmarFiltroSeleccion();

            // Dates become yyyyMMdd strings compared against P_FECHA with >= and <=, so both ends
            // are included; 1 to 31 March yields the first to the last day of March.
            FechaSQLD = dtpDesde.Value.Date.ToString("yyyyMMdd");
            FechaSQLH = dtpHasta.Value.Date.ToString("yyyyMMdd");

            elementos = 0;

            // Antes, cuento la cantidad de elementos a recorrer
            cmd = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            cmd += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            // The filter is wrapped in parentheses so its OR terms stay inside the AND chain; two
            // checked courses give two C.C_CODIGO equality terms joined by OR.
            cmd += "AND (" + Filtro + ") ";
            cmd += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            DR = Init.bd.consultar(cmd);
            if (DR.Read())
            {
                elementos = Convert.ToInt32(DR["CANT"]);
            }
            DR.Close();

            // With a count of zero nothing is written, the bar stays hidden and the final temp
            // check reports no records.
            if (elementos > 0)
            {
                prgBarra.Maximum = elementos;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            //Traigo los legajos seleccionados y valido
            if (elementos > 0)
            {
                cmd = "SELECT L.MATRICULA FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                cmd += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                cmd += "AND (" + Filtro + ") ";
                cmd += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                cmd += "ORDER BY L.MATRICULA ";
                // The outer record list is read through consultar2 while the per record queries
                // inside the loop go through consultar and the EjecutarSentencia methods.
                DR2 = Init.bd.consultar2(cmd);
                // The form stays disabled while rows are written so queued clicks are not handled.
                this.Enabled = false;
                try
                {
                while (DR2.Read())
                {
                    // Recupero las sanciones del legajo
                    suma = 0;
                    tieneSancs = false;

                    matricula = Convert.ToString(DR2["MATRICULA"]);

                    // Si hay, los grabo
                    cmd = "SELECT ID_PARTE FROM parte WHERE ";
                    cmd += "P_MATRICU = " + SqlStr(matricula) + " AND P_TIPO = 1 ";
                    cmd += "AND P_FECHA >= " + SqlStr(FechaSQLD) + " AND P_FECHA <= " + SqlStr(FechaSQLH) + " ";
                    cmd += "ORDER BY P_FECHA ";
                    DR = Init.bd.consultar(cmd);
                    while (DR.Read())
                    {
                        tieneSancs = true;

                        // One temp row per parte row: TEXT12 holds the record number, LONG1 the
                        // parte id, and TEXT70 starts empty until the total is written below.
                        cmd = "INSERT INTO TEMP (TEXT12, LONG1, TEXT70, TERMINAL) VALUES ";
                        cmd += "(" + SqlStr(matricula) + ", ";
                        cmd += SqlStr(Convert.ToString(DR["ID_PARTE"])) + ", ";
                        cmd += "'', " + SqlStr(terminal) + ") ";
                        Boolean res = Init.bd.EjecutarSentencia4(cmd);
                        // A failed insert only shows a message; the loop continues with the next
                        // row.
                        if (!res) { MessageBox.Show("Error al grabar temporales de sanciones", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    }

                    DR.Close();

                    // The total has no lower date bound, so it is cumulative up to the end date: a
                    // record with P_CANT 2 before the start date and 3 inside the range lists only
                    // the in range rows but carries 5.
                    if (tieneSancs)
                    {
                        // Totalizo las sanciones y actualizo los registros solamente si tiene
                        DR = Init.bd.consultar("SELECT SUM(P_CANT) as CANT FROM parte WHERE P_MATRICU = " + SqlStr(matricula) + " " +
                                               "AND P_TIPO = 1 AND P_FECHA <= " + SqlStr(FechaSQLH) + " " +
                                               "GROUP BY P_MATRICU ");
                        if (DR.Read())
                        {
                            suma = Convert.ToDouble(DR["CANT"]);
                        }

                        DR.Close();

                        //Actualizo
                        cmd = "UPDATE temp SET TEXT70 = " + SqlStr(suma.ToString("N2")) + " ";
                        cmd += "WHERE TEXT12 = " + SqlStr(matricula) + " ";
                        cmd += "AND TERMINAL = " + SqlStr(terminal) + " ";
                        Boolean res2 = Init.bd.EjecutarSentencia(cmd);
                        if (!res2) { MessageBox.Show("Error al grabar temporales de sanciones", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    }

                    //Refresco barra
                    prgBarra.Value = prgBarra.Value + 1;
                    this.Refresh();
                    Application.DoEvents();

                } //Fin lectura de matriculas seleccionadas
                }
                finally
                {
                    // Re-enables the form even when a query or insert throws inside the loop.
                    this.Enabled = true;
                }

                DR2.Close();
            }

            // A record with no parte rows in the range adds nothing, so the run can still end with
            // no temp rows; then the bar is hidden and false stops the print.
            cmd = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.consultaNoVacia(cmd))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prgBarra.Visible = false;
                return false;
            }

            prgBarra.Visible = false;

            return true;
        }

        private string ArmarFiltroSeleccion()
        {
            string valor;
            string salida;

            salida = "";
            // Column 0 is the check box and column 1 the code; each checked row adds one equality
            // term, joined with OR, and an empty result is prevented by ValidarDatos.
            if (grpCursos.Visible)
            {
                // Cursos
                foreach (DataGridViewRow r in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(r.Cells[0].Value))
                    {
                        valor = Convert.ToString(r.Cells[1].Value);
                        if (salida != "") { salida += "OR "; }
                        salida += "C.C_CODIGO = " + SqlStr(valor) + " ";
                    }
                }
            }

            if (grpSecciones.Visible)
            {
                // Secciones
                foreach (DataGridViewRow r in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(r.Cells[0].Value))
                    {
                        valor = Convert.ToString(r.Cells[1].Value);
                        if (salida != "") { salida += "OR "; }
                        salida += "C.C_SEC = " + SqlStr(valor) + " ";
                    }
                }
            }

            // Record mode replaces the whole filter with a single equality on mat.
            if (grpLegajo.Visible)
            {
                // Legajo
                salida = "L.MATRICULA = " + SqlStr(mat) + " ";
            }

            return salida;
        }

        /// <summary>
        /// Only the visible group is checked; the first failing check shows its message and returns
        /// false before any temp rows are touched.
        /// </summary>
        private bool ValidarDatos()
        {
            int e;

            // Valido que se haya seleccionado al menos un elemento en caso de corresponder
            if (grpCursos.Visible)
            {
                e = 0;
                foreach (DataGridViewRow r in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(r.Cells[0].Value)) { e++; }
                }
                if (e == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos un Curso para emitir Boletines", "Seleccionar Curso/s", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpSecciones.Visible)
            {
                e = 0;
                foreach (DataGridViewRow r in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(r.Cells[0].Value)) { e++; }
                }
                if (e == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Sección para emitir Boletines", "Seleccionar Sección/es", MessageBoxButtons.OK);
                    return false;
                }
            }

            // Valido que se haya seleccionado legajo en caso de corresponder
            if (grpLegajo.Visible)
            {
                if (string.IsNullOrEmpty(mat))
                {
                    MessageBox.Show("Debe seleccionar un Legajo para emitir el Boletín", "Seleccionar Legajo", MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        /** FUNCIONES AUXILIARES **/
        private void CargarCursos()
        {
            string cmd;

            //SELECCIONO SOLO LOS CURSOS QUE TENGAN DATOS CARGADOS Y TENGAN ALUMNOS
            cmd = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            cmd += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            cmd += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            cmd += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            cmd += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            cmd += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            cmd += "ORDER BY C.C_CODIGO ";

            // Clearing first keeps a reload from appending duplicate rows.
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, cmd);

        }

        private void CargarSecciones()
        {
            string cmd;

            //SELECCIONO SOLO LAS SECCIONES QUE TENGAN DATOS CARGADOS Y TENGAN ALUMNOS
            cmd = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            cmd += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            cmd += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            cmd += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            cmd += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            cmd += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            cmd += "ORDER BY S.S_CODIGO ";

            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, cmd);
        }

        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> listado = new List<RegistroCombo>();
            // Codes are strings here and are converted with Convert.ToInt16 in
            // cboTipo_SelectedValueChanged; index 0 makes course mode the starting view.
            listado.Add(new RegistroCombo("1", "Por Curso"));
            listado.Add(new RegistroCombo("2", "Por Sección"));
            listado.Add(new RegistroCombo("3", "Por Legajo"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = listado;
            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// The parameter hides the field of the same name. The name shows as APELLIDO, NOMBRE and
        /// the course as code - description; with no matching row the text boxes keep their
        /// previous text.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            string cmd;
            string apenom;
            string curso;
            string cdescrip;

            MySql.Data.MySqlClient.MySqlDataReader DR;

            // Datos legajo
            cmd = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            cmd += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            DR = Init.bd.consultar(cmd);
            if (DR.Read())
            {
                this.txtLegajo.Text = mat.Trim();
                apenom = Convert.ToString(DR["APELLIDO"]) + ", " + Convert.ToString(DR["NOMBRE"]);
                this.txtNombre.Text = apenom;
                curso = Convert.ToString(DR["CURSO"]);
                cdescrip = Convert.ToString(DR["C_DESCRIP"]);
                this.txtCurso.Text = curso + " - " + cdescrip;
            }

            DR.Close();

        }

        private void CargarOrdenAlumnos()
        {
            MySql.Data.MySqlClient.MySqlDataReader DR;
            String cmd;
            String orden;

            // Only the first row of paramcur is read.
            cmd = "SELECT ORDENNOTA FROM paramcur ";

            DR = Init.bd.consultar(cmd);
            if (DR.Read())
            {
                orden = Convert.ToString(DR["ORDENNOTA"]);
                if (orden == "1") { ordenAlumnos = 1; }
                if (orden == "2") { ordenAlumnos = 2; }
                if (orden == "3") { ordenAlumnos = 3; }
            }

            DR.Close();
        }

        private void CargarComboOrden()
        {
            List<RegistroCombo> listado = new List<RegistroCombo>();
            listado.Add(new RegistroCombo("1", "Varón / Mujer"));
            listado.Add(new RegistroCombo("2", "Mujer / Varón"));
            listado.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = listado;
            // The numeric default is turned into its string code to match the list, so 3 selects
            // "Alfabético".
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        // Borrar temporales usados en este informe para el terminal
        private void BorrarTemporalInasistencias()
        {
            string cmd;
            string terminal = System.Environment.MachineName;
            Boolean res;

            // Deletes every temp row for this machine name, whichever run wrote it.
            cmd = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            res = Init.bd.EjecutarSentencia(cmd);
            if (!res)
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        /// <summary>
        /// Hit tests the current mouse position because the header double click is handled here for
        /// both grids; RowIndex -1 with ColumnIndex 0 means the check box column header.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                var info = g.HitTest(g.PointToClient(Control.MousePosition).X, g.PointToClient(Control.MousePosition).Y);

                if (info.RowIndex == -1 && info.ColumnIndex == 0 && g.Rows.Count > 0)
                {
                    var ch = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    // The new state is the inverse of the first row's: with first row checked, all
                    // rows become unchecked; otherwise, including a null first cell, all become
                    // checked.
                    bool value = (ch != null && ch.Value != null && Convert.ToBoolean(ch.Value) == true);

                    foreach (DataGridViewRow r in g.Rows)
                    {
                        r.Cells[0].Value = !value;
                    }
                }

                // RefreshEdit pushes the new values into a cell that is being edited; this and the
                // deselection run even when the click missed the header.
                g.RefreshEdit();
                g.ClearSelection();

            }
        }
        
        #endregion

    }
}
