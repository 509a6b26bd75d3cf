/*
 * Prints the absence report for the legajos picked by course, by section or one at a time, through
 * a temporary table keyed by machine name. On load the form fills its combos and grids; the filter
 * type decides which of three overlapping group boxes is visible, and that visibility then drives
 * both ValidarDatos and ArmarFiltroSeleccion. Printing runs in a fixed order: validate, delete
 * this terminal's temp rows, write new rows per legajo, then load BoletinInasist01.rpt with
 * parameters. Exiting deletes this terminal's temp rows again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FuncionesComunes;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace Secretaría_Alumnos
{
    public partial class frmInformesBoletinInasistencias : Secretaría_Alumnos.FrmBase
    {
        /// <summary>
        /// Matricula chosen through the Buscar Legajo dialog; stays empty until a choice is made
        /// and is kept until another one replaces it.
        /// </summary>
        string mat = "";
        /// <summary>
        /// Default student order, 1 to 3, matching the codes in cboOrden; read from paramcur on
        /// load.
        /// </summary>
        short ordenAlumnos;

        public frmInformesBoletinInasistencias()
        {
            InitializeComponent();
        }

        private void frmInformesBoletinInasistencias_Load(object sender, EventArgs e)
        {
            // Default of 3 (Alfabético) stays when paramcur has no row or holds a value other than
            // 1, 2 or 3.
            ordenAlumnos = 3;

            CargarComboTipoFiltro();
            // Must run before CargarComboOrden, which selects ordenAlumnos in the combo.
            CargarOrdenAlumnos();
            CargarCursos();
            CargarSecciones();
            CargarComboOrden();

            dtpDesde.Value = DateTime.Now.Date;
            dtpHasta.Value = DateTime.Now.Date;
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes the rows this machine wrote to temp so they are not left behind after
            // closing.
            BorrarTemporalInasistencias();
            this.Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            string aN;
            string ruta;

            // Validation comes first because an empty selection would leave ArmarFiltroSeleccion
            // with nothing to put inside the "AND ( )" of the queries.
            if (!ValidarDatos()) return;

            // Old rows for this terminal are deleted before writing, so the report never mixes two
            // runs from the same machine.
            BorrarTemporalInasistencias();
            // Returns false when no legajo matches the filter; printing then stops without a
            // message.
            if (!GrabarTemporalesInasistencias()) return;

            aN = "BoletinInasist01.rpt";

            ReportDocument cr = new ReportDocument();
            ruta = traerRutaReporte(aN);
            cr.Load(ruta);

            cr.SetParameterValue("colegio", traerNombreColegio());
            // Dates go to the report as dd/MM/yyyy for display, while the queries use yyyyMMdd
            // strings.
            cr.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            cr.SetParameterValue("fechaDesde", dtpDesde.Value.ToString("dd/MM/yyyy"));
            cr.SetParameterValue("fechaHasta", dtpHasta.Value.ToString("dd/MM/yyyy"));
            // The report receives the machine name so it can read only the temp rows written under
            // this terminal.
            cr.SetParameterValue("terminal", Environment.MachineName);
            cr.SetParameterValue("incFirmas", chkIncluyeFirmas.Checked ? "1" : "0");
            cr.SetParameterValue("detallaJustif", chkDetalla.Checked ? "1" : "0");

            frmReporte frmR = new frmReporte(cr, "Boletín de Inasistencias");
            frmR.ShowDialog(this);
            frmR.Dispose();
        }

        private void cmdEnviar_Click(object sender, EventArgs e)
        {

        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            frmLegajosElegir frm = new frmLegajosElegir(true);
            frm.ShowDialog(this);
            frm.Dispose();
            // The chooser leaves its pick in Init.ultimoLegajo; an empty value means nothing was
            // chosen, and the previous mat and text boxes are kept.
            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Guards the handler while the combo is still empty, as can happen while its data
            // source is being bound.
            if (cboTipo.Items.Count > 0)
            {
                // Codes 1, 2 and 3 come from CargarComboTipoFiltro; the three group boxes share
                // one area of the form, so exactly one is made visible. Any other value leaves
                // visibility unchanged.
                short TipoFiltro = Convert.ToInt16(cboTipo.SelectedValue);
                if (TipoFiltro == 1)
                {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = false;
                }
                if (TipoFiltro == 2)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                    grpLegajo.Visible = false;
                }
                if (TipoFiltro == 3)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = true;
                }
            }
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            // Clears the row highlight when focus leaves, so the grid shows only the check marks.
            this.grdCursos.ClearSelection();
        }

        private void grdCursos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }

        private void grdSecciones_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.MarcarElementosGrilla(sender as DataGridView);
        }
        #region Funciones

        /// <summary>
        /// Writes one temp row per absence record of each selected legajo within the date range,
        /// then stores that legajo's totals text in all of its rows. The count query and the list
        /// query share the same WHERE clause, so the count sets the progress bar maximum and the
        /// loop advances it by one per legajo.
        /// </summary>
        private bool GrabarTemporalesInasistencias()
        {
            MySqlDataReader dr;
            MySqlDataReader dr2;
            string SQL;
            string filtro = "";
            string fDesde, fHasta;
            string Terminal = Environment.MachineName;
            filtro = ArmarFiltroSeleccion();
            bool hayInasistencias;
            double parcCantJustif, parcCantInjust;
            string matricu;
            int cantidad;

            // Dates become yyyyMMdd strings, which compare correctly as text against P_FECHA.
            DateTime dtpD = dtpDesde.Value;
            fDesde = dtpD.ToString("yyyyMMdd");
            fHasta = dtpHasta.Value.ToString("yyyyMMdd");

            cantidad = 0;
            SQL = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            // Only legajos without an egress date, or flagged LISTA = 'S', and not in the
            // inscriptos plan are included; CargarCursos and CargarSecciones use the same
            // conditions.
            SQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            SQL += "AND (" + filtro + ") ";
            SQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            dr = Init.bd.consultar(SQL);
            if (dr.Read())
            {
                cantidad = Convert.ToInt32(dr["CANT"]);
            }                
            dr.Close();

            if (cantidad > 0)
            {
                prgBarra.Maximum = cantidad;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            if (cantidad > 0)
            {
                SQL = "SELECT L.MATRICULA FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                SQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                SQL += "AND (" + filtro + ") ";
                SQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                SQL += "ORDER BY L.MATRICULA ";
                // The outer list comes from consultar2 rather than consultar, since consultar is
                // used for the inner queries while this reader is still open.
                dr2 = Init.bd.consultar2(SQL);
                // The form stays disabled while rows are written so queued clicks are not handled.
                this.Enabled = false;
                try
                {
                while (dr2.Read())
                {
                    parcCantJustif = 0;
                    parcCantInjust = 0;
                    hayInasistencias = false;
                    matricu = Convert.ToString(dr2["MATRICULA"]);

                    // P_TIPO = 0 selects the absence records; each one found becomes a temp row
                    // with an empty TEXT70 to be filled in later.
                    SQL = "SELECT ID_PARTE FROM parte WHERE ";
                    SQL += "P_MATRICU = " + SqlStr(matricu) + " AND P_TIPO = 0 ";
                    SQL += "AND P_FECHA >= " + SqlStr(fDesde) + " AND P_FECHA <= " + SqlStr(fHasta) + " ";
                    SQL += "ORDER BY P_FECHA ";
                    dr = Init.bd.consultar(SQL);
                    while (dr.Read())
                    {
                        hayInasistencias = true;
                        SQL = "INSERT INTO TEMP (TEXT12, LONG1, TEXT70, TERMINAL) VALUES ";
                        SQL += "(" + SqlStr(matricu) + ", " + SqlStr(Convert.ToString(dr["ID_PARTE"])) + ", ";
                        SQL += "'', " + SqlStr(Terminal) + ") ";
                        if (!Init.bd.EjecutarSentencia4(SQL))
                            MessageBox.Show("Error al grabar temporales de inasistencias", "ERROR",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    dr.Close();

                    // Legajos with no absences in the range get no temp row and no totals.
                    if (hayInasistencias)
                    {

                        // Totals have no lower date bound, so they add up every absence up to
                        // fHasta, not only those in the range; any JUSTIFI other than "J" counts
                        // as unjustified.
                        SQL = "SELECT SUM(P_CANT) as CANT, JUSTIFI FROM parte WHERE ";
                        SQL += "P_MATRICU = " + SqlStr(matricu) + " AND P_TIPO = 0 ";
                        SQL += "AND P_FECHA <= " + SqlStr(fHasta) + " ";
                        SQL += "GROUP BY P_MATRICU, JUSTIFI ";
                        dr = Init.bd.consultar(SQL);
                        while (dr.Read())
                        {
                            if (Convert.ToString(dr["JUSTIFI"]) == "J")
                            {
                                parcCantJustif = Convert.ToDouble(dr["CANT"]);
                            }
                            else
                            {
                                parcCantInjust = Convert.ToDouble(dr["CANT"]);
                            }
                        }
                        dr.Close();

                        // With detail, justified 2.5 and unjustified 3 give "Justificadas: 2.50
                        // Injustificadas: 3.00   Total: 5.50"; without it, only "5.50". N2 uses
                        // the current culture's separators.
                        if (chkDetalla.Checked)
                        {
                            SQL = "UPDATE temp SET TEXT70 = 'Justificadas: " + parcCantJustif.ToString("N2") + "   ";
                            SQL += "Injustificadas: " + parcCantInjust.ToString("N2") + "   ";
                            SQL += "Total: " + (parcCantJustif + parcCantInjust).ToString("N2") + "' ";
                            // Updates every temp row of this legajo on this terminal, so all of
                            // its absence rows carry the same totals text.
                            SQL += "WHERE TEXT12 = " + SqlStr(matricu) + " AND TERMINAL = " + SqlStr(Terminal) + " ";
                            if (!Init.bd.EjecutarSentencia(SQL))
                                MessageBox.Show("Error al grabar temporales de inasistencias", "ERROR",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            SQL = "UPDATE temp SET TEXT70 = " + SqlStr((parcCantJustif + parcCantInjust).ToString("N2")) + " ";
                            SQL += "WHERE TEXT12 = " + SqlStr(matricu) + " AND TERMINAL = " + SqlStr(Terminal) + " ";
                            if (!Init.bd.EjecutarSentencia(SQL))
                                MessageBox.Show("Error al grabar temporales de inasistencias", "ERROR",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }

                    // One step per legajo, whether or not it had absences, so the bar ends at the
                    // count found earlier.
                    prgBarra.Value++;
                    this.Refresh();
                    // DoEvents repaints the bar during the loop; the form is disabled meanwhile.
                    Application.DoEvents();
                }
                }
                finally
                {
                    this.Enabled = true;
                }
                dr2.Close();
            }
            else
                return false;

            // The bar is hidden only on the successful path; the false return above is taken
            // before it is ever shown.
            prgBarra.Visible = false;

            return true;
        }

        /// <summary>
        /// Builds the text placed inside "AND ( )" from whichever group box is visible. For
        /// example, courses A and B checked give "C.C_CODIGO = " + SqlStr("A") + " OR C.C_CODIGO =
        /// " + SqlStr("B"). Unchecked or null check cells convert to false and are skipped.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string filtro = "";
            string curso;

            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["dataGridViewCheckBoxColumn2"].Value) == true)
                    {
                        curso = Convert.ToString(row.Cells["dataGridViewTextBoxColumn5"].Value);
                        if (filtro != "")
                        {
                            filtro += "OR ";
                        }
                        filtro += "C.C_CODIGO = " + SqlStr(curso) + " ";
                    }
                }
            }

            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow row in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["dataGridViewCheckBoxColumn1"].Value) == true)
                    {
                        curso = Convert.ToString(row.Cells["dataGridViewTextBoxColumn1"].Value);
                        if (filtro != "")
                        {
                            filtro += "OR ";
                        }
                        filtro += "C.C_SEC = " + SqlStr(curso) + " ";
                    }
                }
            }

            // For a single legajo, the filter is replaced outright by a match on mat.
            if (grpLegajo.Visible == true)
            {
                filtro = "L.MATRICULA = " + SqlStr(mat) + " ";
            }

            return filtro;
        }

        /// <summary>
        /// Needs at least one checked row in the visible grid, or a chosen legajo when that box is
        /// visible. The counter is shared between the two grid checks, which is harmless because
        /// only one box is visible at a time.
        /// </summary>
        private bool ValidarDatos()
        {
            int cant = 0;

            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["dataGridViewCheckBoxColumn2"].Value))
                        cant++;
                }

                if (cant == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos un Curso para emitir Boletines", "Seleccionar Curso/s", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow row in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["dataGridViewCheckBoxColumn1"].Value))
                        cant++;
                }

                if (cant == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Sección para emitir Boletines", "Seleccionar Sección/es", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpLegajo.Visible == true)
            {
                if (mat == "")
                {
                    MessageBox.Show("Debe seleccionar un Legajo para emitir el Boletín", "Seleccionar Legajo", MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        private void CargarCursos()
        {
            string sql;

            // The leading constant 0 lines up with the grid's check column, so every course starts
            // unchecked. Only courses with a section in perxsec and seccion, with entries in
            // matxcur, and with at least one active legajo are listed.
            sql = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            sql += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sql += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            sql += "ORDER BY C.C_CODIGO ";

            grdCursos.Rows.Clear();

            Init.bd.consultar(ref grdCursos, sql);
        }

        private void CargarSecciones()
        {
            string sql;

            // Same idea for sections: a section is listed only when it appears in perxsec and has
            // a course meeting the course conditions above.
            sql = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            sql += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sql += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            sql += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            sql += "ORDER BY S.S_CODIGO ";
            
            grdSecciones.Rows.Clear();

            Init.bd.consultar(ref grdSecciones, sql);
        }

        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> list = new List<RegistroCombo>();

            list.Add(new RegistroCombo("1", "Por Curso"));
            list.Add(new RegistroCombo("2", "Por Sección"));
            list.Add(new RegistroCombo("3", "Por Legajo"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = list;
            // Selecting index 0 starts the form in course mode.
            cboTipo.SelectedIndex = 0;
        }

        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dr;
            string sql;

            sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sql += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                // If the matricula is not found, the text boxes keep their previous contents.
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                txtCurso.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]);
            }
            dr.Close();

        }

        private void CargarOrdenAlumnos()
        {
            MySqlDataReader dr;
            string sql;

            sql = "SELECT ORDENNOTA FROM paramcur ";
            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                string orden = Convert.ToString(dr["ORDENNOTA"]);
                if (orden == "1") ordenAlumnos = 1;
                if (orden == "2") ordenAlumnos = 2;
                if (orden == "3") ordenAlumnos = 3;
            }
            dr.Close();
        }

        private void CargarComboOrden()
        {
            List<RegistroCombo> list = new List<RegistroCombo>();

            list.Add(new RegistroCombo("1", "Varón / Mujer"));
            list.Add(new RegistroCombo("2", "Mujer / Varón"));
            list.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = list;
            // Works only because the combo codes are the strings "1" to "3", the same text
            // ordenAlumnos gives.
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        private void BorrarTemporalInasistencias()
        {
            string Terminal = Environment.MachineName;
            string SQL;

            // Deletes by terminal, so runs from other machines keep their own rows.
            SQL = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(Terminal) + " ";
            if (!Init.bd.EjecutarSentencia(SQL))
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Toggles every check box when the double click lands on the check column header. A hit
        /// test at the mouse position gives RowIndex -1 for the header row and ColumnIndex 0 for
        /// the check column. The first row sets the direction: if it is checked, all rows become
        /// unchecked; otherwise all become checked.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                Point puntoGridActual = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo InfoClick = g.HitTest(puntoGridActual.X, puntoGridActual.Y);
                if (InfoClick.RowIndex == -1 && InfoClick.ColumnIndex == 0 && g.Rows.Count > 0)
                {
                    DataGridViewCheckBoxCell checkbox = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    // A null or non-check cell counts as unchecked, so the toggle then checks
                    // every row.
                    bool checkBoxVal = checkbox != null && checkbox.Value != null && Convert.ToBoolean(checkbox.Value);
                    foreach (DataGridViewRow row in g.Rows)
                    {
                        row.Cells[0].Value = !checkBoxVal;
                    }
                }
                // Refreshes the edited values so a cell still in edit mode shows them; runs after
                // any double click, even on another header.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
        #endregion
    }
}
