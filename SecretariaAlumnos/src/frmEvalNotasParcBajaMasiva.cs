/*
 * Deletes in bulk the partial grades (parcial rows) of one period. The rows are chosen in one of
 * three ways: a curso plus the materias checked in the grid, a whole section, or a single legajo.
 * cboTipo picks the mode, and its handler shows the matching controls, resizes the form and
 * reloads the period list, which belongs to a section. The fields codCurso, codSeccion, codPeriodo
 * and legajo are shared by the handlers and loaders. curMat and secPer remember which curso's
 * materias and which section's periods are loaded, so repeated selections skip the queries. On
 * Eliminar, ValidarDatos first refreshes those fields from the controls; EliminarNotasParciales
 * then builds one WHERE clause, counts the rows, asks for confirmation, deletes them and logs the
 * action.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Works through the shared statics Init.bd (queries), Init.glbUsuCod (logged user) and
    /// Init.ultCurso / Init.ultimoLegajo (results of the chooser dialogs).
    /// </summary>
    public class frmEvalNotasParcBajaMasiva : FrmBase
    {
        string codSeccion;      // Código de la Sección seleccionada
        /// <summary>
        /// CargarPeriodosSeccion skips its query when the section it resolves equals this value, so
        /// two cursos of one section share one period list and keep the current period choice.
        /// </summary>
        string secPer;          // Sección de las últimas Periodos cargados
        string codCurso;        // Código del Curso seleccionado
        /// <summary>
        /// CargarMaterias returns early while this equals codCurso; it is written only after the
        /// grid has been filled.
        /// </summary>
        string curMat;          // Curso de las últimas Materias cargadas
        string codPeriodo;      // Código del Período
        string legajo;          // Matrícula del Legajo seleccionado
        /// <summary>
        /// True from construction until Load has filled the three combos; while set,
        /// cboTipo_SelectedValueChanged only rearranges the layout and loads neither materias nor
        /// periods.
        /// </summary>
        bool cargandoControles;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.GroupBox grpMateria;
        private System.Windows.Forms.DataGridView grdMateria;
        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.ComboBox cboCurso;
        private FuncionesComunes.Combo cboPeriodo;
        private System.Windows.Forms.Label lblPeriodos;
        private System.Windows.Forms.Button cmdCambiarCurso;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.Label lblTipo;
        private FuncionesComunes.Combo cboTipo;
        private System.Windows.Forms.ComboBox cboSeccion;
        private System.Windows.Forms.Label lblSeccion;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblCurLeg;
        private System.Windows.Forms.Label lblLegajo;
        private TextBoxConFormato.FormattedTextBox txtCurso;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtLegajo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAbrev;
        private System.Windows.Forms.Button cmdCambiarLeg;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Label lblMensajeGrilla;

        public frmEvalNotasParcBajaMasiva()
        {
            InitializeComponent();
            cargandoControles = true;
            codSeccion = "";
            codCurso = "";
            codPeriodo = "";
            legajo = "";
            secPer = "";
            curMat = "";
        }
        /// <summary>
        /// The tipo combo is loaded while cargandoControles is still true, then cursos and
        /// secciones. Setting cboCurso's DataSource can raise cboCurso_SelectedValueChanged, which
        /// is not gated and loads materias and periods for the first curso. Clearing the flag last
        /// lets later mode changes reload data.
        /// </summary>
        private void frmEvalNotasParcBajaMasiva_Load(object sender, EventArgs e)
        {
            CargarComboTipoFiltro();
            CargarCursos();CargarSecciones();
            cargandoControles = false;
        }
        private void cmdSalir_Click(object sender, EventArgs e) { Close(); }
        /// <summary>
        /// Nothing is deleted unless ValidarDatos has first copied the current curso, sección and
        /// período into the fields EliminarNotasParciales reads.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (ValidarDatos()) { EliminarNotasParciales(); }
        }
        private void EliminarNotasParciales()
        {
            MySql.Data.MySqlClient.MySqlDataReader q;
            string sql, sel, elem;
            int cant;

            // The values 1, 2 and 3 are the codes loaded by CargarComboTipoFiltro. sql holds only
            // the FROM/WHERE part, so one filter text serves both the COUNT and the DELETE.
            short tipoFiltro = Convert.ToInt16(cboTipo.SelectedValue.ToString());
            sql = "";
            
            if (tipoFiltro == 1)
            {
                codCurso = cboCurso.SelectedValue.ToString();
                elem = "";
                // Builds an OR chain from the checked rows, reading cell 0 as the check and cell 1
                // as the materia code. With A and B checked, elem becomes "M_CODIGO = <A> OR
                // M_CODIGO = <B> ", where <x> is SqlStr's output; the clause below wraps it in
                // parentheses so the ORs stay inside the CURSO and P_CODIGO conditions.
                foreach (DataGridViewRow fila in grdMateria.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value))
                    {
                        if (elem != "") { elem += "OR "; }
                        elem += "M_CODIGO = " + SqlStr(fila.Cells[1].Value.ToString()) + " ";
                    }
                }
                // An empty chain means no materia was checked; stopping here avoids a WHERE with
                // empty parentheses.
                if (elem == "")
                {
                    MessageBox.Show("Debe seleccionar al menos una Materia para Eliminar Notas Parciales", 
                        "Seleccionar Materia", MessageBoxButtons.OK);
                    return;
                }
                sql = "FROM parcial WHERE CURSO = " + SqlStr(codCurso) + " ";
                sql += "AND P_CODIGO = " + SqlStr(codPeriodo) + " AND (" + elem + ") ";
            }
            
            if (tipoFiltro == 2)
            {
                codSeccion = cboSeccion.SelectedValue.ToString();
                // Section mode matches every curso whose C_SEC is the chosen section through a
                // subquery, with no materia restriction.
                sql = "FROM parcial WHERE CURSO IN ";
                sql += "(SELECT C_CODIGO FROM cursos WHERE C_SEC = " + SqlStr(codSeccion) + ") ";
                sql += "AND P_CODIGO = " + SqlStr(codPeriodo) + " ";
            }
            
            if (tipoFiltro == 3)
            {
                // Legajo mode filters only on the matricula stored by cmdCambiarLeg_Click and the
                // period; codCurso is not part of this filter.
                sql = "FROM parcial WHERE MATRICULA = " + SqlStr(legajo) + " ";
                sql += "AND P_CODIGO = " + SqlStr(codPeriodo) + " ";
            }

            cant = 0;
            // Counting first lets the user see how many rows the DELETE will touch; if no row
            // comes back, cant stays 0.
            sel = "SELECT COUNT(*) AS CANT " + sql;
            q = Init.bd.consultar(sel);
            if (q.Read()) { cant = Convert.ToInt32(q["CANT"]); }
            q.Close();

            if (cant == 0)
            {
                MessageBox.Show("No se encontraron notas parciales para los filtros " + 
                    "seleccionados", "No hay registros para borrar", 
                    MessageBoxButtons.OK);
                return;
            }
            // The confirmation quotes the count just read; answering No leaves the table
            // untouched.
            if (MessageBox.Show("¿Está seguro que desea eliminar todas las notas parciales " + 
                "del período para los filtros seleccionados?\r\nSe van a eliminar " + 
                cant.ToString() + " registros.", 
                "Confirmar eliminar", MessageBoxButtons.YesNo) == DialogResult.No) 
            { return; }

            // The DELETE reuses the exact FROM/WHERE text of the count; if it fails, the method
            // stops before logging or reporting success.
            sql = "DELETE " + sql;
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("Error al eliminar notas parciales", "ERROR", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // The log entry and the final message follow a successful DELETE; the log records
            // the counted number, not a number returned by the DELETE.
            if (tipoFiltro == 1)
            {
                RegistroAccion("Eliminación de Notas Parciales por Curso - Materia. Curso '" + 
                    codCurso + "'. Período: '" + codPeriodo + "'. " + cant.ToString() + 
                    " registros.");
            }
            
            if (tipoFiltro == 2)
            {
                RegistroAccion("Eliminación de Notas Parciales por Sección. Sección: '" + 
                    codSeccion + "'. Período: '" + codPeriodo + "'. " + cant.ToString() + 
                    " registros.");
            }
            
            if (tipoFiltro == 3)
            {
                RegistroAccion("Eliminación de Notas Parciales por Legajo. Legajo: '" + 
                    legajo + "'. Período: '" + codPeriodo + "'. " + cant.ToString() + 
                    " registros.");
            }

            MessageBox.Show("Se eliminaron las Notas Parciales para los filtros " + 
                "seleccionados", "Proceso finalizado", MessageBoxButtons.OK);
        }
        private void cmdCambiarCurso_Click(object sender, EventArgs e)
        {
            // Runs the curso chooser modally with the same menu value "2100" used in the
            // permission queries and reads its choice back from Init.ultCurso; an empty value
            // leaves the selection as it was. Assigning SelectedValue raises
            // cboCurso_SelectedValueChanged, which reloads materias and periods.
            frmCursosElegir Menu = new frmCursosElegir(true, "2100");
            Menu.ShowDialog(this);
            Menu.Dispose();
            if (Init.ultCurso != "")
            {
                codCurso = Init.ultCurso;
                cboCurso.SelectedValue = codCurso;
            }
        }
        private void cmdCambiarLeg_Click(object sender, EventArgs e)
        {
            // Same pattern for legajos through Init.ultimoLegajo; CargarDatosLegajo then fills the
            // read-only boxes and the period list for that legajo's curso.
            frmLegajosElegir Menu = new frmLegajosElegir(true, "", "2100", false);
            Menu.ShowDialog(this);
            Menu.Dispose();
            if (Init.ultimoLegajo != "")
            {
                legajo = Init.ultimoLegajo;
                CargarDatosLegajo(legajo);
            }
        }
        /// <summary>
        /// Double-clicking the "*" header toggles every checkbox; the header hit test is done in
        /// MarcarElementosGrilla.
        /// </summary>
        private void grdMateria_ColumnHeaderMouseDoubleClick(object sender, 
            DataGridViewCellMouseEventArgs e) { MarcarElementosGrilla(sender as DataGridView); }
        private void grdMateria_Leave(object sender, EventArgs e)
        {
            // Drops the row highlight when focus leaves the grid; checkbox values are not changed.
            grdMateria.ClearSelection();
        }
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Guards against a change raised while the list is still empty, when SelectedValue
            // cannot yet be read.
            if (cboTipo.Items.Count == 0) { return; }
            short tipoFiltro = Convert.ToInt16(cboTipo.SelectedValue.ToString());
            if (tipoFiltro == 1)
            {
                // Visibility is switched before any reload because CargarPeriodosSeccion takes its
                // section from cboSeccion only when that combo is visible. This mode shows the
                // grid, so the form grows to 455 and the buttons sit below grpMateria.
                MostrarDatosCurso(true);MostrarDatosSeccion(false);MostrarDatosLegajo(false);

                cboPeriodo.Top = 73;
                lblPeriodos.Top = 76;
                grpFiltros.Height = 109;
                cmdSalir.Top = 388;
                cmdEliminar.Top = 388;
                Height = 455;

                if (!cargandoControles && cboCurso.Items.Count > 0)
                {
                    codCurso = cboCurso.SelectedValue.ToString();
                    CargarMaterias();
                    CargarPeriodosSeccion();
                }
            }
            if (tipoFiltro == 2)
            {
                MostrarDatosCurso(false);MostrarDatosSeccion(true);MostrarDatosLegajo(false);

                cboPeriodo.Top = 73;
                lblPeriodos.Top = 76;
                grpFiltros.Height = 109;
                // Without the grid, the buttons move up to just under grpFiltros (top 6 plus
                // height 109 leaves a 6-pixel gap to 121), and the form shrinks to 188.
                cmdSalir.Top = 121;
                cmdEliminar.Top = 121;
                Height = 188;

                if (!cargandoControles && cboSeccion.Items.Count > 0) { CargarPeriodosSeccion(); }
            }
            if (tipoFiltro == 3)
            {
                MostrarDatosCurso(false);MostrarDatosSeccion(false);MostrarDatosLegajo(true);

                // The legajo controls need one extra row, so the period row drops 26 pixels (73 to
                // 99) and the group, buttons and form each grow by the same 26.
                cboPeriodo.Top = 99;
                lblPeriodos.Top = 102;
                grpFiltros.Height = 135;
                cmdSalir.Top = 147;
                cmdEliminar.Top = 147;
                Height = 214;

                if (!cargandoControles && txtCurso.Text != "")
                {
                    // The curso code is the text before the first " - " in txtCurso, which
                    // CargarDatosLegajo writes as code, " - ", description; for example "X - Name"
                    // gives "X".
                    codCurso = txtCurso.Text.Substring(0, txtCurso.Text.IndexOf(" - "));
                    CargarPeriodosSeccion();
                }
            }
        }
        /// <summary>
        /// Not gated by cargandoControles, so it also runs while CargarCursos binds the combo
        /// during Load; CargarMaterias and CargarPeriodosSeccion then skip work when their cache
        /// already matches.
        /// </summary>
        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboCurso.Items.Count > 0)
            {
                codCurso = cboCurso.SelectedValue.ToString();
                CargarMaterias();
                CargarPeriodosSeccion();
            }
        }
        /// <summary>
        /// While the combo is hidden, CargarPeriodosSeccion ignores it and uses codCurso's section,
        /// so this handler changes the period list only in section mode.
        /// </summary>
        private void cboSeccion_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboSeccion.Items.Count > 0)
            {
                codSeccion = cboSeccion.SelectedValue.ToString();
                CargarPeriodosSeccion();
            }
        }
        /// <summary>
        /// Returns false after one message for the first missing input. Each mode refreshes the
        /// field its filter needs: codCurso, codSeccion, or, in legajo mode, codCurso parsed from
        /// txtCurso. The period is checked last in every mode and copied into codPeriodo.
        /// </summary>
        private bool ValidarDatos()
        {
            short tipoFiltro = Convert.ToInt16(cboTipo.SelectedValue.ToString());
            if (tipoFiltro == 1)
            {
                if (cboCurso.Items.Count > 0) { codCurso = cboCurso.SelectedValue.ToString(); }
                else
                {
                    MessageBox.Show("Debe seleccionar un Curso para Eliminar Notas Parciales", 
                        "Seleccionar Curso", MessageBoxButtons.OK);
                    return false;
                }
            }
            if(tipoFiltro == 2)
            {
                if (cboSeccion.Items.Count > 0) { codSeccion = cboSeccion.SelectedValue.ToString(); }
                else
                {
                    MessageBox.Show("Debe seleccionar una Sección para Eliminar " + 
                        "Notas Parciales", "Seleccionar Sección", MessageBoxButtons.OK);
                    return false;
                }
            }
            if (tipoFiltro == 3)
            {
                if (txtLegajo.Text == "")
                {
                    MessageBox.Show("Debe seleccionar un Legajo para Eliminar Notas Parciales", 
                        "Seleccionar Legajo", MessageBoxButtons.OK);
                    return false;
                }
                codCurso = txtCurso.Text.Substring(0, txtCurso.Text.IndexOf(" - "));
            }
            if (cboPeriodo.Items.Count > 0) { codPeriodo = cboPeriodo.SelectedValue.ToString(); }
            else
            {
                MessageBox.Show("Debe seleccionar un Período para Eliminar Notas Parciales", 
                    "Seleccionar Período", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Fills grdMateria with the materias linked to codCurso through matxcur. The column order
        /// 0, code, description matches how EliminarNotasParciales reads cell 0 as the check and
        /// cell 1 as the code, so each materia starts unchecked.
        /// </summary>
        private void CargarMaterias()
        {
            if (codCurso == "") { return; }
            if (curMat == codCurso) { return; }

            string sql;
            sql = "SELECT 0, MC.M_CODIGO AS CODIGO, M.M_DESCRIP AS DESCRIPCION FROM matxcur MC, materias M ";
            sql += "WHERE MC.M_CODIGO = M.M_CODIGO AND MC.C_CODIGO = " + SqlStr(codCurso) + " ";

            // Rows are cleared first so materias of the previous curso cannot remain; curMat is
            // recorded only after the load.
            grdMateria.Rows.Clear();
            Init.bd.consultar(ref grdMateria, sql);
            curMat = codCurso;
        }
        /// <summary>
        /// Acts only when the mouse is over column 0's header cell (row index -1). Every row gets
        /// the opposite of row 0's state: [true, false, true] all become false and [false, true]
        /// both become true, so one double-click gives a uniform column.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                System.Drawing.Point position = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = g.HitTest(position.X, position.Y);
                if (hit.RowIndex == -1 && hit.ColumnIndex == 0)
                {
                    DataGridViewCheckBoxCell checkCell = 
                        g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    bool checkCellValue = 
                        ((checkCell != null) && (checkCell.Value != null) && 
                        Convert.ToBoolean(checkCell.Value));
                    foreach (DataGridViewRow rows in g.Rows)
                    { rows.Cells[0].Value = !checkCellValue; }
                }
                // RefreshEdit makes a cell that is being edited show the value just assigned.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
        /// <summary>
        /// The codes "1", "2" and "3" are the tipoFiltro values tested throughout the form;
        /// selecting index 0 makes curso-materia the starting mode.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();

            lista.Add(new RegistroCombo("1", "Por Curso - Materia"));
            lista.Add(new RegistroCombo("2", "Por Sección"));
            lista.Add(new RegistroCombo("3", "Por Legajo"));
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = lista;
            cboTipo.SelectedIndex = 0;
        }
        /// <summary>
        /// codCurso is cleared first, so a matricula with no matching legajos/cursos row leaves it
        /// empty while the text boxes keep their earlier contents. On a match, txtCurso gets "code
        /// - description", the format parsed back by ValidarDatos and cboTipo_SelectedValueChanged.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            MySql.Data.MySqlClient.MySqlDataReader rs;
            string sql;

            codCurso = "";
            sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sql += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";

            rs = Init.bd.consultar(sql);
            if (rs.Read())
            {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(rs["APELLIDO"]) + ", " + Convert.ToString(rs["NOMBRE"]);
                txtCurso.Text = Convert.ToString(rs["CURSO"]) + " - " + Convert.ToString(rs["C_DESCRIP"]);
                codCurso = Convert.ToString(rs["CURSO"]);
            }
            rs.Close();
            // The period list is refreshed for the legajo's section even when no row matched.
            CargarPeriodosSeccion();
        }
        /// <summary>
        /// Takes the section from cboSeccion when it is visible, otherwise from codCurso through
        /// TraerSeccionCurso, and stops if that section's periods are already loaded.
        /// </summary>
        private void CargarPeriodosSeccion()
        {
            string sql, sec;
            if (cboSeccion.Visible)
            { sec = cboSeccion.SelectedValue.ToString(); }
            else
            { sec = TraerSeccionCurso(codCurso); }
            if (sec == secPer) { return; }

            codPeriodo = "";
            // DataSource is detached before Items.Clear because WinForms rejects changes to Items
            // while a DataSource is bound; codPeriodo is emptied so an empty list leaves no stale
            // period.
            cboPeriodo.DataSource = null;
            cboPeriodo.Items.Clear();
            cboPeriodo.ResetText();

            List<RegistroCombo> lista = new List<RegistroCombo>();
            sql = "SELECT P_CODIGO AS CODIGO, P_DESCRIP AS DESCRIPCION FROM perxsec ";
            sql += "WHERE S_CODIGO = " + SqlStr(sec) + " ORDER BY ORDEN ";
            Init.bd.CargarLista(ref lista, sql, true, false);
            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";
            cboPeriodo.DataSource = lista;
            // Periods come ordered by ORDEN, so the first becomes the default. secPer is set even
            // for an empty list, so the same section is not queried again.
            if (cboPeriodo.Items.Count > 0) 
            {
                cboPeriodo.SelectedIndex = 0;
                codPeriodo = cboPeriodo.SelectedValue.ToString();
            }
            secPer = sec;
        }
        /// <summary>
        /// Returns the C_SEC of the given curso, or "" when no cursos row matches.
        /// </summary>
        private string TraerSeccionCurso(string curso)
        {
            MySql.Data.MySqlClient.MySqlDataReader rs;
            string sql;
            string sec = "";

            sql = "SELECT C_SEC FROM cursos C WHERE C_CODIGO = " + SqlStr(curso) + " ";
            rs = Init.bd.consultar(sql);
            if (rs.Read()) { sec = Convert.ToString(rs["C_SEC"]); }
            rs.Close();
            return sec;
        }
        /// <summary>
        /// Both branches keep only cursos whose section has periods in perxsec and exists in
        /// seccion, that have materias in matxcur and at least one legajo with FECHA_EGR null.
        /// Users other than the two codes compared in upper case also need a permisosxcurso row
        /// with their user name and menu "2100".
        /// </summary>
        private void CargarCursos()
        {
            string sql;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            if (Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "XQZ")
            {
                sql = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
                sql += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                sql += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL) ";
                sql += "ORDER BY C.C_CODIGO ";
            }
            else
            {
                sql = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C WHERE ";
                sql += "C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                sql += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL) ";
                sql += "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE C.C_CODIGO = PC.pcu_Curso ";
                sql += "AND PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " AND PC.pcu_Menu = " + 
                    SqlStr("2100") + ") ";
                sql += "ORDER BY C.C_CODIGO ";
            }

            Init.bd.CargarLista(ref lista, sql, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = lista;
            // The first curso becomes the default and codCurso follows it; with no rows the combo
            // stays empty and ValidarDatos blocks curso mode.
            if (cboCurso.Items.Count > 0)
            {
                cboCurso.SelectedIndex = 0;
                codCurso = cboCurso.SelectedValue.ToString();
            }
        }
        /// <summary>
        /// Applies CargarCursos' filters at section level; DISTINCT is needed because the join with
        /// cursos yields one row per qualifying curso of a section.
        /// </summary>
        private void CargarSecciones()
        {
            string sql;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            if (Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "XQZ")
            {
                sql = "SELECT DISTINCT S.S_CODIGO AS CODIGO, S.S_DESCRIP AS DESCRIPCION " + 
                    "FROM seccion S, cursos C ";
                sql += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
                sql += "AND S.S_CODIGO = C.C_SEC AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL) " + 
                    "ORDER BY S.S_CODIGO ";
            }
            else
            {
                sql = "SELECT DISTINCT S.S_CODIGO AS CODIGO, S.S_DESCRIP AS DESCRIPCION FROM " + 
                    "seccion S, cursos C ";
                sql += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) " + 
                    "AND S.S_CODIGO = C.C_SEC ";
                sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL) ";
                sql += "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC " + 
                    "WHERE PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " ";
                sql += "AND PC.pcu_Menu = " + SqlStr("2100") + ") ORDER BY S.S_CODIGO ";
            }

            Init.bd.CargarLista(ref lista, sql, true, false);
            cboSeccion.DisplayMember = "descripcion";
            cboSeccion.ValueMember = "codigo";
            cboSeccion.DataSource = lista;
            if (cboSeccion.Items.Count > 0)
            {
                cboSeccion.SelectedIndex = 0;
                codSeccion = cboSeccion.SelectedValue.ToString();
            }
        }
        /// <summary>
        /// cboTipo_SelectedValueChanged calls all three Mostrar methods so that exactly one filter
        /// group is visible.
        /// </summary>
        private void MostrarDatosLegajo(bool muestra)
        {
            lblLegajo.Visible = muestra;txtLegajo.Visible = muestra;
            lblNombre.Visible = muestra;txtNombre.Visible = muestra;
            lblCurLeg.Visible = muestra;txtCurso.Visible = muestra;cmdCambiarLeg.Visible = muestra;
        }
        private void MostrarDatosCurso(bool muestra)
        {
            lblCurso.Visible = muestra;cboCurso.Visible = muestra;
            cmdCambiarCurso.Visible = muestra;
            grpMateria.Visible = muestra;
        }
        /// <summary>
        /// This visibility also decides where CargarPeriodosSeccion takes its section from.
        /// </summary>
        private void MostrarDatosSeccion(bool muestra)
        {
            lblSeccion.Visible = muestra;cboSeccion.Visible = muestra;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls in the curso-materia layout; the period row starts at the legajo
        /// position (99) and is moved when the first mode is selected. cmdSalir is also the
        /// CancelButton, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloAlternado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFilas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCodigo = new DataGridViewCellStyle();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpMateria = new System.Windows.Forms.GroupBox();
            this.lblMensajeGrilla = new System.Windows.Forms.Label();
            this.grdMateria = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbrev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.lblCurLeg = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboTipo = new FuncionesComunes.Combo();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.cboPeriodo = new FuncionesComunes.Combo();
            this.lblPeriodos = new System.Windows.Forms.Label();
            this.lblCurso = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.lblSeccion = new System.Windows.Forms.Label();
            this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cboSeccion = new System.Windows.Forms.ComboBox();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.cmdCambiarLeg = new System.Windows.Forms.Button();
            this.cmdCambiarCurso = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.grpMateria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMateria)).BeginInit();
            this.grpFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(401, 388);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 12;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // grpMateria
            // 
            this.grpMateria.Controls.Add(this.lblMensajeGrilla);
            this.grpMateria.Controls.Add(this.grdMateria);
            this.grpMateria.Location = new System.Drawing.Point(12, 121);
            this.grpMateria.Name = "grpMateria";
            this.grpMateria.Size = new System.Drawing.Size(471, 261);
            this.grpMateria.TabIndex = 15;
            this.grpMateria.TabStop = false;
            this.grpMateria.Text = "Listado de Materias";
            // 
            // lblMensajeGrilla
            // 
            this.lblMensajeGrilla.AutoSize = true;
            this.lblMensajeGrilla.Location = new System.Drawing.Point(13, 244);
            this.lblMensajeGrilla.Name = "lblMensajeGrilla";
            this.lblMensajeGrilla.Size = new System.Drawing.Size(227, 13);
            this.lblMensajeGrilla.TabIndex = 9;
            this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos";
            // 
            // grdMateria
            // 
            this.grdMateria.AllowUserToAddRows = false;
            this.grdMateria.AllowUserToDeleteRows = false;
            this.grdMateria.AllowUserToResizeRows = false;
            estiloAlternado.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.grdMateria.AlternatingRowsDefaultCellStyle = estiloAlternado;
            this.grdMateria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMateria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewCheckBoxColumn2,
                this.dataGridViewTextBoxColumn5,
                this.dataGridViewTextBoxColumn6,
                this.colAbrev});
            this.grdMateria.Location = new System.Drawing.Point(9, 19);
            this.grdMateria.MultiSelect = false;
            this.grdMateria.Name = "grdMateria";
            this.grdMateria.RowHeadersVisible = false;
            estiloFilas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMateria.RowsDefaultCellStyle = estiloFilas;
            this.grdMateria.RowTemplate.Height = 20;
            this.grdMateria.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMateria.Size = new System.Drawing.Size(451, 222);
            this.grdMateria.TabIndex = 0;
            this.grdMateria.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdMateria_ColumnHeaderMouseDoubleClick);
            this.grdMateria.Leave += new System.EventHandler(this.grdMateria_Leave);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "*";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // dataGridViewTextBoxColumn5
            // 
            estiloCodigo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = estiloCodigo;
            this.dataGridViewTextBoxColumn5.HeaderText = "Código";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 260;
            // 
            // colAbrev
            // 
            this.colAbrev.HeaderText = "Abreviatura";
            this.colAbrev.Name = "colAbrev";
            this.colAbrev.Width = 80;
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.lblCurLeg);
            this.grpFiltros.Controls.Add(this.lblNombre);
            this.grpFiltros.Controls.Add(this.lblTipo);
            this.grpFiltros.Controls.Add(this.cboTipo);
            this.grpFiltros.Controls.Add(this.txtNombre);
            this.grpFiltros.Controls.Add(this.cboPeriodo);
            this.grpFiltros.Controls.Add(this.lblPeriodos);
            this.grpFiltros.Controls.Add(this.lblCurso);
            this.grpFiltros.Controls.Add(this.lblLegajo);
            this.grpFiltros.Controls.Add(this.lblSeccion);
            this.grpFiltros.Controls.Add(this.txtLegajo);
            this.grpFiltros.Controls.Add(this.cboCurso);
            this.grpFiltros.Controls.Add(this.cboSeccion);
            this.grpFiltros.Controls.Add(this.txtCurso);
            this.grpFiltros.Controls.Add(this.cmdCambiarLeg);
            this.grpFiltros.Controls.Add(this.cmdCambiarCurso);
            this.grpFiltros.Location = new System.Drawing.Point(12, 6);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(471, 109);
            this.grpFiltros.TabIndex = 17;
            this.grpFiltros.TabStop = false;
            this.grpFiltros.Text = "Selección de Curso - Materia";
            // 
            // lblCurLeg
            // 
            this.lblCurLeg.AutoSize = true;
            this.lblCurLeg.Location = new System.Drawing.Point(13, 76);
            this.lblCurLeg.Name = "lblCurLeg";
            this.lblCurLeg.Size = new System.Drawing.Size(37, 13);
            this.lblCurLeg.TabIndex = 22;
            this.lblCurLeg.Text = "Curso:";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(143, 49);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 23;
            this.lblNombre.Text = "Nombre:";
            this.lblNombre.Visible = false;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(13, 22);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(53, 13);
            this.lblTipo.TabIndex = 26;
            this.lblTipo.Text = "Filtrar por:";
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new System.Drawing.Point(72, 19);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(180, 21);
            this.cboTipo.TabIndex = 25;
            this.cboTipo.SelectedValueChanged += new System.EventHandler(this.cboTipo_SelectedValueChanged);
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.Text;
            this.txtNombre.Location = new System.Drawing.Point(196, 46);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(263, 20);
            this.txtNombre.TabIndex = 19;
            this.txtNombre.UserValues = "";
            this.txtNombre.Visible = false;
            // 
            // cboPeriodo
            // 
            this.cboPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodo.FormattingEnabled = true;
            this.cboPeriodo.Location = new System.Drawing.Point(72, 99);
            this.cboPeriodo.Name = "cboPeriodo";
            this.cboPeriodo.Size = new System.Drawing.Size(180, 21);
            this.cboPeriodo.TabIndex = 5;
            // 
            // lblPeriodos
            // 
            this.lblPeriodos.AutoSize = true;
            this.lblPeriodos.Location = new System.Drawing.Point(13, 102);
            this.lblPeriodos.Name = "lblPeriodos";
            this.lblPeriodos.Size = new System.Drawing.Size(48, 13);
            this.lblPeriodos.TabIndex = 13;
            this.lblPeriodos.Text = "Período:";
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(13, 49);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(13, 49);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(42, 13);
            this.lblLegajo.TabIndex = 20;
            this.lblLegajo.Text = "Legajo:";
            this.lblLegajo.Visible = false;
            // 
            // lblSeccion
            // 
            this.lblSeccion.AutoSize = true;
            this.lblSeccion.Location = new System.Drawing.Point(13, 49);
            this.lblSeccion.Name = "lblSeccion";
            this.lblSeccion.Size = new System.Drawing.Size(49, 13);
            this.lblSeccion.TabIndex = 28;
            this.lblSeccion.Text = "Sección:";
            this.lblSeccion.Visible = false;
            // 
            // txtLegajo
            // 
            this.txtLegajo.Decimals = ((byte)(0));
            this.txtLegajo.DecSeparator = '.';
            this.txtLegajo.Format = TextBoxConFormato.tbFormats.Text;
            this.txtLegajo.Location = new System.Drawing.Point(72, 46);
            this.txtLegajo.Name = "txtLegajo";
            this.txtLegajo.ReadOnly = true;
            this.txtLegajo.Size = new System.Drawing.Size(65, 20);
            this.txtLegajo.TabIndex = 18;
            this.txtLegajo.UserValues = "";
            this.txtLegajo.Visible = false;
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(72, 46);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(272, 21);
            this.cboCurso.TabIndex = 2;
            this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
            // 
            // cboSeccion
            // 
            this.cboSeccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeccion.FormattingEnabled = true;
            this.cboSeccion.Location = new System.Drawing.Point(72, 46);
            this.cboSeccion.Name = "cboSeccion";
            this.cboSeccion.Size = new System.Drawing.Size(272, 21);
            this.cboSeccion.TabIndex = 27;
            this.cboSeccion.Visible = false;
            this.cboSeccion.SelectedValueChanged += new System.EventHandler(this.cboSeccion_SelectedValueChanged);
            // 
            // txtCurso
            // 
            this.txtCurso.Decimals = ((byte)(0));
            this.txtCurso.DecSeparator = '.';
            this.txtCurso.Format = TextBoxConFormato.tbFormats.Text;
            this.txtCurso.Location = new System.Drawing.Point(72, 73);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.ReadOnly = true;
            this.txtCurso.Size = new System.Drawing.Size(387, 20);
            this.txtCurso.TabIndex = 21;
            this.txtCurso.UserValues = "";
            // 
            // cmdCambiarLeg
            // 
            this.cmdCambiarLeg.Image = Secretaría_Alumnos.Properties.Resources.find16;
            this.cmdCambiarLeg.Location = new System.Drawing.Point(349, 16);
            this.cmdCambiarLeg.Name = "cmdCambiarLeg";
            this.cmdCambiarLeg.Size = new System.Drawing.Size(110, 24);
            this.cmdCambiarLeg.TabIndex = 29;
            this.cmdCambiarLeg.Text = "Buscar Legajo";
            this.cmdCambiarLeg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarLeg.UseVisualStyleBackColor = true;
            this.cmdCambiarLeg.Visible = false;
            this.cmdCambiarLeg.Click += new System.EventHandler(this.cmdCambiarLeg_Click);
            // 
            // cmdCambiarCurso
            // 
            this.cmdCambiarCurso.Image = Secretaría_Alumnos.Properties.Resources.find16;
            this.cmdCambiarCurso.Location = new System.Drawing.Point(350, 16);
            this.cmdCambiarCurso.Name = "cmdCambiarCurso";
            this.cmdCambiarCurso.Size = new System.Drawing.Size(109, 24);
            this.cmdCambiarCurso.TabIndex = 3;
            this.cmdCambiarCurso.Text = "Buscar Curso";
            this.cmdCambiarCurso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiarCurso.UseVisualStyleBackColor = true;
            this.cmdCambiarCurso.Click += new System.EventHandler(this.cmdCambiarCurso_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Image = Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(313, 388);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 18;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // frmEvalNotasParcBajaMasiva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(488, 426);
            this.ControlBox = false;
            this.Controls.Add(this.grpMateria);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEvalNotasParcBajaMasiva";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Baja de Notas Parciales";
            this.Load += new System.EventHandler(this.frmEvalNotasParcBajaMasiva_Load);
            this.grpMateria.ResumeLayout(false);
            this.grpMateria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMateria)).EndInit();
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
