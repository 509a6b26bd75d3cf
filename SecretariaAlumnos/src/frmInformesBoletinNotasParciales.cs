/*
 * Builds partial-grade bulletins for one course, one section or one student, and either prints
 * them or emails each student's bulletin as a PDF. The selection lives in form fields (mat,
 * cursoPeriodos, seccionPeriodos, periodo), and the filter group that is visible decides which of
 * them applies. GrabarTemporalesBoletin1 writes one RPTCalif row per student and subject, keyed by
 * this machine's name, and a Crystal report reads those rows. For mail, those rows are copied to
 * rptcalif_mail; then, for each student, RPTCalif is refilled with only that student's rows,
 * exported to PDF and sent. The rows must be written before any report is loaded.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FuncionesComunes;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos {
    public partial class frmInformesBoletinNotasParciales : FrmBase {
        /// <summary>
        /// Holds the legajo picked through cmdCambiar_Click and is read by ArmarFiltroSeleccion and
        /// ValidarDatos. GrabarTemporalesBoletin1 and GrabarBoletinNotasParcialesAlumno each
        /// declare their own mat, which hides this field inside them.
        /// </summary>
        string mat;                                                     // Usado como filtro de la consulta
        /// <summary>
        /// Set only by CargarDatosLegajo, and used there only to find the section whose periods are
        /// loaded.
        /// </summary>
        string cursoLeg;                                                // Usado como filtro de la consulta
        /// <summary>
        /// Defaults to 3 in the Load handler, may be replaced from paramcur.ORDENNOTA, and then
        /// preselects cboOrden.
        /// </summary>
        short ordenAlumnos;
        /// <summary>
        /// Code of the last period used. CargarPeriodosSeccion tries to keep it selected when the
        /// period list is reloaded for another section.
        /// </summary>
        string periodo;
        /// <summary>
        /// Twenty grade slots for one student and one subject, filled from EV1..EV20 in order, or
        /// left blank.
        /// </summary>
        string[] vNotas;
        /// <summary>
        /// Subject codes of the course being processed, in MC.ORDEN order. The array is sized from
        /// a COUNT query before it is filled.
        /// </summary>
        int[] vMaterias;
        string[] vAbrevMat;
        /// <summary>
        /// cantLegajos sets the progress bar maximum. cantMaterias bounds the per-subject loop and
        /// keeps its value while consecutive rows belong to the same course.
        /// </summary>
        int cantLegajos, cantMaterias;
        /// <summary>
        /// cursoPeriodos is the chosen course code. seccionPeriodos is the section whose periods
        /// are currently in cboPeriodo.
        /// </summary>
        string cursoPeriodos;
        /// <summary>
        /// The section filter uses seccionPeriodos. Because course and legajo changes also reload
        /// periods, it follows whichever of the three selections changed it last.
        /// </summary>
        string seccionPeriodos;

        // Parámetros de reporte
        String anioLec, amonest, titParcial;

        public frmInformesBoletinNotasParciales() {
            InitializeComponent();
        }
        
        /// <summary>
        /// Order matters here. CargarOrdenAlumnos must run before CargarComboOrden so the order
        /// combo can be preselected. Binding the combo lists selects their first item and raises
        /// SelectedValueChanged, which shows the course group and loads periods for the first
        /// section and then for the first course's section.
        /// </summary>
        private void frmInformesBoletinNotasParciales_Load(object sender, EventArgs e) {
            periodo = "";
            mat = "";
            cursoLeg = "";
            cursoPeriodos = "";
            seccionPeriodos = "";
            ordenAlumnos = 3;
            CargarComboTipoFiltro();
            CargarOrdenAlumnos();
            CargarComboTipoMaterias();
            CargarSecciones();
            CargarCursos();
            CargarComboModeloPlanilla();
            CargarComboOrden();
        }
        
        // BOTONES
        private void cmdSalir_Click(object sender, EventArgs e) {
            // The form's CancelButton is cmdSalir and it has no control box, so Esc also leaves
            // through here and removes this terminal's RPTCalif rows.
            BorrarTemporalesBoletin();
            this.Close();
        }

        /// <summary>
        /// Validates the selection, rebuilds this terminal's temporary rows, reads the year and the
        /// titles from the parameter tables, then loads and shows the report for the chosen model.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e) {
            string vSQL;
            MySqlDataReader da;
            int vCodModelo = Convert.ToInt32(cboModelo.SelectedValue);
            Int32 vTipoMaterias = Convert.ToInt32(cboTipoMaterias.SelectedValue);

            // Validation runs before the delete, so a rejected selection leaves the existing rows
            // untouched.
            if (!ValidarDatos()) { return; }
            BorrarTemporalesBoletin();
            // Returns false when no rows were written for this terminal; that method has already
            // shown the warning.
            if (!GrabarTemporalesBoletin1()) { return; }

            String parAnio, parAMonest, parParcial;
            parAnio = ""; parAMonest = ""; parParcial = "";
            vSQL = "SELECT ANIO FROM paramcob ";
            da = Init.bd.consultar(vSQL);
            // Only the first row of paramcob and of paramcur is read. If either table is empty,
            // the parameter stays "".
            if (da.Read()) { parAnio = Convert.ToString(da["ANIO"]); }
            da.Close();
            vSQL = "SELECT TX_AMONES, TX_PARCIAL FROM paramcur ";
            da = Init.bd.consultar(vSQL);
            if (da.Read()) { parAMonest = Convert.ToString(da["TX_AMONES"]); parParcial = Convert.ToString(da["TX_PARCIAL"]); }
            da.Close();

            // For model 1, ToString("00") gives "BoletinParc01.rpt".
            string rptPath = "BoletinParc" + vCodModelo.ToString("00") + ".rpt";
            ReportDocument rd = new ReportDocument();
            string fullPath = traerRutaReporte(rptPath);
            rd.Load(fullPath);
            rd.SetParameterValue("colegio", traerNombreColegio());
            rd.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            rd.SetParameterValue("escolar", parAnio);
            // Passes the machine name, the same value the temporary rows were written under.
            rd.SetParameterValue("terminal", Environment.MachineName);

            // Model 1, the only model offered, also receives the titles and the visible text of
            // the chosen period.
            if (vCodModelo == 1) {
                rd.SetParameterValue("tituamo", parAMonest);
                rd.SetParameterValue("titulo", parParcial);
                rd.SetParameterValue("periodo", cboPeriodo.Text);
            }
            // The viewer is modal and is disposed once it closes.
            frmReporte frmRep = new frmReporte(rd, "Boletín de Notas Parciales (Modelo " + vCodModelo + ")");
            frmRep.ShowDialog(this);
            frmRep.Dispose();
        }
        
        void cmdEnviar_Click(System.Object sender, System.EventArgs e) {
            // Checks the access permission first. Nothing is written unless it is granted.
            if (!PermisoAcceso("5545", "Informes - Boletín de Notas Parciales - Enviar Mail")) { return; }

            if (!ValidarDatos()) { return; }
            // Writes the rows and copies them into rptcalif_mail before the mail checks run, so a
            // failed check still leaves those rows behind.
            if (!GrabarTemporalesMail()) { return; }
            if (!ValidarMails()) { return; }

            frmParamMailEnvioMasivo frmMail = new frmParamMailEnvioMasivo("Envío de Boletines de Notas Parciales por Mail");
            frmMail.ShowDialog(this);
            frmMail.Dispose();

            // Sending continues only if a temp_mail row exists for this terminal after the dialog
            // closes. EnviarMailsMasivo reads the sender, subject, body and password from that
            // row.
            if (!hayTemporalMails()) { return; }
            EnviarMailsMasivo();
            MessageBox.Show("Envío de Mails finalizado.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cmdCambiar_Click(object sender, EventArgs e) {
            frmLegajosElegir frmLegajo = new frmLegajosElegir(true);
            frmLegajo.ShowDialog(this);
            frmLegajo.Dispose();

            // Init.ultimoLegajo is read after the picker closes. An empty value keeps the current
            // legajo.
            if (Init.ultimoLegajo != "") {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        private void cmdCambiarCurso_Click(object sender, EventArgs e) {
            frmCursosElegir frmCurso = new frmCursosElegir();
            frmCurso.ShowDialog(this);
            frmCurso.Dispose();

            // Assigning SelectedValue raises cboCurso_SelectedValueChanged, which reloads the
            // periods for the new course's section.
            if (Init.ultCurso != "") {
                cursoPeriodos = Init.ultCurso;
                cboCurso.SelectedValue = cursoPeriodos;
            }
        }

        /// <summary>
        /// All three groups share the same location and size, so exactly one is visible for codes
        /// 1, 2 and 3. Any other value leaves visibility as it was.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e) {
            if (cboTipo.Items.Count > 0) {
                Int16 vTipo = Convert.ToInt16(cboTipo.SelectedValue);

                if (vTipo == 1) { grpCurso.Visible = true; grpSeccion.Visible = false; grpLegajo.Visible = false; }
                if (vTipo == 2) { grpCurso.Visible = false; grpSeccion.Visible = true; grpLegajo.Visible = false; }
                if (vTipo == 3) { grpCurso.Visible = false; grpSeccion.Visible = false; grpLegajo.Visible = true; }
            }
        }

        /// <summary>
        /// Maps the course to its section because periods are defined per section.
        /// CargarPeriodosSeccion returns early when the section has not changed.
        /// </summary>
        private void cboCurso_SelectedValueChanged(object sender, EventArgs e) {
            if (cboCurso.Items.Count > 0) {
                cursoPeriodos = cboCurso.SelectedValue.ToString();
                String vSeccion = TraerSeccionCurso(cursoPeriodos);
                CargarPeriodosSeccion(vSeccion);
            }
        }

        private void cboSeccion_SelectedValueChanged(object sender, EventArgs e) {
            if (cboSeccion.Items.Count > 0) {
                String vSeccion = cboSeccion.SelectedValue.ToString();
                CargarPeriodosSeccion(vSeccion);
            }
        }

        /// <summary>
        /// F3 opens the same course picker as the Buscar Curso button.
        /// </summary>
        private void cboCurso_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F3) {
                frmCursosElegir frmCurso = new frmCursosElegir();
                frmCurso.ShowDialog(this);
                frmCurso.Dispose();

                if (Init.ultCurso != "") {
                    cursoPeriodos = Init.ultCurso;
                    cboCurso.SelectedValue = cursoPeriodos;
                }
            }
        }
        
        /// <summary>
        /// For each distinct student in rptcalif_mail, this fills the body placeholders, finds the
        /// family addresses, exports that student's PDF and sends it. Students without an address
        /// get no PDF.
        /// </summary>
        private void EnviarMailsMasivo() {
            MySqlDataReader da;
            string vSQL;
            string terminal = Environment.MachineName;
            string mailDe = "", asunto = "", mailCCO = "", claveMail = "", nombreEnvia = "", nombreRecibe = "", mensaje = "";
            string mensajeSinDir = "";
            string mailPara = "", nombreAlumno = "", dni = "", resp = "", curso = "";
            string matricula = "";
            string boletin = "";
            string mensajeAlumno;
            int vCodModelo = Convert.ToInt32(cboModelo.SelectedValue);
            Int32 vTipoMaterias = Convert.ToInt32(cboTipoMaterias.SelectedValue);

            // Caches the year and titles in fields. GrabarBoletinNotasParcialesAlumno also calls
            // this again for each student.
            SetearParametrosReporte();
            // ValidarMails has already rejected an empty or missing folder before this point.
            String carpetaDestino = TraerPathPDF();
            
            vSQL = "SELECT mail_Asunto, mail_Cuerpo, mail_Direccion, mail_CCO, mail_NombreEnvia, mail_NombreRecibe, ";
            // The account password is decrypted inside the query with MySQL AES_DECRYPT, using the
            // key in Init.glbClaveEncriptar, and converted to char.
            vSQL += "CONVERT(AES_DECRYPT(mail_Pass, " + SqlStr(Init.glbClaveEncriptar) + "), char) AS CLAVE_MAIL ";
            vSQL += "FROM temp_mail WHERE mail_terminal = " + SqlStr(terminal) + " ";
            da = Init.bd.consultar(vSQL);
            if (da.Read()) {
                mailDe = Convert.ToString(da["mail_Direccion"]);
                asunto = Convert.ToString(da["mail_Asunto"]);
                mailCCO = Convert.ToString(da["mail_CCO"]);
                claveMail = Convert.ToString(da["CLAVE_MAIL"]);
                nombreEnvia = Convert.ToString(da["mail_NombreEnvia"]);
                nombreRecibe = Convert.ToString(da["mail_NombreRecibe"]);
                mensaje = Convert.ToString(da["mail_Cuerpo"]);
            }
            da.Close();

            // rptcalif_mail holds one row per subject for each student, so DISTINCT reduces the
            // join to one row per student, with the family's responsible person and the course
            // description.
            vSQL = "SELECT DISTINCT L.MATRICULA, L.NOMBRE, L.APELLIDO, L.DNI, F.RESPONS, C.C_DESCRIP ";
            vSQL += "FROM rptcalif_mail T, legajos L, familia F, cursos C ";
            vSQL += "WHERE L.MATRICULA = T.MATRICULA AND L.CODFAM = F.CODFAM AND L.CURSO = C.C_CODIGO ";
            vSQL += "AND T.TERMINAL = " + SqlStr(terminal) + " ";
            // This reader stays open for the whole loop, while the loop body runs further queries
            // and statements through other Init.bd calls.
            da = Init.bd.consultar2(vSQL);
            while (da.Read()) {
                matricula = Convert.ToString(da["MATRICULA"]);
                nombreAlumno = Convert.ToString(da["APELLIDO"]) + ", " + Convert.ToString(da["NOMBRE"]);
                dni = Convert.ToString(da["DNI"]);
                curso = Convert.ToString(da["C_DESCRIP"]);
                resp = Convert.ToString(da["RESPONS"]);

                // Each student starts from the unchanged template. For example, "Boletín de
                // @ALUMNO" with APELLIDO Pérez and NOMBRE Ana becomes "Boletín de Pérez, Ana".
                mensajeAlumno = mensaje;
                mensajeAlumno = mensajeAlumno.Replace("@ALUMNO", nombreAlumno);
                mensajeAlumno = mensajeAlumno.Replace("@DNI", dni);
                mensajeAlumno = mensajeAlumno.Replace("@RESP", resp);
                mensajeAlumno = mensajeAlumno.Replace("@CURSO", curso);

                // Returns "" when no address flag is enabled. Such students are only appended to
                // mensajeSinDir.
                mailPara = TraerMailAlumno(matricula);
                boletin = "";
                if (mailPara != "") {
                    boletin = GrabarBoletinNotasParcialesAlumno(matricula, carpetaDestino);
                    if (boletin != "") {
                        // A failed send moves on to the next student. EnviarMail has already shown
                        // any error it caught.
                        if (!EnviarMail(mailDe, mailPara, mailCCO, claveMail, asunto, mensajeAlumno, boletin, nombreEnvia, nombreRecibe)) { continue; }
                    }
                }
                else { mensajeSinDir = mensajeSinDir + "Falta cargar Mail. Alumno: " + nombreAlumno + " (" + matricula + ").\n"; }
            }
            da.Close();
        }

        /// <summary>
        /// Empties this terminal's RPTCalif rows and copies back only this student's rows from
        /// rptcalif_mail, so the report contains one bulletin. The report is then exported as a
        /// PDF, and the file path is returned. After the last student, RPTCalif holds only that
        /// student's rows.
        /// </summary>
        private string GrabarBoletinNotasParcialesAlumno(string mat, string pathPDF) {
            string vSQL;
            int vCodModelo = Convert.ToInt32(cboModelo.SelectedValue);
            Int32 vTipoMaterias = Convert.ToInt32(cboTipoMaterias.SelectedValue);
            string lugar;
            String term = Environment.MachineName;

            SetearParametrosReporte();
            BorrarTemporalesBoletin();
            vSQL = "INSERT INTO RPTCalif (SELECT * FROM rptcalif_mail WHERE TERMINAL = " + SqlStr(term) + " ";
            vSQL += "AND MATRICULA = " + SqlStr(mat) + ") ";
            // On failure a message is shown, but the export still runs and its path is still
            // returned.
            if (!Init.bd.EjecutarSentencia(vSQL)) {
                System.Windows.Forms.MessageBox.Show("Error al grabar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            string rptPath = "BoletinParc" + vCodModelo.ToString("00") + ".rpt";
            ReportDocument rd = new ReportDocument();
            string fullPath = traerRutaReporte(rptPath);
            rd.Load(fullPath);
            rd.SetParameterValue("colegio", traerNombreColegio());
            rd.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            rd.SetParameterValue("escolar", anioLec);
            rd.SetParameterValue("terminal", Environment.MachineName);

            if (vCodModelo == 1) {
                rd.SetParameterValue("tituamo", amonest);
                rd.SetParameterValue("titulo", titParcial);
                rd.SetParameterValue("periodo", cboPeriodo.Text);
            }

            // Configuración de PDF
            lugar = mat.Trim();
            // The legajo is trimmed and each '/' becomes '_' to form a file name. For example, "
            // 123/4 " becomes pathPDF\bol_123_4.pdf.
            lugar = pathPDF + "\\bol_" + lugar.Replace('/', '_') + ".pdf";
            rd.ExportToDisk(ExportFormatType.PortableDocFormat, lugar);
            rd.Close();
            rd.Dispose();
            return lugar;
        }

        /// <summary>
        /// Returns true only when a send succeeded. Gmail senders go through the Gmail helper
        /// methods. Any other sender needs a mail_cuenta row joined to its mail_servidor row for
        /// host, port, user and SSL.
        /// </summary>
        bool EnviarMail(string mailDe, string mailPara, string CCO, 
                        string clave, string asunto, string mensaje, string archAdjunto,
                        string nombreEnvia, string nombreRecibe) {
            MySqlDataReader da;
            string vSQL, vServer, vUser;
            short vPuerto;
            bool vSSL;
            IntPtr hWnd = this.Handle;

            if (EsServidorGmail(mailDe)) {
                if (!ValidarAuthGmailDRABERIX(mailDe)) { return false; }
                try {
                    // Blank display names fall back to the addresses themselves.
                    if (nombreEnvia.Trim() == "") { nombreEnvia = mailDe; }
                    if (nombreRecibe.Trim() == "") { nombreRecibe = mailPara; }
                    if (!EnviarMailGmailDRABERIX(hWnd, mailDe, nombreEnvia, mailPara, nombreRecibe, asunto, mensaje, archAdjunto, CCO)) { return false; }
                    return true;
                }
                catch (Exception vError) {
                    MessageBox.Show("Error al enviar mail.\n\n" + vError.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else {
                vSQL = "SELECT C.USUARIO, S.DIRECCION, S.PUERTO, S.USA_SSL FROM mail_cuenta C, mail_servidor S WHERE ";
                vSQL += "C.SERVIDOR = S.SERVIDOR AND C.MAIL = " + SqlStr(mailDe) + " ";
                da = Init.bd.consultar3(vSQL);
                if (da.Read()) {
                    vServer = Convert.ToString(da["DIRECCION"]);
                    vUser = Convert.ToString(da["USUARIO"]);
                    vPuerto = Convert.ToInt16(da["PUERTO"]);
                    // Any USA_SSL value other than 0 turns SSL on.
                    if (Convert.ToInt16(da["USA_SSL"]) == 0) { vSSL = false; }
                    else { vSSL = true; }
                }
                else { da.Close(); return false; }
                da.Close();

                // TraerMailAlumno joins addresses with ';'. The MailMessage constructor takes a
                // comma-separated list, so several recipients go in one message.
                mailPara = mailPara.Replace(';', ',');
                MailMessage vMail = new MailMessage(mailDe, mailPara);
                SmtpClient vSMTP = new SmtpClient();
                vSMTP.Port = vPuerto;
                vSMTP.DeliveryMethod = SmtpDeliveryMethod.Network;
                vSMTP.UseDefaultCredentials = false;
                vSMTP.Credentials = new System.Net.NetworkCredential(vUser, clave);
                vSMTP.Host = vServer;
                vSMTP.EnableSsl = vSSL;
                vMail.Subject = asunto;
                vMail.Body = mensaje;
                // A single BCC address is added, using the address itself as its display name.
                if (CCO.Trim() != "") { vMail.Bcc.Add(new MailAddress(CCO, CCO)); }

                // A missing file is skipped silently, and the mail is sent without an attachment.
                if (System.IO.File.Exists(archAdjunto)) { vMail.Attachments.Add(new System.Net.Mail.Attachment(archAdjunto)); }

                try {
                    vSMTP.Send(vMail);
                }
                catch (Exception vError) {
                    MessageBox.Show("Error al enviar mail.\n\n" + vError.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Uses the same queries as cmdImprimir_Click but stores the results in fields. Each value
        /// is reset to "" first, so an empty table yields blank parameters.
        /// </summary>
        private void SetearParametrosReporte() {
            anioLec = ""; amonest = ""; titParcial = "";
            MySqlDataReader da;
            string vSQL = "SELECT ANIO FROM paramcob ";
            da = Init.bd.consultar3(vSQL);
            if (da.Read()) { anioLec = Convert.ToString(da["ANIO"]); }
            da.Close();
            vSQL = "SELECT TX_AMONES, TX_PARCIAL FROM paramcur ";
            da = Init.bd.consultar3(vSQL);
            if (da.Read()) { amonest = Convert.ToString(da["TX_AMONES"]); titParcial = Convert.ToString(da["TX_PARCIAL"]); }
            da.Close();
        }

        /// <summary>
        /// Returns the per-host PDF folder from the excel table, or "" when there is no row or the
        /// folder does not exist. Callers therefore only need to test for "".
        /// </summary>
        private string TraerPathPDF() {
            MySqlDataReader da;
            string vSQL;
            string terminal = Environment.MachineName;
            string ruta = "";

            vSQL = "SELECT PATH_PDF_SEC FROM excel WHERE HOST = " + SqlStr(terminal) + " ";
            da = Init.bd.consultar(vSQL);
            if (da.Read()) { ruta = Convert.ToString(da["PATH_PDF_SEC"]); }
            da.Close();

            if (ruta != "" && !System.IO.Directory.Exists(ruta)) { ruta = ""; }

            return ruta;
        }

        /// <summary>
        /// Joins, with ';', each family address whose USA_ flag is not "0". For example, only the
        /// father's and mother's flags set gives "padre@x;madre@y". A NULL flag reads as "" and
        /// also counts as enabled.
        /// </summary>
        private string TraerMailAlumno(string mat) {
            MySqlDataReader da;
            string vSQL;
            string dir = "";

            vSQL = "SELECT MAILEMPREP, USA_MAILEMPREP, MAILPADREP, USA_MAILPADREP, ";
            vSQL += "MAILEMPREM, USA_MAILEMPREM, MAILMADREP, USA_MAILMADREP ";
            vSQL += "FROM familia WHERE CODFAM IN (SELECT CODFAM FROM legajos WHERE MATRICULA = " + SqlStr(mat) + ") ";
            da = Init.bd.consultar3(vSQL);
            if (da.Read()) {
                if (da["USA_MAILEMPREP"].ToString() != "0") { dir += (dir == "" ? "" : ";"); dir += Convert.ToString(da["MAILEMPREP"]); }
                if (da["USA_MAILPADREP"].ToString() != "0") { dir += (dir == "" ? "" : ";"); dir += Convert.ToString(da["MAILPADREP"]); }
                if (da["USA_MAILEMPREM"].ToString() != "0") { dir += (dir == "" ? "" : ";"); dir += Convert.ToString(da["MAILEMPREM"]); }
                if (da["USA_MAILMADREP"].ToString() != "0") { dir += (dir == "" ? "" : ";"); dir += Convert.ToString(da["MAILMADREP"]); }
            }
            da.Close();

            return dir;
        }

        /// <summary>
        /// Only one filter group is visible at a time, so a single condition is returned. It is
        /// built from the course, section or legajo field that matches that group.
        /// </summary>
        private string ArmarFiltroSeleccion() {
            string filtro = "";

            if (grpCurso.Visible) { filtro = "C.C_CODIGO = " + SqlStr(cursoPeriodos) + " "; }
            if (grpSeccion.Visible) { filtro = "C.C_SEC = " + SqlStr(seccionPeriodos) + " "; }
            if (grpLegajo.Visible) { filtro = "L.MATRICULA = " + SqlStr(mat) + " "; }

            return filtro;
        }

        /// <summary>
        /// Returns true when at least one RPTCalif row exists for this terminal afterwards.
        /// Students are taken as active (no FECHA_EGR, or LISTA = 'S') and outside the inscription
        /// plan. Each one gets a row per bulletin subject of their course.
        /// </summary>
        private bool GrabarTemporalesBoletin1() {
            MySqlDataReader da, itemNota;
            string vSQL;
            string filtro = "";
            string mat = "";
            string curso = "";
            string secc = "";
            string cursoAnterior = "";
            int i;
            int vMateriasNota = Convert.ToInt32(cboTipoMaterias.SelectedValue);
            string vTipoMateria = "";
            double sumaPromParc, sumaPromFinal;
            sumaPromParc = 0; sumaPromFinal = 0;
            string terminal = Environment.MachineName;

            // Codes match CargarComboTipoMaterias: 1 keeps TIPO_MAT 'P', 2 keeps 'E', 3 adds no
            // condition.
            if (vMateriasNota == 1) { vTipoMateria = "AND M.TIPO_MAT = 'P'"; }
            if (vMateriasNota == 2) { vTipoMateria = "AND M.TIPO_MAT = 'E'"; }
            if (vMateriasNota == 3) { vTipoMateria = ""; }

            filtro = ArmarFiltroSeleccion();
            // Stores the chosen period in the field, so CargarPeriodosSeccion can later keep it
            // selected.
            periodo = cboPeriodo.SelectedValue.ToString();
            
            cantLegajos = 0;
            // Uses the same WHERE as the listing query below, so the progress bar maximum equals
            // the number of rows read.
            vSQL = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            vSQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            vSQL += "AND (" + filtro + ") ";
            vSQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            da = Init.bd.consultar(vSQL);
            if (da.Read()) { cantLegajos = Convert.ToInt32(da["CANT"]); }
            da.Close();
            if (cantLegajos > 0) { prgBarra.Maximum = cantLegajos; prgBarra.Visible = true; prgBarra.Value = 0; prgBarra.Refresh(); }

            if (cantLegajos > 0) {
                vSQL = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                vSQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                vSQL += "AND (" + filtro + ") ";
                vSQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                // Sorting by section and course keeps each course's students together, so the
                // subject list is reloaded only when the course changes (cursoAnterior).
                vSQL += "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";
                da = Init.bd.consultar2(vSQL);
                // The form stays disabled while rows are written so queued clicks are not handled.
                this.Enabled = false;
                try {
                while (da.Read()) {
                    vNotas = new string[20];
                    for (int z = 0; z < 20; z++) { vNotas[z] = ""; }

                    prgBarra.Value += 1;
                    this.Refresh();
                    Application.DoEvents();
                    mat = Convert.ToString(da["MATRICULA"]);
                    curso = Convert.ToString(da["CURSO"]);
                    secc = Convert.ToString(da["C_SEC"]);

                    if (cursoAnterior != curso) {
                        cursoAnterior = curso;
                        cantMaterias = 0;
                        // The COUNT uses the same filters as the subject query that follows, so
                        // the arrays it sizes fit every row that query returns.
                        vSQL = "SELECT COUNT(*) AS CANT FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                        vSQL += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.BOLETIN = '1' ";
                        vSQL += vTipoMateria + " ORDER BY MC.ORDEN ";

                        itemNota = Init.bd.consultar(vSQL);
                        if (itemNota.Read()) { cantMaterias = Convert.ToInt32(itemNota["CANT"]); }
                        itemNota.Close();

                        if (cantMaterias > 0) {
                            vMaterias = new int[cantMaterias];
                            vAbrevMat = new string[cantMaterias];
                            i = 0;
                            vSQL = "SELECT MC.M_CODIGO, M.M_ABREV FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                            vSQL += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.BOLETIN = '1' ";
                            vSQL += vTipoMateria + " ORDER BY MC.ORDEN ";

                            itemNota = Init.bd.consultar(vSQL);
                            while (itemNota.Read()) {
                                vMaterias[i] = Convert.ToInt32(itemNota["M_CODIGO"]);
                                vAbrevMat[i] = Convert.ToString(itemNota["M_ABREV"]);
                                i++;
                            }
                            itemNota.Close();
                        }
                    }

                    // Both sums stay 0 here and are written, formatted with N2, into LIBRO and
                    // FOLIO.
                    sumaPromParc = 0; sumaPromFinal = 0; i = 0;

                    for (i = 0; i < cantMaterias; i++) {
                        // Clears the slots per subject, so a subject with no parcial row gets
                        // blank grades rather than the previous subject's.
                        for (int j = 0; j < 20; j++) { vNotas[j] = ""; }

                        // Si la casilla Notas en Blanco está tildada, tomo las notas en blanco
                        // Si no está tildada, tomo las notas correspondientes de la BD
                        if (!chkBlanco.Checked) {
                            // Columns are read by position, so EV1 goes to vNotas[0] and EV20 to
                            // vNotas[19].
                            vSQL = "SELECT EV1, EV2, EV3, EV4, EV5, EV6, EV7, EV8, EV9, EV10, EV11, EV12, EV13, EV14, EV15, EV16, EV17, EV18, EV19, EV20 ";
                            vSQL += "FROM parcial WHERE MATRICULA = " + SqlStr(mat) + " ";
                            vSQL += "AND CURSO = " + SqlStr(curso) + " ";
                            vSQL += "AND M_CODIGO = " + SqlStr(vMaterias[i].ToString()) + " ";
                            vSQL += "AND P_CODIGO = " + SqlStr(periodo) + " ";
                            itemNota = Init.bd.consultar(vSQL);
                            if (itemNota.Read()) {
                                for (int j = 0; j < 20; j++) {
                                    vNotas[j] = Convert.ToString(itemNota[j]);
                                }
                            }
                            itemNota.Close();
                        }

                        // One row per student and subject, tagged with the terminal. A failed
                        // insert shows a message, and the loop continues.
                        vSQL = "INSERT INTO RPTCalif (Matricula, Curso, M_CODIGO, Nota01, Nota02, Nota03, Nota04, Nota05, ";
                        vSQL += "Nota06, Nota07, Nota08, Nota09, Nota10, Nota11, Nota12, Nota13, Nota14, Nota15, Nota16, ";
                        vSQL += "Nota17, Nota18, Nota19, Nota20, LIBRO, FOLIO, TERMINAL) VALUES (";
                        vSQL += SqlStr(mat) + ", " + SqlStr(curso) + ", ";
                        vSQL += SqlStr(vMaterias[i].ToString()) + " ";
                        for (int j = 0; j < 20; j++) {
                            vSQL += ", " + SqlStr(vNotas[j]);
                        }
                        vSQL += ", " + SqlStr(sumaPromParc.ToString("N2")) + ", " + SqlStr(sumaPromFinal.ToString("N2")) + ", " + SqlStr(terminal) + ") ";
                        
                        if (!Init.bd.EjecutarSentencia(vSQL)) {
                            MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                } finally {
                    this.Enabled = true;
                }
                da.Close();                
            }

            // This final check also covers the case of zero students, where nothing was inserted.
            vSQL = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!(Init.bd.consultaNoVacia(vSQL))) {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                prgBarra.Visible = false;
                return false;
            }

            prgBarra.Visible = false;
            return true;
        }

        /// <summary>
        /// Rebuilds this terminal's RPTCalif rows, then recreates rptcalif_mail as a copy of them.
        /// GrabarBoletinNotasParcialesAlumno later refills RPTCalif from that copy, one student at
        /// a time.
        /// </summary>
        private bool GrabarTemporalesMail() {
            string vSQL;
            String term = Environment.MachineName;
            int vCodModelo = Convert.ToInt32(cboModelo.SelectedValue);
            
            BorrarTemporalesBoletin();
            if (!GrabarTemporalesBoletin1()) { return false; }

            // creo la tabla temporal rptcalif_mail, copia de los datos de la tabla rptcalif, para realizar los reportes luego
            vSQL = "DROP TABLE IF EXISTS rptcalif_mail "; // creo la tabla (si existe, la elimino)
            // A failure of either DDL statement shows a message, and the method still returns
            // true.
            if (!Init.bd.EjecutarSentencia(vSQL)) { MessageBox.Show("Error al grabar temporales de envío de mails", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            vSQL = "CREATE TABLE rptcalif_mail AS (SELECT * FROM RPTCalif WHERE TERMINAL = " + SqlStr(term) + ") ";
            if (!Init.bd.EjecutarSentencia(vSQL)) { MessageBox.Show("Error al grabar temporales de envío de mails", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            
            return true;
        }

        /// <summary>
        /// Deletes only this machine's rows. It runs before each rebuild and when the form closes.
        /// </summary>
        private void BorrarTemporalesBoletin() {
            string vSQL;
            String term = Environment.MachineName;
            vSQL = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(term) + " ";
            if (!(Init.bd.EjecutarSentencia(vSQL))) { System.Windows.Forms.MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Checks, in order, for mail accounts, default mails and a usable PDF folder. The first
        /// one missing stops the send with a warning.
        /// </summary>
        private bool ValidarMails() {
            string vSQL;

            // Valido que existan cuentas cargadas
            vSQL = "SELECT 1 FROM mail_cuenta ";
            if (!Init.bd.consultaNoVacia(vSQL)) {
                MessageBox.Show("No se encontraron Cuentas de Mail en el Sistema.", "No hay Cuentas de Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Valido que exista el mail predeterminado
            vSQL = "SELECT 1 FROM mail_predet ";
            if (!Init.bd.consultaNoVacia(vSQL)) {
                MessageBox.Show("No se encontraron Mails Predeterminados en el Sistema.", "No hay Mails Predeterminados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Valido que el parámetro de carpeta destino de los PDF esté cargado
            String carpetaDestino = TraerPathPDF();
            if (carpetaDestino == "") {
                MessageBox.Show("Falta agregar la Ruta para los Archivos PDF, desde Parámetros - Variables.", "Falta Ruta PDF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Sigo adelante
            return true;
        }

        /// <summary>
        /// True when the mail parameters dialog left at least one temp_mail row for this terminal.
        /// </summary>
        private bool hayTemporalMails() {
            string vSQL;
            String term = Environment.MachineName;
            vSQL = "SELECT 1 FROM temp_mail WHERE mail_terminal = " + SqlStr(term) + " ";
            if (Init.bd.consultaNoVacia(vSQL)) { return true; }
            return false;
        }

        /// <summary>
        /// Requires periods to be loaded, plus a value for whichever filter group is visible.
        /// </summary>
        private Boolean ValidarDatos() {
            if (cboPeriodo.Items.Count == 0) { MessageBox.Show("No existen Períodos.\nDeberá cargarlos en la Sección correspondiente.", "No hay períodos/s", MessageBoxButtons.OK); return false; }
            if (grpCurso.Visible && cursoPeriodos == "") { MessageBox.Show("Debe seleccionar un Curso para emitir Boletines", "Seleccionar Curso", MessageBoxButtons.OK); return false; }
            if (grpSeccion.Visible && seccionPeriodos == "") { MessageBox.Show("Debe seleccionar una Sección para emitir Boletines", "Seleccionar Sección", MessageBoxButtons.OK); return false; }
            if (grpLegajo.Visible && mat == "") { MessageBox.Show("Debe seleccionar un Legajo para emitir el Boletín", "Seleccionar Legajo", MessageBoxButtons.OK); return false; }

            return true;
        }

        /// <summary>
        /// The codes "1" to "3" are the values cboTipo_SelectedValueChanged tests. Setting index 0
        /// raises that handler and shows the course group.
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
        /// If the legajo is not found, the text boxes and cursoLeg keep their previous values, and
        /// periods are reloaded for that previous course's section.
        /// </summary>
        private void CargarDatosLegajo(String mat) {

            MySqlDataReader da;
            string vSQL = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            vSQL = vSQL + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            da = Init.bd.consultar(vSQL);
            if (da.Read()) {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(da["APELLIDO"]) + ", " + Convert.ToString(da["NOMBRE"]);
                txtCursoLeg.Text = Convert.ToString(da["CURSO"]) + " - " + Convert.ToString(da["C_DESCRIP"]);
                cursoLeg = Convert.ToString(da["CURSO"]);
            }
            da.Close();

            String vSeccion = TraerSeccionCurso(cursoLeg);
            CargarPeriodosSeccion(vSeccion);
        }

        /// <summary>
        /// Returns "" when the course code does not exist.
        /// </summary>
        private String TraerSeccionCurso(String codCurso) {
            MySqlDataReader da;
            string vSQL = "SELECT C_SEC FROM cursos WHERE C_CODIGO = " + SqlStr(codCurso) + " ";
            da = Init.bd.consultar(vSQL);
            String vSeccion;
            if (da.Read()) { vSeccion = Convert.ToString(da["C_SEC"]); }
            else { vSeccion = ""; }
            da.Close();
            return vSeccion;
        }

        /// <summary>
        /// Does nothing when the section's periods are already loaded, so reselecting within a
        /// section keeps the chosen period. Otherwise it rebinds the list and tries to reselect
        /// periodo. For example, with periodo "2" and codes 1, 2, 3 it stops at index 1. Failing
        /// that, it selects the first period and stores it. An empty list leaves periodo unchanged.
        /// </summary>
        private void CargarPeriodosSeccion(String codSeccion) {
            if (codSeccion == seccionPeriodos) { return; }
            cboPeriodo.DataSource = null; this.cboPeriodo.Items.Clear(); this.cboPeriodo.ResetText();
            string vSQL;
            vSQL = "SELECT P_CODIGO AS CODIGO, P_DESCRIP AS DESCRIPCION FROM perxsec ";
            vSQL = vSQL + "WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
            vSQL += "ORDER BY ORDEN ";
            List<RegistroCombo> lista = new List<RegistroCombo>();
            Init.bd.CargarLista(ref lista, vSQL, true, false);
            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";
            cboPeriodo.DataSource = lista;
            if (periodo != "") {
                // cboPeriodo has no change handler, so stepping SelectedIndex through the list has
                // no side effects.
                for (int i = 0; i < cboPeriodo.Items.Count; i++) {
                    cboPeriodo.SelectedIndex = i;
                    if (Convert.ToString(cboPeriodo.SelectedValue) == periodo) { seccionPeriodos = codSeccion; return; }
                }
            }
            if (cboPeriodo.Items.Count > 0) { cboPeriodo.SelectedIndex = 0; periodo = cboPeriodo.SelectedValue.ToString(); }
            seccionPeriodos = codSeccion;
        }

        /// <summary>
        /// Lists only courses whose section has periods and exists, that have subjects, and that
        /// have at least one student meeting the same active and plan conditions
        /// GrabarTemporalesBoletin1 uses.
        /// </summary>
        private void CargarCursos() {
            string vSQL;
            vSQL = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
            vSQL += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            vSQL += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            vSQL += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            vSQL += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            vSQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            vSQL += "ORDER BY C.C_CODIGO ";
            List<RegistroCombo> lista = new List<RegistroCombo>();
            Init.bd.CargarLista(ref lista, vSQL, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = lista;
        }

        /// <summary>
        /// Applies the same conditions as CargarCursos, lifted to sections that contain at least
        /// one qualifying course.
        /// </summary>
        private void CargarSecciones() {
            string vSQL;
            vSQL = "SELECT S.S_CODIGO AS CODIGO, S.S_DESCRIP AS DESCRIPCION FROM seccion S ";
            vSQL += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            vSQL += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            vSQL += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            vSQL += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            vSQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            vSQL += "ORDER BY S.S_CODIGO ";
            List<RegistroCombo> lista = new List<RegistroCombo>();
            Init.bd.CargarLista(ref lista, vSQL, true, false);
            cboSeccion.DisplayMember = "descripcion";
            cboSeccion.ValueMember = "codigo";
            cboSeccion.DataSource = lista;
        }

        /// <summary>
        /// Codes 1 to 3 map in GrabarTemporalesBoletin1 to programmatic only, extra-programmatic
        /// only, or all subjects.
        /// </summary>
        private void CargarComboTipoMaterias() {
            List<RegistroCombo> lista = new List<RegistroCombo>();
            lista.Add(new RegistroCombo("1", "Programáticas"));
            lista.Add(new RegistroCombo("2", "Extraprogramáticas"));
            lista.Add(new RegistroCombo("3", "Todas"));
            cboTipoMaterias.DisplayMember = "descripcion";
            cboTipoMaterias.ValueMember = "codigo";
            cboTipoMaterias.DataSource = lista;
        }

        /// <summary>
        /// The code chosen here selects the report file. Code "1" loads BoletinParc01.rpt and also
        /// enables the extra report parameters.
        /// </summary>
        private void CargarComboModeloPlanilla() {
            List<RegistroCombo> lista = new List<RegistroCombo>();
            lista.Add(new RegistroCombo("1", "Modelo 1 (Horizontal)"));
            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = lista;
            cboModelo.SelectedValue = "1";
        }
        
        /// <summary>
        /// Values of ORDENNOTA other than "1", "2" or "3", or an empty table, keep the default set
        /// in the Load handler.
        /// </summary>
        private void CargarOrdenAlumnos() {
            MySqlDataReader da;
            string vSQL = "SELECT ORDENNOTA FROM paramcur ";
            da = Init.bd.consultar(vSQL);

            if (da.Read()) {
                string vOrden = Convert.ToString(da["ORDENNOTA"]);
                if (vOrden == "1") { ordenAlumnos = 1; }
                if (vOrden == "2") { ordenAlumnos = 2; }
                if (vOrden == "3") { ordenAlumnos = 3; }
            }
            da.Close();
        }

        /// <summary>
        /// The selected code is passed to the report as its "orden" parameter.
        /// </summary>
        private void CargarComboOrden() {
            List<RegistroCombo> lista = new List<RegistroCombo>();
            lista.Add(new RegistroCombo("1", "Varón / Mujer"));
            lista.Add(new RegistroCombo("2", "Mujer / Varón"));
            lista.Add(new RegistroCombo("3", "Alfabético"));
            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = lista;
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }
    }
}
