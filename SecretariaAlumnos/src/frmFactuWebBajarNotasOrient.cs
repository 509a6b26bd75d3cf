/*
 * Finds FactuWeb orientation-note bulletins for one period, filtered by course, section or a
 * single student record, and lets the user tick some and delete them together with their notes
 * from the FactuWeb database. The filter in use is whichever of the three group boxes is visible;
 * cboTipo switches them, and ArmarFiltroSeleccion and ValidarDatos read that visibility. Choosing
 * a course, section or student calls CargarPeriodosSeccion, which reloads the period list only
 * when the section changes. Filtrar first collects matching student codes from the local tables,
 * then queries FactuWeb with them; Eliminar walks the checked grid rows. The fields mat, periodo,
 * cursoPeriodos, seccionPeriodos and eliminando carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FuncionesComunes;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmFactuWebBajarNotasOrient : FrmBase
    {
        /// <summary>
        /// Student code picked through the record search dialog; used as the filter value when the
        /// record group is visible, and "" means none chosen yet.
        /// </summary>
        private string mat;
        private short ordenAlumnos;
        /// <summary>
        /// Period code last in use; CargarPeriodosSeccion tries to reselect it after reloading the
        /// list, so the period survives a change of section when the new section also has it.
        /// </summary>
        private string periodo;
        private string cursoPeriodos;
        /// <summary>
        /// Section whose periods are loaded in cboPeriodo; compared to skip needless reloads, and
        /// also the filter value for the section filter.
        /// </summary>
        private string seccionPeriodos;
        /// <summary>
        /// True only while the delete loop runs, because that loop calls Application.DoEvents and
        /// other clicks can be handled in the middle of it.
        /// </summary>
        private bool eliminando;

        public frmFactuWebBajarNotasOrient()
        {
            InitializeComponent();
        }

        private void frmFactuWebBajarNotasOrient_Load(object sender, EventArgs e)
        {
            // Fields are reset before the combos are bound, because binding can raise their
            // SelectedValueChanged handlers, which read and write these fields through
            // CargarPeriodosSeccion.
            mat = "";
            periodo = "";
            cursoPeriodos = "";
            seccionPeriodos = "";

            // Binding the filter-type combo selects item 0, which makes the course group the
            // visible filter.
            CargarComboTipoFiltro();
            CargarCursos();
            CargarSecciones();

            // Shows the delete button when the FactuWeb client check passes; otherwise its
            // visibility is left unchanged.
            if (Init.bd.ValidarClienteFactuWeb())
                cmdEliminar.Visible = true;
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdFiltrar_Click(object sender, EventArgs e)
        {
            // Ignored during a delete, since reloading the grid would replace the rows the delete
            // loop is iterating.
            if (eliminando)
                return;

            if (!ValidarDatos())
                return;

            CargarGrillaBoletines();

            // Delete is enabled only when the new search returned rows.
            validarBotonEliminar();
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            string sql, mat, anio;
            int eliminadosOk = 0;
            int i = 0;


            if (!ValidarEliminar())
                return;
            

            // One FactuWeb connection is opened for every delete in the loop and closed after it.
            string db = Init.bd.TraerNombreBaseFactuWeb();
            if (!Init.bd.ConectarBaseDatosFactuWeb(db))
                return;

            i = TraerCantidadBoletinesSeleccionados();
            if (i > 0)
            {
                // Maximum is the count of checked rows, so each deleted row advances the bar by
                // one.
                prgBarra.Maximum = i;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            eliminando = true;
            foreach (DataGridViewRow fila in grdBoletines.Rows)
            {
                if (Convert.ToBoolean(fila.Cells[0].Value))
                {
                    // Math.Min keeps Value from exceeding Maximum, which ProgressBar rejects with
                    // an exception.
                    prgBarra.Value = Math.Min(prgBarra.Value + 1, prgBarra.Maximum);
                    this.Refresh();

                    // Lets the window repaint and process input between deletes; this is why the
                    // eliminando flag guards Filtrar.
                    Application.DoEvents();

                    // Reads grid columns by position: 1 is the student code, 3 the year, and 5 the
                    // hidden period column. The local mat hides the field, so the record filter is
                    // kept, but the field periodo takes each row's period.
                    mat = Convert.ToString(fila.Cells[1].Value);
                    anio = Convert.ToString(fila.Cells[3].Value);
                    periodo = Convert.ToString(fila.Cells[5].Value);

                    //===============================================================================================================
                    // BOLETIN
                    //===============================================================================================================
                    sql = "DELETE FROM sec_bol_orient WHERE boralu_Matricula = " + SqlStr(mat.Trim()) + " ";
                    sql += "AND bor_Anio = " + SqlStr(anio) + " ";
                    sql += "AND bor_Periodo = " + SqlStr(periodo) + " ";

                    // The bulletin row is deleted before its notes; if either statement fails the
                    // loop stops at that row, rows already processed stay deleted and no summary
                    // is shown.
                    if (!Init.bd.EjecutarSentenciaFactuWeb(sql))
                    {
                        eliminando = false;
                        MessageBox.Show("Error al Eliminar Boletín en FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        prgBarra.Visible = false;
                        return;
                    }

                    //===============================================================================================================
                    // NOTAS
                    //===============================================================================================================
                    sql = "DELETE FROM sec_notas_orient WHERE noralu_Matricula = " + SqlStr(mat.Trim()) + " ";
                    sql += "AND nor_Anio = " + SqlStr(anio) + " ";
                    sql += "AND nor_Periodo = " + SqlStr(periodo) + " ";

                    if (!Init.bd.EjecutarSentenciaFactuWeb(sql))
                    {
                        eliminando = false;
                        MessageBox.Show("Error al Eliminar Boletín en FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        prgBarra.Visible = false;
                        return;
                    }

                    // Counts only rows where both deletes succeeded; this number goes into the
                    // message and the action log.
                    eliminadosOk += 1;

                }
            }

            eliminando = false;

            if (!Init.bd.DesconectarBaseDatosFactuWeb())
                return;

            prgBarra.Visible = false;

            // Disabled because the grid still lists the deleted bulletins; a new Filtrar
            // re-enables it.
            cmdEliminar.Enabled = false;

            MessageBox.Show("Se eliminaron correctamente " + eliminadosOk.ToString() + " boletines", "Proceso finalizado", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            RegistroAccion("Baja FactuWeb: " + eliminadosOk.ToString() + " boletines Notas Orientadoras");
        }

        private void cmdCambiarLeg_Click(object sender, EventArgs e)
        {
            // The chosen student comes back through Init.ultimoLegajo; an empty value means
            // nothing was picked and the previous mat is kept.
            frmLegajosElegir pantalla = new frmLegajosElegir(true);
            pantalla.ShowDialog(this);
            pantalla.Dispose();

            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }


        }

        private void cmdCambiarCurso_Click(object sender, EventArgs e)
        {
            frmCursosElegir pantalla = new frmCursosElegir();
            pantalla.ShowDialog(this);
            pantalla.Dispose();

            if (Init.ultCurso != "")
            {
                cursoPeriodos = Init.ultCurso;
                // Setting SelectedValue raises cboCurso_SelectedValueChanged, which loads that
                // course's section periods.
                cboCurso.SelectedValue = cursoPeriodos;
            }
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTipo.Items.Count > 0)
            {
                // Values 1, 2 and 3 come from CargarComboTipoFiltro. The three groups share one
                // position on the form, so exactly one is shown and it decides the filter.
                Int16 tipoFiltro = Convert.ToInt16(cboTipo.SelectedValue);

                if (tipoFiltro == 1) //filtro x curso
                {
                    grpCurso.Visible = true;
                    grpSeccion.Visible = false;
                    grpLegajo.Visible = false;
                }

                if (tipoFiltro == 2) //filtro x seccion
                {
                    grpCurso.Visible = false;
                    grpSeccion.Visible = true;
                    grpLegajo.Visible = false;

                    // Reloads periods for the current section, since the course or record filter
                    // may have loaded another section's periods; for types 1 and 3 the period list
                    // is left as it is.
                    if (cboSeccion.Items.Count > 0)
                        CargarPeriodosSeccion(cboSeccion.SelectedValue.ToString());
                }

                if (tipoFiltro == 3) //filtro x legajo
                {
                    grpCurso.Visible = false;
                    grpSeccion.Visible = false;
                    grpLegajo.Visible = true;
                }
            }
        }

        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboCurso.Items.Count > 0)
            {
                // Two courses in the same section give the same section code, so
                // CargarPeriodosSeccion returns early and the selected period stays.
                cursoPeriodos = cboCurso.SelectedValue.ToString();
                string codSeccion = TraerSeccionCurso(cursoPeriodos);
                CargarPeriodosSeccion(codSeccion);
            }
        }


        private void cboCurso_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same course search as the Buscar Curso button.
            if (e.KeyCode == Keys.F3) //tecla Buscar
            {
                frmCursosElegir pantalla = new frmCursosElegir();
                pantalla.ShowDialog(this);
                pantalla.Dispose();

                if (Init.ultCurso != "")
                {
                    cursoPeriodos = Init.ultCurso;
                    cboCurso.SelectedValue = cursoPeriodos;
                }
            }
        }

        private void cboSeccion_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboSeccion.Items.Count > 0)
            {
                string codSeccion = cboSeccion.SelectedValue.ToString();
                CargarPeriodosSeccion(codSeccion);
            }
        }

        private void grdBoletines_Leave(object sender, EventArgs e)
        {
            grdBoletines.ClearSelection();
        }

        private void grdBoletines_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Called for every header double-click; MarcarElementosGrilla itself checks that the
            // click was on the checkbox header.
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void CargarGrillaBoletines()
        {
            MySqlDataReader dr;
            string sql;
            string filtros = "";
            string matFiltro = "";

            // Students and bulletins live in different databases, so the students are selected
            // locally first and their codes are passed to FactuWeb as an OR list.
            filtros = ArmarFiltroSeleccion();

            periodo = cboPeriodo.SelectedValue.ToString();

            //se arman filtros de boletines para legajos de la selección, excluyendo los inscriptos
            sql = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            // Keeps students without an exit date or with LISTA set to 'S', and excludes those on
            // the enrolment plan glbPlanInscriptos.
            sql += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql += "AND (" + filtros + ") ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            sql += "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";

            dr = Init.bd.consultar(sql);
            while (dr.Read())
            {
                // Two students produce two boralu_Matricula equality terms joined by OR, each code
                // trimmed and passed through SqlStr.
                if (matFiltro != "")
                    matFiltro += "OR " ;

                matFiltro += "boralu_Matricula = " + SqlStr(Convert.ToString(dr["MATRICULA"]).Trim()) + " ";
            }
            dr.Close();

            // With no students the filter becomes "1 = 0", so the FactuWeb query stays valid and
            // returns no rows.
            if (matFiltro == "")
                matFiltro = "1 = 0 ";

            // se seleccionan los boletines de FactuWeb para mostrar en la grilla
            string db = Init.bd.TraerNombreBaseFactuWeb();
            if (!Init.bd.ConectarBaseDatosFactuWeb(db))
                return;

            // The constant 0 fills the checkbox column as unchecked, and the six selected columns
            // line up with the six grid columns, including the hidden period.
            sql = "SELECT 0, boralu_Matricula, alu_Nombre, bor_Anio, bor_Curso, bor_Periodo ";
            // Both codes are trimmed for the join, matching the trimmed values put into the
            // filter.
            sql += "FROM sec_bol_orient, web_alumno WHERE TRIM(alu_Matricula) = TRIM(boralu_Matricula) ";
            sql += "AND (" + matFiltro + ") ";
            sql += "AND bor_Periodo = " + SqlStr(periodo) + " ";
            sql += "ORDER BY boralu_Matricula, bor_Anio ";

            grdBoletines.Rows.Clear();
            Init.bd.consultarFactuWeb(ref grdBoletines, sql);

            Init.bd.DesconectarBaseDatosFactuWeb();

            return;
        }

        /// <summary>
        /// Later assignments win, but only one group is ever visible, so one condition is returned.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string filtros = "";

            if (grpCurso.Visible)
            {
                filtros = "C.C_CODIGO = " + SqlStr(cursoPeriodos) + " ";
            }

            if (grpSeccion.Visible)
            {
                filtros = "C.C_SEC = " + SqlStr(seccionPeriodos) + " ";
            }

            if (grpLegajo.Visible)
            {
                filtros = "L.MATRICULA = " + SqlStr(mat) + " ";
            }

            return filtros;
        }

        private int TraerCantidadBoletinesSeleccionados()
        {
            int i = 0;

            foreach (DataGridViewRow fila in grdBoletines.Rows)
            {
                if (Convert.ToBoolean(fila.Cells[0].Value))
                {
                    i += 1;
                }
            }

            return i;
        }

        /// <summary>
        /// Requires at least one checked row; a click on Eliminar with none checked stops here with
        /// a message.
        /// </summary>
        private bool ValidarEliminar()
        {
            int i = 0;

            foreach (DataGridViewRow fila in grdBoletines.Rows)
            {
                if (Convert.ToBoolean(fila.Cells[0].Value))
                {
                    i += 1; ;
                }
            }

            if (i == 0)
            {
                MessageBox.Show("Debe seleccionar al menos un Boletín para Eliminar", "Seleccionar Boletín/es", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        private bool ValidarDatos()
        {
            // Checks the period list first, then that the visible filter has a value chosen.
            if (cboPeriodo.Items.Count == 0)
            {
                MessageBox.Show("No existen Períodos.\nDeberá cargarlos en la Sección correspondiente.", "No hay períodos/s", MessageBoxButtons.OK);
                return false;
            }

            if (grpCurso.Visible && cursoPeriodos == "")
            {
                MessageBox.Show("Debe seleccionar un Curso para Filtrar", "Seleccionar Curso", MessageBoxButtons.OK);
                return false;
            }

            if (grpSeccion.Visible && seccionPeriodos == "")
            {
                MessageBox.Show("Debe seleccionar una Sección para Filtrar", "Seleccionar Sección", MessageBoxButtons.OK);
                return false;
            }

            if (grpLegajo.Visible && mat == "")
            {
                MessageBox.Show("Debe seleccionar un Legajo para Filtrar", "Seleccionar Legajo", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> items = new List<RegistroCombo>();

            items.Add(new RegistroCombo("1", "Por Curso"));
            items.Add(new RegistroCombo("2", "Por Sección"));
            items.Add(new RegistroCombo("3", "Por Legajo"));

            // Codes are strings "1" to "3"; cboTipo_SelectedValueChanged converts them with
            // Convert.ToInt16.
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = items;

            cboTipo.SelectedIndex = 0;
        }

        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dr;
            string sql;
            string cod_curso = "";
            string codSeccion;

            sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sql += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";

            dr = Init.bd.consultar(sql);

            // When the code is not found the text boxes keep their previous values and cod_curso
            // stays empty, and that empty code is still passed on.
            if (dr.Read())
            {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                txtCursoLeg.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]);

                cod_curso = Convert.ToString(dr["CURSO"]);
            }

            dr.Close();

            // The student's course gives the section whose periods are offered.
            codSeccion = TraerSeccionCurso(cod_curso);
            CargarPeriodosSeccion(codSeccion);
        }

        private void CargarCursos()
        {
            List<RegistroCombo> items = new List<RegistroCombo>();
            string sql;

            // Lists only courses whose section has periods and exists, that have subjects in
            // matxcur and have at least one current, non-enrolment-plan student, so each listed
            // course can match students.
            sql = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
            sql += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sql += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            sql += "ORDER BY C.C_CODIGO ";

            Init.bd.CargarLista(ref items, sql, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = items;
        }

        private void CargarSecciones()
        {
            List<RegistroCombo> items = new List<RegistroCombo>();
            string sql;

            // Same conditions as CargarCursos, applied to the sections of those courses.
            sql = "SELECT S.S_CODIGO AS CODIGO, S.S_DESCRIP AS DESCRIPCION FROM seccion S ";
            sql += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sql += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            sql += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            sql += "ORDER BY S.S_CODIGO ";

            Init.bd.CargarLista(ref items, sql, true, false);
            cboSeccion.DisplayMember = "descripcion";
            cboSeccion.ValueMember = "codigo";
            cboSeccion.DataSource = items;
        }

        /// <summary>
        /// Returns "" when the course code is not found.
        /// </summary>
        private string TraerSeccionCurso(string codCurso)
        {
            MySqlDataReader dr;
            string sql;

            sql = "SELECT C_SEC FROM cursos WHERE C_CODIGO = " + SqlStr(codCurso) + " ";
            dr = Init.bd.consultar(sql);

            string cod = "";

            if (dr.Read())
            {
                cod = Convert.ToString(dr["C_SEC"]);
            }

            dr.Close();

            return cod;
        }

        private void CargarPeriodosSeccion(string codSeccion)
        {
            string sql;
            Int32 i;

            // para que no se vuelva a cargar la seccion cuando se cambia de curso pero no de seccion
            if (codSeccion == seccionPeriodos)
                return;

            // The data source is cleared before Items.Clear because a bound ComboBox does not
            // allow its Items to be modified.
            cboPeriodo.DataSource = null;
            cboPeriodo.Items.Clear();
            cboPeriodo.ResetText();

            List<RegistroCombo> items = new List<RegistroCombo>();

            sql = "SELECT P_CODIGO AS CODIGO, P_DESCRIP AS DESCRIPCION FROM perxsec ";
            sql += "WHERE S_CODIGO = "  + SqlStr(codSeccion) + " ";
            sql += "ORDER BY ORDEN ";

            Init.bd.CargarLista(ref items, sql, true, false);
            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";

            cboPeriodo.DataSource = items;

            // Steps SelectedIndex through the list until the previous period is found: with
            // periodo "2" and new periods "1", "2", "3" it stops at index 1 and keeps "2".
            if (periodo != "")
            {
                for (i = 0; i <= cboPeriodo.Items.Count - 1; i++)
                {
                    cboPeriodo.SelectedIndex = i;

                    if (Convert.ToString(cboPeriodo.SelectedValue) == periodo)
                    {
                        seccionPeriodos = codSeccion;
                        return;
                    }
                }
            }

            // When the previous period is missing the first one is selected and becomes periodo.
            if (cboPeriodo.Items.Count > 0)
            {
                cboPeriodo.SelectedIndex = 0;
                periodo = cboPeriodo.SelectedValue.ToString();
            }

            // Recorded on both paths so the next call for this section returns early.
            seccionPeriodos = codSeccion;
           
        }

        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                // The hit test at the mouse position identifies which header was clicked; only the
                // checkbox column header (row -1, column 0) toggles.
                Point pt = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = g.HitTest(pt.X, pt.Y);
                if (hit.RowIndex == -1 && hit.ColumnIndex == 0 && g.Rows.Count > 0)
                {
                    DataGridViewCheckBoxCell header = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    // The first row stands for the whole column: rows [checked, unchecked,
                    // unchecked] become all unchecked, and any grid whose first row is unchecked
                    // becomes all checked.
                    bool allChecked = header != null && header.Value != null && Convert.ToBoolean(header.Value);
                    foreach (DataGridViewRow row in g.Rows)
                    {
                        row.Cells[0].Value = !allChecked;
                    }
                }

                // RefreshEdit makes a cell that is being edited show its new value.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }

        private void validarBotonEliminar()
        {
            // An empty grid leaves nothing to delete, so the button is disabled.
            if (grdBoletines.Rows.Count == 0)
            {
                cmdEliminar.Enabled = false;
                return;
            }

            cmdEliminar.Enabled = true;
        }

    }
}
