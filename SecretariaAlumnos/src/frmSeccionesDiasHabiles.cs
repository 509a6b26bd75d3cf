/*
 * Edits the number of working days per month for one section, stored as a single row per section
 * in dias_hab. The constructor keeps the section code, and Load fills a read-only header with the
 * section's code and description, then copies the stored month values into twelve boxes. Each
 * month box clamps its own value when focus leaves it. Accept checks a permission, then
 * GrabarDatos picks INSERT or UPDATE by asking ExisteSeccionEnDiasHabiles, logs the change and
 * reports success so the dialog can close.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Secretaría_Alumnos {
    public partial class frmSeccionesDiasHabiles : FrmBase {

        /// <summary>
        /// Section code received in the constructor; every query and statement in this form filters
        /// or keys on it, and nothing reassigns it afterwards.
        /// </summary>
        string codSeccion;

        public frmSeccionesDiasHabiles(string codSec) {
            InitializeComponent();
            codSeccion = codSec;
        }

        /// <summary>
        /// Header first, then month values; if dias_hab has no row for the section, the month boxes
        /// keep the designer's "0", and saving will insert whatever the boxes then hold.
        /// </summary>
        private void frmSeccionesDiasHabiles_Load(object sender, EventArgs e) {
            CargarDatosSeccion();
            CargarDiasHabiles();
        }

        private void cmdCancelar_Click(object sender, EventArgs e) {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e) {
            // On denial the method returns before any save, leaving the dialog open with its
            // edits.
            if (!PermisoAcceso("0161", "Tablas - Secciones - Días Hábiles - Modificar")) {
                return;
            }
            // The dialog closes only after a successful save.
            if (!GrabarDatos()) {
                return;
            }
            Close();
        }

        /// <summary>
        /// Validating pattern for every month: an empty box becomes "0" first so ToInt64 reads a
        /// number, then anything above the month's length is replaced by that length, e.g. "45"
        /// becomes "31". e.Cancel is never set, so focus always moves on.
        /// </summary>
        private void txtEnero_Validating(object sender, CancelEventArgs e) {
            if (txtEnero.Text.Length == 0) {
                txtEnero.Text = "0";
            }
            if (txtEnero.ToInt64() > 31) {
                txtEnero.Text = "31";
            }
        }

        /// <summary>
        /// February is capped at 29 whatever the year, so a leap-year value is accepted every year.
        /// </summary>
        private void txtFebrero_Validating(object sender, CancelEventArgs e) {
            if (txtFebrero.Text.Length == 0) {
                txtFebrero.Text = "0";
            }
            if (txtFebrero.ToInt64() > 29) {
                txtFebrero.Text = "29";
            }
        }

        private void txtMarzo_Validating(object sender, CancelEventArgs e) {
            if (txtMarzo.Text.Length == 0) {
                txtMarzo.Text = "0";
            }
            if (txtMarzo.ToInt64() > 31) {
                txtMarzo.Text = "31";
            }
        }

        /// <summary>
        /// April, June, September and November share the 30-day cap; the remaining months besides
        /// February use 31.
        /// </summary>
        private void txtAbril_Validating(object sender, CancelEventArgs e) {
            if (txtAbril.Text.Length == 0) {
                txtAbril.Text = "0";
            }
            if (txtAbril.ToInt64() > 30) {
                txtAbril.Text = "30";
            }
        }

        private void txtMayo_Validating(object sender, CancelEventArgs e) {
            if (txtMayo.Text.Length == 0) {
                txtMayo.Text = "0";
            }
            if (txtMayo.ToInt64() > 31) {
                txtMayo.Text = "31";
            }
        }

        private void txtJunio_Validating(object sender, CancelEventArgs e) {
            if (txtJunio.Text.Length == 0) {
                txtJunio.Text = "0";
            }
            if (txtJunio.ToInt64() > 30) {
                txtJunio.Text = "30";
            }
        }

        private void txtJulio_Validating(object sender, CancelEventArgs e) {
            if (txtJulio.Text.Length == 0) {
                txtJulio.Text = "0";
            }
            if (txtJulio.ToInt64() > 31) {
                txtJulio.Text = "31";
            }
        }

        private void txtAgosto_Validating(object sender, CancelEventArgs e) {
            if (txtAgosto.Text.Length == 0) {
                txtAgosto.Text = "0";
            }
            if (txtAgosto.ToInt64() > 31) {
                txtAgosto.Text = "31";
            }
        }

        private void txtSeptiembre_Validating(object sender, CancelEventArgs e) {
            if (txtSeptiembre.Text.Length == 0) {
                txtSeptiembre.Text = "0";
            }
            if (txtSeptiembre.ToInt64() > 30) {
                txtSeptiembre.Text = "30";
            }
        }

        private void txtOctubre_Validating(object sender, CancelEventArgs e) {
            if (txtOctubre.Text.Length == 0) {
                txtOctubre.Text = "0";
            }
            if (txtOctubre.ToInt64() > 31) {
                txtOctubre.Text = "31";
            }
        }

        private void txtNoviembre_Validating(object sender, CancelEventArgs e) {
            if (txtNoviembre.Text.Length == 0) {
                txtNoviembre.Text = "0";
            }
            if (txtNoviembre.ToInt64() > 30) {
                txtNoviembre.Text = "30";
            }
        }

        private void txtDiciembre_Validating(object sender, CancelEventArgs e) {
            if (txtDiciembre.Text.Length == 0) {
                txtDiciembre.Text = "0";
            }
            if (txtDiciembre.ToInt64() > 31) {
                txtDiciembre.Text = "31";
            }
        }

        /// <summary>
        /// Shows "code - description" in the disabled section box; when no seccion row matches, the
        /// box stays empty and loading continues.
        /// </summary>
        private void CargarDatosSeccion() {
            MySql.Data.MySqlClient.MySqlDataReader reader;
            string sql = "SELECT S_CODIGO, S_DESCRIP FROM seccion WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
            reader = Init.bd.consultar(sql);
            if (reader.Read()) {
                txtSeccion.Text = Convert.ToString(reader["S_CODIGO"]) + " - " + Convert.ToString(reader["S_DESCRIP"]);
            }
            reader.Close();
        }

        /// <summary>
        /// Columns ENE through DIC map in order to the January through December boxes. Setting Text
        /// here does not raise Validating, so a stored value above a month's cap is shown unchanged
        /// until the user leaves that box.
        /// </summary>
        private void CargarDiasHabiles() {
            string sql = "SELECT ENE, FEB, MAR, ABR, MAY, JUN, JUL, AGO, SEP, OCT, NOV, DIC ";
            sql = sql + "FROM dias_hab WHERE SECCION = " + SqlStr(codSeccion) + " ";
            MySql.Data.MySqlClient.MySqlDataReader reader = Init.bd.consultar(sql);
            if (reader.Read()) {
                txtEnero.Text = Convert.ToString(reader["ENE"]);
                txtFebrero.Text = Convert.ToString(reader["FEB"]);
                txtMarzo.Text = Convert.ToString(reader["MAR"]);
                txtAbril.Text = Convert.ToString(reader["ABR"]);
                txtMayo.Text = Convert.ToString(reader["MAY"]);
                txtJunio.Text = Convert.ToString(reader["JUN"]);
                txtJulio.Text = Convert.ToString(reader["JUL"]);
                txtAgosto.Text = Convert.ToString(reader["AGO"]);
                txtSeptiembre.Text = Convert.ToString(reader["SEP"]);
                txtOctubre.Text = Convert.ToString(reader["OCT"]);
                txtNoviembre.Text = Convert.ToString(reader["NOV"]);
                txtDiciembre.Text = Convert.ToString(reader["DIC"]);
            }
            reader.Close();
        }

        /// <summary>
        /// Returns true after the INSERT or UPDATE and its log entry succeed; on a failed statement
        /// it shows an error and returns false, with no log entry. All twelve values are taken from
        /// the boxes' current text.
        /// </summary>
        private bool GrabarDatos() {
            string sqlCommand;
            if (!ExisteSeccionEnDiasHabiles()) {
                // Si el curso no tiene aún días hábiles se inserta
                sqlCommand = "INSERT INTO dias_hab (SECCION, ENE, FEB, MAR, ABR, MAY, JUN, JUL, AGO, SEP, OCT, NOV, DIC) ";
                sqlCommand += "VALUES (" + SqlStr(codSeccion) + ", " + SqlStr(txtEnero.Text) + ", ";
                sqlCommand += SqlStr(txtFebrero.Text) + ", " + SqlStr(txtMarzo.Text) + ", " + SqlStr(txtAbril.Text) + ", ";
                sqlCommand += SqlStr(txtMayo.Text) + ", " + SqlStr(txtJunio.Text) + ", " + SqlStr(txtJulio.Text) + ", ";
                sqlCommand += SqlStr(txtAgosto.Text) + ", " + SqlStr(txtSeptiembre.Text) + ", " + SqlStr(txtOctubre.Text) + ", ";
                sqlCommand += SqlStr(txtNoviembre.Text) + ", " + SqlStr(txtDiciembre.Text) + ") ";
                if (!Init.bd.EjecutarSentencia(sqlCommand)) {
                    MessageBox.Show("No se pudieron grabar los días hábiles", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // The action is logged only after the statement succeeded.
                RegistroAccion("Modificación días hábiles. Sección '" + codSeccion + "'.");
            } else {
                // Existing row: overwrites all twelve month columns at once for this section, so a
                // month the user did not touch is written back with its displayed value.
                sqlCommand = "UPDATE dias_hab SET ENE = " + SqlStr(txtEnero.Text) + ", FEB = " + SqlStr(txtFebrero.Text) + ", ";
                sqlCommand += "MAR = " + SqlStr(txtMarzo.Text) + ", ABR = " + SqlStr(txtAbril.Text) + ", ";
                sqlCommand += "MAY = " + SqlStr(txtMayo.Text) + ", JUN = " + SqlStr(txtJunio.Text) + ", ";
                sqlCommand += "JUL = " + SqlStr(txtJulio.Text) + ", AGO = " + SqlStr(txtAgosto.Text) + ", ";
                sqlCommand += "SEP = " + SqlStr(txtSeptiembre.Text) + ", OCT = " + SqlStr(txtOctubre.Text) + ", ";
                sqlCommand += "NOV = " + SqlStr(txtNoviembre.Text) + ", DIC = " + SqlStr(txtDiciembre.Text) + " ";
                sqlCommand += "WHERE SECCION = " + SqlStr(codSeccion) + " ";
                if (!Init.bd.EjecutarSentencia(sqlCommand)) {
                    MessageBox.Show("No se pudieron grabar los días hábiles", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                RegistroAccion("Modificación días hábiles. Sección '" + codSeccion + "'.");
            }
            return true;
        }

        /// <summary>
        /// True when dias_hab already holds any row for the section; GrabarDatos uses this to
        /// choose between UPDATE and INSERT.
        /// </summary>
        private bool ExisteSeccionEnDiasHabiles() {
            string sql = "SELECT 1 FROM dias_hab WHERE SECCION = " + SqlStr(codSeccion) + " ";
            return Init.bd.consultaNoVacia(sql);
        }
    }
}
