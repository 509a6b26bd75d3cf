/*
 * Edits one family record across three tabs. On load it binds the document-type and locality
 * combos, then reads the familia row for the family code given to the constructor into the
 * controls. Accept checks permission, requires a responsible name, then writes every column back
 * in one UPDATE and closes only if that succeeds. The users button checks the web subscription and
 * permission, then looks up the user linked to the family's web mail in a second database, and
 * opens the additional-users dialog only when one exists. Blank house and document numbers become
 * "0" on both load and save, and a birth-date picker left on today's date means no date.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FuncionesComunes;

// ********************************************
// **** Legajos Familias                    ***
// ********************************************

namespace Secretaría_Alumnos
{
    public partial class frmLegajosFamilia : Secretaría_Alumnos.FrmBase
    {
        /// <summary>
        /// Family key, set once by the constructor. It is the WHERE value of the load and save
        /// queries and of the web mail lookup, is passed to the users dialog and appears in the
        /// action log text.
        /// </summary>
        private string codFam;

        /// <summary>
        /// Only stores the key. No data is read until the Load event, so the controls hold designer
        /// defaults until then.
        /// </summary>
        public frmLegajosFamilia(string fam)
        {
            InitializeComponent();
            this.codFam = fam;
        }

        /// <summary>
        /// The combos are bound first because CargarDatosFamilia picks their items by SelectedValue
        /// and falls back to SelectedIndex 0. Both steps assume the lists are already in place.
        /// </summary>
        private void frmLegajosFamilia_Load(object sender, EventArgs e)
        {
            CargarTipoDocumentos();
            CargarComboLocalidad();

            CargarDatosFamilia();            
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Three gates run in order: permission, validation, then the write. Any failure returns
        /// without closing, so the user's edits stay on screen and can be corrected or retried.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {            
            if (!PermisoAcceso("1011", "Legajos - Familia - Modificar"))
                return;

            if (!this.ValidarDatos())
                return;

            if (!this.GrabarDatos())
                return;

            this.Close();
        }

        private void cmdUsuarios_Click(object sender, EventArgs e)
        {
            // Subscription check runs before the permission check, so users of a school without
            // the service get the information message, not a permission refusal.
            if (!Init.bd.ValidarClienteFactuWeb())
            {
                MessageBox.Show("Opción habilitada sólo para Clientes adheridos al Servicio FactuWeb\ncon subida de Calificaciones a la nube.\nSolicitar más información por mail a: info@proveedor.example", "Menú no habilitado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!PermisoAcceso("1012", "Legajos - Familia - Usuarios FactuWeb"))
                return;

            // A result of 0 covers several cases: the web database could not be opened, the family
            // has no web mail, no web user has that mail, or the disconnect failed. All of them
            // lead to the same "user does not exist" message.
            int codUsr = ValidarUsuarioFactuWeb();
            if (codUsr == 0)
            {
                MessageBox.Show("No existe el Usuario en FactuWeb para este alumno/familia.\nPara crearlo deberá subir algún boletín o parte a la plataforma.\nLuego de crearlo, podrá generar Usuarios Adicionales para FactuWeb.", "Usuario inexistente", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The dialog gets the family key and the web user id. A form shown with ShowDialog is
            // not disposed when it closes, so it is disposed explicitly after it returns.
            frmLegajosFamiliaUsuariosFWeb frmUsrFW = new frmLegajosFamiliaUsuariosFWeb(this.codFam, codUsr); 
            frmUsrFW.ShowDialog(this);
            frmUsrFW.Dispose();
        }

        /// <summary>
        /// Gets the web database name, connects to it, and reads the family's MAIL_WEB_SEC through
        /// the local connection. It keeps only the first address, looks it up with ExisteWebUsuario
        /// through the web connection, then disconnects. The result is the matching usr_ID, or 0
        /// for every failure or missing case.
        /// </summary>
        private int ValidarUsuarioFactuWeb()
        {
            string nombreBasePelraLix;
            MySql.Data.MySqlClient.MySqlDataReader registro;
            string sql;
            string mail = "";
            int codUsr;

            nombreBasePelraLix = Init.bd.TraerNombreBaseFactuWeb();
            if (!Init.bd.ConectarBaseDatosFactuWeb(nombreBasePelraLix))
                return 0;

            codUsr = 0;

            // Uses consultar, the local connection, even though the web database was just opened.
            // Only the user lookup goes through consultarFactuWeb.
            sql = "SELECT MAIL_WEB_SEC FROM familia WHERE CODFAM = " + this.SqlStr(this.codFam) + " ";
            registro = Init.bd.consultar(sql);
            if (registro.Read())
            {
                mail = Convert.ToString(registro["MAIL_WEB_SEC"]);
            }
            registro.Close();
            // A mail made only of spaces counts as empty, so there is no lookup and the result is
            // 0.
            if (mail.Trim() == "")
                return 0;

            // The field can hold several addresses. Only the first one is matched against the web
            // user table.
            mail = ExtraerMailFactuWeb(mail);
            codUsr = ExisteWebUsuario(mail);

            if (!Init.bd.DesconectarBaseDatosFactuWeb())
                return 0;

            return codUsr;
        }

        private string ExtraerMailFactuWeb(string mail)
        {
            string m;

            if (mail.IndexOf(";") >= 0)
                m = mail.Substring(0, mail.IndexOf(";"));
            else
                m = mail.Trim();

            return m;
        }

        /// <summary>
        /// Returns the usr_ID of the first web_usuario row whose usr_Mail equals the given mail, or
        /// 0 when no row matches. Callers treat 0 as "not found".
        /// </summary>
        private int ExisteWebUsuario(string mail)
        {
            int existe = 0;
            MySql.Data.MySqlClient.MySqlDataReader registro;
            string sql;

            sql = "SELECT usr_ID FROM web_usuario WHERE usr_Mail = " + this.SqlStr(mail) + " ";
            registro = Init.bd.consultarFactuWeb(sql);
            if (registro.Read())
            {
                existe = Convert.ToInt32(registro["usr_ID"]);
            }
            // The reader is closed whether or not a row was read, before the caller disconnects
            // the web database.
            registro.Close();

            return existe;
        }

        /// <summary>
        /// Loads document types ordered by code and binds them to the father, mother and
        /// web-responsible combos. In each combo the value is the code and the text is the type
        /// name. Display and value members are set before DataSource, so the binding uses them as
        /// soon as the list is attached.
        /// </summary>
        private void CargarTipoDocumentos()
        {
            string sql;
            List<RegistroCombo> docs = new List<RegistroCombo>();

            sql = "SELECT CodDocumento AS CODIGO, TipoDocumento AS DESCRIPCIO FROM documentos ORDER BY CodDocumento ";
            Init.bd.CargarLista(ref docs, sql, false, false);
            
            this.cboTipoDocPadre.DisplayMember = "descripcion";
            this.cboTipoDocPadre.ValueMember = "codigo";
            this.cboTipoDocPadre.DataSource = docs;

            this.cboTipoDocMadre.DisplayMember = "descripcion";
            this.cboTipoDocMadre.ValueMember = "codigo";
            // Each combo gets its own copy of the list: one shared list binds the three to one position.
            this.cboTipoDocMadre.DataSource = new List<RegistroCombo>(docs);

            this.cboTipoDocWeb.DisplayMember = "descripcion";
            this.cboTipoDocWeb.ValueMember = "codigo";
            this.cboTipoDocWeb.DataSource = new List<RegistroCombo>(docs);
        }

        /// <summary>
        /// The responsible name is the only required field. A single space passes, because only a
        /// length of zero is rejected. On failure the warning is shown and focus moves to that
        /// field.
        /// </summary>
        private Boolean ValidarDatos()
        {
            if (this.txtNombreResp.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el Nombre del Responsable.", "Ingresar Responsable", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtNombreResp.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds one UPDATE from every control on all three tabs, with each value passed through
        /// SqlStr. It first turns blank numeric fields into "0", check boxes into "1"/"0", and
        /// birth dates into yyyyMMdd text or the word NULL. Returns false after showing an error if
        /// the statement fails, and logs the change only on success.
        /// </summary>
        private bool GrabarDatos()
        {
            string sql;

            string numeroCasa;
            // House numbers left blank are saved as "0", the same value CargarDatosFamilia shows
            // for an empty column. A record loaded and saved without edits therefore keeps "0" in
            // these fields.
            if (this.txtNroDirResp.Text.Length == 0)
                numeroCasa = "0";
            else
                numeroCasa = this.txtNroDirResp.Text;

            string numeroCasaP;
            if (this.txtDirNroPadre.Text.Length == 0)
                numeroCasaP = "0";
            else
                numeroCasaP = this.txtDirNroPadre.Text;

            string numeroCasaM;
            if (this.txtDirNroMadre.Text.Length == 0)
                numeroCasaM = "0";
            else
                numeroCasaM = this.txtDirNroMadre.Text;

            string numeroCasaPe;
            if (this.txtDirEmpNroPadre.Text.Length == 0)
                numeroCasaPe = "0";
            else
                numeroCasaPe = this.txtDirEmpNroPadre.Text;

            string numeroCasaMe;
            if (this.txtDirEmpNroMadre.Text.Length == 0)
                numeroCasaMe = "0";
            else
                numeroCasaMe = this.txtDirEmpNroMadre.Text;

            string vivep = this.chkVivePadre.Checked ? "1" : "0";
            string vivem = this.chkViveMadre.Checked ? "1" : "0";

            string fechaNacP;
            string fechaNacM;
            // A date equal to DateTime.Today is saved as NULL. CargarDatosFamilia shows an empty
            // date as today, so an untouched empty date is written back as NULL. A real birth date
            // is sent as eight digits: year, month, day. A parent actually born today cannot be
            // stored.
            if (this.dtpNacPadre.Value == Convert.ToDateTime(DateTime.Today))
                fechaNacP = "NULL";
            else
                fechaNacP = this.dtpNacPadre.Value.ToString("yyyyMMdd");
            if (this.dtpNacMadre.Value == Convert.ToDateTime(DateTime.Today))
                fechaNacM = "NULL";
            else
                fechaNacM = this.dtpNacMadre.Value.ToString("yyyyMMdd");
            
            string Dnipad;
            string Dnimad;
            // Document numbers follow the same rule as house numbers: blank is saved as "0".
            if (this.txtDocPadre.Text.Length == 0)
                Dnipad = "0";
            else
                Dnipad = this.txtDocPadre.Text;
            if (this.txtDocMadre.Text.Length == 0)
                Dnimad = "0";
            else
                Dnimad = this.txtDocMadre.Text;

            string NroDocWeb;
            if (this.txtNroDocWeb.Text.Length == 0)
                NroDocWeb = "0";
            else
                NroDocWeb = this.txtNroDocWeb.Text;
            
            string emailtp;
            string emailpp;
            string emailtm;
            string emailpm;
            // Each mail-sending check box is saved as "1" when checked and "0" otherwise.
            // CargarDatosFamilia reads these columns back as checked for any value other than "0".
            emailtp = this.chkMailPadreT.Checked ? "1" : "0";
            emailpp = this.chkMailPadreP.Checked ? "1" : "0";
            emailtm = this.chkMailMadreT.Checked ? "1" : "0";
            emailpm = this.chkMailMadreP.Checked ? "1" : "0";

            sql = "UPDATE familia SET DIRECCION = " + this.SqlStr(this.txtCalleResp.Text) + ", NRO = " + this.SqlStr(numeroCasa) + ", ";
            sql = sql + "PISO = " + this.SqlStr(this.txtPisoResp.Text) + ", DEPTO = " + this.SqlStr(this.txtDeptoResp.Text) + ", ";
            sql = sql + "BARRIO = " + this.SqlStr(this.txtBarrioResp.Text) + ", ";
            // SelectedValue.ToString() here and in the three document-type combos expects each
            // combo to have an item selected when Accept is pressed.
            sql = sql + "LOCALIDAD = " + this.SqlStr(this.cboLocalidad.SelectedValue.ToString()) + ", ";
            sql = sql + "TELEFONO = " + this.SqlStr(this.txtTelefonoDir.Text) + ", ";
            sql = sql + "SISMED = " + this.SqlStr(this.txtSistMedico.Text) + ", RESPONS = " + this.SqlStr(this.txtNombreResp.Text) + ", ";
            sql = sql + "TELEFONOR = " + this.SqlStr(this.txtTelefonoResp.Text) + ", APECATAL = " + this.SqlStr(this.txtCatalogo.Text) + ", ";
            sql = sql + "APE_ALUMNO = " + this.SqlStr(this.txtApellidoFam.Text) + ", ";            
            sql = sql + "RESP_WEB_SEC = " + this.SqlStr(this.txtNombreWeb.Text) + ", ";
            sql = sql + "MAIL_WEB_SEC = " + this.SqlStr(this.txtMailFactuWeb.Text) + ", ";
            sql = sql + "TIPODOC_WEB_SEC = " + this.SqlStr(this.cboTipoDocWeb.SelectedValue.ToString()) + ", ";
            sql = sql + "NRODOC_WEB_SEC = " + this.SqlStr(NroDocWeb) + ", ";
            sql = sql + "PADRE = " + this.SqlStr(this.txtNombrePadre.Text) + ", TIPO_DNI_P = " + this.SqlStr(this.cboTipoDocPadre.SelectedValue.ToString()) + ", ";            
            sql = sql + "DNI_P = " + this.SqlStr(Dnipad) + ", APE_MAT_P = " + this.SqlStr(this.txtApeMaternoPadre.Text) + ", ";
            sql = sql + "PASAPORTE_P = " + this.SqlStr(this.txtPasaportePadre.Text) + ", NACIONAL = " + this.SqlStr(this.txtNacionalidadPadre.Text) + ", ";
            sql = sql + "FECHA_NP = " + this.SqlStr(fechaNacP) + ", LUGNAC_P = " + this.SqlStr(this.txtLugarNacPadre.Text) + ", ";
            sql = sql + "ESTAVIVO_P = " + this.SqlStr(vivep) + ", OCUPAD = " + this.SqlStr(this.txtOcupacionPadre.Text) + ", ";
            sql = sql + "VIVE_TELP = " + this.SqlStr(this.txtTelefonoPadre.Text) + ", CELULAR_P = " + this.SqlStr(this.txtCelularPadre.Text) + ", ";
            sql = sql + "VIVE_DOMP = " + this.SqlStr(this.txtDirCallePadre.Text) + ", NRO_P = " + this.SqlStr(numeroCasaP) + ", ";
            sql = sql + "PISO_P = " + this.SqlStr(this.txtDirPisoPadre.Text) + ", DEPTO_P = " + this.SqlStr(this.txtDirDeptoPadre.Text) + ", ";
            sql = sql + "CODPOS_P = " + this.SqlStr(this.txtCodPosPadre.Text) + ", LOCALIDAD_P = " + this.SqlStr(this.txtLocalidadPadre.Text) + ", ";
            sql = sql + "TRABAJOP = " + this.SqlStr(this.txtEmpresaPadre.Text) + ", TRAB_TELP = " + this.SqlStr(this.txtTelefonoEmpPadre.Text) + ", ";
            sql = sql + "TRAB_DOMP = " + this.SqlStr(this.txtDirEmpCallePadre.Text) + ", NRO_TP = " + this.SqlStr(numeroCasaPe) + ", ";
            sql = sql + "PISO_TP = " + this.SqlStr(this.txtDirEmpPisoPadre.Text) + ", DEPTO_TP = " + this.SqlStr(this.txtDirEmpDeptoPadre.Text) + ", ";
            sql = sql + "CODPOS_TP = " + this.SqlStr(this.txtCodPodEmpPadre.Text) + ", LOCALIDAD_TP = " + this.SqlStr(this.txtLocalidadEmpPadre.Text) + ", ";
            sql = sql + "CONTRASENIA_P = " + this.SqlStr(this.txtContraseniaPadre.Text) + ", MAILEMPREP = " + this.SqlStr(this.txtMailTrabPadre.Text) + ", ";
            sql = sql + "MAILPADREP = " + this.SqlStr(this.txtMailPartPadre.Text) + ", USA_MAILEMPREP = " + this.SqlStr(emailtp) + ", ";
            sql = sql + "USA_MAILPADREP = " + this.SqlStr(emailpp) + ", ";
            sql = sql + "MADRE = " + this.SqlStr(this.txtNombreMadre.Text) + ", TIPO_DNI_M = " + this.SqlStr(this.cboTipoDocMadre.SelectedValue.ToString()) + ", ";
            sql = sql + "DNI_M = " + this.SqlStr(Dnimad) + ", APE_MAT_M = " + this.SqlStr(this.txtApeMaternoMadre.Text) + ", ";
            sql = sql + "PASAPORTE_M = " + this.SqlStr(this.txtPasaporteMadre.Text) + ", NACIONALM = " + this.SqlStr(this.txtNacionalidadMadre.Text) + ", ";
            sql = sql + "FECHA_NM = " + this.SqlStr(fechaNacM) + ", LUGNAC_M = " + this.SqlStr(this.txtLugarNacMadre.Text) + ", ";
            sql = sql + "ESTAVIVO_M = " + this.SqlStr(vivem) + ", OCUMAD = " + this.SqlStr(this.txtOcupacionMadre.Text) + ", ";
            sql = sql + "VIVE_TELM = " + this.SqlStr(this.txtTelefonoMadre.Text) + ", CELULAR_M = " + this.SqlStr(this.txtCelularMadre.Text) + ", ";
            sql = sql + "VIVE_DOMM = " + this.SqlStr(this.txtDirCalleMadre.Text) + ", NRO_M = " + this.SqlStr(numeroCasaM) + ", ";
            sql = sql + "PISO_M = " + this.SqlStr(this.txtDirPisoMadre.Text) + ", DEPTO_M = " + this.SqlStr(this.txtDirDeptoMadre.Text) + ", ";
            sql = sql + "CODPOS_M = " + this.SqlStr(this.txtCodPosMadre.Text) + ", LOCALIDAD_M = " + this.SqlStr(this.txtLocalidadMadre.Text) + ", ";
            sql = sql + "TRABAJOM = " + this.SqlStr(this.txtEmpresaMadre.Text) + ", TRAB_TELM = " + this.SqlStr(this.txtTelefonoEmpMadre.Text) + ", ";
            sql = sql + "TRAB_DOMM = " + this.SqlStr(this.txtDirEmpCalleMadre.Text) + ", NRO_TM = " + this.SqlStr(numeroCasaMe) + ", ";
            sql = sql + "PISO_TM = " + this.SqlStr(this.txtDirEmpPisoMadre.Text) + ", DEPTO_TM = " + this.SqlStr(this.txtDirEmpDeptoMadre.Text) + ", ";
            sql = sql + "CODPOS_TM = " + this.SqlStr(this.txtCodPodEmpMadre.Text) + ", LOCALIDAD_TM = " + this.SqlStr(this.txtLocalidadEmpMadre.Text) + ", ";
            sql = sql + "CONTRASENIA_M = " + this.SqlStr(this.txtContraseniaMadre.Text) + ", MAILEMPREM = " + this.SqlStr(this.txtMailTrabMadre.Text) + ", ";
            sql = sql + "MAILMADREP = " + this.SqlStr(this.txtMailPartMadre.Text) + ", USA_MAILEMPREM = " + this.SqlStr(emailtm) + ", ";
            sql = sql + "USA_MAILMADREP = " + this.SqlStr(emailpm) + " ";
            // The row is chosen by the family key only, so the statement changes just the record
            // this form loaded.
            sql = sql + "WHERE CODFAM = " + this.SqlStr(codFam) + " ";

            // On failure the method shows an error and returns false, so cmdAceptar_Click leaves
            // the form open.
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("No se pudo actualizar la familia", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The action log entry is written only after a successful update. It records the
            // family key and the responsible name as typed.
            this.RegistroAccion("Modificación de Familia '" + this.codFam + "'. Resp: " + this.txtNombreResp.Text + ".");
            return true;
        }

        /// <summary>
        /// Reads the single familia row for the key into every control. If no row exists, the
        /// controls keep their designer defaults. Blank numbers show "0", an empty birth date shows
        /// today, and a flag column checks its box unless its value is "0".
        /// </summary>
        private void CargarDatosFamilia()
        {
            MySql.Data.MySqlClient.MySqlDataReader registro;
            string sql;

            sql = "SELECT DIRECCION, NRO, PISO, DEPTO, BARRIO, LOCALIDAD, ";
            sql = sql + "TELEFONO, SISMED, RESPONS, TELEFONOR, APECATAL, APE_ALUMNO, ";            
            sql = sql + "RESP_WEB_SEC, MAIL_WEB_SEC, TIPODOC_WEB_SEC, NRODOC_WEB_SEC, ";
            sql = sql + "PADRE, TIPO_DNI_P, DNI_P, APE_MAT_P, PASAPORTE_P, NACIONAL, FECHA_NP, LUGNAC_P, ESTAVIVO_P, OCUPAD, ";
            sql = sql + "VIVE_TELP, CELULAR_P, VIVE_DOMP, NRO_P, PISO_P, DEPTO_P, CODPOS_P, LOCALIDAD_P, TRABAJOP, TRAB_TELP, ";
            sql = sql + "TRAB_DOMP, NRO_TP, PISO_TP, DEPTO_TP, CODPOS_TP, LOCALIDAD_TP, CONTRASENIA_P, MAILEMPREP, MAILPADREP, ";
            sql = sql + "USA_MAILEMPREP, USA_MAILPADREP, ";
            sql = sql + "MADRE, TIPO_DNI_M, DNI_M, APE_MAT_M, PASAPORTE_M, NACIONALM, FECHA_NM, LUGNAC_M, ESTAVIVO_M, OCUMAD, ";
            sql = sql + "VIVE_TELM, CELULAR_M, VIVE_DOMM, NRO_M, PISO_M, DEPTO_M, CODPOS_M, LOCALIDAD_M, TRABAJOM, TRAB_TELM, ";
            sql = sql + "TRAB_DOMM, NRO_TM, PISO_TM, DEPTO_TM, CODPOS_TM, LOCALIDAD_TM, CONTRASENIA_M, MAILEMPREM, MAILMADREP, ";
            sql = sql + "USA_MAILEMPREM, USA_MAILMADREP ";
            sql = sql + "FROM familia WHERE CODFAM = " + this.SqlStr(this.codFam) + " ";
            registro = Init.bd.consultar(sql);
            if (registro.Read())
            {                
                // domicilio parte responsable
                this.txtCalleResp.Text = Convert.ToString(registro["DIRECCION"]);
                this.txtNroDirResp.Text = Convert.ToString(registro["NRO"]);
                if (this.txtNroDirResp.Text.Length == 0)
                    this.txtNroDirResp.Text = "0";
                this.txtPisoResp.Text = Convert.ToString(registro["PISO"]);
                this.txtDeptoResp.Text = Convert.ToString(registro["DEPTO"]);
                this.txtBarrioResp.Text = Convert.ToString(registro["BARRIO"]);
                // Selection is by value. When the stored locality matches no item, SelectedIndex
                // is -1 and the first item is selected, so the combo never stays empty.
                this.cboLocalidad.SelectedValue = Convert.ToString(registro["LOCALIDAD"]);
                if (this.cboLocalidad.SelectedIndex == -1)
                    this.cboLocalidad.SelectedIndex = 0;
                this.txtTelefonoDir.Text = Convert.ToString(registro["TELEFONO"]);
                // sistema médico
                this.txtSistMedico.Text = Convert.ToString(registro["SISMED"]);
                // responsable a cargo
                this.txtNombreResp.Text = Convert.ToString(registro["RESPONS"]);
                this.txtTelefonoResp.Text = Convert.ToString(registro["TELEFONOR"]);
                this.txtCatalogo.Text = Convert.ToString(registro["APECATAL"]);
                //Apelido alumno
                this.txtApellidoFam.Text = Convert.ToString(registro["APE_ALUMNO"]);
                // datos FactuWeb
                this.txtNombreWeb.Text = Convert.ToString(registro["RESP_WEB_SEC"]);
                this.txtMailFactuWeb.Text = Convert.ToString(registro["MAIL_WEB_SEC"]);
                // The web document type uses the same first-item fallback as the locality combo
                // when the stored code is not in the list.
                this.cboTipoDocWeb.SelectedValue = Convert.ToString(registro["TIPODOC_WEB_SEC"]);
                if (this.cboTipoDocWeb.SelectedIndex == -1)
                    this.cboTipoDocWeb.SelectedIndex = 0;
                this.txtNroDocWeb.Text = Convert.ToString(registro["NRODOC_WEB_SEC"]);
                if (this.txtNroDocWeb.Text.Length == 0)
                    this.txtNroDocWeb.Text = "0";
                // datos padre
                this.txtNombrePadre.Text = Convert.ToString(registro["PADRE"]);
                this.cboTipoDocPadre.SelectedValue = Convert.ToString(registro["TIPO_DNI_P"]);
                this.txtDocPadre.Text = Convert.ToString(registro["DNI_P"]);
                if (this.txtDocPadre.Text.Length == 0)
                    this.txtDocPadre.Text = "0";
                this.txtApeMaternoPadre.Text = Convert.ToString(registro["APE_MAT_P"]);
                this.txtPasaportePadre.Text = Convert.ToString(registro["PASAPORTE_P"]);
                this.txtNacionalidadPadre.Text = Convert.ToString(registro["NACIONAL"]);
                // A NULL date turns into an empty string through ToString, so a missing date shows
                // as today. Saving it unchanged writes NULL again.
                if (registro["FECHA_NP"].ToString() == "")
                    this.dtpNacPadre.Value = Convert.ToDateTime(DateTime.Today);
                else
                    this.dtpNacPadre.Value = Convert.ToDateTime(registro["FECHA_NP"]);
                this.txtLugarNacPadre.Text = Convert.ToString(registro["LUGNAC_P"]);
                // The box is checked for any value except "0". An empty or NULL column gives ""
                // and so also shows as checked.
                this.chkVivePadre.Checked = registro["ESTAVIVO_P"].ToString() != "0";
                this.txtOcupacionPadre.Text = Convert.ToString(registro["OCUPAD"]);
                this.txtTelefonoPadre.Text = Convert.ToString(registro["VIVE_TELP"]);
                this.txtCelularPadre.Text = Convert.ToString(registro["CELULAR_P"]);
                this.txtDirCallePadre.Text = Convert.ToString(registro["VIVE_DOMP"]);
                this.txtDirNroPadre.Text = Convert.ToString(registro["NRO_P"]);
                if (this.txtDirNroPadre.Text.Length == 0)
                    this.txtDirNroPadre.Text = "0";
                this.txtDirPisoPadre.Text = Convert.ToString(registro["PISO_P"]);
                this.txtDirDeptoPadre.Text = Convert.ToString(registro["DEPTO_P"]);
                this.txtCodPosPadre.Text = Convert.ToString(registro["CODPOS_P"]);
                this.txtLocalidadPadre.Text = Convert.ToString(registro["LOCALIDAD_P"]);
                this.txtEmpresaPadre.Text = Convert.ToString(registro["TRABAJOP"]);
                this.txtTelefonoEmpPadre.Text = Convert.ToString(registro["TRAB_TELP"]);
                this.txtDirEmpCallePadre.Text = Convert.ToString(registro["TRAB_DOMP"]);
                this.txtDirEmpNroPadre.Text = Convert.ToString(registro["NRO_TP"]);
                if (this.txtDirEmpNroPadre.Text.Length == 0)
                    this.txtDirEmpNroPadre.Text = "0";
                this.txtDirEmpPisoPadre.Text = Convert.ToString(registro["PISO_TP"]);
                this.txtDirEmpDeptoPadre.Text = Convert.ToString(registro["DEPTO_TP"]);
                this.txtCodPodEmpPadre.Text = Convert.ToString(registro["CODPOS_TP"]);
                this.txtLocalidadEmpPadre.Text = Convert.ToString(registro["LOCALIDAD_TP"]);
                this.txtContraseniaPadre.Text = Convert.ToString(registro["CONTRASENIA_P"]);
                this.txtMailTrabPadre.Text = Convert.ToString(registro["MAILEMPREP"]);
                this.txtMailPartPadre.Text = Convert.ToString(registro["MAILPADREP"]);
                this.chkMailPadreT.Checked = registro["USA_MAILEMPREP"].ToString() != "0";
                this.chkMailPadreP.Checked = registro["USA_MAILPADREP"].ToString() != "0";
                // datos madre
                this.txtNombreMadre.Text = Convert.ToString(registro["MADRE"]);
                this.cboTipoDocMadre.SelectedValue = Convert.ToString(registro["TIPO_DNI_M"]);
                this.txtDocMadre.Text = Convert.ToString(registro["DNI_M"]);
                if (this.txtDocMadre.Text.Length == 0)
                    this.txtDocMadre.Text = "0";
                this.txtApeMaternoMadre.Text = Convert.ToString(registro["APE_MAT_M"]);
                this.txtPasaporteMadre.Text = Convert.ToString(registro["PASAPORTE_M"]);
                this.txtNacionalidadMadre.Text = Convert.ToString(registro["NACIONALM"]);
                if (registro["FECHA_NM"].ToString() == "")
                    this.dtpNacMadre.Value = Convert.ToDateTime(DateTime.Today);
                else
                    this.dtpNacMadre.Value = Convert.ToDateTime(registro["FECHA_NM"]);
                this.txtLugarNacMadre.Text = Convert.ToString(registro["LUGNAC_M"]);
                this.chkViveMadre.Checked = registro["ESTAVIVO_M"].ToString() != "0";
                this.txtOcupacionMadre.Text = Convert.ToString(registro["OCUMAD"]);
                this.txtTelefonoMadre.Text = Convert.ToString(registro["VIVE_TELM"]);
                this.txtCelularMadre.Text = Convert.ToString(registro["CELULAR_M"]);
                this.txtDirCalleMadre.Text = Convert.ToString(registro["VIVE_DOMM"]);
                this.txtDirNroMadre.Text = Convert.ToString(registro["NRO_M"]);
                if (this.txtDirNroMadre.Text.Length == 0)
                    this.txtDirNroMadre.Text = "0";
                this.txtDirPisoMadre.Text = Convert.ToString(registro["PISO_M"]);
                this.txtDirDeptoMadre.Text = Convert.ToString(registro["DEPTO_M"]);
                this.txtCodPosMadre.Text = Convert.ToString(registro["CODPOS_M"]);
                this.txtLocalidadMadre.Text = Convert.ToString(registro["LOCALIDAD_M"]);
                this.txtEmpresaMadre.Text = Convert.ToString(registro["TRABAJOM"]);
                this.txtTelefonoEmpMadre.Text = Convert.ToString(registro["TRAB_TELM"]);
                this.txtDirEmpCalleMadre.Text = Convert.ToString(registro["TRAB_DOMM"]);
                this.txtDirEmpNroMadre.Text = Convert.ToString(registro["NRO_TM"]);
                if (this.txtDirEmpNroMadre.Text.Length == 0)
                    this.txtDirEmpNroMadre.Text = "0";
                this.txtDirEmpPisoMadre.Text = Convert.ToString(registro["PISO_TM"]);
                this.txtDirEmpDeptoMadre.Text = Convert.ToString(registro["DEPTO_TM"]);
                this.txtCodPodEmpMadre.Text = Convert.ToString(registro["CODPOS_TM"]);
                this.txtLocalidadEmpMadre.Text = Convert.ToString(registro["LOCALIDAD_TM"]);
                this.txtContraseniaMadre.Text = Convert.ToString(registro["CONTRASENIA_M"]);
                this.txtMailTrabMadre.Text = Convert.ToString(registro["MAILEMPREM"]);
                this.txtMailPartMadre.Text = Convert.ToString(registro["MAILMADREP"]);
                this.chkMailMadreT.Checked = registro["USA_MAILEMPREM"].ToString() != "0";
                this.chkMailMadreP.Checked = registro["USA_MAILMADREP"].ToString() != "0";
            }
            // The reader is closed whether or not a row was found.
            registro.Close();
        }

        /// <summary>
        /// Binds localities with ID_LOCALI as the value and "(code) description" as the text,
        /// ordered by code. For example, code 12 and description Centro show as "(12) Centro". The
        /// family row stores the ID, not the code shown in parentheses.
        /// </summary>
        private void CargarComboLocalidad()
        {
            string sql;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            sql = "SELECT ID_LOCALI AS CODIGO, CONCAT('(', CODIGO, ') ', DESCRIPCIO) AS DESCRIPCION FROM locali ORDER BY CODIGO ";
            Init.bd.CargarLista(ref lista, sql, false, false);

            this.cboLocalidad.DisplayMember = "descripcion";
            this.cboLocalidad.ValueMember = "codigo";
            this.cboLocalidad.DataSource = lista;
        }

        /// <summary>
        /// Needs the localities permission, not the family one. After the add dialog closes, the
        /// list is reloaded so a new locality appears. Rebinding resets the selection, so the
        /// previous value is saved in lo and reselected. A newly added locality is not selected
        /// automatically.
        /// </summary>
        private void cmdAgregarLocalidad_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0560", "Tablas - Localidades - Agregar"))
                return;

            frmLocalidadEdicion frmLoc = new frmLocalidadEdicion(0, true);
            frmLoc.ShowDialog(this);
            frmLoc.Dispose();

            string lo = this.cboLocalidad.SelectedValue.ToString();
            this.CargarComboLocalidad();
            this.cboLocalidad.SelectedValue = lo;
        }
    }
}
