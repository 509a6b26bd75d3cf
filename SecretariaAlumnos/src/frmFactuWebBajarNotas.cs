/*
 * Lets the user choose students by course, by section or by a single student record, lists their
 * report cards stored in the FactuWeb database, and deletes the checked ones together with their
 * grades. On load the filter combo and the course and section grids are filled, and the combo
 * value decides which of three group boxes (placed on top of each other) is visible. Filtrar
 * validates the visible box, builds an OR filter from its checked rows, reads the matching
 * matriculas through Init.bd.consultar, and then loads the FactuWeb report cards for them into
 * grdBoletines. Eliminar deletes the rows in sec_boletin and sec_notas for each checked matricula
 * while a progress bar runs. The visible group box and the fields mat and eliminando are the state
 * these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmFactuWebBajarNotas : FrmBase
    {
        #region "Variables privadas del Formulario"

        /// <summary>
        /// Matricula chosen with the record picker. It is reset to empty on load and only filters
        /// when grpLegajo is visible.
        /// </summary>
        private string mat;
        private short ordenAlumnos;
        /// <summary>
        /// True while the deletion loop runs. Application.DoEvents inside that loop lets other
        /// clicks be handled, so cmdFiltrar_Click checks this flag and does not reload grdBoletines
        /// while its rows are being walked.
        /// </summary>
        private bool eliminando;

        #endregion

        #region "Constructor del Formulario"
        public frmFactuWebBajarNotas()
        {
            InitializeComponent();
        }
        #endregion

        #region "Métodos de Eventos de Controles"
        private void frmFactuWebBajarNotas_Load(object sender, EventArgs e)
        {
            this.mat = "";

            // The combo is filled first. Its default index selects course mode, which sets which
            // group box is visible before the grids are loaded.
            this.CargarComboTipoFiltro();

            this.CargarCursos();

            this.CargarSecciones();

            // The delete button is made visible here when ValidarClienteFactuWeb returns true.
            if (Init.bd.ValidarClienteFactuWeb())
            {
                this.cmdEliminar.Visible = true;
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdFiltrar_Click(object sender, EventArgs e)
        {
            // Ignored during a deletion so the grid being iterated is not cleared and refilled
            // underneath the loop.
            if (this.eliminando)
            {
                return;
            }

            if (!this.ValidarDatos())
            {
                return;
            }

            this.CargarGrillaBoletines();

            // Eliminar is enabled only when the search returned at least one row.
            this.validarBotonEliminar();
        }


        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            string consulta, nroMatricula;
            int numRegistros = 0;
            int numEliminados = 0;

            if (!this.ValidarEliminar())
            {
                return;
            }

            string base1 = Init.bd.TraerNombreBaseFactuWeb();
            if (!Init.bd.ConectarBaseDatosFactuWeb(base1))
            {
                return;
            }

            // The checked-row count becomes the progress bar's Maximum. With 3 checked rows the
            // bar goes 1, 2, 3.
            numRegistros = TraerCantidadBoletinesSeleccionados();
            if (numRegistros > 0)
            {
                prgBarra.Maximum = numRegistros;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            // Set before the loop because DoEvents below can dispatch a Filtrar click in the
            // middle of a deletion.
            this.eliminando = true;
            foreach (DataGridViewRow fila in grdBoletines.Rows)
            {
                if (Convert.ToBoolean(fila.Cells[0].Value))
                {
                    // Math.Min keeps Value from going past Maximum, which would throw.
                    prgBarra.Value = Math.Min(prgBarra.Value + 1, prgBarra.Maximum);
                    this.Refresh();
                    Application.DoEvents();
                    nroMatricula = Convert.ToString(fila.Cells[1].Value);

                    // The WHERE uses only the matricula, so every sec_boletin row of that student
                    // is removed, whatever its year. numEliminados still grows once per checked
                    // grid row.
                    consulta = "DELETE FROM sec_boletin WHERE btnalu_Matricula = " + this.SqlStr(nroMatricula.Trim()) + " ";
                    if (!Init.bd.EjecutarSentenciaFactuWeb(consulta))
                    {
                        this.eliminando = false;
                        MessageBox.Show("Error al Eliminar Boletín en FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        prgBarra.Visible = false;
                        return;
                    }

                    // The student's grades are removed after the report card, by the same
                    // matricula.
                    consulta = "DELETE FROM sec_notas WHERE notalu_Matricula = " + this.SqlStr(nroMatricula.Trim()) + " ";
                    if (!Init.bd.EjecutarSentenciaFactuWeb(consulta))
                    {
                        this.eliminando = false;
                        MessageBox.Show("Error al Eliminar Boletín en FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        prgBarra.Visible = false;
                        return;
                    }

                    numEliminados++;
                }
            }
            this.eliminando = false;
            if (!Init.bd.DesconectarBaseDatosFactuWeb())
            {
                return;
            }

            prgBarra.Visible = false;
            // The grid is not reloaded, so deleted rows stay listed until Filtrar is pressed
            // again. The button stays disabled until then.
            this.cmdEliminar.Enabled = false;
            MessageBox.Show("Se eliminaron correctamente " + numEliminados.ToString() + " boletines", "Proceso finalizado", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.RegistroAccion("Baja FactuWeb: " + numEliminados.ToString() + " boletines");
        }


        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // The picker is modal. Its result comes back through the shared Init.ultimoLegajo
            // rather than from the dialog itself.
            var fLegajos = new frmLegajosElegir(true);
            fLegajos.ShowDialog(this);
            fLegajos.Dispose();

            // A non-empty value replaces mat and refreshes the three read-only boxes.
            if (Init.ultimoLegajo != "")
            {
                this.mat = Init.ultimoLegajo;
                this.CargarDatosLegajo(this.mat);
            }
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // The Items.Count check skips the event while the combo has no items yet. Value 1
            // shows courses, 2 shows sections and 3 shows the single record. The box left visible
            // is what ValidarDatos and ArmarFiltroSeleccion read.
            if (this.cboTipo.Items.Count > 0)
            {
                short valor = Convert.ToInt16(this.cboTipo.SelectedValue);
                if (valor == 1)
                {
                    // Por Curso
                    this.grpCursos.Visible = true;
                    this.grpSecciones.Visible = false;
                    this.grpLegajo.Visible = false;
                }
                if (valor == 2)
                {
                    // Por Sección
                    this.grpCursos.Visible = false;
                    this.grpSecciones.Visible = true;
                    this.grpLegajo.Visible = false;

                }
                if (valor == 3)
                {
                    // Por Legajo
                    this.grpCursos.Visible = false;
                    this.grpSecciones.Visible = false;
                    this.grpLegajo.Visible = true;
                }
            }
        }

        /// <summary>
        /// Each grid clears its highlight when focus leaves it. A double-click on a column header
        /// goes to MarcarElementosGrilla, which acts only on the check column's header.
        /// </summary>
        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            this.grdSecciones.ClearSelection();
        }

        private void grdSecciones_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            this.grdCursos.ClearSelection();
        }

        private void grdCursos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdBoletines_Leave(object sender, EventArgs e)
        {
            this.grdBoletines.ClearSelection();
        }

        private void grdBoletines_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.MarcarElementosGrilla(sender as DataGridView);
        }
        #endregion

        #region "Métodos Privados"

        /// <summary>
        /// Works in two stages. It first reads the matriculas of active students matching the
        /// selection, then queries FactuWeb for those matriculas only. If the first stage finds
        /// nothing, the grid is emptied and no FactuWeb connection is opened.
        /// </summary>
        private void CargarGrillaBoletines()
        {
            MySqlDataReader dtrCons;
            string consulta;
            string filtro = "";

            filtro = this.ArmarFiltroSeleccion();
            string filtroFW = "";

            consulta = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            // A student is kept if they have no exit date or LISTA is 'S', and their PLANCUO
            // differs from glbPlanInscriptos. CargarCursos and CargarSecciones use the same rule.
            consulta = consulta + "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            // The parentheses keep the OR chain from ArmarFiltroSeleccion inside the AND
            // conditions. Without them, a single matching course would bypass the date and plan
            // tests.
            consulta = consulta + "AND (" + filtro + ") ";
            consulta = consulta + "AND L.PLANCUO <> " + this.SqlStr(Init.bd.glbPlanInscriptos) + " ";
            consulta = consulta + "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";

            dtrCons = Init.bd.consultar(consulta);
            while (dtrCons.Read())
            {
                if (filtroFW != "")
                {
                    filtroFW = filtroFW + "OR ";
                }
                // Each matricula adds one OR term. With two students the result is
                // btnalu_Matricula = SqlStr(m1) OR btnalu_Matricula = SqlStr(m2).
                filtroFW = filtroFW + "btnalu_Matricula = " + this.SqlStr(Convert.ToString(dtrCons["MATRICULA"]).Trim()) + " ";
            }
            dtrCons.Close();

            if (filtroFW == "")
            {
                grdBoletines.Rows.Clear();
                return;
            }

            //conectar a la base de datos de factuweb
            string base1 = Init.bd.TraerNombreBaseFactuWeb();
            // If the connection fails, the method returns before the grid is cleared, so earlier
            // results stay shown.
            if (!Init.bd.ConectarBaseDatosFactuWeb(base1))
            {
                return;
            }

            // The leading 0 fills the check column as unchecked. The remaining columns map by
            // position onto Legajo, Alumno, Año and Curso.
            consulta = "SELECT 0, btnalu_Matricula, alu_Nombre, btn_Anio, btn_Curso ";
            // Both matricula sides are trimmed, so values that differ only by padding still match.
            consulta = consulta + "FROM sec_boletin, web_alumno WHERE TRIM(alu_Matricula) = TRIM(btnalu_Matricula) ";
            consulta = consulta + "AND (" + filtroFW + ") ORDER BY btnalu_Matricula, btn_Anio ";

            grdBoletines.Rows.Clear();
            Init.bd.consultarFactuWeb(ref grdBoletines, consulta);
            Init.bd.DesconectarBaseDatosFactuWeb();

        }


        /// <summary>
        /// Returns an OR chain over the checked rows of the visible grid, or a single matricula
        /// test in record mode, where it replaces any chain. ValidarDatos must pass first: an empty
        /// result would leave empty parentheses in the query.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string consulta;
            string filtro = "";

            if (this.grpCursos.Visible == true)
            {
                foreach (DataGridViewRow fila in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value))
                    {
                        consulta = Convert.ToString(fila.Cells[1].Value);
                        if (filtro != "")
                        {
                            filtro = filtro + "OR ";
                        }
                        // Column 1 holds the course code. With 1A and 2B checked, the result is
                        // C.C_CODIGO = SqlStr(1A) OR C.C_CODIGO = SqlStr(2B).
                        filtro = filtro + "C.C_CODIGO = " + this.SqlStr(consulta) + " ";
                    }
                }
            }

            if (this.grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow fila in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value))
                    {
                        consulta = Convert.ToString(fila.Cells[1].Value);
                        if (filtro != "")
                        {
                            filtro = filtro + "OR ";
                        }
                        filtro = filtro + "C.C_SEC = " + this.SqlStr(consulta) + " ";
                    }
                }
            }

            if (this.grpLegajo.Visible == true)
            {
                filtro = "L.MATRICULA = " + this.SqlStr(this.mat) + " ";
            }

            return filtro;
        }

        /// <summary>
        /// Counts checked rows in grdBoletines the same way ValidarEliminar does. The count only
        /// sizes the progress bar.
        /// </summary>
        private int TraerCantidadBoletinesSeleccionados()
        {
            int nro;
            nro = 0;
            foreach (DataGridViewRow fila in grdBoletines.Rows)
            {
                if (Convert.ToBoolean(fila.Cells[0].Value))
                {
                    nro++;
                }
            }
            return nro;
        }


        /// <summary>
        /// Shows a message and returns false when no report card row is checked.
        /// </summary>
        private bool ValidarEliminar()
        {
            int nro;
            nro = 0;
            foreach (DataGridViewRow fila in grdBoletines.Rows)
            {
                if (Convert.ToBoolean(fila.Cells[0].Value))
                {
                    nro++;
                }
            }
            if (nro == 0)
            {
                MessageBox.Show("Debe seleccionar al menos un Boletín para Eliminar", "Seleccionar Boletín/es", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Only the visible mode is checked. Course or section mode needs at least one ticked row,
        /// and record mode needs a picked matricula.
        /// </summary>
        private bool ValidarDatos()
        {
            int nro;
            if (this.grpCursos.Visible == true)
            {
                nro = 0;
                foreach (DataGridViewRow fila in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value))
                    {
                        nro++;
                    }
                }
                if (nro == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos un Curso", "Seleccionar Curso/s", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (this.grpSecciones.Visible == true)
            {
                nro = 0;
                foreach (DataGridViewRow fila in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value))
                    {
                        nro++;
                    }
                }
                if (nro == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Sección", "Seleccionar Sección/es", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (this.grpLegajo.Visible == true)
            {
                if (this.mat == "")
                {
                    MessageBox.Show("Debe seleccionar un Legajo", "Seleccionar Legajo", MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The codes are strings. The change handler parses them with Convert.ToInt16.
        /// DisplayMember and ValueMember are set before DataSource so binding uses them.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            var registros = new List<FuncionesComunes.RegistroCombo>();
            registros.Add(new FuncionesComunes.RegistroCombo("1", "Por Curso"));
            registros.Add(new FuncionesComunes.RegistroCombo("2", "Por Sección"));
            registros.Add(new FuncionesComunes.RegistroCombo("3", "Por Legajo"));

            this.cboTipo.DisplayMember = "descripcion";
            this.cboTipo.ValueMember = "codigo";
            this.cboTipo.DataSource = registros;

            // Indice por defecto
            this.cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the three read-only boxes from the record joined with its course. If no row
        /// matches, for example when the course code is missing from cursos, the boxes keep their
        /// earlier text even though mat has changed.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dtrCons;
            string consulta;

            consulta = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            consulta = consulta + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + this.SqlStr(mat) + " ";

            dtrCons = Init.bd.consultar(consulta);
            if (dtrCons.Read())
            {
                this.txtLegajo.Text = mat.Trim();
                this.txtNombre.Text = Convert.ToString(dtrCons["APELLIDO"]) + ", " + Convert.ToString(dtrCons["NOMBRE"]);
                this.txtCurso.Text = Convert.ToString(dtrCons["CURSO"]) + " - " + Convert.ToString(dtrCons["C_DESCRIP"]);
            }
            dtrCons.Close();
        }

        /// <summary>
        /// Lists only courses whose section appears in perxsec and seccion, that have rows in
        /// matxcur, and that have at least one active student under the same rule used when
        /// searching. The leading 0 makes each row start unchecked.
        /// </summary>
        private void CargarCursos()
        {
            string consulta;

            consulta = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            consulta = consulta + "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            consulta = consulta + "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            consulta = consulta + "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            consulta = consulta + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            consulta = consulta + "AND L.PLANCUO <> " + this.SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            consulta = consulta + "ORDER BY C.C_CODIGO ";

            this.grdCursos.Rows.Clear();
            Init.bd.consultar(ref this.grdCursos, consulta);
        }

        /// <summary>
        /// Lists only sections present in perxsec that contain at least one course meeting the same
        /// conditions CargarCursos applies.
        /// </summary>
        private void CargarSecciones()
        {
            string consulta;

            consulta = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            consulta = consulta + "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            consulta = consulta + "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            consulta = consulta + "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            consulta = consulta + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            consulta = consulta + "AND L.PLANCUO <> " + this.SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            consulta = consulta + "ORDER BY S.S_CODIGO ";

            this.grdSecciones.Rows.Clear();
            Init.bd.consultar(ref this.grdSecciones, consulta);
        }

        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                // The event args are not used. The current mouse position is hit-tested again to
                // find out which header was double-clicked.
                Point p = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo test = g.HitTest(p.X, p.Y);
                // RowIndex -1 means the header row. Only the check column's header toggles, and an
                // empty grid is left alone.
                if (test.RowIndex == -1 && test.ColumnIndex == 0 && g.Rows.Count > 0)
                {
                    DataGridViewCheckBoxCell cell = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    // The first row sets the direction. For rows checked true, false, true, the
                    // first is checked, so every row becomes unchecked; if the first were
                    // unchecked, every row would become checked.
                    bool flag = cell != null && cell.Value != null && Convert.ToBoolean(cell.Value);
                    foreach (DataGridViewRow row in g.Rows)
                    {
                        row.Cells[0].Value = !flag;
                    }
                }
                // RefreshEdit makes a check cell that is in edit mode show its new value. Clearing
                // the selection removes the highlight from the row under the click.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }

        private void validarBotonEliminar()
        {
            if (this.grdBoletines.Rows.Count == 0)
            {
                this.cmdEliminar.Enabled = false;
            }
            else
            {
                this.cmdEliminar.Enabled = true;
            }
        }
        #endregion
    }
}
