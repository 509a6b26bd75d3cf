/*
 * Creates a new profile (code and description) or edits an existing profile's description and its
 * permission marks. In create mode, Load shrinks the form to the profile group. In edit mode, Load
 * loads the description and fills the filter combo, and the combo's selection change loads the
 * grid with the accesses in the chosen code range. Checkbox clicks set huboCambios and enable
 * Aplicar. Saving deletes the profile's permissions within the current filter range, then
 * reinserts the checked rows, so ranges outside the filter keep their stored marks. huboCambios,
 * indAnterior and saltear work together so a filter change cannot silently discard unsaved marks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FuncionesComunes;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmHerrPerfilesEdicion : FrmBase
    {
        #region INICIALIZAR

        /// <summary>
        /// alta true means a new profile is being created; codigoPerfil is only used in edit mode,
        /// since a new profile's code is read from txtPerfil.
        /// </summary>
        public frmHerrPerfilesEdicion(bool alta, int codigoPerfil)
        {
            InitializeComponent();
            codPerfil = codigoPerfil;
            esAlta = alta;
        }
        #endregion

        #region FORM
        /// <summary>
        /// In create mode the permissions group is hidden and the buttons move up to Top 67 inside
        /// a 134-pixel form. In edit mode the code box is disabled because codPerfil is the key in
        /// every WHERE clause.
        /// </summary>
        private void frmHerrPerfilesEdicion_Load(object sender, EventArgs e)
        {
            huboCambios = false;
            saltear = false;
            if (esAlta) {
                grpPermisos.Visible = false;
                this.Height = 134;
                cmdAceptar.Top = 67;
                cmdCancelar.Top = 67;
                cmdGrabar.Visible = false;
                this.CenterToScreen();
            }
            else {
                txtPerfil.Enabled = false;
                CargarDatosPerfil();
                CargarComboFiltros();
            }
        }
        #endregion

        #region EVENTOS CONTROLES
        private void cmdCancelar_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Description and, in edit mode, permissions are written in one step; failures are only
        /// reported in message boxes and the form still closes.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e) {
            if (!ValidarDatos()) return;
            GrabarDatos();   
            this.Close();
        }

        /// <summary>
        /// Writes only the permissions for the current filter, not the description, and clears the
        /// change flag so the next filter change asks nothing.
        /// </summary>
        private void cmdGrabar_Click(object sender, EventArgs e)
        {
            GrabarPermisos();
            cmdGrabar.Enabled = false;
            huboCambios = false;
        }

        /// <summary>
        /// Setting SelectedIndex below raises this event again, so saltear makes that nested call
        /// return at once. Example: the user is on Legajos (index 2) with unsaved marks, picks
        /// Docentes and answers No; the combo goes back to index 2 and the grid is not reloaded.
        /// </summary>
        private void cboFiltro_SelectedValueChanged(object sender, EventArgs e)
        {
            if (saltear) return;
            if (huboCambios && MessageBox.Show("¿Está seguro de seleccionar otro filtro sin guardar los cambios?", "Descartar cambios", MessageBoxButtons.YesNo) == DialogResult.No) {
                saltear = true;
                cboFiltro.SelectedIndex = indAnterior;
                saltear = false;
                return;
            }
            if (cboFiltro.Items.Count > 0) {
                indAnterior = Convert.ToInt32(cboFiltro.SelectedIndex);
                codFiltro = Convert.ToInt32(cboFiltro.SelectedValue);
                CargarGrillaPermisos();
            }
        }

        /// <summary>
        /// Only clicks on the checkbox column count as changes; the other columns are read-only or
        /// informational.
        /// </summary>
        private void grdPermisos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0) {
                huboCambios = true;
                cmdGrabar.Enabled = true;
            }
        }

        private void grdPermisos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }
        #endregion

        #region METODOS
        /// <summary>
        /// Codes 0 to 7 select the acc_codigo ranges hard-coded in both CargarGrillaPermisos and
        /// GrabarPermisos, so the three lists must stay in step. Binding the data source raises
        /// SelectedValueChanged, which loads the grid.
        /// </summary>
        private void CargarComboFiltros() {
            var items = new List<RegistroCombo> 
            {
                new RegistroCombo("0", "< Todos >"),
                new RegistroCombo("1", "Parámetros"),
                new RegistroCombo("2", "Legajos"),
                new RegistroCombo("3", "Docentes"),
                new RegistroCombo("4", "Evaluaciones"),
                new RegistroCombo("5", "Partes"),
                new RegistroCombo("6", "Certificados"),
                new RegistroCombo("7", "Informes")
            };

            cboFiltro.DisplayMember = "descripcion";
            cboFiltro.ValueMember = "codigo";
            cboFiltro.DataSource = items;
            cboFiltro.SelectedIndex = 0;
        }

        /// <summary>
        /// PERM is 1 when a permiso row links this profile to the access and 0 otherwise. The
        /// selected columns match the grid's column order: checkbox, menu, description, action and
        /// the hidden code used when saving. Example: filter 2 keeps codes from '1000' up to but
        /// not including '1500'.
        /// </summary>
        private void CargarGrillaPermisos()
        {
            codFiltro = Convert.ToInt32(cboFiltro.SelectedValue);
            huboCambios = false;
            cmdGrabar.Enabled = false;
            string sql = "SELECT IF((SELECT 1 FROM permiso WHERE prmacc_codigo = acc_codigo AND prmprf_codigo = " + SqlStr(codPerfil.ToString()) + ") IS NULL, 0, 1) as PERM, ";
            sql = sql + "acc_menu, acc_descripcion, acc_accion, acc_codigo FROM acceso ";
            if (codFiltro != 0) {
                if (codFiltro == 1) sql = sql + "WHERE acc_codigo < '1000' ";
                if (codFiltro == 2) sql = sql + "WHERE acc_codigo >= '1000' AND acc_codigo < '1500' ";
                if (codFiltro == 3) sql = sql + "WHERE acc_codigo >= '1500' AND acc_codigo < '2000' ";
                if (codFiltro == 4) sql = sql + "WHERE acc_codigo >= '2000' AND acc_codigo < '3000' ";
                if (codFiltro == 5) sql = sql + "WHERE acc_codigo >= '3000' AND acc_codigo < '4000' ";
                if (codFiltro == 6) sql = sql + "WHERE acc_codigo >= '4000' AND acc_codigo < '5000' ";
                if (codFiltro == 7) sql = sql + "WHERE acc_codigo >= '5000' AND acc_codigo < '6000' ";
            }
            // Rows are cleared first so the fill appends to an empty grid.
            grdPermisos.Rows.Clear();
            Init.bd.consultarMan(ref grdPermisos, sql);
        }

        /// <summary>
        /// In edit mode, permissions are saved after the description update. The action is logged
        /// even if the statement failed.
        /// </summary>
        private void GrabarDatos() {
            string sql;
            if (esAlta) {
                sql = "INSERT INTO perfil (prf_codigo, prf_descripcion) VALUES ( ";
                sql = sql + SqlStr(txtPerfil.Text) + ", ";
                sql = sql + SqlStr(txtDescripcion.Text) + ") ";
                if (!Init.bd.EjecutarSentenciaMan(sql)) MessageBox.Show("No se pudo agregar el Perfil", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                RegistroAccion("Alta de Perfil: '" + txtPerfil.Text + " - " + txtDescripcion.Text + "'.");
            }
            else {
                sql = "UPDATE perfil SET prf_descripcion = " + SqlStr(txtDescripcion.Text) + " ";
                sql = sql + "WHERE prf_codigo = " + SqlStr(codPerfil.ToString()) + " ";
                if (!Init.bd.EjecutarSentenciaMan(sql)) MessageBox.Show("No se pudo actualizar el Perfil", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                GrabarPermisos();
                RegistroAccion("Modificación de Permisos. Perfil: '" + codPerfil + " - " + txtDescripcion.Text + "'.");
            }
        }

        /// <summary>
        /// Builds one multi-row VALUES list from the rows whose column 0 is checked, taking the
        /// code from hidden column 4.
        /// </summary>
        private void GrabarPermisos() {
            codFiltro = Convert.ToInt32(cboFiltro.SelectedValue);
            string valores = "";
            foreach (DataGridViewRow r in grdPermisos.Rows) {
                if (Convert.ToBoolean(r.Cells[0].Value)) {
                    string codigo = Convert.ToString(r.Cells[4].Value);
                    if (valores != "") valores = valores + ", ";
                    valores = valores + "(" + SqlStr(codPerfil.ToString()) + ", " + SqlStr(codigo) + ") ";
                }
            }
            string sql;
            // The delete is limited to the same code range as the current filter, so permissions
            // not shown in the grid survive. Example: with filter 3, only this profile's codes
            // from 1500 up to 2000 are removed, then the checked ones are inserted back. The
            // delete must run before the insert, or the stored rows for that range would remain
            // beside the new ones.
            sql = "DELETE FROM permiso WHERE prmprf_codigo = " + SqlStr(codPerfil.ToString()) + " ";
            if (codFiltro != 0) {
                if (codFiltro == 1) sql = sql + "AND prmacc_codigo < '1000' ";
                if (codFiltro == 2) sql = sql + "AND prmacc_codigo >= '1000' AND prmacc_codigo < '1500' ";
                if (codFiltro == 3) sql = sql + "AND prmacc_codigo >= '1500' AND prmacc_codigo < '2000' ";
                if (codFiltro == 4) sql = sql + "AND prmacc_codigo >= '2000' AND prmacc_codigo < '3000' ";
                if (codFiltro == 5) sql = sql + "AND prmacc_codigo >= '3000' AND prmacc_codigo < '4000' ";
                if (codFiltro == 6) sql = sql + "AND prmacc_codigo >= '4000' AND prmacc_codigo < '5000' ";
                if (codFiltro == 7) sql = sql + "AND prmacc_codigo >= '5000' AND prmacc_codigo < '6000' ";
            }
            if (!Init.bd.EjecutarSentenciaMan(sql)) MessageBox.Show("No se pudieron actualizar los Permisos", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // With nothing checked, the insert is skipped and the range is simply emptied.
            if (valores != "") {
                sql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES " + valores;
                if (!Init.bd.EjecutarSentenciaMan(sql)) MessageBox.Show("No se pudieron actualizar los Permisos", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The code is checked only when creating, because in edit mode it is fixed.
        /// Convert.ToInt32 relies on the code box accepting only unsigned digits, at most 4.
        /// </summary>
        private bool ValidarDatos() {
            if (esAlta) {
                if (txtPerfil.Text.Length == 0) {
                    MessageBox.Show("Debe ingresar el código de Perfil.", "Perfil vacío");
                    txtPerfil.Focus();
                    return false;
                }
                if (ExistePerfil(Convert.ToInt32(txtPerfil.Text))){
                    MessageBox.Show("Ya existe un Perfil con ese código.", "Perfil repetido");
                    txtPerfil.Focus();
                    return false;
                }
            }
            if (txtDescripcion.Text.Length == 0) {
                MessageBox.Show("Debe ingresar la descripción del Perfil.", "Descripción vacía");
                txtDescripcion.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the query returns at least one row.
        /// </summary>
        private bool ExistePerfil(int codPerf) {
            string sql = "SELECT 1 FROM perfil WHERE prf_codigo = " + SqlStr(codPerf.ToString()) + " ";
            if (Init.bd.consultaNoVaciaMan(sql)) return true;
            return false;
        }

        /// <summary>
        /// If no row matches, both text boxes stay as they were. The reader is closed here, after
        /// the single read.
        /// </summary>
        private void CargarDatosPerfil() {
            MySqlDataReader rs;
            string sql = "SELECT prf_descripcion FROM perfil WHERE prf_codigo = " + SqlStr(codPerfil.ToString()) + " ";
            rs = Init.bd.consultarMan(sql);
            if (rs.Read()) {
                txtPerfil.Text = codPerfil.ToString();
                txtDescripcion.Text = Convert.ToString(rs["prf_descripcion"]);
            }
            rs.Close();
        }

        /// <summary>
        /// The header double-click event does not carry the click position, so the current mouse
        /// position is hit-tested instead. RowIndex -1 means the header row.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g) {
            if (g == null) return;

            Point clientPoint = g.PointToClient(Control.MousePosition);
            DataGridView.HitTestInfo hit = g.HitTest(clientPoint.X, clientPoint.Y);

            if (hit.RowIndex == -1 && hit.ColumnIndex == 0) {
                //Se hizo doble clic en la cabecera de la columna de marcas
                DataGridViewCheckBoxCell mCell = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                // The first row decides the new state for all rows. Example: if row 0 is checked,
                // every row becomes unchecked; if it is unchecked or null, every row becomes
                // checked.
                bool esMarcado = mCell != null && mCell.Value != null && Convert.ToBoolean(mCell.Value);
                foreach (DataGridViewRow r in g.Rows) {
                    r.Cells[0].Value = !esMarcado;
                }
                huboCambios = true;
                cmdGrabar.Enabled = true;
            }
            // RefreshEdit reloads the current cell's value so an open checkbox edit does not show
            // a stale mark.
            g.RefreshEdit();
            g.ClearSelection();
        }

        #endregion

        #region VARIABLES
        bool esAlta;
        int codPerfil;
        /// <summary>
        /// Set when marks change without being saved; it drives the confirmation on a filter
        /// change.
        /// </summary>
        bool huboCambios;
        int codFiltro;
        /// <summary>
        /// Index of the last filter whose grid was loaded, restored when the user refuses to
        /// discard changes.
        /// </summary>
        int indAnterior;
        /// <summary>
        /// True while the handler itself resets the combo, to suppress the nested
        /// SelectedValueChanged.
        /// </summary>
        bool saltear;
        #endregion

    }
}
