/*
 * Lets a user pick a course, subject and period, then view and edit up to three guidance-note
 * codes per active student in a grid, saving them to the orixalum table. Load reads the student
 * sort order and fills the course combo; binding that combo raises its change handler, which
 * rebuilds the subject and period combos, and their handlers in turn reload the grid. The fields
 * curso, codMat and periodo carry the current selection between handlers, while the two enCarga
 * flags mute combo handlers during rebinding. Editing is a mode toggled by habilitarGrilla:
 * Modificar enters it, and Aceptar (after validation) or Cancelar leaves it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;


namespace Secretaría_Alumnos {
    public partial class frmEvalOrientCargaCurso : FrmBase {
        /// <summary>
        /// Selected subject code; 0 means none yet, which CargarMaterias uses to skip restoring a
        /// previous choice.
        /// </summary>
        private int codMat;
        private string curso;
        private string periodo;
        /// <summary>
        /// Set while the subject combo is being rebound so cboMateria_SelectedValueChanged ignores
        /// the transient selections raised by DataSource changes.
        /// </summary>
        private bool enCargaMaterias;
        private bool enCargaPeriodos;
        /// <summary>
        /// Student sort mode for the grid query: 1 and 2 sort by SEXO ascending or descending
        /// before surname and name, and 3 sorts by surname and name only.
        /// </summary>
        private short ordenAlumnos;

        public frmEvalOrientCargaCurso() {
            InitializeComponent();
            // Both flags start false so that the first real selection in either combo is acted on.
            enCargaMaterias = false;
            enCargaPeriodos = false;
        }

        private void frmEvalOrientCargaCurso_Load(object sender, EventArgs e) {
            codMat = 0;
            periodo = "";
            curso = "";
            // Defaulting to 3 before CargarParamNotas means a missing paramcur row or an ORDENNOTA
            // other than "1", "2" or "3" keeps the surname-and-name order.
            ordenAlumnos = 3;
            CargarParamNotas();
            // CargarCursos must run after CargarParamNotas because binding the course list
            // cascades into loading the grid, which reads ordenAlumnos.
            CargarCursos();
        }

        private void cmdSalir_Click(object sender, EventArgs e) {
            Close();
        }

        private void cmdModificar_Click(object sender, EventArgs e) {
            habilitarGrilla(true);
        }

        private void cmdCancelar_Click(object sender, EventArgs e) {
            habilitarGrilla(false);
            // Reloading from the database discards any unsaved edits, including cells blanked by
            // Limpiar.
            CargarNotasOrientadorasCurso();
        }

        private void cmdAceptar_Click(object sender, EventArgs e) {
            // A single unknown code blocks the whole save; ValidarDatos has already moved the
            // cursor to it.
            if (!ValidarDatos()) {
                return;
            }
            GrabarNotasOrientadoras();
            habilitarGrilla(false);
        }

        private void cmdCambiar_Click(object sender, EventArgs e) {
            frmCursosElegir f = new frmCursosElegir(true,"2400");
            f.ShowDialog(this);
            f.Dispose();
            // A non-empty Init.ultCurso is taken as the dialog's choice; assigning SelectedValue
            // raises cboCurso_SelectedValueChanged, which reloads subjects, periods and the grid.
            if (Init.ultCurso != "") {
                curso = Init.ultCurso;
                cboCurso.SelectedValue = curso;
            }
        }

        private void cmdLimpiar_Click(object sender, EventArgs e) {
            if (MessageBox.Show("¿Está seguro que desea limpiar " +
                                 "todas las notas del Curso y Período seleccionados?",
                                 "Confirmar limpiar",
                                 MessageBoxButtons.YesNo) == DialogResult.No) {
                return;
            }
            // Only the grid is blanked here, starting at column 2 so the code and name stay; the
            // database changes only if Aceptar is pressed afterwards.
            for (int i = 0; i < grdPendientes.Rows.Count; i++) {
                for (int j = 2; j < grdPendientes.Columns.Count; j++) {
                    grdPendientes.Rows[i].Cells[j].Value = "";
                    grdPendientes.Rows[i].Cells[j].ToolTipText = "";
                }
            }
        }

        private void grdPendientes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            // Validation applies only in edit mode and only to the note columns (2 and up); the
            // hidden code column and the name column are skipped.
            if (grdPendientes.ReadOnly) { return; }
            if (e.RowIndex < 0 || e.ColumnIndex < 2) { return; }

            // Clearing the error and tooltip first stops a fixed cell from keeping the message
            // from an earlier invalid value.
            grdPendientes.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
            grdPendientes.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
            validarNotaCelda(grdPendientes, e);
        }

        private void grdPendientes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            // The grid reuses its editing text box between cells, so removing the handler before
            // adding it keeps exactly one subscription and one picker dialog per F3 press.
            if (e.Control is DataGridViewTextBoxEditingControl) {
                DataGridViewTextBoxEditingControl t = e.Control as DataGridViewTextBoxEditingControl;
                t.KeyDown -= new KeyEventHandler(grdPendientes_KeyDown);
                t.KeyDown += new KeyEventHandler(grdPendientes_KeyDown);
            }
        }

        /// <summary>
        /// Serves both the grid's own KeyDown and the editing text box's, so F3 works whether or
        /// not a cell is being edited.
        /// </summary>
        private void grdPendientes_KeyDown(object sender, KeyEventArgs e) {
            if (grdPendientes.ReadOnly) { return; }
            if (grdPendientes.CurrentCell.ColumnIndex < 2) { return; }
            if (e.KeyCode == Keys.F3) {
                frmNotaOrientadoraElegir f = new frmNotaOrientadoraElegir();
                f.ShowDialog(this);
                f.Dispose();
                if (Init.ultNotaOrient != "") {
                    grdPendientes.CurrentCell.Value = Init.ultNotaOrient;
                    // RefreshEdit makes an open editing text box show the value just placed in the
                    // cell instead of its old text.
                    grdPendientes.RefreshEdit();
                }
            }
        }

        private void cboCurso_SelectedValueChanged(object sender, EventArgs e) {
            // Skipped while the bound list is empty, so an empty course list leaves subjects and
            // periods untouched.
            if (cboCurso.Items.Count > 0) {
                // Subjects are loaded before periods, so the subject handler reloads the grid
                // using whatever period was selected before the course changed.
                curso = cboCurso.SelectedValue.ToString();
                CargarMaterias();
                CargarPeriodosSeccion();
            }
        }

        private void cboMateria_SelectedValueChanged(object sender, EventArgs e) {
            if (enCargaMaterias) { return; }
            if (cboMateria.Items.Count > 0 && cboMateria.SelectedValue != null) {
                codMat = Convert.ToInt32(cboMateria.SelectedValue);
                CargarNotasOrientadorasCurso();
            }
        }

        private void cboPeriodo_SelectedValueChanged(object sender, EventArgs e) {
            if (enCargaPeriodos) { return; }
            if (cboPeriodo.Items.Count > 0 && cboPeriodo.SelectedValue != null) {
                periodo = cboPeriodo.SelectedValue.ToString();
                CargarNotasOrientadorasCurso();
            }
        }

        /// <summary>
        /// The value is not rejected: e.Cancel is never set, so focus may leave the cell and a bad
        /// code stays marked with "Nota inexistente" until ValidarDatos blocks the save.
        /// </summary>
        private void validarNotaCelda(DataGridView grilla, DataGridViewCellValidatingEventArgs e) {
            string n = e.FormattedValue.ToString().Trim();

            if (!String.IsNullOrEmpty(n)) {
                if (ExisteNotaOrientadora(n)) {
                    grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = TraerDescripcionNotaOrientadora(n);
                }
                else {
                    grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Nota inexistente";
                }
            }
        }

        /// <summary>
        /// Checks every note cell, trimming its text and skipping empty ones; on the first code not
        /// found in comunori it focuses and opens that cell and returns false.
        /// </summary>
        private bool ValidarDatos() {
            for (int i = 0; i < grdPendientes.Rows.Count ; i++) {
                for (int j = 2; j < grdPendientes.ColumnCount ; j++) {
                    if (grdPendientes.Rows[i].Cells[j].Value != null) {
                        string n = grdPendientes.Rows[i].Cells[j].Value.ToString().Trim();
                        if (!String.IsNullOrEmpty(n)) {
                            if (!ExisteNotaOrientadora(n)) {
                                MessageBox.Show("La Grilla contiene Notas Orientadoras inexistentes",
                                                "Notas inválidas",
                                                MessageBoxButtons.OK);
                                grdPendientes.CurrentCell = grdPendientes.Rows[i].Cells[j];
                                grdPendientes.BeginEdit(true);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Existence is decided by whether a SELECT 1 on comunori for this code returns any row;
        /// each call is one database round trip.
        /// </summary>
        private bool ExisteNotaOrientadora(string notaOrient) {
            string consulta = "SELECT 1 FROM comunori WHERE CODIGO = " + SqlStr(notaOrient) + " ";
            if (Init.bd.consultaNoVacia(consulta)) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Returns the empty string when the code has no row, so the caller's tooltip simply stays
        /// blank.
        /// </summary>
        private string TraerDescripcionNotaOrientadora(string nota) {
            MySqlDataReader r;
            string consulta;
            string desc = "";

            consulta = "SELECT DESCRIPCION FROM comunori WHERE CODIGO = " + SqlStr(nota) + " ";
            r = Init.bd.consultar(consulta);
            if (r.Read()) {
                desc = Convert.ToString(r["DESCRIPCION"]);
            }
            r.Close();
            return desc;
        }

        private void CargarParamNotas() {
            MySqlDataReader r;
            string consulta;
            consulta = "SELECT ORDENNOTA FROM paramcur ";
            r = Init.bd.consultar(consulta);
            if (r.Read()) {
                string orden = Convert.ToString(r["ORDENNOTA"]);
                // Only the first paramcur row is read; each match overwrites the default set in
                // Load.
                if (orden == "1") {
                    ordenAlumnos = 1;
                }
                if (orden == "2") {
                    ordenAlumnos = 2;
                }
                if (orden == "3") {
                    ordenAlumnos = 3;
                }
            }
            r.Close();
        }

        /// <summary>
        /// Modificar stays disabled without students or without a period, since there would be
        /// nothing to edit or no period key to save under.
        /// </summary>
        private void HabilitarBotonesModificacion() {
            if (grdPendientes.Rows.Count > 0 && periodo != "") {
                cmdModificar.Enabled = true;
            }
            else {
                cmdModificar.Enabled = false;
            }
        }

        /// <summary>
        /// Runs after each grid load so stored codes show their description as a tooltip and codes
        /// missing from comunori show an error; this costs up to two queries per filled cell.
        /// </summary>
        private void CargarDescripcionesNotasOrientadoras() {
            if (grdPendientes.Rows.Count > 0 && periodo != "") {
                for (int i = 0; i < grdPendientes.Rows.Count; i++) {
                    for (int j = 2; j < grdPendientes.ColumnCount; j++) {
                        if (grdPendientes.Rows[i].Cells[j].Value != null) {
                            string n = grdPendientes.Rows[i].Cells[j].Value.ToString();
                            if (n != "") {
                                if (ExisteNotaOrientadora(n)) {
                                    grdPendientes.Rows[i].Cells[j].ToolTipText = TraerDescripcionNotaOrientadora(n);
                                }
                                else {
                                    grdPendientes.Rows[i].Cells[j].ErrorText = "Nota inexistente";
                                }
                            }
                        }
                    }
                }
            }
        }     

        /// <summary>
        /// Replaces all notes for the selected course, subject and period in two phases: one DELETE
        /// of the existing rows, then one INSERT per student who has at least one note.
        /// </summary>
        private void GrabarNotasOrientadoras() {
            string consulta;
            int i, j;
            string nota;

            //Limpiar notas
            string codCur = cboCurso.SelectedValue.ToString();
            // These locals are taken from the combos at save time and shadow the fields of the
            // same name inside this method.
            int codMat = Convert.ToInt32(cboMateria.SelectedValue);
            string periodo = cboPeriodo.SelectedValue.ToString();
            consulta = "DELETE FROM orixalum WHERE CURSO = " + SqlStr(codCur) + " AND ";
            consulta += "MATERIA = " + SqlStr(codMat.ToString()) + " AND ";
            consulta += "P_CODIGO = " + SqlStr(periodo) + " ";

            // A failed DELETE only shows a message and the inserts still run.
            if (!Init.bd.EjecutarSentencia(consulta)) {
                MessageBox.Show("Error al limpiar notas",
                                "ERROR",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }

            //Grabar notas orientadoras
            for (i = 0; i < grdPendientes.Rows.Count; i++) {
                // Column 0 holds the hidden student code used as MATRICULA.
                string mat = grdPendientes.Rows[i].Cells[0].Value.ToString();
                consulta = "INSERT INTO orixalum (MATRICULA, CURSO, MATERIA, P_CODIGO, ";
                consulta += "COMUNIC1, COMUNIC2, COMUNIC3) VALUES (";
                consulta += SqlStr(mat) + ", " + SqlStr(codCur) + ", ";
                consulta += SqlStr(codMat.ToString()) + ", " + SqlStr(periodo);
                bool tieneNotas = false;
                // Columns 2 to 4 map in order to COMUNIC1 to COMUNIC3, so the INSERT lists exactly
                // three note values only while the grid has five columns.
                for (j = 2; j < grdPendientes.Columns.Count; j++) {
                    if (grdPendientes.Rows[i].Cells[j].Value == null) {
                        nota = "";
                    }
                    else {
                        nota = grdPendientes.Rows[i].Cells[j].Value.ToString();
                    }
                    consulta = consulta + ", " + SqlStr(nota);
                    // Example: notes "", "A", "" give tieneNotas true and the row is inserted;
                    // three empty notes skip the INSERT, and after the DELETE that student has no
                    // row, which the grid shows as blanks.
                    if (nota != "") {
                        tieneNotas = true;
                    }
                }
                consulta += ") ";
                if (tieneNotas) {
                    if (!Init.bd.EjecutarSentencia(consulta)) {
                        MessageBox.Show("Error al grabar notas",
                                        "ERROR",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }
            }
            // Logged once per save, whether or not any INSERT failed.
            RegistroAccion("Edición de Notas Orientadoras por Curso. Materia: '" + cboMateria.Text + "'" +
                                    ". Período: '" + periodo + "'. Curso '" + codCur + "'.");
        }

        private void CargarPeriodosSeccion() {
            // The flag mutes cboPeriodo_SelectedValueChanged while DataSource is cleared and
            // rebound, since each step can change the selection.
            enCargaPeriodos = true;
            cboPeriodo.DataSource = null;
            cboPeriodo.Items.Clear();
            cboPeriodo.ResetText();

            string consulta;
            consulta = "SELECT P.P_CODIGO AS CODIGO, P.P_DESCRIP AS DESCRIPCION FROM perxsec P, cursos C ";
            // Periods come from the course's section (cursos.C_SEC joined to perxsec.S_CODIGO), in
            // perxsec ORDEN order.
            consulta = consulta + "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ORDER BY P.ORDEN ";
            List<RegistroCombo> lista = new List<RegistroCombo>();
            Init.bd.CargarLista(ref lista, consulta, true, false);
            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";
            cboPeriodo.DataSource = lista;
            enCargaPeriodos = false;

            //Seleccionar el elemento adecuado, si es que estaba seleccionada antes
            if (periodo != "") {
                // With the flag cleared, each SelectedIndex tried raises the change handler, which
                // updates periodo and reloads the grid; perAnterior keeps the value being looked
                // for.
                string perAnterior = periodo;
                for (int i = 0; i < cboPeriodo.Items.Count; i++) {
                    cboPeriodo.SelectedIndex = i;
                    if (Convert.ToString(cboPeriodo.SelectedValue) == perAnterior) {
                        return;
                    }
                }
            }
            // Reached when no period was chosen before or the previous one is not offered for this
            // course; the current period is preferred, falling back to the first entry.
            if (cboPeriodo.Items.Count > 0) {
                string per = TraerPeriodoActual();
                if (per == "") {
                    cboPeriodo.SelectedIndex = 0;
                }
                else {
                    cboPeriodo.SelectedValue = per;
                }
                periodo = cboPeriodo.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Picks the period with the latest FECHA_INI strictly before today; the date is passed as
        /// yyyyMMdd so that string order matches date order, and an empty result means no period
        /// has started yet.
        /// </summary>
        private string TraerPeriodoActual() {
            MySqlDataReader r;
            string consulta;
            string perAct = "";

            consulta = "SELECT P.P_CODIGO FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ";
            consulta = consulta + "AND P.FECHA_INI < " + SqlStr(DateTime.Today.ToString("yyyyMMdd")) + " ORDER BY P.FECHA_INI DESC LIMIT 1 ";
            r = Init.bd.consultar(consulta);
            if (r.Read()) {
                perAct = Convert.ToString(r["P_CODIGO"]);
            }
            r.Close();
            return perAct;
        }        

        private void CargarNotasOrientadorasCurso() {
            // The grid is cleared first, so with no period selected it stays empty.
            grdPendientes.Rows.Clear();

            if (periodo == "") {
                return;
            }
            MySqlDataReader rl, rp;
            string consulta;
            // Only students without an exit date (FECHA_EGR null) in this course are listed,
            // excluding those whose PLANCUO equals glbPlanInscriptos.
            consulta = "SELECT MATRICULA, NOMBRE, APELLIDO FROM legajos WHERE (FECHA_EGR IS NULL) ";
            consulta = consulta + "AND CURSO = " + SqlStr(curso) + " ";
            consulta = consulta + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            if (ordenAlumnos == 1) {
                consulta += "ORDER BY SEXO, APELLIDO, NOMBRE ";
            }
            if (ordenAlumnos == 2) {
                consulta += "ORDER BY SEXO DESC, APELLIDO, NOMBRE ";
            }
            if (ordenAlumnos == 3) {
                consulta += "ORDER BY APELLIDO, NOMBRE ";
            }
            rl = Init.bd.consultar(consulta);

            while (rl.Read()) {
                string mat;
                // Slots 0 to 4 fill the code, name and three note columns; a student with no
                // orixalum row gets three empty notes.
                object[] f = new object[22];
                mat = Convert.ToString(rl["MATRICULA"]);

                f[0] = Convert.ToString(rl["MATRICULA"]);
                f[1] = Convert.ToString(rl["APELLIDO"]) + ", " + Convert.ToString(rl["NOMBRE"]);

                consulta = "SELECT COMUNIC1, COMUNIC2, COMUNIC3 FROM orixalum ";
                consulta = consulta + "WHERE MATRICULA = " + SqlStr(mat) + " AND CURSO = " + SqlStr(curso) + " AND ";
                consulta = consulta + "MATERIA = " + SqlStr(codMat.ToString()) + " AND P_CODIGO = " + SqlStr(periodo) + " ";
                // This lookup runs while rl is still being read, and it goes through consultar2
                // rather than consultar.
                rp = Init.bd.consultar2(consulta);
                if (rp.Read()) {
                    f[2] = Convert.ToString(rp["COMUNIC1"]);
                    f[3] = Convert.ToString(rp["COMUNIC2"]);
                    f[4] = Convert.ToString(rp["COMUNIC3"]);
                }
                else {
                    f[2] = "";
                    f[3] = "";
                    f[4] = "";
                }
                rp.Close();
                grdPendientes.Rows.Add(f);
            }
            rl.Close();
            // Both steps depend on the rows just added: button state on the row count, and
            // tooltips and errors on the loaded codes.
            HabilitarBotonesModificacion();
            CargarDescripcionesNotasOrientadoras();
        }

        private void CargarMaterias() {
            string consulta;

            // Mutes cboMateria_SelectedValueChanged while the subject list is rebound.
            enCargaMaterias = true;
            cboMateria.DataSource = null;
            cboMateria.Items.Clear();
            cboMateria.ResetText();
            consulta = "SELECT MC.M_CODIGO AS CODIGO, M.M_DESCRIP AS DESCRIPCION FROM matxcur MC, materias M ";
            consulta = consulta + "WHERE MC.M_CODIGO = M.M_CODIGO AND MC.C_CODIGO = " + SqlStr(curso) + " ";
            consulta += "ORDER BY MC.ORDEN ";
            List<RegistroCombo> lista = new List<RegistroCombo>();
            Init.bd.CargarLista(ref lista, consulta, true, false);
            cboMateria.DisplayMember = "descripcion";
            cboMateria.ValueMember = "codigo";
            cboMateria.DataSource = lista;
            enCargaMaterias = false;

            //Seleccionar el elemento adecuado, si es que estaba seleccionada antes
            if (codMat != 0) {
                // Each SelectedIndex tried raises the subject handler, which overwrites codMat and
                // reloads the grid, so matAnterior keeps the value being looked for.
                int matAnterior = codMat;
                for (int i = 0; i < cboMateria.Items.Count; i++) {
                    cboMateria.SelectedIndex = i;
                    if (Convert.ToInt32(cboMateria.SelectedValue) == matAnterior) {
                        return;
                    }
                }
            }
            // When the previous subject is absent, the first subject is chosen; setting index 0
            // also raises the handler, which loads the grid for it.
            if (cboMateria.Items.Count > 0) {
                cboMateria.SelectedIndex = 0;
                codMat = Convert.ToInt32(cboMateria.SelectedValue);
            }
        }

        /// <summary>
        /// Toggles edit mode: the filters, Cambiar, Modificar and Salir are disabled or hidden
        /// while editing, and Limpiar, Aceptar and Cancelar are shown; Cancelar and Salir share a
        /// position, so only one is visible at a time.
        /// </summary>
        private void habilitarGrilla(bool hab) {
            cmdCambiar.Enabled = !hab;
            cmdModificar.Visible = !hab;
            cmdSalir.Visible = !hab;
            cboCurso.Enabled = !hab;
            cboPeriodo.Enabled = !hab;
            cboMateria.Enabled = !hab;
            grdPendientes.ReadOnly = !hab;
            // The student name column stays read-only in both modes.
            grdPendientes.Columns[1].ReadOnly = true;
            
            cmdLimpiar.Visible = hab;
            cmdAceptar.Visible = hab;
            cmdCancelar.Visible = hab;
        }

        private void CargarCursos() {
            string consulta;
            // These two user codes see every eligible course; other users are further limited to
            // courses listed in permisosxcurso for their user code with pcu_Menu "2400", the same
            // value passed to frmCursosElegir.
            if ((Init.glbUsuCod.ToUpper() == "ADMIN") || (Init.glbUsuCod.ToUpper() == "USUARIO1")) {
                consulta = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
                // A course is listed only if its section has periods and exists in seccion, it has
                // subjects in matxcur, and it has at least one active student outside the
                // glbPlanInscriptos plan.
                consulta += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                consulta += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                consulta += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                consulta += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                consulta = consulta + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                consulta += "ORDER BY C.C_CODIGO ";
            }
            else {
                consulta = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C WHERE ";
                consulta += "C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                consulta += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                consulta += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                consulta += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                consulta = consulta + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                consulta += "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE C.C_CODIGO = PC.pcu_Curso ";
                consulta = consulta + "AND PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " AND PC.pcu_Menu = " + SqlStr("2400") + ") ";
                consulta += "ORDER BY C.C_CODIGO ";
            }
            List<RegistroCombo> lista = new List<RegistroCombo>();
            Init.bd.CargarLista(ref lista, consulta, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            // Assigning DataSource selects the first course, which raises
            // cboCurso_SelectedValueChanged and starts the subject, period and grid loading.
            cboCurso.DataSource = lista;
        }
    }
}
