/*
 * Lets the user choose students by course, section or single student, tick one or more source
 * periods and exactly one destination period of that section, and then rewrites the destination
 * grade of each student's subject from the source grades. Load fills the filter, course and
 * section combos and reads the grade range. Each selection change reloads both period grids from
 * perxsec, unless the section is the same one already loaded. Aceptar runs ValidarDatos and then
 * Procesar, which reads evalua, groups the rows by student, course and subject, and asks the
 * overridable NotaDestino for the grade to write. LeerParamNotas and NotaDestino do nothing here;
 * derived forms fill them in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

// Evaluaciones - Notas Finales: base of Promedios and Nota Definitiva. It chooses the students (by course,
// section or student), the source periods and the destination one, and writes in the destination the grade
// that NotaDestino gives. Its designer sets no AutoScaleDimensions: each form sets it after its own changes,
// so that Mono scales the base's controls and the form's together, once.

namespace Secretaría_Alumnos {
    public partial class frmEvalNotasFinPeriodos : FrmBase {
        /// <summary>
        /// Section whose periods are loaded in both grids. CargarPeriodosSeccion compares against
        /// it to avoid a reload, which would clear the user's ticks.
        /// </summary>
        protected String secPer;
        /// <summary>
        /// Current value of each filter. legajo stays "" until a student lookup succeeds.
        /// cursoLegajo is that student's course and is used to find the section of its periods.
        /// </summary>
        String codSeccion, codCurso, legajo, cursoLegajo;
        /// <summary>
        /// True from construction until Load ends, so the filter and section combo events raised
        /// while the combos are filled do not reload the period grids. The course combo handler
        /// does not check it.
        /// </summary>
        bool cargandoControles;
        /// <summary>
        /// Inclusive range of numeric grades, filled from paramcur by CargarParamNotas. It stays at
        /// 0 when paramcur has no row.
        /// </summary>
        protected float minNota, maxNota;
        // Columns of the source-period grid
        protected String columnasPerOrig;
        // Texts of each form (set by its constructor)
        protected String msjPara, msjSinOrigen, msjDestinoEnOrigen, msjTituloDestinoEnOrigen, msjSinDestino, msjTituloSinDestino;
        protected String msjError, msjTituloSinNotas, msjRegistro, msjHechas, msjTermino, msjSalteadas, msjTitulo;

        public frmEvalNotasFinPeriodos() {
            InitializeComponent();
            cargandoControles = true;
            codSeccion = "";
            codCurso = "";
            legajo = "";
            cursoLegajo = "";
            secPer = "";
            // Column list for the source grid: a 0 that leaves the checkbox column unticked, then
            // code and description. A derived form may replace it before Load, but the code must
            // stay in column 1, because Procesar reads it there.
            columnasPerOrig = "0, P_CODIGO, P_DESCRIP";
        }

        /// <summary>
        /// Order matters: the filter combo is filled first because TipoFiltro, which the course and
        /// section handlers reach, reads its selected value. Clearing cargandoControles last lets
        /// later changes reload the grids.
        /// </summary>
        private void frmEvalNotasFinPeriodos_Load(object sender, EventArgs e) {
            CargarComboTipoFiltro();
            CargarCursos();
            CargarSecciones();
            CargarParamNotas();
            cargandoControles = false;
        }

        private void cmdSalir_Click(object sender, EventArgs e) {
            this.Close();
        }

        protected void cmdAceptar_Click(object sender, EventArgs e) {
            if (ValidarDatos()) {
                Procesar();
            }
        }

        /// <summary>
        /// Applies the chosen course only when Init.ultCurso is not empty. Setting SelectedValue
        /// raises cboCurso_SelectedValueChanged, which stores the course and reloads the periods.
        /// </summary>
        private void cmdCambiarCurso_Click(object sender, EventArgs e) {
            frmCursosElegir f = new frmCursosElegir(true, "2200");
            f.ShowDialog(this);
            f.Dispose();
            if (Init.ultCurso != "") {
                codCurso = Init.ultCurso;
                cboCurso.SelectedValue = codCurso;
            }
        }

        /// <summary>
        /// A non-empty Init.ultimoLegajo is looked up by CargarDatosLegajo, which also reloads the
        /// periods for that student's section.
        /// </summary>
        private void cmdCambiarLeg_Click(object sender, EventArgs e) {
            frmLegajosElegir f = new frmLegajosElegir(true, "", "2200", false);
            f.ShowDialog(this);
            f.Dispose();
            if (Init.ultimoLegajo != "") {
                CargarDatosLegajo(Init.ultimoLegajo);
            }
        }

        private void grdPerOrig_Leave(object sender, EventArgs e) {
            grdPerOrig.ClearSelection();
        }

        /// <summary>
        /// Double-clicking the header of the checkbox column ticks or unticks every source period
        /// at once.
        /// </summary>
        private void grdPerOrig_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdPerDest_Leave(object sender, EventArgs e) {
            grdPerDest.ClearSelection();
        }

        private void grdPerDest_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // Only clicks in the checkbox column of a data row count, since the header row has
            // index -1. This keeps at most one destination period ticked.
            if (e.RowIndex >= 0 && e.ColumnIndex == 0) {
                UnItemCheckeado(grdPerDest, e.RowIndex);
            }
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e) {
            // Los filtros pueden ser: 1: curso, 2: sección, 3: legajo
            if (cboTipo.Items.Count == 0) { return; }
            short filtro = TipoFiltro();
            MostrarDatosCurso(filtro == 1);
            MostrarDatosSeccion(filtro == 2);
            MostrarDatosLegajo(filtro == 3);
            // A new filter can point to a different section, so the grids are reloaded, except
            // while Load is still filling the combos.
            if (!cargandoControles) {
                CargarPeriodosSeccion();
            }
        }

        private void cboCurso_SelectedValueChanged(object sender, EventArgs e) {
            if (cboCurso.Items.Count > 0) {
                codCurso = cboCurso.SelectedValue.ToString();
                CargarPeriodosSeccion();
            }
        }

        private void cboSeccion_SelectedValueChanged(object sender, EventArgs e) {
            if (cboSeccion.Items.Count > 0) {
                codSeccion = cboSeccion.SelectedValue.ToString();
                if (!cargandoControles) { CargarPeriodosSeccion(); }
            }
        }

        /// <summary>
        /// Reads only the first paramcur row. With TIPONOTA 2 the range is fixed at 0 to 10;
        /// otherwise it comes from NOTA_MENOR and NOTA_MAYOR, but the upper bound is forced to 10
        /// for any client code other than the one compared here. LeerParamNotas gets the same open
        /// reader. It is skipped when there is no row.
        /// </summary>
        private void CargarParamNotas() {
            MySqlDataReader sReader;
            String sSql;

            sSql = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR, PROM_AUS, PROM_EXI, PROM_EXC, PROM_EP, ";
            sSql = sSql + "REDONDEO, DECIMAL_ENT FROM paramcur ";
            sReader = Init.bd.consultar(sSql);
            if (sReader.Read()) {
                if (Convert.ToInt16(sReader["TIPONOTA"]) == 2) {
                    minNota = 0;
                    maxNota = 10;
                } else {
                    minNota = Convert.ToSingle(sReader["NOTA_MENOR"]);
                    maxNota = Convert.ToSingle(sReader["NOTA_MAYOR"]);
                    if (Init.bd.glbCodCliente != "10777") {
                        maxNota = 10;
                    }
                }
                LeerParamNotas(sReader);
            }
            sReader.Close();
        }

        /// <summary>
        /// Reads the other paramcur rules the form uses.
        /// </summary>
        protected virtual void LeerParamNotas(MySqlDataReader sReader) {
        }

        /// <summary>
        /// For each student and subject, takes the final grades of the source periods and writes in the
        /// destination period the grade that NotaDestino gives. Subjects without one ("") are left as they are.
        /// </summary>
        protected virtual void Procesar() {
            String sSql, per, sMat, sCur, sMateria, sNota;
            List<object> valores = new List<object>();
            List<String> periodos = new List<String>();
            List<DataRow> notas = new List<DataRow>();
            int canOk, canErr, i;
            short filtro = TipoFiltro();

            // ValidarDatos has made sure exactly one destination is ticked, so per ends as that
            // row's period code.
            per = "";
            foreach (DataGridViewRow filaPerDest in grdPerDest.Rows) {
                if (Convert.ToBoolean(filaPerDest.Cells[0].Value)) { per = Convert.ToString(filaPerDest.Cells[1].Value); }
            }
            // La grilla muestra los períodos en su orden (perxsec.ORDEN)
            foreach (DataGridViewRow filaPerOrig in grdPerOrig.Rows) {
                if (Convert.ToBoolean(filaPerOrig.Cells[0].Value)) { periodos.Add(Convert.ToString(filaPerOrig.Cells[1].Value)); }
            }

            // Parameters are numbered by valores.Count, so the filter value is always @p0 and the
            // periods follow. With a course and two periods the tail reads "CURSO = @p0 AND
            // P_CODIGO IN (@p1, @p2)".
            sSql = "SELECT MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA FROM evalua WHERE ";
            if (filtro == 1) {
                sSql = sSql + "CURSO = @p0 ";
                valores.Add(codCurso);
            }
            if (filtro == 2) {
                // The section filter reaches the grade rows through the courses of that section.
                sSql = sSql + "CURSO IN (SELECT C_CODIGO FROM cursos WHERE C_SEC = @p0) ";
                valores.Add(codSeccion);
            }
            if (filtro == 3) {
                sSql = sSql + "MATRICULA = @p0 ";
                valores.Add(legajo);
            }
            sSql = sSql + "AND P_CODIGO IN (";
            for (i = 0; i < periodos.Count; i++) {
                if (i > 0) { sSql = sSql + ", "; }
                sSql = sSql + "@p" + valores.Count.ToString();
                valores.Add(periodos[i]);
            }
            sSql = sSql + ") ORDER BY MATRICULA, CURSO, M_CODIGO ";
            DataTable tabla = TablaDatos(sSql, valores.ToArray());
            if (tabla.Rows.Count == 0) {
                MessageBox.Show("No se encontraron notas finales en los períodos seleccionados", msjTituloSinNotas, MessageBoxButtons.OK);
                return;
            }

            canOk = 0;
            canErr = 0;
            i = 0;
            // Las filas vienen ordenadas por alumno, curso y materia: cada grupo es una materia de un alumno
            while (i < tabla.Rows.Count) {
                sMat = Convert.ToString(tabla.Rows[i]["MATRICULA"]);
                sCur = Convert.ToString(tabla.Rows[i]["CURSO"]);
                sMateria = Convert.ToString(tabla.Rows[i]["M_CODIGO"]);
                notas.Clear();
                // The inner loop moves i over one group, and the outer loop resumes at the first
                // row of the next group, so each row is read once. The rows (A,1,M,P1), (A,1,M,P2)
                // and (A,1,N,P1) form a group of two rows for subject M and a group of one for N.
                while (i < tabla.Rows.Count && Convert.ToString(tabla.Rows[i]["MATRICULA"]) == sMat
                        && Convert.ToString(tabla.Rows[i]["CURSO"]) == sCur && Convert.ToString(tabla.Rows[i]["M_CODIGO"]) == sMateria) {
                    notas.Add(tabla.Rows[i]);
                    i++;
                }
                sNota = NotaDestino(notas, periodos);
                // An empty result counts as skipped and leaves that subject's destination grade
                // untouched.
                if (sNota == "") {
                    canErr++;
                    continue;
                }
                // Deleting before inserting replaces any grade already in the destination for that
                // subject. The destination is never a ticked source, so the rows just read are not
                // touched.
                Ejecutar("DELETE FROM evalua WHERE MATRICULA = @p0 AND CURSO = @p1 AND M_CODIGO = @p2 AND P_CODIGO = @p3 ", sMat, sCur, sMateria, per);
                Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, @p1, @p2, @p3, @p4) ", sMat, sCur, sMateria, per, sNota);
                canOk++;
            }

            // Logs the run with its filter value, destination and counts. canOk + canErr is the
            // number of subject groups found.
            if (filtro == 1) {
                RegistroAccion(msjRegistro + " por Curso. Curso '" + codCurso + "'. Período destino: '" + per
                                    + "'. Materias " + msjHechas + ": " + canOk.ToString() + " de " + (canOk + canErr).ToString() + ".");
            }
            if (filtro == 2) {
                RegistroAccion(msjRegistro + " por Sección. Sección: '" + codSeccion + "'. Período destino: '" + per
                                    + "'. Materias " + msjHechas + ": " + canOk.ToString() + " de " + (canOk + canErr).ToString() + ".");
            }
            if (filtro == 3) {
                RegistroAccion(msjRegistro + " por Legajo. Legajo: '" + legajo + "'. Período destino: '" + per
                                    + "'. Materias " + msjHechas + ": " + canOk.ToString() + " de " + (canOk + canErr).ToString() + ".");
            }

            MessageBox.Show("Terminó " + msjTermino + ". \n"
                            + "Materias " + msjHechas + ": " + canOk.ToString() + "\n"
                            + "Materias " + msjSalteadas + ": " + canErr.ToString(), msjTitulo, MessageBoxButtons.OK);
        }

        /// <summary>
        /// The grade to write in the destination period, from the evalua rows (P_CODIGO, NOTA) of one subject
        /// of one student in the source periods (in their order); "" when there is none.
        /// </summary>
        protected virtual String NotaDestino(List<DataRow> notas, List<String> periodos) {
            return "";
        }

        protected Boolean EsNotaNumerica(String nota, out double valor) {
            // A dot is turned into a comma before parsing with the current culture, so "7.5" and
            // "7,5" read the same where the comma is the decimal separator.
            return double.TryParse(nota.Replace('.', ','), out valor);
        }

        /// <summary>
        /// Checks, in order, that the chosen filter has a value, that at least one source is
        /// ticked, that exactly one destination is ticked, and that the destination is not also
        /// ticked as a source. Each failure shows the form's own message and stops.
        /// </summary>
        private Boolean ValidarDatos() {
            Int32 canRow;
            short filtro = TipoFiltro();

            if (filtro == 1 && cboCurso.Items.Count == 0) {
                MessageBox.Show("Debe seleccionar un Curso para " + msjPara, "Seleccionar Curso", MessageBoxButtons.OK);
                return false;
            }
            if (filtro == 2 && cboSeccion.Items.Count == 0) {
                MessageBox.Show("Debe seleccionar una Sección para " + msjPara, "Seleccionar Sección", MessageBoxButtons.OK);
                return false;
            }
            if (filtro == 3 && legajo == "") {
                MessageBox.Show("Debe seleccionar un Legajo para " + msjPara, "Seleccionar Legajo", MessageBoxButtons.OK);
                return false;
            }
            canRow = 0;
            foreach (DataGridViewRow filaPerOrig in grdPerOrig.Rows) {
                if (Convert.ToBoolean(filaPerOrig.Cells[0].Value)) { canRow++; }
            }
            if (canRow == 0) {
                MessageBox.Show(msjSinOrigen, "Seleccionar Período/s origen", MessageBoxButtons.OK);
                return false;
            }
            canRow = 0;
            foreach (DataGridViewRow filaPerDest in grdPerDest.Rows) {
                if (Convert.ToBoolean(filaPerDest.Cells[0].Value)) {
                    canRow++;
                    // Both grids are filled from the same perxsec query with the same order, so
                    // the same row index names the same period in each grid.
                    if (Convert.ToBoolean(grdPerOrig.Rows[filaPerDest.Index].Cells[0].Value)) {
                        MessageBox.Show(msjDestinoEnOrigen, msjTituloDestinoEnOrigen, MessageBoxButtons.OK);
                        return false;
                    }
                }
            }
            if (canRow != 1) {
                MessageBox.Show(msjSinDestino, msjTituloSinDestino, MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Errors are shown in a message box and returned as false instead of thrown, so the loop
        /// in Procesar goes on with the next subject.
        /// </summary>
        private Boolean Ejecutar(String sSql, params object[] valores) {
            try {
                ComandoDatos(sSql, valores).ExecuteNonQuery();
                return true;
            }
            catch (Exception ex) {
                MessageBox.Show(msjError + ": " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private short TipoFiltro() {
            return Convert.ToInt16(cboTipo.SelectedValue.ToString());
        }

        /// <summary>
        /// Works like a radio group: it clears every tick, then sets the clicked row to the
        /// opposite of its earlier value, so clicking the ticked row leaves none ticked.
        /// RefreshEdit makes the cell being edited show the new value.
        /// </summary>
        private void UnItemCheckeado(DataGridView dgv, int fila) {
            Boolean valorActual = Convert.ToBoolean(dgv.Rows[fila].Cells[0].Value);
            foreach (DataGridViewRow dataGridViewRow in dgv.Rows) {
                dataGridViewRow.Cells[0].Value = false;
            }
            dgv.Rows[fila].Cells[0].Value = !valorActual;
            dgv.RefreshEdit();
            dgv.ClearSelection();
        }

        /// <summary>
        /// HitTest on the mouse position tells whether the double-click fell on the header of
        /// column 0 (row -1). If so, every row gets the opposite of row 0's tick, so a mixed grid
        /// becomes all ticked or all unticked depending on its first row.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView dgv) {
            Point relativePoint = dgv.PointToClient(Control.MousePosition);
            DataGridView.HitTestInfo hit = dgv.HitTest(relativePoint.X, relativePoint.Y);
            if (hit.RowIndex == -1 && hit.ColumnIndex == 0 && dgv.Rows.Count > 0) {
                Boolean marca = Convert.ToBoolean(dgv.Rows[0].Cells[0].Value);
                foreach (DataGridViewRow dataGridViewRow in dgv.Rows) {
                    dataGridViewRow.Cells[0].Value = !marca;
                }
            }
            dgv.RefreshEdit();
            dgv.ClearSelection();
        }

        /// <summary>
        /// The codes are the filter numbers TipoFiltro parses. Selecting index 0 starts in course
        /// mode.
        /// </summary>
        private void CargarComboTipoFiltro() {
            List<RegistroCombo> lista = new List<RegistroCombo>();
            lista.Add(new RegistroCombo("1", "Por Curso"));
            lista.Add(new RegistroCombo("2", "Por Sección"));
            lista.Add(new RegistroCombo("3", "Por Legajo"));
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = lista;
            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// legajo and cursoLegajo are cleared first, so a code that is not found leaves them empty
        /// and ValidarDatos rejects the student filter. Because of the join with cursos, a student
        /// whose course is missing is also not found.
        /// </summary>
        private void CargarDatosLegajo(String mat) {
            MySqlDataReader sReader;
            String sSql;

            legajo = "";
            cursoLegajo = "";
            sSql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sSql = sSql + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            sReader = Init.bd.consultar(sSql);
            if (sReader.Read()) {
                legajo = mat;
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(sReader["APELLIDO"]) + ", " + Convert.ToString(sReader["NOMBRE"]);
                txtCurso.Text = Convert.ToString(sReader["CURSO"]) + " - " + Convert.ToString(sReader["C_DESCRIP"]);
                cursoLegajo = Convert.ToString(sReader["CURSO"]);
            }
            sReader.Close();
            CargarPeriodosSeccion();
        }

        /// <summary>
        /// Lists only courses whose section has periods in perxsec and exists in seccion, that have
        /// subjects in matxcur, and that have at least one student without FECHA_EGR and with a
        /// plan other than Init.bd.glbPlanInscriptos. The first course is selected and stored in
        /// codCurso.
        /// </summary>
        private void CargarCursos() {
            String sSql;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            sSql = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
            sSql = sSql + "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sSql = sSql + "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            sSql = sSql + "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sSql = sSql + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
            sSql = sSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            // Los usuarios que no son administradores sólo ven los cursos habilitados para Notas Finales
            if (!EsUsuarioSinRestricciones()) {
                sSql = sSql + "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " ";
                sSql = sSql + "AND PC.pcu_Menu = " + SqlStr("2200") + ") ";
            }
            sSql = sSql + "ORDER BY C.C_CODIGO ";
            Init.bd.CargarLista(ref lista, sSql, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = lista;
            if (cboCurso.Items.Count > 0) {
                cboCurso.SelectedIndex = 0;
                codCurso = cboCurso.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Uses the same rules as CargarCursos, applied to the courses of each section. DISTINCT
        /// keeps one entry for a section that has several qualifying courses.
        /// </summary>
        private void CargarSecciones() {
            String sSql;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            sSql = "SELECT DISTINCT S.S_CODIGO AS CODIGO, S.S_DESCRIP AS DESCRIPCION FROM seccion S, cursos C ";
            sSql = sSql + "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) AND S.S_CODIGO = C.C_SEC ";
            sSql = sSql + "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sSql = sSql + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
            sSql = sSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            if (!EsUsuarioSinRestricciones()) {
                sSql = sSql + "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " ";
                sSql = sSql + "AND PC.pcu_Menu = " + SqlStr("2200") + ") ";
            }
            sSql = sSql + "ORDER BY S.S_CODIGO ";
            Init.bd.CargarLista(ref lista, sSql, true, false);
            cboSeccion.DisplayMember = "descripcion";
            cboSeccion.ValueMember = "codigo";
            cboSeccion.DataSource = lista;
            if (cboSeccion.Items.Count > 0) {
                cboSeccion.SelectedIndex = 0;
                codSeccion = cboSeccion.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Returns "" when the course is not in cursos.
        /// </summary>
        private String TraerSeccionCurso(String curso) {
            MySqlDataReader sReader;
            String secc = "";

            sReader = Init.bd.consultar("SELECT C_SEC FROM cursos WHERE C_CODIGO = " + SqlStr(curso) + " ");
            if (sReader.Read()) {
                secc = Convert.ToString(sReader["C_SEC"]);
            }
            sReader.Close();
            return secc;
        }

        /// <summary>
        /// Finds the section for the current filter and reloads both grids from its perxsec rows in
        /// ORDEN order, which clears every tick. Aceptar is enabled only when the section has
        /// periods.
        /// </summary>
        private void CargarPeriodosSeccion() {
            String sSql, seccion;

            // Los períodos son los de la sección elegida, o los de la sección del curso (por curso o del legajo)
            if (TipoFiltro() == 2) {
                seccion = codSeccion;
            }
            else if (TipoFiltro() == 3) {
                seccion = TraerSeccionCurso(cursoLegajo);
            }
            else {
                seccion = TraerSeccionCurso(codCurso);
            }
            // An unchanged section keeps the grids and their ticks. For example, moving to another
            // course of the same section does not reload them.
            if (seccion == secPer) { return; }

            sSql = "FROM perxsec WHERE S_CODIGO = " + SqlStr(seccion) + " ORDER BY ORDEN ";
            grdPerOrig.Rows.Clear();
            grdPerDest.Rows.Clear();
            Init.bd.consultar(ref grdPerOrig, "SELECT " + columnasPerOrig + " " + sSql);
            Init.bd.consultar(ref grdPerDest, "SELECT 0, P_CODIGO, P_DESCRIP " + sSql);
            secPer = seccion;
            cmdAceptar.Enabled = (grdPerOrig.Rows.Count > 0);
        }

        private void MostrarDatosLegajo(Boolean muestra) {
            lblLegajo.Visible = muestra;
            txtLegajo.Visible = muestra;
            lblNombre.Visible = muestra;
            txtNombre.Visible = muestra;
            lblCurLeg.Visible = muestra;
            txtCurso.Visible = muestra;
            cmdCambiarLeg.Visible = muestra;
        }

        private void MostrarDatosCurso(Boolean muestra) {
            lblCurso.Visible = muestra;
            cboCurso.Visible = muestra;
            cmdCambiarCurso.Visible = muestra;
        }

        private void MostrarDatosSeccion(Boolean muestra) {
            lblSeccion.Visible = muestra;
            cboSeccion.Visible = muestra;
        }
    }
}
