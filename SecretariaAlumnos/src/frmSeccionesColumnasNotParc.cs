/*
 * Edits, for one section, the description and abbreviation of up to twenty partial-grade columns,
 * and how many of those columns are in use. On Load it reads the section row and its stored count,
 * fills the count combo, and then overwrites the text boxes with any stored title rows. Changing
 * the combo enables rows 6 through 20 up to the chosen count and disables the rest. Accept saves
 * through GrabarDatos and closes only when that succeeds, while Cancel closes without writing
 * anything. The cargandoControles flag, set in the constructor and cleared only in
 * CargarComboColumnas, keeps the combo handler idle while the combo is being bound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmSeccionesColumnasNotParc : FrmBase
    {
        /// <summary>
        /// Section key used as the WHERE value in every query and as S_CODIGO in every inserted
        /// title row.
        /// </summary>
        private string codSeccion;
        /// <summary>
        /// Number of columns in use: loaded from COLUMNAS_NP (0 becomes 20), then replaced by each
        /// combo selection and written back by GrabarDatos.
        /// </summary>
        private Int16 cantCols;
        /// <summary>
        /// True from construction until the combo's DataSource is bound, so the
        /// SelectedValueChanged raised during binding is ignored.
        /// </summary>
        private bool cargandoControles;

        public frmSeccionesColumnasNotParc(string codSec)
        {
            InitializeComponent();

            // Must be set before Load, because binding the combo raises SelectedValueChanged with
            // the first item, 5, which would otherwise overwrite the stored count.
            cargandoControles = true;
            codSeccion = codSec;
            cantCols = 0;
        }

        /// <summary>
        /// The order matters: CargarDatosSeccion sets cantCols before CargarComboColumnas selects
        /// it, and the titles are loaded last. Text assignments do not change the enabled state the
        /// combo handler sets.
        /// </summary>
        private void frmSeccionesColumnasNotParc_Load(object sender, EventArgs e)
        {
            CargarDatosSeccion();
            CargarComboColumnas();
            CargarTitulosSeccion();
        }

        /// <summary>
        /// The designer also sets this button as CancelButton with DialogResult.Cancel, so Escape
        /// closes the dialog the same way.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // On a failed save GrabarDatos has already shown the error, so the dialog just stays
            // open.
            if (!GrabarDatos())
                return;

            Close();
        }

        /// <summary>
        /// Recomputes which title rows are editable from the chosen count. Rows 1 to 5 are never
        /// touched here, which matches the combo's minimum of 5.
        /// </summary>
        private void cboColumnas_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips the event raised while the DataSource is bound; once the flag is cleared, the
            // SelectedValue assignment in CargarComboColumnas can reach the code below.
            if (cargandoControles)
                return;

            // The combo's values are the strings "5" through "20", so this conversion yields 5 to
            // 20.
            cantCols = Convert.ToInt16(cboColumnas.SelectedValue);

            // First enables every optional row, so that a larger count chosen after a smaller one
            // reopens rows disabled earlier.
            txtAbrev06.Enabled = true;
            txtAbrev07.Enabled = true;
            txtAbrev08.Enabled = true;
            txtAbrev09.Enabled = true;
            txtAbrev10.Enabled = true;
            txtAbrev11.Enabled = true;
            txtAbrev12.Enabled = true;
            txtAbrev13.Enabled = true;
            txtAbrev14.Enabled = true;
            txtAbrev15.Enabled = true;
            txtAbrev16.Enabled = true;
            txtAbrev17.Enabled = true;
            txtAbrev18.Enabled = true;
            txtAbrev19.Enabled = true;
            txtAbrev20.Enabled = true;
            txtCol06.Enabled = true;
            txtCol07.Enabled = true;
            txtCol08.Enabled = true;
            txtCol09.Enabled = true;
            txtCol10.Enabled = true;
            txtCol11.Enabled = true;
            txtCol12.Enabled = true;
            txtCol13.Enabled = true;
            txtCol14.Enabled = true;
            txtCol15.Enabled = true;
            txtCol16.Enabled = true;
            txtCol17.Enabled = true;
            txtCol18.Enabled = true;
            txtCol19.Enabled = true;
            txtCol20.Enabled = true;

            // Each test disables one row when its number exceeds the count. For example, choosing
            // 8 leaves rows 6 to 8 enabled and disables rows 9 to 20, while choosing 20 passes
            // every test and leaves all rows enabled.
            if (cantCols < 6)
            {
                txtAbrev06.Enabled = false;
                txtCol06.Enabled = false;
            }
            if (cantCols < 7)
            {
                txtAbrev07.Enabled = false;
                txtCol07.Enabled = false;
            }
            if (cantCols < 8)
            {
                txtAbrev08.Enabled = false;
                txtCol08.Enabled = false;
            }
            if (cantCols < 9)
            {
                txtAbrev09.Enabled = false;
                txtCol09.Enabled = false;
            }
            if (cantCols < 10)
            {
                txtAbrev10.Enabled = false;
                txtCol10.Enabled = false;
            }
            if (cantCols < 11)
            {
                txtAbrev11.Enabled = false;
                txtCol11.Enabled = false;
            }
            if (cantCols < 12)
            {
                txtAbrev12.Enabled = false;
                txtCol12.Enabled = false;
            }
            if (cantCols < 13)
            {
                txtAbrev13.Enabled = false;
                txtCol13.Enabled = false;
            }
            if (cantCols < 14)
            {
                txtAbrev14.Enabled = false;
                txtCol14.Enabled = false;
            }
            if (cantCols < 15)
            {
                txtAbrev15.Enabled = false;
                txtCol15.Enabled = false;
            }
            if (cantCols < 16)
            {
                txtAbrev16.Enabled = false;
                txtCol16.Enabled = false;
            }
            if (cantCols < 17)
            {
                txtAbrev17.Enabled = false;
                txtCol17.Enabled = false;
            }
            if (cantCols < 18)
            {
                txtAbrev18.Enabled = false;
                txtCol18.Enabled = false;
            }
            if (cantCols < 19)
            {
                txtAbrev19.Enabled = false;
                txtCol19.Enabled = false;
            }
            if (cantCols < 20)
            {
                txtAbrev20.Enabled = false;
                txtCol20.Enabled = false;
            }
        }

        /// <summary>
        /// Replaces all title rows of the section and stores the column count. All 20 rows are
        /// always inserted, disabled columns included, so their text is kept. The delete, insert and
        /// count update are one transaction: a failing insert or count update rolls back, shows a
        /// message and returns false, with nothing logged, so the stored titles stay and the dialog
        /// keeps the typed ones.
        /// </summary>
        private bool GrabarDatos()
        {
            string SQL;

            // The transaction is opened before the delete, so the delete, the insert and the count
            // update commit or roll back together.
            Init.bd.EjecutarSentencia("START TRANSACTION");
            // The probe avoids a DELETE when the section has no stored titles yet.
            // LimpiarTitulosColumnasSeccion reports its own errors but returns nothing, so this
            // method goes on to the insert either way.
            if (this.ExisteTitulosColumnasSeccion())
                this.LimpiarTitulosColumnasSeccion();

            // One multi-row INSERT carries all twenty tuples, with NRO_COL written as quoted
            // literals '1' to '20'. Only the final tuple lacks the trailing comma.
            SQL = "INSERT INTO tit_col_np (S_CODIGO, NRO_COL, DESCRIPCION, ABREV) VALUES ";
            // Every text value goes through SqlStr, the same helper used for the section key in
            // every other statement here.
            SQL += "(" + this.SqlStr(codSeccion) + ", '1', " + this.SqlStr(txtCol01.Text) + ", " + this.SqlStr(txtAbrev01.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '2', " + this.SqlStr(txtCol02.Text) + ", " + this.SqlStr(txtAbrev02.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '3', " + this.SqlStr(txtCol03.Text) + ", " + this.SqlStr(txtAbrev03.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '4', " + this.SqlStr(txtCol04.Text) + ", " + this.SqlStr(txtAbrev04.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '5', " + this.SqlStr(txtCol05.Text) + ", " + this.SqlStr(txtAbrev05.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '6', " + this.SqlStr(txtCol06.Text) + ", " + this.SqlStr(txtAbrev06.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '7', " + this.SqlStr(txtCol07.Text) + ", " + this.SqlStr(txtAbrev07.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '8', " + this.SqlStr(txtCol08.Text) + ", " + this.SqlStr(txtAbrev08.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '9', " + this.SqlStr(txtCol09.Text) + ", " + this.SqlStr(txtAbrev09.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '10', " + this.SqlStr(txtCol10.Text) + ", " + this.SqlStr(txtAbrev10.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '11', " + this.SqlStr(txtCol11.Text) + ", " + this.SqlStr(txtAbrev11.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '12', " + this.SqlStr(txtCol12.Text) + ", " + this.SqlStr(txtAbrev12.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '13', " + this.SqlStr(txtCol13.Text) + ", " + this.SqlStr(txtAbrev13.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '14', " + this.SqlStr(txtCol14.Text) + ", " + this.SqlStr(txtAbrev14.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '15', " + this.SqlStr(txtCol15.Text) + ", " + this.SqlStr(txtAbrev15.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '16', " + this.SqlStr(txtCol16.Text) + ", " + this.SqlStr(txtAbrev16.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '17', " + this.SqlStr(txtCol17.Text) + ", " + this.SqlStr(txtAbrev17.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '18', " + this.SqlStr(txtCol18.Text) + ", " + this.SqlStr(txtAbrev18.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '19', " + this.SqlStr(txtCol19.Text) + ", " + this.SqlStr(txtAbrev19.Text) + "), ";
            SQL += "(" + this.SqlStr(codSeccion) + ", '20', " + this.SqlStr(txtCol20.Text) + ", " + this.SqlStr(txtAbrev20.Text) + ") ";

            // If this fails, the rollback puts back the old rows deleted above.
            if (!Init.bd.EjecutarSentencia(SQL))
            {
                Init.bd.EjecutarSentencia("ROLLBACK");
                MessageBox.Show("Error al Grabar Títulos de Columnas de la Sección", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Guardo la cantidad de columnas a usar
            SQL = "UPDATE seccion SET COLUMNAS_NP = " + this.SqlStr(cantCols.ToString()) + " WHERE S_CODIGO = " + this.SqlStr(codSeccion) + " ";
            // cantCols holds the count the combo handler last read, or the value from
            // CargarDatosSeccion if the handler never ran.
            if (!Init.bd.EjecutarSentencia(SQL))
            {
                Init.bd.EjecutarSentencia("ROLLBACK");
                MessageBox.Show("Error al Grabar Títulos de Columnas de la Sección", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The commit comes before RegistroAccion, so the action log records only changes that
            // were actually stored.
            Init.bd.EjecutarSentencia("COMMIT");

            this.RegistroAccion("Modificación de Títulos de Columnas. Sección '" + codSeccion + "'.");
            return true;
        }

        /// <summary>
        /// Fills the read-only section box with "code - description" and takes the stored column
        /// count. If no row matches, the box stays empty and cantCols keeps the constructor's 0.
        /// </summary>
        private void CargarDatosSeccion()
        {
            MySqlDataReader tabla;
            string SQL;

            SQL = "SELECT S_CODIGO, S_DESCRIP, COLUMNAS_NP FROM seccion WHERE S_CODIGO = " + this.SqlStr(codSeccion) + " ";
            tabla = Init.bd.consultar(SQL);
            // Only the first matching row is read, and the reader is closed before any other query
            // runs on Init.bd.
            if (tabla.Read())
            {
                txtSeccion.Text = Convert.ToString(tabla["S_CODIGO"]) + " - " + Convert.ToString(tabla["S_DESCRIP"]);
                cantCols = Convert.ToInt16(tabla["COLUMNAS_NP"]);
            }
            tabla.Close();

            // A stored count of 0, or a missing section, is treated as 20, so every title row
            // starts enabled.
            if (cantCols == 0)
                cantCols = 20;
        }

        /// <summary>
        /// Copies each stored title row into the text-box pair for its column number. Columns with
        /// no stored row keep the designer text, which is the column number itself, for example "7"
        /// in both boxes of row 7.
        /// </summary>
        private void CargarTitulosSeccion()
        {
            MySqlDataReader tabla;
            string SQL;

            SQL = "SELECT NRO_COL, DESCRIPCION, ABREV FROM tit_col_np WHERE S_CODIGO = " + this.SqlStr(codSeccion) + " ";
            tabla = Init.bd.consultar(SQL);
            while (tabla.Read())
            {
                // The number passes through Int16 before becoming a string, so a stored 5 or "05"
                // both match case "5". Numbers outside 1 to 20 match no case and are ignored, and
                // row order does not matter.
                switch (Convert.ToInt16(tabla["NRO_COL"]).ToString())
                {
                    case "1":
                        txtAbrev01.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol01.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "2":
                        txtAbrev02.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol02.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "3":
                        txtAbrev03.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol03.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "4":
                        txtAbrev04.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol04.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "5":
                        txtAbrev05.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol05.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "6":
                        txtAbrev06.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol06.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "7":
                        txtAbrev07.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol07.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "8":
                        txtAbrev08.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol08.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "9":
                        txtAbrev09.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol09.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "10":
                        txtAbrev10.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol10.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "11":
                        txtAbrev11.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol11.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "12":
                        txtAbrev12.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol12.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "13":
                        txtAbrev13.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol13.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "14":
                        txtAbrev14.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol14.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "15":
                        txtAbrev15.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol15.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "16":
                        txtAbrev16.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol16.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "17":
                        txtAbrev17.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol17.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "18":
                        txtAbrev18.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol18.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "19":
                        txtAbrev19.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol19.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                    case "20":
                        txtAbrev20.Text = Convert.ToString(tabla["ABREV"]);
                        txtCol20.Text = Convert.ToString(tabla["DESCRIPCION"]);
                        break;
                }
            }
            tabla.Close();
        }

        /// <summary>
        /// Returns whether consultaNoVacia reports any tit_col_np row for this section. GrabarDatos
        /// uses the answer to decide whether to delete first.
        /// </summary>
        private bool ExisteTitulosColumnasSeccion()
        {
            string SQL;

            SQL = "SELECT 1 FROM tit_col_np WHERE S_CODIGO = " + this.SqlStr(codSeccion) + " ";

            if (Init.bd.consultaNoVacia(SQL))
                return true;
            return false;
        }

        /// <summary>
        /// Runs inside GrabarDatos' open transaction, so a later rollback restores the deleted
        /// rows.
        /// </summary>
        private void LimpiarTitulosColumnasSeccion()
        {
            string SQL;

            SQL = "DELETE FROM tit_col_np WHERE S_CODIGO = " + this.SqlStr(codSeccion) + " ";
            // A failure is only shown to the user. The caller gets no result and continues with
            // the insert.
            if (!Init.bd.EjecutarSentencia(SQL))
                MessageBox.Show("Error al Limpiar Títulos de Columnas de la Sección", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Offers the counts 5 to 20 (sixteen entries) and selects the loaded count.
        /// </summary>
        private void CargarComboColumnas()
        {
            List<RegistroCombo> datos = new List<RegistroCombo>();

            for (int i = 5; i <= 20; i++)
                datos.Add(new RegistroCombo(i.ToString(), i.ToString()));

            cboColumnas.DisplayMember = "descripcion";
            cboColumnas.ValueMember = "codigo";
            cboColumnas.DataSource = datos;

            // The flag is cleared after the DataSource is bound but before SelectedValue is set,
            // so the binding event is ignored and this assignment can run the handler that sets
            // each row's enabled state.
            cargandoControles = false;

            // For example, a loaded count of 12 selects "12", and the handler then disables rows
            // 13 to 20.
            cboColumnas.SelectedValue = cantCols.ToString();
        }
    }
}
