/*
 * Shows a picker of records from the MySQL legajos table. When Elegir or a double-click picks a
 * row, its record number is left in Init.ultimoLegajo; Salir leaves an empty string there. On
 * load, the grid is filled first. Each combo is then built from the grid's rows, after the grid is
 * sorted by that combo's column, so an item's position equals a grid row index. Entering a combo
 * sorts the grid by the matching column again, and picking an item selects the row at that same
 * index. The grid query and both autocomplete queries all use the fields set by the constructors
 * plus the Init.bd filter settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmLegajosElegir : FrmBase
    {
        /// <summary>
        /// Course code. When it is not empty and permisosEval is false, every query keeps only rows
        /// of this course with no FECHA_EGR, and this replaces any other filter.
        /// </summary>
        private string curso;
        /// <summary>
        /// Chooses the permission-based query path. When true, curso, filtrarListados and
        /// Init.bd.filtroLegajos are never read.
        /// </summary>
        private bool permisosEval;
        /// <summary>
        /// Menu key matched against permisosxcurso.pcu_Menu for users other than ADMIN and XQZ on
        /// the permission path.
        /// </summary>
        private string menuEvaluaciones;
        /// <summary>
        /// On the non-permission path, replaces the filtroLegajos condition with rows that have no
        /// FECHA_EGR or have LISTA = 'S'. A non-empty curso still overrides it.
        /// </summary>
        private bool filtrarListados;
        /// <summary>
        /// On the permission path, widens the FECHA_EGR IS NULL condition so it also accepts rows
        /// with LISTA = 'S'.
        /// </summary>
        private bool incImprimeListados;
        /// <summary>
        /// When false, every query also drops rows whose PLANCUO equals Init.bd.glbPlanInscriptos.
        /// Only the parameterless constructor sets it to true.
        /// </summary>
        private bool incInscriptos;

        /// <summary>
        /// Default picker with no course, permission or listing filter. It includes
        /// glbPlanInscriptos rows, so the rows shown depend only on Init.bd.filtroLegajos.
        /// </summary>
        public frmLegajosElegir() {
            InitializeComponent();
            curso = "";
            permisosEval = false;
            menuEvaluaciones = "";
            filtrarListados = false;
            incImprimeListados = false;
            incInscriptos = true;
        }

        /// <summary>
        /// Picker that takes the permission path when porEvaluaciones is true. codCurso takes
        /// effect only when porEvaluaciones is false, because curso is read only in the
        /// non-permission branch. The glbPlanInscriptos plan is excluded.
        /// </summary>
        public frmLegajosElegir(bool porEvaluaciones, string codCurso, string menuEval, bool impListados) {
            InitializeComponent();
            curso = codCurso;
            permisosEval = porEvaluaciones;
            menuEvaluaciones = menuEval;
            filtrarListados = false;
            incImprimeListados = impListados;
            incInscriptos = false;
        }

        /// <summary>
        /// Picker on the non-permission path that can force the listing filter through
        /// filtrarListados. The glbPlanInscriptos plan is excluded.
        /// </summary>
        public frmLegajosElegir(bool filtraImpListado) {
            InitializeComponent();
            curso = "";
            permisosEval = false;
            menuEvaluaciones = "";
            filtrarListados = filtraImpListado;
            incImprimeListados = false;
            incInscriptos = false;
        }

        #region EVENTOS ============================================================================================

        //------------------------------------------------------------------------------------------
        // EVENTO LOAD
        //------------------------------------------------------------------------------------------
        private void frmLegajosElegir_Load(object sender, EventArgs e)
        {
            // Order matters here: both combos read their items from grid rows, so the grid must be
            // filled first. CargarComboNombreLeg runs last, so the grid is left sorted by name
            // when the form first shows.
            CargarLegajos();
            CargarComboLegajos();
            CargarComboNombreLeg();
        }
        //------------------------------------------------------------------------------------------

        //------------------------------------------------------------------------------------------
        // SALIR 
        //------------------------------------------------------------------------------------------
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // An empty value tells readers of Init.ultimoLegajo that nothing was chosen. cmdSalir
            // is also the form's CancelButton, so pressing Esc ends up here too.
            Init.ultimoLegajo = "";
            Close();
        }
        //------------------------------------------------------------------------------------------

        //------------------------------------------------------------------------------------------
        // EVENTO CLICK PARA ELEGIR LEGAJO
        //------------------------------------------------------------------------------------------
        private void cmdElegir_Click(object sender, EventArgs e)
        {
            // The grid uses full-row selection with MultiSelect off, so at most one row is
            // selected. Column 0 holds MATRICULA exactly as read from the database, without
            // trimming.
            if (grdLegajos.SelectedRows.Count > 0)
            {
                Init.ultimoLegajo = Convert.ToString(grdLegajos.SelectedRows[0].Cells[0].Value);
                Close();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //------------------------------------------------------------------------------------------

        //------------------------------------------------------------------------------------------
        // COMBO NOMBRE ENTER 
        //------------------------------------------------------------------------------------------
        private void cboNombre_Enter(object sender, EventArgs e)
        {
            // Sorting by name restores the order the name combo was built in. That matters after
            // the legajo combo has sorted the grid by legajo, because SelectedIndex must again map
            // to the right row.
            grdLegajos.Sort(colNombre, System.ComponentModel.ListSortDirection.Ascending);
        }
        //------------------------------------------------------------------------------------------

        //------------------------------------------------------------------------------------------
        // COMBO NOMBRE DEL ALUMNO CHANGE
        //------------------------------------------------------------------------------------------
        private void cboNombre_SelectedValueChanged(object sender, EventArgs e)
        {
            // The combo index doubles as a grid row index, which holds only while the grid is
            // sorted by colNombre. An index of -1 means no item is selected and is ignored.
            int fila = cboNombre.SelectedIndex;

            if (fila >= 0)
            {
                grdLegajos.Rows[fila].Selected = true;
                // Setting CurrentCell moves the grid's current cell to the chosen row and brings
                // it into view, not just highlights it.
                grdLegajos.CurrentCell = grdLegajos.Rows[fila].Cells[0];
            }
        }
        //------------------------------------------------------------------------------------------

        //------------------------------------------------------------------------------------------
        // EVENTO KEYDOWN PARA COMBO NOMBRE 
        //------------------------------------------------------------------------------------------
        private void cboNombre_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter does not choose a row here. It moves focus to Elegir, so the user confirms
            // with another key press or a click.
            if (e.KeyCode == Keys.Enter)
            {
                cmdElegir.Focus();
            }
        }
        //------------------------------------------------------------------------------------------
    
        //------------------------------------------------------------------------------------------
        // COMBO LEGAJO CHANGE
        //------------------------------------------------------------------------------------------
        private void cboLegajo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Uses the same index-to-row mapping as the name combo, valid while the grid is sorted
            // by colLeg. For example, choosing the item at position 2 selects grid row 2, which is
            // the third row in legajo order.
            int fila = cboLegajo.SelectedIndex;

            if (fila >= 0)
            {
                grdLegajos.Rows[fila].Selected = true;
                grdLegajos.CurrentCell = grdLegajos.Rows[fila].Cells[0];
            }
        }
        //------------------------------------------------------------------------------------------

        //------------------------------------------------------------------------------------------
        // EVENTO KEYDOWN PARA EL COMBO LEGAJOS
        //------------------------------------------------------------------------------------------
        private void cboLegajo_KeyDown(object sender, KeyEventArgs e)
        {
            // Same rule as the name combo: Enter only moves focus to the Elegir button.
            if (e.KeyCode == Keys.Enter)
            {
                cmdElegir.Focus();
            }
        }
        //------------------------------------------------------------------------------------------

        //------------------------------------------------------------------------------------------
        // EVENTO ENTER PARA EL COMBO DE LEGAJOS
        //------------------------------------------------------------------------------------------
        private void cboLegajo_Enter(object sender, EventArgs e)
        {
            // Restores the legajo order used when this combo was built. The cells hold strings, so
            // the sort is textual, and "10" comes before "9".
            grdLegajos.Sort(colLeg, System.ComponentModel.ListSortDirection.Ascending);
        }
        //------------------------------------------------------------------------------------------

        //------------------------------------------------------------------------------------------
        // EVENTO DOUBLE CLICK PARA ELEGIR ALUMNO
        //------------------------------------------------------------------------------------------
        private void grdLegajos_DoubleClick(object sender, EventArgs e)
        {
            // Hit-testing the mouse position screens out double-clicks on a column header, which
            // would otherwise close the form while the user is only sorting a column.
            if (sender is DataGridView) {
                DataGridView grdAlumnos = (DataGridView)sender;
                Point pt = grdAlumnos.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = grdAlumnos.HitTest(pt.X, pt.Y);

                if (hit.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    // Applies the same selection rule and writes the same shared result as
                    // cmdElegir_Click.
                    if (grdLegajos.SelectedRows.Count > 0)
                    {
                        Init.ultimoLegajo = Convert.ToString(grdLegajos.SelectedRows[0].Cells[0].Value);
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        //------------------------------------------------------------------------------------------

        //------------------------------------------------------------------------------------------
        // EVENTO KEY DOWN PARA ELEGIR EL LEGAJO EN LA GRILLA
        //------------------------------------------------------------------------------------------
        private void grdLegajos_KeyDown(object sender, KeyEventArgs e)
        {
            // Moves focus to Elegir instead of choosing the current row directly.
            if (e.KeyCode == Keys.Enter)
            {
                cmdElegir.Focus();
            }
        }
        //------------------------------------------------------------------------------------------

        #endregion EVENTOS =========================================================================================

        #region COMBO NOMBRE ========================================================================
        private void CargarComboNombreLeg()
        {
            // Each item gets the row index as codigo and the full name as descripcion. The
            // handlers here read SelectedIndex, never the value.
            List<RegistroCombo> items = new List<RegistroCombo>();

            // The sort must happen before reading rows, so that item i matches grid row i in name
            // order.
            grdLegajos.Sort(colNombre, System.ComponentModel.ListSortDirection.Ascending);

            for (int i = 0; i < grdLegajos.Rows.Count; i++) {
               // Cells[1] holds the "APELLIDO, NOMBRE" text built in CargarLegajos.
               items.Add(new RegistroCombo(i.ToString(), grdLegajos.Rows[i].Cells[1].Value.ToString()));
            }

            cboNombre.DisplayMember = "descripcion";
            cboNombre.ValueMember = "codigo";
            cboNombre.DataSource = items;
            // Suggestions come from a separate query with the same filters, not from the items
            // list. Both use the same WHERE rules but sort differently.
            cboNombre.AutoCompleteCustomSource = LoadAutoComplete();
            cboNombre.AutoCompleteMode = AutoCompleteMode.Suggest;
            cboNombre.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void CargarComboLegajos() {

            List<RegistroCombo> items = new List<RegistroCombo>();

            // Sorts by legajo first so each item index equals the grid row index in that order.
            grdLegajos.Sort(colLeg, System.ComponentModel.ListSortDirection.Ascending);

            for (int i = 0; i < grdLegajos.Rows.Count; i++) {
                // Trim strips padding for display only; the grid cell and Init.ultimoLegajo keep
                // the untrimmed value.
                items.Add(new RegistroCombo(i.ToString(), grdLegajos.Rows[i].Cells[0].Value.ToString().Trim()));
            }

            cboLegajo.DisplayMember = "descripcion";
            cboLegajo.ValueMember = "codigo";
            cboLegajo.DataSource = items;
            cboLegajo.AutoCompleteCustomSource = LoadAutoCompleteLegajo();
            cboLegajo.AutoCompleteMode = AutoCompleteMode.Suggest;
            cboLegajo.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        /// <summary>
        /// Builds the full-name suggestions, ordered by name. On a query error it shows the
        /// exception and returns whatever was collected up to that point, possibly nothing.
        /// </summary>
        private AutoCompleteStringCollection LoadAutoComplete() {
            string SqlQuery;
            string txtFiltros = "";
            MySqlDataReader drMySql;
            AutoCompleteStringCollection stringCollec = new AutoCompleteStringCollection();

            // On the permission path, ADMIN and XQZ are compared after ToUpper, so case does not
            // matter. Those two users skip the permisosxcurso check; every other user is limited
            // to courses granted for their user code and menuEvaluaciones.
            if (permisosEval) {
                if (Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "XQZ") {

                    SqlQuery = "SELECT CONCAT(L.APELLIDO, ', ', L.NOMBRE) AS NOM FROM legajos L ";
                    if (incImprimeListados) {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                    }
                    else {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL) ";
                    }
                    // Keeps only courses whose section has a matching perxsec row and whose code
                    // appears in matxcur.
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT C.C_CODIGO FROM cursos C WHERE ";
                    SqlQuery = SqlQuery + "C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S, perxsec P WHERE P.S_CODIGO = S.S_CODIGO)) ";
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                }
                else {

                    SqlQuery = "SELECT CONCAT(L.APELLIDO, ', ', L.NOMBRE) AS NOM FROM legajos L ";

                    if (incImprimeListados) {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                    }
                    else {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL) ";
                    }
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT C.C_CODIGO FROM cursos C WHERE ";
                    SqlQuery = SqlQuery + "C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S, perxsec P WHERE P.S_CODIGO = S.S_CODIGO)) ";
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE ";
                    SqlQuery = SqlQuery + "PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " ";
                    SqlQuery = SqlQuery + "AND PC.pcu_Menu = " + SqlStr(menuEvaluaciones) +") ";
                }
                
                // The permission query always has a WHERE by now, so the plan exclusion can be
                // appended with AND.
                if(!incInscriptos){
                    SqlQuery = SqlQuery + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                }
                
                SqlQuery = SqlQuery + "ORDER BY CONCAT(L.APELLIDO, ', ', L.NOMBRE) ";
            }
            else {

                SqlQuery = "SELECT CONCAT(APELLIDO, ', ', NOMBRE) AS NOM FROM legajos ";

                // On the non-permission path, these checks run in order and each assignment
                // replaces the one before. As a result, filtrarListados overrides filtroLegajos,
                // and curso overrides both. A value outside 1 to 6 adds no filter.
                if (Init.bd.filtroLegajos == 1) {
                    txtFiltros = "WHERE MARCADO = 'S' ";
                }

                if (Init.bd.filtroLegajos == 2) {
                    txtFiltros = "WHERE MARCADO <> 'S' ";
                }

                if (Init.bd.filtroLegajos == 3) {
                    txtFiltros = "WHERE (FECHA_EGR IS NULL)  ";
                }

                if (Init.bd.filtroLegajos == 4) {
                    txtFiltros = "WHERE (FECHA_EGR IS NOT NULL) ";
                }

                // Values 5 and 6 read Init.bd.filtraLegCurSec, as a course code and a section code
                // respectively. Both also require an empty FECHA_EGR.
                if (Init.bd.filtroLegajos == 5) {
                    txtFiltros = "WHERE CURSO = " + SqlStr(Init.bd.filtraLegCurSec) + " AND (FECHA_EGR IS NULL) ";
                }

                if (Init.bd.filtroLegajos == 6) {
                    txtFiltros = "WHERE CURSO IN (SELECT C_CODIGO FROM cursos WHERE C_SEC = " + SqlStr(Init.bd.filtraLegCurSec) + ") AND (FECHA_EGR IS NULL) ";
                }

                if (filtrarListados) {
                    txtFiltros = "WHERE (FECHA_EGR IS NULL OR LISTA = 'S') ";
                }

                if (curso != "") {
                    txtFiltros = "WHERE (FECHA_EGR IS NULL) AND CURSO = " + SqlStr(curso) + " ";
                }

                // Example: with filtroLegajos outside 1 to 6 and no other flag, txtFiltros is
                // empty, so the plan exclusion opens the clause with WHERE. With filtroLegajos 3,
                // it is appended with AND after the FECHA_EGR condition.
                if (!incInscriptos) {

                    if (txtFiltros == "") {
                        txtFiltros = "WHERE PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                    }
                    else {
                        txtFiltros = txtFiltros + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                    }
                }
                SqlQuery = SqlQuery + txtFiltros;
                SqlQuery = SqlQuery + "ORDER BY CONCAT(APELLIDO, ', ', NOMBRE) ";
            }

            try {
                drMySql = Init.bd.consultar(SqlQuery);

                // When the result is empty the loop is skipped, and the reader is still closed.
                if (drMySql.HasRows) {
                    while (drMySql.Read()) {
                        stringCollec.Add(Convert.ToString(drMySql["NOM"]));
                    }
                }
                drMySql.Close();
            }
            catch (Exception e) {
                MessageBox.Show(e.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return stringCollec;
        }

        /// <summary>
        /// Mirrors LoadAutoComplete with the same branch and filter rules. It returns trimmed
        /// MATRICULA values ordered by MATRICULA, so suggestions match the trimmed text in the
        /// legajo combo.
        /// </summary>
        private AutoCompleteStringCollection LoadAutoCompleteLegajo() {
            string SqlQuery;
            string txtFiltros = "";
            MySqlDataReader drMySql;
            AutoCompleteStringCollection stringCollec = new AutoCompleteStringCollection();

            if (permisosEval) {
                if (Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "XQZ") {

                    SqlQuery = "SELECT L.MATRICULA FROM legajos L ";

                    if (incImprimeListados) {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                    }
                    else {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL) ";
                    }
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT C.C_CODIGO FROM cursos C WHERE ";
                    SqlQuery = SqlQuery + "C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S, perxsec P WHERE P.S_CODIGO = S.S_CODIGO)) ";
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                }
                else {

                    SqlQuery = "SELECT L.MATRICULA FROM legajos L ";

                    if (incImprimeListados) {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                    }
                    else {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL) ";
                    }
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT C.C_CODIGO FROM cursos C WHERE ";
                    SqlQuery = SqlQuery + "C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S, perxsec P WHERE P.S_CODIGO = S.S_CODIGO)) ";
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE ";
                    SqlQuery = SqlQuery + "PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " ";
                    SqlQuery = SqlQuery + "AND PC.pcu_Menu = " + SqlStr(menuEvaluaciones) + ") ";
                }

                if (!incInscriptos) {
                    SqlQuery = SqlQuery + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                }

                SqlQuery = SqlQuery + "ORDER BY L.MATRICULA ";
            }
            else {

                SqlQuery = "SELECT MATRICULA FROM legajos ";

                if (Init.bd.filtroLegajos == 1) {
                    txtFiltros = "WHERE MARCADO = 'S' ";
                }

                if (Init.bd.filtroLegajos == 2) {
                    txtFiltros = "WHERE MARCADO <> 'S' ";
                }

                if (Init.bd.filtroLegajos == 3) {
                    txtFiltros = "WHERE (FECHA_EGR IS NULL)  ";
                }

                if (Init.bd.filtroLegajos == 4) {
                    txtFiltros = "WHERE (FECHA_EGR IS NOT NULL) ";
                }

                if (Init.bd.filtroLegajos == 5) {
                    txtFiltros = "WHERE CURSO = " + SqlStr(Init.bd.filtraLegCurSec) + " AND (FECHA_EGR IS NULL) ";
                }

                if (Init.bd.filtroLegajos == 6) {
                    txtFiltros = "WHERE CURSO IN (SELECT C_CODIGO FROM cursos WHERE C_SEC = " + SqlStr(Init.bd.filtraLegCurSec) + ") AND (FECHA_EGR IS NULL) ";
                }

                if (filtrarListados) {
                    txtFiltros = "WHERE (FECHA_EGR IS NULL OR LISTA = 'S') ";
                }

                if (curso != "") {
                    txtFiltros = "WHERE (FECHA_EGR IS NULL) AND CURSO = " + SqlStr(curso) + " ";
                }

                if (!incInscriptos) {

                    if (txtFiltros == "") {
                        txtFiltros = "WHERE PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                    }
                    else {
                        txtFiltros = txtFiltros + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                    }
                }
                SqlQuery = SqlQuery + txtFiltros;
                SqlQuery = SqlQuery + "ORDER BY MATRICULA ";
            }

            try {
                drMySql = Init.bd.consultar(SqlQuery);

                if (drMySql.HasRows) {
                    while (drMySql.Read()) {
                        // Trimmed so suggestions compare equal to the combo items built in
                        // CargarComboLegajos.
                        stringCollec.Add(Convert.ToString(drMySql["MATRICULA"]).Trim());
                    }
                }
                drMySql.Close();
            }
            catch (Exception e) {
                MessageBox.Show(e.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return stringCollec;
        }
        #endregion COMBO NOMBRE =====================================================================

        #region METODOS =============================================================================

        //------------------------------------------------------------------------------------------
        // CARGA LA GRILLA CON LOS LEGAJOS
        //------------------------------------------------------------------------------------------
        private void CargarLegajos()
        {
            // Fills the grid with one row per record, using the same branch and filter rules as
            // the two autocomplete loaders, ordered by MATRICULA. Afterwards it enables Elegir
            // only if at least one row was loaded.
            MySqlDataReader drMySql;
            string txtFiltros = "";
            string SqlQuery, nombre, egreso;
            DateTime datAux;

            // One buffer is reused for every row. Its five slots match the five grid columns in
            // order: legajo, name, course, shown date and hidden sort date.
            object[] datos = new object[5];

            // Query selection mirrors LoadAutoComplete; only the selected columns and the ORDER BY
            // differ.
            if (permisosEval) {
                if (Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "XQZ") {

                    SqlQuery = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, L.FECHA_EGR FROM legajos L ";
                    if (incImprimeListados) {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                    }
                    else {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL) ";
                    }
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT C.C_CODIGO FROM cursos C WHERE ";
                    SqlQuery = SqlQuery + "C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S, perxsec P WHERE P.S_CODIGO = S.S_CODIGO)) ";
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                }
                else {

                    SqlQuery = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, L.FECHA_EGR FROM legajos L ";
                    
                    if (incImprimeListados) {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                    }
                    else {
                        SqlQuery = SqlQuery + "WHERE (L.FECHA_EGR IS NULL) ";
                    }
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT C.C_CODIGO FROM cursos C WHERE ";
                    SqlQuery = SqlQuery + "C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S, perxsec P WHERE P.S_CODIGO = S.S_CODIGO)) ";
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                    SqlQuery = SqlQuery + "AND L.CURSO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE ";
                    SqlQuery = SqlQuery + "PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " ";
                    SqlQuery = SqlQuery + "AND PC.pcu_Menu = " + SqlStr(menuEvaluaciones) + ") ";
                }

                if (!incInscriptos) {
                    SqlQuery = SqlQuery + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                }

                SqlQuery = SqlQuery + "ORDER BY L.MATRICULA ";
            }
            else {

                SqlQuery = "SELECT MATRICULA, APELLIDO, NOMBRE, CURSO, FECHA_EGR FROM legajos ";

                if (Init.bd.filtroLegajos == 1) {
                    txtFiltros = "WHERE MARCADO = 'S' ";
                }

                if (Init.bd.filtroLegajos == 2) {
                    txtFiltros = "WHERE MARCADO <> 'S' ";
                }

                if (Init.bd.filtroLegajos == 3) {
                    txtFiltros = "WHERE (FECHA_EGR IS NULL)  ";
                }

                if (Init.bd.filtroLegajos == 4) {
                    txtFiltros = "WHERE (FECHA_EGR IS NOT NULL) ";
                }

                if (Init.bd.filtroLegajos == 5) {
                    txtFiltros = "WHERE CURSO = " + SqlStr(Init.bd.filtraLegCurSec) + " AND (FECHA_EGR IS NULL) ";
                }

                if (Init.bd.filtroLegajos == 6) {
                    txtFiltros = "WHERE CURSO IN (SELECT C_CODIGO FROM cursos WHERE C_SEC = " + SqlStr(Init.bd.filtraLegCurSec) + ") AND (FECHA_EGR IS NULL) ";
                }

                if (filtrarListados) {
                    txtFiltros = "WHERE (FECHA_EGR IS NULL OR LISTA = 'S') ";
                }

                if (curso != "") {
                    txtFiltros = "WHERE (FECHA_EGR IS NULL) AND CURSO = " + SqlStr(curso) + " ";
                }

                if (!incInscriptos) {
                    if (txtFiltros == ""){
                        txtFiltros = "WHERE PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                    }
                    else {
                        txtFiltros = txtFiltros + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                    }
                }

                SqlQuery = SqlQuery + txtFiltros;
                SqlQuery = SqlQuery + "ORDER BY MATRICULA ";
            }

            // Clearing before the query means a failed query leaves an empty grid and, through the
            // check at the end, a disabled Elegir button.
            grdLegajos.Rows.Clear();

            try {
                drMySql = Init.bd.consultar(SqlQuery);

                if (drMySql.HasRows) {
                    while (drMySql.Read()) {
                        datos[0] = Convert.ToString(drMySql["MATRICULA"]);
                        nombre = Convert.ToString(drMySql["APELLIDO"]) + ", " + Convert.ToString(drMySql["NOMBRE"]);
                        datos[1] = nombre;
                        datos[2] = Convert.ToString(drMySql["CURSO"]);
                        // A NULL FECHA_EGR comes back as DBNull, whose ToString is empty, so the
                        // visible and hidden date cells both stay blank.
                        if (drMySql["FECHA_EGR"].ToString() == "") {
                            datos[3] = "";
                            datos[4] = "";
                        }
                        else {
                            // Column 3 shows the date in the current culture's short format. The
                            // hidden column 4 gets the year followed by two-digit month and day,
                            // so month 3 and day 7 become 03 and 07, and the text sorts in date
                            // order.
                            datAux = Convert.ToDateTime(drMySql["FECHA_EGR"]);
                            egreso = "";
                            egreso = datAux.Year.ToString()
                                    + datAux.Month.ToString("00")
                                    + datAux.Day.ToString("00");
                            datos[3] = datAux.ToString("d");
                            datos[4] = egreso;
                        }
                        // Rows.Add takes the values from datos at this point, so refilling the
                        // buffer on the next read starts a new row.
                        grdLegajos.Rows.Add(datos);
                    }
                }
                drMySql.Close();
            }
            catch (Exception e) {
                MessageBox.Show(e.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // The button state follows the row count. Double-click and Enter on an empty grid
            // still reach the message about selecting a row, or only move focus.
            if (grdLegajos.Rows.Count == 0) {
                cmdElegir.Enabled = false;
            }
            else {
                cmdElegir.Enabled = true;
            }
        }
        #endregion METODOS ==========================================================================
    }
}
