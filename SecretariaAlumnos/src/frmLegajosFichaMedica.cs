/*
 * Loads one student's medical record into a tabbed form and saves it back to the f_medic table. On
 * Load, it reads the student's surname and name from LEGAJOS, then reads the f_medic row with the
 * same matricula and copies each column into its control. If there is no row, it fills in
 * defaults. Accepting checks the permission and validation, then GrabarDatos builds an INSERT or
 * an UPDATE, depending on whether a row exists at that moment. The matricula given to the
 * constructor is the only state the methods share, and it is the key in every query, the insert
 * and the log text.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmLegajosFichaMedica : FrmBase
    {
        /// <summary>
        /// Set once in the constructor and never reassigned. Every SELECT, the INSERT value, the
        /// UPDATE filter and the action log all use it, so the whole form works on a single record.
        /// </summary>
        private string mat;

        /// <summary>
        /// InitializeComponent creates the controls that the load methods later fill. Nothing is
        /// read from the database until the Load event runs.
        /// </summary>
        public frmLegajosFichaMedica(string matricula)
        {
            InitializeComponent();
            mat = matricula;
        }

        /// <summary>
        /// The header runs first, then the medical data. Each method opens and closes its own
        /// reader, so the order only affects what is on screen.
        /// </summary>
        private void frmLegajosFichaMedica_Load(object sender, EventArgs e)
        {
            CargarDatosLegajo();
            CargarDatosFichaMedica();
        }

        /// <summary>
        /// cmdSalir is also the form's CancelButton, so pressing Escape comes here too. The form
        /// closes and nothing is written.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // The permission check comes before validation and any database access. A false result
            // leaves the form open with its edits intact.
            if (!PermisoAcceso("1051", "Legajos - Ficha Médica - Modificar")) { return; }
            // A false result also stops before GrabarDatos, so nothing is written or logged.
            if (!ValidarDatos()) { return; }
            // The form closes after GrabarDatos only when the database write succeeds.
            if (!GrabarDatos()) { return; }
            this.Close();
        }

        /// <summary>
        /// Fills the read-only header. The legajo box is set inside the Read branch, so an unknown
        /// matricula leaves both header boxes empty while the rest of the form still loads.
        /// </summary>
        private void CargarDatosLegajo()
        {
            MySqlDataReader Rs;
            string sql;

            sql = "SELECT APELLIDO, NOMBRE FROM LEGAJOS WHERE MATRICULA = " + SqlStr(mat) + " ";
            Rs = Init.bd.consultar(sql);
            if (Rs.Read())
            {
                this.txtLegajo.Text = mat;
                // The name shows as surname, comma, name. For example, APELLIDO "A" and NOMBRE "B"
                // show as "A, B".
                this.txtNombreAlum.Text = Convert.ToString(Rs["APELLIDO"]) + ", " + Convert.ToString(Rs["NOMBRE"]);
            }
            Rs.Close();
        }

        /// <summary>
        /// The SELECT list, the reader mapping below, the INSERT column list and the UPDATE
        /// assignments must all name the same columns. Adding or renaming a field means changing
        /// all four.
        /// </summary>
        private void CargarDatosFichaMedica()
        {
            MySqlDataReader Rs;
            string sql;

            sql = "SELECT FECHA, INFORMAN, ";
            sql += "CAM1SN, CAM1C, CAM2SN, CAM2C, ";
            sql += "CAM6SN, CAM6C, CAM7A, CAM7B, CAM7C, CAM7D, CAM7E, CAM7F, ";
            sql += "VAC1, VAC1L, VAC1O, VAC2, VAC2L, VAC2O, VAC3, VAC3L, VAC3O, ";
            sql += "VAC4, VAC4L, VAC4O, VAC5N, VAC5, VAC5L, VAC5O, VAC6N, VAC6, VAC6L, VAC6O, ";
            sql += "INS , DIR1, TEL1, NOM2, DIR2, TEL2, NOM3, DIR3, TEL3, ";
            sql += "FECHAAC1, ANUAL1, CAMBIO1, DESCRIP2, DESCRIP1, ODONT1, ODONTM, OFTAL1, OFTALM, ";
            sql += "CAM3SN, CAM3C, CAM5SN, CAM4C ";
            sql += "FROM f_medic WHERE MATRICULA = " + SqlStr(mat) + " ";
            Rs = Init.bd.consultar(sql);
            // Only the first row is read. The matricula is treated as identifying a single medical
            // record.
            if (Rs.Read())
            {
                // A null FECHA gives an empty string through ToString, so a missing date shows as
                // today instead of failing conversion.
                if (Rs["FECHA"].ToString() == "") { this.dtpFecha.Value = Convert.ToDateTime(DateTime.Today); }
                else { this.dtpFecha.Value = Convert.ToDateTime(Rs["FECHA"]); }
                this.txtInformante.Text = Convert.ToString(Rs["INFORMAN"]);
                // A box is checked only for an exact "1". Any other value, including null, which
                // Convert.ToString turns into "", leaves it unchecked. GrabarDatos writes back "1"
                // or "0", so a saved flag loads back the same way.
                if (Convert.ToString(Rs["CAM1SN"]) == "1") { this.chkEnfermedad.Checked = true; }
                else { this.chkEnfermedad.Checked = false; }
                // A null text column becomes an empty box, because Convert.ToString returns "" for
                // a database null.
                this.txtDescEnfermedad.Text = Convert.ToString(Rs["CAM1C"]);
                if (Convert.ToString(Rs["CAM2SN"]) == "1") { this.chkInternado.Checked = true; }
                else { this.chkInternado.Checked = false; }
                this.txtDescInternado.Text = Convert.ToString(Rs["CAM2C"]);
                if (Convert.ToString(Rs["CAM6SN"]) == "1") { this.chkTratamiento.Checked = true; }
                else { this.chkTratamiento.Checked = false; }
                this.txtDescTratamiento.Text = Convert.ToString(Rs["CAM6C"]);
                this.txtQuirurgico.Text = Convert.ToString(Rs["CAM7A"]);
                this.txtEdadCirugia.Text = Convert.ToString(Rs["CAM7B"]);
                this.txtTipoCirugia.Text = Convert.ToString(Rs["CAM7C"]);
                this.txtLimitacion.Text = Convert.ToString(Rs["CAM7D"]);
                this.txtDescLimitacion.Text = Convert.ToString(Rs["CAM7E"]);
                this.txtOtrosProblemas.Text = Convert.ToString(Rs["CAM7F"]);
                // VAC1 to VAC4 belong to the fixed rows SABIN, BCG, Sarampión and Triple. VAC5 and
                // VAC6 are the two "Otras" rows, which also store a typed vaccine name in VAC5N
                // and VAC6N. The L and O suffixes feed the LSMI and "Otras Certificaciones"
                // columns.
                this.txtVacSabinDosis.Text = Convert.ToString(Rs["VAC1"]);
                this.txtVacSabinLsmi.Text = Convert.ToString(Rs["VAC1L"]);
                this.txtVacSabinOtras.Text = Convert.ToString(Rs["VAC1O"]);
                this.txtVacBCGDosis.Text = Convert.ToString(Rs["VAC2"]);
                this.txtVacBCGLsmi.Text = Convert.ToString(Rs["VAC2L"]);
                this.txtVacBCGOtras.Text = Convert.ToString(Rs["VAC2O"]);
                this.txtVacSarampionDosis.Text = Convert.ToString(Rs["VAC3"]);
                this.txtVacSarampionLsmi.Text = Convert.ToString(Rs["VAC3L"]);
                this.txtVacSarampionOtras.Text = Convert.ToString(Rs["VAC3O"]);
                this.txtVacTripleDosis.Text = Convert.ToString(Rs["VAC4"]);
                this.txtVacTripleLsmi.Text = Convert.ToString(Rs["VAC4L"]);
                this.txtVacTripleOtras.Text = Convert.ToString(Rs["VAC4O"]);
                this.txtVac5Nombre.Text = Convert.ToString(Rs["VAC5N"]);
                this.txtVac5Dosis.Text = Convert.ToString(Rs["VAC5"]);
                this.txtVac5Lsmi.Text = Convert.ToString(Rs["VAC5L"]);
                this.txtVac5Otras.Text = Convert.ToString(Rs["VAC5O"]);
                this.txtVac6Nombre.Text = Convert.ToString(Rs["VAC6N"]);
                this.txtVac6Dosis.Text = Convert.ToString(Rs["VAC6"]);
                this.txtVac6Lsmi.Text = Convert.ToString(Rs["VAC6L"]);
                this.txtVac6Otras.Text = Convert.ToString(Rs["VAC6O"]);
                // INS, DIR1 and TEL1 hold the health institute. The first doctor block reads the
                // columns numbered 2 and the second reads those numbered 3, so control numbers and
                // column numbers are off by one.
                this.txtSaludNombre.Text = Convert.ToString(Rs["INS"]);
                this.txtSaludDireccion.Text = Convert.ToString(Rs["DIR1"]);
                this.txtSaludTelefono.Text = Convert.ToString(Rs["TEL1"]);
                this.txtMed1Nombre.Text = Convert.ToString(Rs["NOM2"]);
                this.txtMed1Direccion.Text = Convert.ToString(Rs["DIR2"]);
                this.txtMed1Telefono.Text = Convert.ToString(Rs["TEL2"]);
                this.txtMed2Nombre.Text = Convert.ToString(Rs["NOM3"]);
                this.txtMed2Direccion.Text = Convert.ToString(Rs["DIR3"]);
                this.txtMed2Telefono.Text = Convert.ToString(Rs["TEL3"]);
                // Same empty-to-today rule as FECHA, applied to the date in the "Información de
                // Salud" group.
                if (Rs["FECHAAC1"].ToString() == "") { this.dtpInfoSalud.Value = Convert.ToDateTime(DateTime.Today); }
                else { this.dtpInfoSalud.Value = Convert.ToDateTime(Rs["FECHAAC1"]); }
                if (Convert.ToString(Rs["ANUAL1"]) == "1") { this.chkInfoSaludAnual.Checked = true; }
                else { this.chkInfoSaludAnual.Checked = false; }
                if (Convert.ToString(Rs["CAMBIO1"]) == "1") { this.chkInfoCambios.Checked = true; }
                else { this.chkInfoCambios.Checked = false; }
                // DESCRIP2 holds the blood group and DESCRIP1 the change description. GrabarDatos
                // uses the same pairing, so keep them matched when editing.
                this.txtGrupoSang.Text = Convert.ToString(Rs["DESCRIP2"]);
                this.txtInfoDescCambios.Text = Convert.ToString(Rs["DESCRIP1"]);
                if (Convert.ToString(Rs["ODONT1"]) == "1") { this.chkCertifOdonto.Checked = true; }
                else { this.chkCertifOdonto.Checked = false; }
                this.txtObsOdonto.Text = Convert.ToString(Rs["ODONTM"]);
                if (Convert.ToString(Rs["OFTAL1"]) == "1") { this.chkCertifOftalmo.Checked = true; }
                else { this.chkCertifOftalmo.Checked = false; }
                this.txtObsOftalmo.Text = Convert.ToString(Rs["OFTALM"]);
                // Allergy flags and texts do not share column numbers. CAM3SN and CAM3C hold
                // presence and manifestations, CAM5SN permanent treatment, and CAM4C the cause.
                if (Convert.ToString(Rs["CAM3SN"]) == "1") { this.chkTieneAlergia.Checked = true; }
                else { this.chkTieneAlergia.Checked = false; }
                this.txtDescAlergia.Text = Convert.ToString(Rs["CAM3C"]);
                if (Convert.ToString(Rs["CAM5SN"]) == "1") { this.chkAlergiaTratam.Checked = true; }
                else { this.chkAlergiaTratam.Checked = false; }
                this.txtAlergiaOrig.Text = Convert.ToString(Rs["CAM4C"]);
            }
            else // SE ESTÁ CREANDO UN FORMULARIO NUEVO
            {
                // A new record starts with both dates set to today, replacing the design-time
                // value of dtpInfoSalud. The six dose boxes are set to "0", and every other field
                // keeps the designer's empty text.
                this.dtpFecha.Value = Convert.ToDateTime(DateTime.Today);
                this.dtpInfoSalud.Value = Convert.ToDateTime(DateTime.Today);
                this.txtVacSabinDosis.Text = "0";
                this.txtVacBCGDosis.Text = "0";
                this.txtVacSarampionDosis.Text = "0";
                this.txtVacTripleDosis.Text = "0";
                this.txtVac5Dosis.Text = "0";
                this.txtVac6Dosis.Text = "0";
            }
            // Reached from both branches, so the reader is released whether or not a row was
            // found.
            Rs.Close();
        }

        /// <summary>
        /// Builds one SQL statement from every control and runs it through
        /// Init.bd.EjecutarSentencia. It returns true only when that call reports success.
        /// </summary>
        private bool GrabarDatos()
        {
            string sql;
            string f, fecha;
            string s1 = "", s2 = "", s3 = "", s4 = "", s5 = "", s6 = "", s7 = "", s8 = "", s9 = "";
            string vs1 = "", vb1 = "", vs3 = "", vt4 = "", v5 = "", v6 = "";

            // Both dates are stored as text in the form yyyyMMdd: a four-digit year, then
            // two-digit month and day with no separators. The header date goes to FECHA, and the
            // "Información de Salud" date goes to FECHAAC1.
            f = this.dtpFecha.Value.ToString("yyyyMMdd");
            fecha = this.dtpInfoSalud.Value.ToString("yyyyMMdd");
            // Each checkbox becomes "1" or "0". This matches the load rule where only "1" reads as
            // checked.
            s1 = (this.chkEnfermedad.Checked ? "1" : "0");
            s2 = (this.chkInternado.Checked ? "1" : "0");
            s3 = (this.chkTratamiento.Checked ? "1" : "0");
            s4 = (this.chkInfoSaludAnual.Checked ? "1" : "0");
            s5 = (this.chkInfoCambios.Checked ? "1" : "0");
            s6 = (this.chkCertifOdonto.Checked ? "1" : "0");
            s7 = (this.chkCertifOftalmo.Checked ? "1" : "0");
            s8 = (this.chkTieneAlergia.Checked ? "1" : "0");
            s9 = (this.chkAlergiaTratam.Checked ? "1" : "0");
            // An emptied dose box is saved as "0" rather than "", the same value a new record
            // starts with. For example, clearing the BCG box stores VAC2 = "0". The designer
            // limits these boxes to two characters.
            vs1 = (this.txtVacSabinDosis.Text.Length == 0 ? "0" : this.txtVacSabinDosis.Text);
            vb1 = (this.txtVacBCGDosis.Text.Length == 0 ? "0" : this.txtVacBCGDosis.Text);
            vs3 = (this.txtVacSarampionDosis.Text.Length == 0 ? "0" : this.txtVacSarampionDosis.Text);
            vt4 = (this.txtVacTripleDosis.Text.Length == 0 ? "0" : this.txtVacTripleDosis.Text);
            v5 = (this.txtVac5Dosis.Text.Length == 0 ? "0" : this.txtVac5Dosis.Text);
            v6 = (this.txtVac6Dosis.Text.Length == 0 ? "0" : this.txtVac6Dosis.Text);

            // Existence is checked at save time, not remembered from Load. If the row was created
            // elsewhere after the form opened, this still chooses UPDATE.
            if (!ExisteFichaMedica()) // SE ESTÁ INGRESANDO INFORMACIÓN POR PRIMERA VEZ
            {
                #region SENTENCIA SQL - INSERT

                // The VALUES list below must follow this column order exactly, because the INSERT
                // matches values by position, not by name.
                sql = "INSERT INTO f_medic (MATRICULA, ";
                sql += "FECHA, INFORMAN, ";
                sql += "CAM1SN, CAM1C, CAM2SN, CAM2C, ";
                sql += "CAM6SN, CAM6C, CAM7A, CAM7B, CAM7C, CAM7D, CAM7E, CAM7F, ";
                sql += "VAC1, VAC1L, VAC1O, VAC2, VAC2L, VAC2O, VAC3, VAC3L, VAC3O, ";
                sql += "VAC4, VAC4L, VAC4O, VAC5N, VAC5, VAC5L, VAC5O, VAC6N, VAC6, VAC6L, VAC6O, ";
                sql += "INS , DIR1, TEL1, NOM2, DIR2, TEL2, NOM3, DIR3, TEL3, ";
                sql += "FECHAAC1, ANUAL1, CAMBIO1, DESCRIP2, DESCRIP1, ODONT1, ODONTM, OFTAL1, OFTALM, ";
                sql += "CAM3SN, CAM3C, CAM5SN, CAM4C) ";
                // MATRICULA is written only here. The UPDATE branch never changes it and uses it
                // only as the filter.
                sql += "VALUES (" + SqlStr(mat) + ", ";
                sql += SqlStr(f) + ", " + SqlStr(this.txtInformante.Text) + ", ";
                sql += SqlStr(s1) + ", " + SqlStr(this.txtDescEnfermedad.Text) + ", ";
                sql += SqlStr(s2) + ", " + SqlStr(this.txtDescInternado.Text) + ", ";
                sql += SqlStr(s3) + ", " + SqlStr(this.txtDescTratamiento.Text) + ", ";
                sql += SqlStr(this.txtQuirurgico.Text) + ", " + SqlStr(this.txtEdadCirugia.Text) + ", ";
                sql += SqlStr(this.txtTipoCirugia.Text) + ", " + SqlStr(this.txtLimitacion.Text) + ", ";
                sql += SqlStr(this.txtDescLimitacion.Text) + ", " + SqlStr(this.txtOtrosProblemas.Text) + ", ";
                sql += SqlStr(vs1) + ", " + SqlStr(this.txtVacSabinLsmi.Text) + ", ";
                sql += SqlStr(this.txtVacSabinOtras.Text) + ", " + SqlStr(vb1) + ", ";
                sql += SqlStr(this.txtVacBCGLsmi.Text) + ", " + SqlStr(this.txtVacBCGOtras.Text) + ", ";
                sql += SqlStr(vs3) + ", " + SqlStr(this.txtVacSarampionLsmi.Text) + ", ";
                sql += SqlStr(this.txtVacSarampionOtras.Text) + ", " + SqlStr(vt4) + ", ";
                sql += SqlStr(this.txtVacTripleLsmi.Text) + ", " + SqlStr(this.txtVacTripleOtras.Text) + ", ";
                sql += SqlStr(this.txtVac5Nombre.Text) + ", " + SqlStr(v5) + ", ";
                sql += SqlStr(this.txtVac5Lsmi.Text) + ", " + SqlStr(this.txtVac5Otras.Text) + ", ";
                sql += SqlStr(this.txtVac6Nombre.Text) + ", " + SqlStr(v6) + ", ";
                sql += SqlStr(this.txtVac6Lsmi.Text) + ", " + SqlStr(this.txtVac6Otras.Text) + ", ";
                sql += SqlStr(this.txtSaludNombre.Text) + ", " + SqlStr(this.txtSaludDireccion.Text) + ", ";
                sql += SqlStr(this.txtSaludTelefono.Text) + ", " + SqlStr(this.txtMed1Nombre.Text) + ", ";
                sql += SqlStr(this.txtMed1Direccion.Text) + ", " + SqlStr(this.txtMed1Telefono.Text) + ", ";
                sql += SqlStr(this.txtMed2Nombre.Text) + ", " + SqlStr(this.txtMed2Direccion.Text) + ", ";
                sql += SqlStr(this.txtMed2Telefono.Text) + ", ";
                // FECHAAC1 takes fecha, from dtpInfoSalud, not f, which already went into FECHA.
                sql += SqlStr(fecha) + ", " + SqlStr(s4) + ", " + SqlStr(s5) + ", ";
                sql += SqlStr(this.txtGrupoSang.Text) + ", " + SqlStr(this.txtInfoDescCambios.Text) + ", ";
                sql += SqlStr(s6) + ", " + SqlStr(this.txtObsOdonto.Text) + ", ";
                sql += SqlStr(s7) + ", " + SqlStr(this.txtObsOftalmo.Text) + ", ";
                sql += SqlStr(s8) + ", " + SqlStr(this.txtDescAlergia.Text) + ", ";
                sql += SqlStr(s9) + ", " + SqlStr(this.txtAlergiaOrig.Text) + ") ";

                #endregion
            }
            else // YA EXISTE ALGUNA INFORMACIÓN SOBRE LA FICHA MÉDICA
            {
                #region SENTENCIA SQL - UPDATE

                // Every column is overwritten with the current control values, so a field cleared
                // on screen is saved as empty and not kept from before.
                sql = "UPDATE f_medic SET ";
                sql += "FECHA = " + SqlStr(f) + ", INFORMAN = " + SqlStr(this.txtInformante.Text) + ", ";
                sql += "CAM1SN = " + SqlStr(s1) + ", CAM1C = " + SqlStr(this.txtDescEnfermedad.Text) + ", ";
                sql += "CAM2SN = " + SqlStr(s2) + ", CAM2C = " + SqlStr(this.txtDescInternado.Text) + ", ";
                sql += "CAM6SN = " + SqlStr(s3) + ", CAM6C = " + SqlStr(this.txtDescTratamiento.Text) + ", ";
                sql += "CAM7A = " + SqlStr(this.txtQuirurgico.Text) + ", CAM7B = " + SqlStr(this.txtEdadCirugia.Text) + ", ";
                sql += "CAM7C = " + SqlStr(this.txtTipoCirugia.Text) + ", CAM7D = " + SqlStr(this.txtLimitacion.Text) + ", ";
                sql += "CAM7E = " + SqlStr(this.txtDescLimitacion.Text) + ", CAM7F = " + SqlStr(this.txtOtrosProblemas.Text) + ", ";
                sql += "VAC1 = " + SqlStr(vs1) + ", VAC1L = " + SqlStr(this.txtVacSabinLsmi.Text) + ", VAC1O = " + SqlStr(this.txtVacSabinOtras.Text) + ", ";
                sql += "VAC2 = " + SqlStr(vb1) + ", VAC2L = " + SqlStr(this.txtVacBCGLsmi.Text) + ", VAC2O = " + SqlStr(this.txtVacBCGOtras.Text) + ", ";
                sql += "VAC3 = " + SqlStr(vs3) + ", VAC3L = " + SqlStr(this.txtVacSarampionLsmi.Text) + ", VAC3O = " + SqlStr(this.txtVacSarampionOtras.Text) + ", ";
                sql += "VAC4 = " + SqlStr(vt4) + ", VAC4L = " + SqlStr(this.txtVacTripleLsmi.Text) + ", VAC4O = " + SqlStr(this.txtVacTripleOtras.Text) + ", ";
                sql += "VAC5N = " + SqlStr(this.txtVac5Nombre.Text) + ", VAC5 = " + SqlStr(v5) + ", "; 
                sql += "VAC5L = " + SqlStr(this.txtVac5Lsmi.Text) + ", VAC5O = " + SqlStr(this.txtVac5Otras.Text) + ", ";
                sql += "VAC6N = " + SqlStr(this.txtVac6Nombre.Text) + ", VAC6 = " + SqlStr(v6) + ", ";
                sql += "VAC6L = " + SqlStr(this.txtVac6Lsmi.Text) + ", VAC6O = " + SqlStr(this.txtVac6Otras.Text) + ", ";
                sql += "INS = " + SqlStr(this.txtSaludNombre.Text) + ", DIR1 = " + SqlStr(this.txtSaludDireccion.Text) + ", TEL1 = " + SqlStr(this.txtSaludTelefono.Text) + ", ";
                sql += "NOM2 = " + SqlStr(this.txtMed1Nombre.Text) + ", DIR2 = " + SqlStr(this.txtMed1Direccion.Text) + ", TEL2 = " + SqlStr(this.txtMed1Telefono.Text) + ", ";
                sql += "NOM3 = " + SqlStr(this.txtMed2Nombre.Text) + ", DIR3 = " + SqlStr(this.txtMed2Direccion.Text) + ", TEL3 = " + SqlStr(this.txtMed2Telefono.Text) + ", ";
                sql += "FECHAAC1 = " + SqlStr(fecha) + ", ANUAL1 = " + SqlStr(s4) + ", CAMBIO1 = " + SqlStr(s5) + ", ";
                sql += "DESCRIP2 = " + SqlStr(this.txtGrupoSang.Text) + ", DESCRIP1 = " + SqlStr(this.txtInfoDescCambios.Text) + ", ";
                sql += "ODONT1 = " + SqlStr(s6) + ", ODONTM = " + SqlStr(this.txtObsOdonto.Text) + ", ";
                sql += "OFTAL1 = " + SqlStr(s7) + ", OFTALM = " + SqlStr(this.txtObsOftalmo.Text) + ", ";
                sql += "CAM3SN = " + SqlStr(s8) + ", CAM3C = " + SqlStr(this.txtDescAlergia.Text) + ", ";
                sql += "CAM5SN = " + SqlStr(s9) + ", CAM4C = " + SqlStr(this.txtAlergiaOrig.Text) + " ";
                // The filter is the same key used for loading, so the update touches only the row
                // this form displayed.
                sql += "WHERE MATRICULA = " + SqlStr(mat) + " ";

                #endregion
            }
            // A failed write shows an error message and stops here, so the change is not logged
            // and the caller leaves the form open.
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("No se pudieron grabar los datos de la Ficha Médica", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The change is logged only after a successful save.
            RegistroAccion("Actualización de Ficha Médica. Legajo: '" + mat + "'.");
            return true;
        }
        
        private bool ValidarDatos()
        {
            return true;
        }
        
        /// <summary>
        /// GrabarDatos calls this to choose between INSERT and UPDATE.
        /// </summary>
        private bool ExisteFichaMedica()
        {
            string consulta;

            // Selecting the constant 1 needs no column data. All that matters is whether any row
            // matches the matricula.
            consulta = "SELECT 1 FROM f_medic WHERE MATRICULA = " + SqlStr(mat) + " ";

            // DEVUELVE TRUE SI LA CONSULTA NO ESTÁ VACÍA
            // DEVUELVE FALSE SI LA CONSULTA ESTÁ VACÍA
            return Init.bd.consultaNoVacia(consulta);
        }
    }
}
