/*
 * Prints a pass certificate for either one chosen student or every student in one checked course.
 * The filter combo decides which of the two overlapping groups is visible, and that visibility
 * then drives both validation and the SQL filter. Printing first deletes this machine's rows from
 * the shared temp table and then copies the matching MATRICULA values into it, tagged with the
 * machine name. It then loads a Crystal report whose file is picked by the chosen model and passes
 * the form fields as parameters. Closing the form clears this machine's temp rows again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using FuncionesComunes;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Secretaría_Alumnos
{
    public partial class frmInformesConstPase : FrmBase
    {
        /// <summary>
        /// MATRICULA of the student chosen through cmdCambiar. An empty value means none was
        /// chosen, which ValidarDatos rejects in legajo mode.
        /// </summary>
        private string mat;
        /// <summary>
        /// Preselected code for cboOrden (1, 2 or 3). Load sets it to 3, and CargarOrdenAlumnos may
        /// then replace it from paramcur.
        /// </summary>
        private short ordenAlumnos;

        #region CONSTRUCTOR

        public frmInformesConstPase()
        {
            InitializeComponent();
        }

        #endregion

        #region MANEJADORES DE EVENTOS DE LA VENTANA

        /// <summary>
        /// The order of calls matters: CargarOrdenAlumnos must run before CargarComboOrden, which
        /// preselects its item from ordenAlumnos.
        /// </summary>
        private void frmInformesConstPase_Load(object sender, EventArgs e)
        {
            mat = "";
            ordenAlumnos = 3;
            dtpFecha.Value = DateTime.Now.Date;
            CargarComboTipoFiltro();
            CargarComboTipoCertificado();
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
            // SelectedValue is a code string, so model "2" converts to 2 here.
            int planilla = Convert.ToInt32(cboModelo.SelectedValue);

            if (!ValidarDatos())
            {
                return;
            }

            // Deleting before inserting keeps rows left by an earlier print on this machine out of
            // the report. Only rows whose TERMINAL is this machine's name are touched.
            BorrarTemporalConstancia();
            if (!GrabarTemporalConstancia())
            {
                return;
            }

            // The "00" format pads the model number, so model 2 gives "CompPase02.rpt".
            string NombreReporte = "CompPase" + planilla.ToString("00") + ".rpt";

            ReportDocument CrystalReport = new ReportDocument();
            string strRutaReporte = traerRutaReporte(NombreReporte);
            CrystalReport.Load(strRutaReporte);
            CrystalReport.SetParameterValue("escuela", txtParaEscuela.Text);
            CrystalReport.SetParameterValue("presenta", txtInscripto.Text);
            CrystalReport.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            // This is the same machine name that GrabarTemporalConstancia writes into the TERMINAL
            // column of temp.
            CrystalReport.SetParameterValue("terminal", Environment.MachineName);
            CrystalReport.SetParameterValue("solicitud", cboTipoPase.SelectedValue.ToString());
            CrystalReport.SetParameterValue("lugar", txtLugar.Text);
            // The date is passed as dd/MM/yyyy text, not as a date value.
            CrystalReport.SetParameterValue("fecha", dtpFecha.Value.ToString("dd/MM/yyyy"));
            
            frmReporte ventana = new frmReporte(CrystalReport, "Comprobante de Pase");
            ventana.ShowDialog(this);
            ventana.Dispose();
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            frmLegajosElegir ventana = new frmLegajosElegir(true);
            ventana.ShowDialog(this);
            ventana.Dispose();
            // The chooser reports its result through Init.ultimoLegajo. If it is empty, mat and
            // the displayed fields keep their previous values.
            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // The Items.Count guard skips the event while the combo is still empty. Any value
            // other than 1 or 2 changes no visibility, so both groups stay as they were.
            if (cboTipo.Items.Count > 0)
            {
                short tipoFiltro = Convert.ToInt16(cboTipo.SelectedValue);
                if (tipoFiltro == 1)
                {
                    grpCursos.Visible = false;
                    grpLegajo.Visible = true;
                }
                if (tipoFiltro == 2)
                {
                    grpCursos.Visible = true;
                    grpLegajo.Visible = false;
                }
            }
        }

        /// <summary>
        /// The clicked cell is found again from the current mouse position rather than from e. Only
        /// column 0 (the check box) of a data row is passed on; header clicks give a row index of
        /// -1.
        /// </summary>
        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            Point point;
            DataGridView.HitTestInfo hit;
            System.Windows.Forms.DataGridView dgv;

            dgv = sender as DataGridView;
            if (dgv != null)
            {
                point = dgv.PointToClient(Control.MousePosition);
                hit = dgv.HitTest(point.X, point.Y);

                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            // Clearing the selection when focus leaves stops the grid from showing a highlighted
            // row.
            grdCursos.ClearSelection();
        }
        #endregion

        #region METODOS PRIVADOS

        /// <summary>
        /// Builds the WHERE body from the visible group. For checked courses X and Y it gives
        /// "(CURSO = X OR CURSO = Y ) AND PLANCUO &lt;&gt; plan ", with each value passed through
        /// SqlStr. In legajo mode the filter becomes a single MATRICULA match. If neither group is
        /// visible, the result is an empty string.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string curso;
            string filtro = "";
            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow selecFila in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(selecFila.Cells[0].Value))
                    {
                        curso = Convert.ToString(selecFila.Cells[1].Value);
                        if (filtro != "") filtro = filtro + "OR ";
                        filtro = filtro + "CURSO = " + SqlStr(curso) + " ";
                    }
                }
                filtro = "(" + filtro + ") ";
                filtro = filtro + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            }
            if (grpLegajo.Visible)
            {
                filtro = "MATRICULA = " + SqlStr(mat) + " ";
            }
            return filtro;
        }

        /// <summary>
        /// Returns true only if this terminal has at least one temp row after the insert. A failed
        /// insert shows an error but still falls through to that check.
        /// </summary>
        private bool GrabarTemporalConstancia()
        {
            string txtSql;
            string filtro = "";
            string terminal = Environment.MachineName;
            filtro = ArmarFiltroSeleccion();

            txtSql = "INSERT INTO temp (TEXT12, TERMINAL) ";
            txtSql = txtSql + "(SELECT MATRICULA, " + SqlStr(terminal) + " ";
            txtSql = txtSql + "FROM legajos ";
            txtSql = txtSql + "WHERE " + filtro + ") ";
            if (! Init.bd.EjecutarSentencia(txtSql))
            {
                MessageBox.Show("Error al grabar temporales", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The check counts every row for this terminal. It therefore relies on
            // BorrarTemporalConstancia having run first.
            txtSql = "SELECT 1 FROM temp ";
            txtSql = txtSql + "WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.consultaNoVacia(txtSql))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", 
                    "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void BorrarTemporalConstancia()
        {
            string terminal = Environment.MachineName;
            string txtSql;
            txtSql = "DELETE FROM temp ";
            txtSql = txtSql + "WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(txtSql))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The mode is read from group visibility, not from cboTipo. Course mode needs at least one
        /// checked row, which also keeps ArmarFiltroSeleccion from producing an empty "()" list.
        /// </summary>
        private bool ValidarDatos()
        {
            int cursosMarcados = 0;
            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow selecFila in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(selecFila.Cells[0].Value))
                    {
                        cursosMarcados++;
                    }
                }
                if (cursosMarcados == 0)
                {
                    MessageBox.Show("Debe seleccionar un Curso para emitir la Constancia", "Seleccionar Curso", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpLegajo.Visible)
            {
                if (mat == "")
                {
                    MessageBox.Show("Debe seleccionar un Legajo para emitir la Constancia", "Seleccionar Legajo", MessageBoxButtons.OK);
                    return false;
                }
            }
            return true;
        }

        #region CARGAR DATOS

        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> combo = new List<RegistroCombo>();
            // These codes must match the values 1 and 2 tested in cboTipo_SelectedValueChanged.
            combo.Add(new RegistroCombo("1", "Por Legajo"));
            combo.Add(new RegistroCombo("2", "Por Curso"));
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = combo;
            cboTipo.SelectedIndex = 0;
        }

        private void CargarComboTipoCertificado()
        {
            List<RegistroCombo> combo = new List<RegistroCombo>();
            // The chosen code ("1" to request, "0" to grant) reaches the report as the solicitud
            // parameter.
            combo.Add(new RegistroCombo("1", "Solicitar Pase"));
            combo.Add(new RegistroCombo("0", "Conceder Pase"));
            cboTipoPase.DisplayMember = "descripcion";
            cboTipoPase.ValueMember = "codigo";
            cboTipoPase.DataSource = combo;
            cboTipoPase.SelectedIndex = 0;
        }

        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader datosLeg;
            // This is an inner join with cursos. A student whose CURSO has no row in cursos yields
            // no row, so the three text boxes are left unchanged.
            string txtSql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP " +
                            "FROM legajos L, cursos C " +
                            "WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";

            datosLeg = Init.bd.consultar(txtSql);
            if (datosLeg.Read())
            {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(datosLeg["APELLIDO"]) + ", " + Convert.ToString(datosLeg["NOMBRE"]);
                txtCurso.Text = Convert.ToString(datosLeg["CURSO"]) + " - " + Convert.ToString(datosLeg["C_DESCRIP"]);
            }
            datosLeg.Close();
        }

        private void CargarCursos()
        {
            string txtSql;

            // The three selected columns line up with the grid's three columns: a constant 0 for
            // the check box, then the code and description.
            txtSql = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, txtSql);
        }

        private void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> combo = new List<RegistroCombo>();
            combo.Add(new RegistroCombo("1", "Modelo 1"));
            // Models 2 and 3 are offered only when glbCodCliente equals this value. For any other
            // client only CompPase01.rpt can be printed.
            if (Init.bd.glbCodCliente == "11087")
            {
                combo.Add(new RegistroCombo("2", "Modelo 2"));
                combo.Add(new RegistroCombo("3", "Modelo 3"));
            }
            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = combo;
        }

        private void CargarOrdenAlumnos()
        {
            MySqlDataReader datosDpc;
            string txtSql = "SELECT ORDENNOTA FROM paramcur ";

            datosDpc = Init.bd.consultar(txtSql);
            // Only the first paramcur row is read. A missing row or a value other than "1", "2" or
            // "3" leaves ordenAlumnos at the 3 set in Load.
            if (datosDpc.Read())
            {
                string tipoOrden = Convert.ToString(datosDpc["ORDENNOTA"]);
                if (tipoOrden == "1") ordenAlumnos = 1;
                if (tipoOrden == "2") ordenAlumnos = 2;
                if (tipoOrden == "3") ordenAlumnos = 3;
            }
            datosDpc.Close();
        }
        private void CargarComboOrden()
        {
            List<RegistroCombo> combo = new List<RegistroCombo>();
            combo.Add(new RegistroCombo("1", "Varón / Mujer"));
            combo.Add(new RegistroCombo("2", "Mujer / Varón"));
            combo.Add(new RegistroCombo("3", "Alfabético"));
            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = combo;
            // The item is selected by its code, so an ordenAlumnos of 2 selects "Mujer / Varón".
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        #endregion

        /// <summary>
        /// Keeps at most one course checked. It remembers the clicked row's state, unchecks every
        /// row, and then sets the clicked row to the opposite state. Clicking the checked row
        /// leaves none checked; clicking another row moves the check there.
        /// </summary>
        private void UnItemCheckeado(DataGridView dgv)
        {
            Point point;
            DataGridView.HitTestInfo hit;
            int renglonChequeado;
            bool tilde;

            if (dgv != null)
            {
                point = dgv.PointToClient(Control.MousePosition);
                hit = dgv.HitTest(point.X, point.Y);
                // The caller has already confirmed that this same mouse position hits a data row,
                // so the index is not -1.
                renglonChequeado = hit.RowIndex;

                tilde = Convert.ToBoolean(dgv.Rows[renglonChequeado].Cells[0].Value);
                foreach (DataGridViewRow item in dgv.Rows)
                {
                    item.Cells[0].Value = false;
                }
                dgv.Rows[renglonChequeado].Cells[0].Value = !tilde;

                // RefreshEdit reloads the cell being edited from the values just written, so the
                // clicked check box shows the new state and not the pending edit.
                dgv.RefreshEdit();
                dgv.ClearSelection();
            }
        }

        #endregion
    }
}
