/*
 * Prints a certificate of start or end of studies, either for one student picked through a search
 * dialog or for every student in a checked course. On load the combos and the course grid are
 * filled, with the default order read from the paramcur table. The cboTipo choice decides whether
 * grpLegajo or grpCursos is visible, and that visibility then decides both validation and the SQL
 * filter. Printing clears this machine's rows from the temp table, inserts the matching MATRICULA
 * values tagged with the machine name, and opens the Crystal report chosen by model. The same
 * machine name is passed as the "terminal" parameter, and exiting clears those rows again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FuncionesComunes;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing;

namespace Secretaría_Alumnos
{
    public partial class frmInformesConstCertInicFinEst : FrmBase
    {
        /// <summary>
        /// Legajo chosen in the search dialog. An empty string means none was chosen, and
        /// ValidarDatos rejects that when filtering by legajo.
        /// </summary>
        private string mat;
        /// <summary>
        /// Default for cboOrden. Load sets it to 3, and CargarOrdenAlumnos replaces it only when
        /// ORDENNOTA is "1", "2" or "3".
        /// </summary>
        private short ordenAlumnos;

        public frmInformesConstCertInicFinEst()
        {
            InitializeComponent();
        }

        #region Eventos

        private void frmInformesConstCertInicFinEst_Load(object sender, EventArgs e)
        {
            mat = "";
            ordenAlumnos = 3;
            // Setting SelectedIndex inside CargarComboTipoFiltro raises
            // cboTipo_SelectedValueChanged, so the form opens showing the legajo panel.
            CargarComboTipoFiltro();
            CargarComboTipoCertificado();
            // Must run before CargarComboOrden, which selects the value read here.
            CargarOrdenAlumnos();
            CargarCursos();
            CargarComboModeloPlanilla();
            CargarComboOrden();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            BorrarTemporalConstancia();
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            string crtFile;
            ReportDocument crReport;
            string filepath;
            // SelectedValue holds the codigo string of the chosen item, for example "2", converted
            // here to a number.
            int modelo = Convert.ToInt32(cboModelo.SelectedValue);

            if (!ValidarDatos()) return;
            // Clearing first keeps rows from an earlier print on this machine out of the new
            // report.
            BorrarTemporalConstancia();
            if (!GrabarTemporalConstancia()) return;

            // Model 2 gives "CertIniFinEst02.rpt"; the "00" format pads single digits to two.
            crtFile = "CertIniFinEst" + modelo.ToString("00") + ".rpt";
            crReport = new ReportDocument();
            filepath = traerRutaReporte(crtFile);

            crReport.Load(filepath);
            crReport.SetParameterValue("colegio", traerNombreColegio());
            crReport.SetParameterValue("presenta", txtPresenta.Text);
            crReport.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            crReport.SetParameterValue("terminal", Environment.MachineName);
            // Passes "1" for start or "0" for end, the codes loaded by CargarComboTipoCertificado.
            crReport.SetParameterValue("inicio", cboInicioFin.SelectedValue.ToString());

            string tipo = (cboInicioFin.SelectedValue.ToString() == "1") ? "Iniciación" : "Finalización";
            frmReporte frm = new frmReporte(crReport, "Certificado de " + tipo + " de Estudios");
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            frmLegajosElegir frm = new frmLegajosElegir(true);
            frm.ShowDialog(this);
            frm.Dispose();
            // An empty Init.ultimoLegajo after the dialog closes means nothing was picked, so the
            // previous legajo and its fields are kept.
            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            short OpcionElegida;

            // Skips events raised while the combo still has no items. Values other than 1 or 2
            // leave both panels as they are.
            if (cboTipo.Items.Count > 0)
            {
                OpcionElegida = Convert.ToInt16(cboTipo.SelectedValue);
                if (OpcionElegida == 1)
                {
                    grpCursos.Visible = false;
                    grpLegajo.Visible = true;
                }
                if (OpcionElegida == 2)
                {
                    grpCursos.Visible = true;
                    grpLegajo.Visible = false;
                }
            }
        }
        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView senderGrid = sender as DataGridView;
            if (senderGrid != null)
            {
                // The row comes from hit-testing the mouse position rather than from e. RowIndex
                // >= 0 excludes the header, and column 0 is the checkbox column.
                Point pt = senderGrid.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo testInfo = senderGrid.HitTest(pt.X, pt.Y);
                if (testInfo.RowIndex >= 0)
                {
                    if (testInfo.ColumnIndex == 0)
                    {
                        UnItemCheckeado(sender as System.Windows.Forms.DataGridView);
                    }
                }
            }
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }

        #endregion

        #region Rutinas y Funciones

        /// <summary>
        /// Builds the WHERE fragment for legajos. Each checked course adds an OR term, so checking
        /// courses A and B gives "(CURSO = a OR CURSO = b ) AND PLANCUO &lt;&gt; p ", where a, b
        /// and p are SqlStr output. In legajo mode the fragment is replaced by "MATRICULA = m ". If
        /// neither panel is visible it returns an empty string.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string curso;
            string parcial = "";

            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        curso = Convert.ToString(row.Cells[1].Value);
                        if (parcial != "") parcial = parcial + "OR ";
                        parcial = parcial + "CURSO = " + SqlStr(curso) + " ";
                    }
                }
                parcial = "(" + parcial + ") ";
                // Leaves out students whose PLANCUO equals Init.bd.glbPlanInscriptos.
                parcial = parcial + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            }
            if (grpLegajo.Visible)
            {
                parcial = "MATRICULA = " + SqlStr(mat) + " ";
            }
            return parcial;
        }

        private bool GrabarTemporalConstancia()
        {
            string sql;
            string parcial = "";
            string terminal = Environment.MachineName;

            parcial = ArmarFiltroSeleccion();

            // INSERT ... SELECT copies every matching MATRICULA into TEXT12, paired with this
            // machine's name.
            sql = "INSERT INTO temp (TEXT12, TERMINAL) (SELECT MATRICULA, " + SqlStr(terminal) + " ";
            sql = sql + "FROM legajos WHERE " + parcial + ") ";
            // A failed insert only shows a message. The row check below still decides whether
            // printing goes on.
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("Error al grabar temporales", "ERROR",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            sql = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            // Returning false here stops cmdImprimir before the report is loaded.
            if (!Init.bd.consultaNoVacia(sql))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void BorrarTemporalConstancia()
        {
            string terminal = Environment.MachineName;
            string sql = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool ValidarDatos()
        {
            int Elegidos = 0;

            // In course mode at least one checked row is required.
            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        Elegidos++;
                    }
                }
                if (Elegidos == 0)
                {
                    MessageBox.Show("Debe seleccionar un Curso para emitir la Constancia", "Seleccionar Curso",
                        MessageBoxButtons.OK);
                    return false;
                }
            }
            // In legajo mode mat must have been set through cmdCambiar_Click.
            if (grpLegajo.Visible && mat == "")
            {
                MessageBox.Show("Debe seleccionar un Legajo para emitir la Constancia", "Seleccionar Legajo",
                        MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Codes "1" and "2" are the values tested in cboTipo_SelectedValueChanged.
        /// </summary>
        void CargarComboTipoFiltro()
        {
            List<RegistroCombo> items = new List<RegistroCombo>()
            {
                new RegistroCombo("1", "Por Legajo"),
                new RegistroCombo("2", "Por Curso"),
            };
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = items;
            cboTipo.SelectedIndex = 0;
        }

        void CargarComboTipoCertificado()
        {
            List<RegistroCombo> items = new List<RegistroCombo>()
            {
                new RegistroCombo("1", "Iniciación de Estudios"),
                new RegistroCombo("0", "Finalización de Estudios"),
            };
            cboInicioFin.DisplayMember = "descripcion";
            cboInicioFin.ValueMember = "codigo";
            cboInicioFin.DataSource = items;
            cboInicioFin.SelectedIndex = 0;
        }

        /// <summary>
        /// Joins legajos to cursos on the course code. If no row matches, the three text boxes keep
        /// their previous contents. The parameter hides the field of the same name.
        /// </summary>
        void CargarDatosLegajo(string mat)
        {
            MySql.Data.MySqlClient.MySqlDataReader registro;
            string sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sql = sql + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            registro = Init.bd.consultar(sql);
            if (registro.Read())
            {
                // The trim applies only to the displayed text. The mat field keeps the value that
                // ArmarFiltroSeleccion puts into the filter.
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(registro["APELLIDO"]) + ", " + Convert.ToString(registro["NOMBRE"]);
                txtCurso.Text = Convert.ToString(registro["CURSO"]) + " - " + Convert.ToString(registro["C_DESCRIP"]);
            }
            registro.Close();
        }

        void CargarCursos()
        {
            // Armo la consulta
            string sql = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";
            // The grid is emptied first so it holds only the rows from this query. The constant 0
            // comes before code and description, matching the grid's checkbox, Código and
            // Descripción columns.
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, sql);
        }

        /// <summary>
        /// No SelectedIndex is set here, so the DataSource binding decides the initial choice.
        /// "Modelo 1" is always in the list.
        /// </summary>
        void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> items = new List<RegistroCombo>()
            {
                new RegistroCombo("1", "Modelo 1"),
            };

            // El modelo 2 y 3 sólo aplica para un cliente determinado
            if (Init.bd.glbCodCliente == "11087")
            {
                items.Add(new RegistroCombo("2", "Modelo 2"));
                items.Add(new RegistroCombo("3", "Modelo 3"));
            }

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = items;
        }

        /// <summary>
        /// Only the first row of paramcur is read.
        /// </summary>
        void CargarOrdenAlumnos()
        {
            MySql.Data.MySqlClient.MySqlDataReader registro;
            string sql = "SELECT ORDENNOTA FROM paramcur ";
            registro = Init.bd.consultar(sql);
            if (registro.Read())
            {
                string parcial = Convert.ToString(registro["ORDENNOTA"]);
                if (parcial == "1") ordenAlumnos = 1;
                if (parcial == "2") ordenAlumnos = 2;
                if (parcial == "3") ordenAlumnos = 3;
            }
            registro.Close();
        }

        void CargarComboOrden()
        {
            List<RegistroCombo> items = new List<RegistroCombo>()
            {
                new RegistroCombo("1", "Varón / Mujer"),
                new RegistroCombo("2", "Mujer / Varón"),
                new RegistroCombo("3", "Alfabético"),
            };
            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = items;
            // The match is made against the codigo strings, so ordenAlumnos 2 becomes "2" and
            // selects "Mujer / Varón".
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }
        /// <summary>
        /// Makes the checkbox column act like a single choice. It saves the clicked cell's value,
        /// clears every row, then sets the clicked row to the opposite of the saved value. Clicking
        /// an unchecked row leaves only that row checked, and clicking the checked row leaves none
        /// checked. RefreshEdit makes a cell that is being edited show the new value.
        /// </summary>
        private void UnItemCheckeado(System.Windows.Forms.DataGridView senderGrid)
        {
            int rowindex;
            bool valor;

            if (senderGrid != null)
            {
                Point pt = senderGrid.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo testInfo = senderGrid.HitTest(pt.X, pt.Y);
                rowindex = testInfo.RowIndex;
                valor = Convert.ToBoolean(senderGrid.Rows[rowindex].Cells[0].Value);
                foreach (DataGridViewRow row in senderGrid.Rows)
                {
                    row.Cells[0].Value = false;
                }
                senderGrid.Rows[rowindex].Cells[0].Value = !valor;
                senderGrid.RefreshEdit();
                senderGrid.ClearSelection();
            }
        }
        #endregion
    }
}
