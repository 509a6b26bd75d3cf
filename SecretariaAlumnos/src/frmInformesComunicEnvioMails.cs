/*
 * Lets the user pick the recipients of a bulk e-mail by course, by section or by one student, then
 * sends one personalised message to each matching active student. Load fills both combos and both
 * check grids, and the filter combo's handler shows exactly one of the three overlapping group
 * boxes. That visibility is the state that ValidarDatos and ArmarFiltroSeleccion read later to
 * know which selection applies. The field mat carries the picked student's code from the picker
 * dialog to the send. A send runs in this order: selection check, account and default-mail check,
 * the parameters dialog, a check that temp_mail holds a row for this machine, then
 * EnviarMailsMasivo, which mails each student and can export a text log of failures.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.IO;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmInformesComunicEnvioMails : FrmBase
    {
        // Variables Generales
        string mat;

        public frmInformesComunicEnvioMails()
        {
            InitializeComponent();
        }

        #region Eventos

        private void frmInformesComunicEnvioMails_Load(object sender, EventArgs e)
        {
            // The combos are bound before the grids are loaded, so the filter combo's handler has
            // already chosen which group box is visible.
            CargarComboTipoFiltro();
            CargarComboMailDestino();
            CargarCursos();
            CargarSecciones();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdEnviar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
            {
                return;
            }

            if (!ValidarMails())
            {
                return;
            }

            // The dialog is modal, so the checks and the send below run only after it closes,
            // whatever the user did in it.
            using (frmParamMailEnvioMasivo f = new frmParamMailEnvioMasivo("Envío de Mails"))
            {
                f.ShowDialog(this);
            }

            // Validar que la cuenta elegida haya guardado el mail
            if(!hayTemporalMails())
            {
                return;
            }

            // This runs only when temp_mail has a row for this machine, because EnviarMailsMasivo
            // takes the sender, password, subject and body from that row.
            EnviarMailsMasivo();

            // This message appears even when some mails failed, after any failure export has been
            // offered.
            MessageBox.Show("Envío de Mails finalizado.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            using (frmLegajosElegir f = new frmLegajosElegir(true))
            {
                f.ShowDialog(this);
            }

            // When the picker leaves Init.ultimoLegajo empty, mat and the text boxes keep their
            // previous student.
            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // The guard skips the handler while the combo has no items, since SelectedValue has
            // nothing to convert then.
            if (cboTipo.Items.Count > 0)
            {
                // The codes are the strings "1", "2" and "3" from CargarComboTipoFiltro, so
                // picking "Por Sección" gives 2 here and shows only grpSecciones.
                Int16 idTipo = Convert.ToInt16(cboTipo.SelectedValue);

                if (idTipo == 1)
                {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = false;
                }
                if (idTipo == 2)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                    grpLegajo.Visible = false;
                }
                if (idTipo == 3)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = true;
                }
            }
        }

        private void grdCursos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            // Clearing the selection on leave keeps a highlighted row from looking like a checked
            // one.
            grdCursos.ClearSelection();
        }

        private void grdSecciones_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }

        #endregion

        #region Funciones y Procedimientos

        /// <summary>
        /// Reads the shared mail parameters once, then walks every active student that matches the
        /// current selection, fills in the body template, finds the destination address and sends.
        /// A missing address or a failed send adds one line to detalleError and the loop continues
        /// with the next student.
        /// </summary>
        private void EnviarMailsMasivo()
        {
            MySql.Data.MySqlClient.MySqlDataReader LeerTemp;
            string SQL;

            // Rows in temp_mail are keyed by machine name, so the same key is used here as in
            // hayTemporalMails.
            string terminal = System.Environment.MachineName;

            string mailDe = "";
            string asunto = "";
            string mailPara = "";
            string CCO = "";
            string clave = "";

            string mensajeMail = "";
            string nombreEnvia = "";
            string nombreRecibe = "";
            string mat = "";

            // These are locals, and this mat shadows the form field, so the loop never changes the
            // student picked in the legajo group.
            string alumno, dni, resp, curso;

            string detalleError = "";

            string direccionMail = "";

            int errores = 0;

            // Datos globales del envío de Mails: Se leen de la primera fila de la tabla temporal
            SQL = "SELECT mail_Asunto, mail_Cuerpo, mail_Direccion, mail_CCO, mail_NombreEnvia, mail_NombreRecibe, ";
            // The account password is decrypted in SQL with Init.glbClaveEncriptar and comes back
            // as text in CLAVE_MAIL.
            SQL += "CONVERT(AES_DECRYPT(mail_Pass, " + SqlStr(Init.glbClaveEncriptar) + "), char) AS CLAVE_MAIL ";
            SQL += "FROM temp_mail WHERE mail_terminal = " + SqlStr(terminal) + " ";

            LeerTemp = Init.bd.consultar(SQL);

            // With no row for this terminal every parameter stays empty. Only the first row is
            // read.
            if (LeerTemp.Read())
            {
                mailDe = Convert.ToString(LeerTemp["mail_Direccion"]);
                asunto = Convert.ToString(LeerTemp["mail_Asunto"]);
                CCO = Convert.ToString(LeerTemp["mail_CCO"]);
                clave = Convert.ToString(LeerTemp["CLAVE_MAIL"]);
                nombreEnvia = Convert.ToString(LeerTemp["mail_NombreEnvia"]);
                nombreRecibe = Convert.ToString(LeerTemp["mail_NombreRecibe"]);
                mensajeMail = Convert.ToString(LeerTemp["mail_Cuerpo"]);
            }

            LeerTemp.Close();

            // Envío de Mails: En función de los legajos que queden seleccionados
            string filtroSeleccion = ArmarFiltroSeleccion();

            // Each student row is joined to its family, which supplies RESPONS, and to its course,
            // which supplies C_DESCRIP and the C.C_CODIGO and C.C_SEC columns the filter tests.
            SQL = "SELECT L.MATRICULA, L.NOMBRE, L.APELLIDO, L.DNI, F.RESPONS, C.C_DESCRIP FROM legajos L, familia F, cursos C ";
            SQL += "WHERE L.CODFAM = F.CODFAM AND L.CURSO = C.C_CODIGO ";
            // A student counts as active when it has no leaving date or is still flagged LISTA =
            // 'S'. CargarCursos and CargarSecciones use the same rule, so the grids offer only
            // groups that can yield recipients.
            SQL += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            // The parentheses keep the OR chain from ArmarFiltroSeleccion inside this clause.
            // Without them "A OR B" would escape the surrounding AND conditions. The filter must
            // not be empty, which ValidarDatos ensures.
            SQL += "AND (" + filtroSeleccion + ") ";
            SQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";

            // This reader stays open through the whole loop, while the lookups inside it go
            // through consultar and consultar3 instead of consultar2.
            LeerTemp = Init.bd.consultar2(SQL);

            while (LeerTemp.Read())
            {
                mat = Convert.ToString(LeerTemp["MATRICULA"]);
                alumno = Convert.ToString(LeerTemp["APELLIDO"]) + ", " + Convert.ToString(LeerTemp["NOMBRE"]);
                dni = Convert.ToString(LeerTemp["DNI"]);
                curso = Convert.ToString(LeerTemp["C_DESCRIP"]);
                resp = Convert.ToString(LeerTemp["RESPONS"]);

                // Each student starts from a fresh copy of the template, so names from the
                // previous student never leak into the next body.
                var mensaje = mensajeMail;

                // For example, APELLIDO "Pérez" and NOMBRE "Ana" turn "Estimados @ALUMNO" into
                // "Estimados Pérez, Ana". Replace is case-sensitive, so "@alumno" stays as
                // written.
                mensaje = mensaje.Replace("@ALUMNO", alumno);
                mensaje = mensaje.Replace("@DNI", dni);
                mensaje = mensaje.Replace("@RESP", resp);
                mensaje = mensaje.Replace("@CURSO", curso);

                // 1 reads the flagged family addresses and 2 reads the family's MAIL_WEB_SEC,
                // matching CargarComboMailDestino.
                Int16 tipoMail = Convert.ToInt16(cboTipoMail.SelectedValue);

                if (tipoMail == 1)
                {
                    direccionMail = TraerMailAlumno(mat);
                }
                if (tipoMail == 2)
                {
                    direccionMail = TraerMailFactuWebAlumno(mat);
                }

                // An empty address is logged as missing data rather than attempted.
                if (direccionMail != "")
                {
                    if (!EnviarMail(mailDe, direccionMail, CCO, clave, asunto, mensaje, nombreEnvia, nombreRecibe))
                    {
                        errores++;
                        detalleError += "Error al enviar mail. Alumno: " + alumno + " (" + mat + "). Mail: " + direccionMail + ".\n";
                    }
                }
                else
                {
                    errores++;
                    detalleError += "Falta cargar dirección de Mail. Alumno: " + alumno + " (" + mat + ").\n";
                }
            }

            LeerTemp.Close();

            // Exportar el registro de los errores en un archivo al final
            if (detalleError != "" && errores > 0 && MessageBox.Show("Algunos Mails no se han podido enviar.\n¿Desea Exportar un Registro con el detalle de cada caso?",
                "Exportar Detalle", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // This gives a default file name such as RegEnvioMails_ followed by
                // yyyyMMdd_HHmmss, which sorts by time of export.
                string diaHoraStr = DateTime.Now.ToString("yyyyMMdd_HHmmss");

                SaveFileDialog FD = new SaveFileDialog();
                FD.Filter = "Archivo TXT|*.txt";
                FD.Title = "Guardar Registro de Detalle de Mails";
                FD.FileName = "RegEnvioMails_" + diaHoraStr;
                DialogResult resultadoDialogo = FD.ShowDialog();

                if (resultadoDialogo == DialogResult.OK && FD.FileName != "")
                {
                    StreamWriter ArchExp = new StreamWriter(FD.FileName, false, Encoding.UTF8);

                    string bufer;

                    bufer = "-------------------------------------------------------";
                    ArchExp.Write(bufer);
                    ArchExp.WriteLine();

                    bufer = "-------------  Detalle de Envío de Mails  -------------";
                    ArchExp.Write(bufer);
                    ArchExp.WriteLine();

                    bufer = "-------------------------------------------------------";
                    ArchExp.Write(bufer);
                    ArchExp.WriteLine();

                    // Every entry ends in "\n", so the last element of the split is empty and the
                    // file ends with one blank line.
                    string[] renglones = detalleError.Split('\n');

                    foreach (string renglon in renglones)
                    {
                        bufer = renglon;
                        ArchExp.Write(bufer);
                        ArchExp.WriteLine();
                    }

                    ArchExp.Close();

                    MessageBox.Show("Se creó el archivo: " + FD.FileName + ".", "Exportación a archivo finalizada", MessageBoxButtons.OK);
                }
            }
        }

        private void GrabarRegistroEnvioMail(string mat, string detalle)
        {
        }

        /// <summary>
        /// Returns true only when the message was handed to the sender without an exception. Every
        /// failure returns false, and exceptions also show a message box, so the caller just counts
        /// and logs.
        /// </summary>
        private bool EnviarMail(string mailDe, string mailPara, string CCO, string clave, string asunto, string mensaje, string nombreEnvia, string nombreRecibe)
        {
            MySql.Data.MySqlClient.MySqlDataReader LeerMail;
            string SQL, server;
            Int16 puerto;
            string usuario;
            bool usaSSL;

            // Reading Handle creates the form's window handle if needed. The Gmail sender below
            // receives it.
            IntPtr formHwnd = this.Handle;

            // A sender that EsServidorGmail accepts goes through ValidarAuthGmailDRABERIX and
            // EnviarMailGmailDRABERIX, and the method returns inside this branch without reading
            // mail_cuenta.
            if (EsServidorGmail(mailDe))
            {
                if (!ValidarAuthGmailDRABERIX(mailDe))
                {
                    return false;
                }

                try
                {
                    // Blank display names fall back to the addresses themselves, so the Gmail
                    // sender always gets a name.
                    if (nombreEnvia.Trim() == "")
                    {
                        nombreEnvia = mailDe;
                    }

                    if (nombreRecibe.Trim() == "")
                    {
                        nombreRecibe = mailPara;
                    }

                    if (!EnviarMailGmailDRABERIX(formHwnd, mailDe, nombreEnvia, mailPara, nombreRecibe, asunto, mensaje, "", CCO))
                    {
                        return false;
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al enviar mail." + "\n\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The SMTP user, host, port and SSL flag come from the sender's account row joined to
            // its server row on SERVIDOR.
            SQL = "SELECT C.USUARIO, S.DIRECCION, S.PUERTO, S.USA_SSL FROM mail_cuenta C, mail_servidor S WHERE ";
            SQL += "C.SERVIDOR = S.SERVIDOR AND C.MAIL = " + SqlStr(mailDe) + " ";

            LeerMail = Init.bd.consultar3(SQL);

            if (LeerMail.Read())
            {
                server = Convert.ToString(LeerMail["DIRECCION"]);
                usuario = Convert.ToString(LeerMail["USUARIO"]);
                puerto = Convert.ToInt16(LeerMail["PUERTO"]);

                // USA_SSL is a numeric flag: 0 turns SSL off and any other value turns it on.
                if (Convert.ToInt16(LeerMail["USA_SSL"]) == 0)
                {
                    usaSSL = false;
                }
                else
                {
                    usaSSL = true;
                }
            }
            else
            {
                // A sender address with no account row fails quietly, with no message box, and the
                // caller logs it as a send error.
                LeerMail.Close();
                return false;
            }

            LeerMail.Close();

            try
            {
                mailPara = mailPara.Replace(';', ',');

                MailMessage msg = new MailMessage(mailDe, mailPara);
                SmtpClient smtp = new SmtpClient();

                smtp.Port = puerto;
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtp.UseDefaultCredentials = false;
                smtp.Credentials = new System.Net.NetworkCredential(usuario, clave);
                smtp.Host = server;
                smtp.EnableSsl = usaSSL;

                msg.Subject = asunto;
                msg.Body = mensaje;

                if (CCO.Trim() != "")
                {
                    // A single BCC address is used as both the address and the display name. A
                    // malformed value throws here, inside the try.
                    msg.Bcc.Add(new MailAddress(CCO, CCO));
                }

                // The send happens synchronously, so the UI waits for each message in the loop.
                smtp.Send(msg);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al enviar mail." + "\n\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Both tables need at least one row before the parameters dialog opens. The first missing
        /// one stops the flow with its own warning.
        /// </summary>
        private bool ValidarMails()
        {
            string SQL = "SELECT 1 FROM mail_cuenta ";

            if (!Init.bd.consultaNoVacia(SQL))
            {
                MessageBox.Show("No se encontraron Cuentas de Mail en el Sistema.", "No hay Cuentas de Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            SQL = "SELECT 1 FROM mail_predet ";

            if (!Init.bd.consultaNoVacia(SQL))
            {
                MessageBox.Show("No se encontraron Mails Predeterminados en el Sistema.", "No hay Mails Predeterminados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a ";"-separated list from up to four family addresses, taking each whose USA_
        /// flag is not "0", in the order MAILEMPREP, MAILPADREP, MAILEMPREM, MAILMADREP. For
        /// example, flags 1, 0, 1, 0 give "MAILEMPREP;MAILEMPREM". No family row, or no flags set,
        /// gives "".
        /// </summary>
        private string TraerMailAlumno(string mat)
        {
            MySql.Data.MySqlClient.MySqlDataReader LeerChico;
            string SQL;

            string direccionEnvio = "";

            SQL = "SELECT MAILEMPREP, USA_MAILEMPREP, MAILPADREP, USA_MAILPADREP, ";
            SQL += "MAILEMPREM, USA_MAILEMPREM, MAILMADREP, USA_MAILMADREP ";
            SQL += "FROM familia WHERE CODFAM IN (SELECT CODFAM FROM legajos WHERE MATRICULA = " + SqlStr(mat) + ") ";

            LeerChico = Init.bd.consultar3(SQL);

            if (LeerChico.Read())
            {
                if (LeerChico["USA_MAILEMPREP"].ToString() != "0")
                {
                    // The separator goes in only before the second and later addresses, so the
                    // list never starts with ";".
                    direccionEnvio += (direccionEnvio == "" ? "" : ";");
                    direccionEnvio += Convert.ToString(LeerChico["MAILEMPREP"]);
                }
                if (LeerChico["USA_MAILPADREP"].ToString() != "0")
                {
                    direccionEnvio += (direccionEnvio == "" ? "" : ";");
                    direccionEnvio += Convert.ToString(LeerChico["MAILPADREP"]);
                }
                if (LeerChico["USA_MAILEMPREM"].ToString() != "0")
                {
                    direccionEnvio += (direccionEnvio == "" ? "" : ";");
                    direccionEnvio += Convert.ToString(LeerChico["MAILEMPREM"]);
                }
                if (LeerChico["USA_MAILMADREP"].ToString() != "0")
                {
                    direccionEnvio += (direccionEnvio == "" ? "" : ";");
                    direccionEnvio += Convert.ToString(LeerChico["MAILMADREP"]);
                }
            }

            LeerChico.Close();

            return direccionEnvio;
        }

        /// <summary>
        /// Returns the family's single MAIL_WEB_SEC address for the student, or "" when no row is
        /// found.
        /// </summary>
        private string TraerMailFactuWebAlumno(string mat)
        {
            MySql.Data.MySqlClient.MySqlDataReader LeerChico;
            string SQL;

            string direccionEnvio = "";

            SQL = "SELECT F.MAIL_WEB_SEC FROM legajos L, familia F ";
            SQL += "WHERE L.CODFAM = F.CODFAM AND L.MATRICULA = " + SqlStr(mat) + " ";

            LeerChico = Init.bd.consultar(SQL);

            if (LeerChico.Read())
            {
                direccionEnvio = Convert.ToString(LeerChico["MAIL_WEB_SEC"]);
            }

            LeerChico.Close();

            return direccionEnvio;
        }

        private bool hayTemporalMails()
        {
            // This uses the same machine-name key under which EnviarMailsMasivo reads the
            // parameters.
            string terminal = System.Environment.MachineName;

            string SQL = "SELECT 1 FROM temp_mail WHERE mail_terminal = " + SqlStr(terminal) + " ";

            if (Init.bd.consultaNoVacia(SQL))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Turns the checked rows of the visible grid into an OR chain over the code column
        /// (Cells[1]). For example, courses 1A and 2B checked give "C.C_CODIGO = &lt;1A via
        /// SqlStr&gt; OR C.C_CODIGO = &lt;2B via SqlStr&gt; ". Only one group box is visible at a
        /// time, so only one branch adds terms.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string filtro;
            string filtroTiposSelec = "";

            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow dgvr in grdCursos.Rows)
                {
                    // Convert.ToBoolean returns false for a null cell value, so rows never touched
                    // count as unchecked, like the 0 loaded into them.
                    if (Convert.ToBoolean(dgvr.Cells[0].Value) == true)
                    {
                        filtro = Convert.ToString(dgvr.Cells[1].Value);

                        if (filtroTiposSelec != "")
                        {
                            filtroTiposSelec += "OR ";
                        }

                        filtroTiposSelec += "C.C_CODIGO = " + SqlStr(filtro) + " ";
                    }
                }
            }

            if (grpSecciones.Visible)
            {
                foreach (DataGridViewRow dgvr in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(dgvr.Cells[0].Value) == true)
                    {
                        filtro = Convert.ToString(dgvr.Cells[1].Value);

                        if (filtroTiposSelec != "")
                        {
                            filtroTiposSelec += "OR ";
                        }

                        filtroTiposSelec += "C.C_SEC = " + SqlStr(filtro) + " ";
                    }
                }
            }

            // The legajo branch replaces rather than appends, and yields exactly one student.
            if (grpLegajo.Visible)
            {
                // mat is the form field here, because the method has no local of that name.
                // ValidarDatos has already required a chosen student.
                filtroTiposSelec = "L.MATRICULA = " + SqlStr(mat) + " ";
            }

            return filtroTiposSelec;
        }

        #endregion

        #region Combos

        /// <summary>
        /// The codes here drive cboTipo_SelectedValueChanged: "1" courses, "2" sections, "3" a
        /// single student. DisplayMember and ValueMember name RegistroCombo properties and must be
        /// set before DataSource.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> fuente = new List<RegistroCombo>();

            fuente.Add(new RegistroCombo("1", "Por Curso"));
            fuente.Add(new RegistroCombo("2", "Por Sección"));
            fuente.Add(new RegistroCombo("3", "Por Legajo"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";

            cboTipo.DataSource = fuente;
            // The first entry, "Por Curso", is selected, so the form opens filtering by course.
            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Code "1" picks the family addresses and "2" the FactuWeb address, as read in the send
        /// loop.
        /// </summary>
        private void CargarComboMailDestino()
        {
            List<RegistroCombo> fuente = new List<RegistroCombo>();

            fuente.Add(new RegistroCombo("1", "Mail de la Familia"));
            fuente.Add(new RegistroCombo("2", "Mail del Responsable FactuWeb"));

            cboTipoMail.DisplayMember = "descripcion";
            cboTipoMail.ValueMember = "codigo";

            cboTipoMail.DataSource = fuente;
            cboTipoMail.SelectedIndex = 0;
        }

        /// <summary>
        /// Checks that the visible group has a selection: at least one checked course, at least one
        /// checked section, or a picked student. It shows a message and returns false otherwise,
        /// which stops cmdEnviar_Click before any dialog opens.
        /// </summary>
        private bool ValidarDatos()
        {
            // The counter is shared by both grid branches. Only one group is visible at a time, so
            // it counts only that grid's checks.
            int selecFilas = 0;

            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow dgvr in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(dgvr.Cells[0].Value) == true)
                    {
                        selecFilas++;
                    }
                }

                if (selecFilas == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos un Curso para enviar Mails", "Seleccionar Curso/s", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpSecciones.Visible)
            {
                foreach (DataGridViewRow dgvr in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(dgvr.Cells[0].Value) == true)
                    {
                        selecFilas++;
                    }
                }

                if (selecFilas == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Sección para enviar Mails", "Seleccionar Sección/es", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpLegajo.Visible)
            {
                // mat starts as null until a student is picked, so null counts as no choice too.
                if (String.IsNullOrEmpty(mat))
                {
                    MessageBox.Show("Debe seleccionar un Legajo para enviar Mail", "Seleccionar Legajo", MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Validaciones generales
        /// <summary>
        /// The parameter shadows the field, and the caller has already stored the same value in the
        /// field.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            MySql.Data.MySqlClient.MySqlDataReader LeerChico;
            string SQL;

            SQL = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            SQL += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";

            LeerChico = Init.bd.consultar(SQL);

            // With no matching row the boxes keep their previous text, while mat already holds the
            // new code.
            if (LeerChico.Read())
            {
                this.txtLegajo.Text = mat.Trim();
                this.txtNombre.Text = Convert.ToString(LeerChico["APELLIDO"]) + ", " + Convert.ToString(LeerChico["NOMBRE"]);
                this.txtCurso.Text = Convert.ToString(LeerChico["CURSO"]) + " - " + Convert.ToString(LeerChico["C_DESCRIP"]);
            }

            LeerChico.Close();
        }

        #endregion

        #region Carga de Celdas

        /// <summary>
        /// Lists courses that have a section in perxsec and in seccion, at least one subject in
        /// matxcur, and at least one active student outside plan glbPlanInscriptos.
        /// </summary>
        private void CargarCursos()
        {
            // The literal 0 fills the checkbox column, so every row starts unchecked. The code and
            // description line up with the Código and Descripción columns.
            string SQL = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            SQL += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            SQL += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            SQL += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            SQL += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            SQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            SQL += "ORDER BY C.C_CODIGO ";

            // Clearing first keeps a reload from appending duplicate rows.
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, SQL);
        }

        /// <summary>
        /// Lists sections that have a perxsec entry and at least one course meeting the same
        /// subject and active-student conditions as CargarCursos.
        /// </summary>
        private void CargarSecciones()
        {
            string SQL = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            SQL += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            SQL += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            SQL += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            SQL += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            SQL += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            SQL += "ORDER BY S.S_CODIGO ";

            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, SQL);
        }

        #endregion

        #region Funciones generales

        /// <summary>
        /// Toggles every checkbox in the grid when the header of the first column is
        /// double-clicked. The first row decides the direction: rows [checked, unchecked, checked]
        /// all become unchecked, and an unchecked or empty first row makes all of them checked.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                // The position comes from the current mouse location rather than the event
                // arguments, converted to grid coordinates for the hit test.
                Point clickLocation = g.PointToClient(Control.MousePosition);

                // Determinar si se hizo clic en una fila...
                DataGridView.HitTestInfo clickLocationDetails = g.HitTest(clickLocation.X, clickLocation.Y);

                // Si RowIndex es -1, se hizo clic en la columna
                if (clickLocationDetails.RowIndex == -1)
                {
                    // Detectando si se hizo clic en la 1ra columna
                    if (clickLocationDetails.ColumnIndex == 0 && g.Rows.Count > 0)
                    {
                        DataGridViewCheckBoxCell checkCell = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                        // A null or non-checkbox first cell counts as unchecked, so the toggle
                        // then checks all rows.
                        bool newValue = !(checkCell != null && checkCell.Value != null && Convert.ToBoolean(checkCell.Value));
                        foreach (DataGridViewRow dr in g.Rows)
                        {
                            dr.Cells[0].Value = newValue;
                        }
                    }
                }

                // RefreshEdit makes a cell that is being edited show the new value, and clearing
                // the selection keeps the header click from leaving a row highlighted.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }

        #endregion
    }
}
