/*
 * Drives the mail, backup, new-base and update features through their forms and methods, then
 * checks what reached the programs and servers outside the code. It checks the mail files the
 * local SMTP server writes under bin/correo, the XML file the Gmail sender leaves in
 * C:\MySQL\FE\Enviados, dump files and restored schemas, and the downloaded installer files. xUnit
 * builds a new instance for each test, so the constructor connects and prepares the external setup
 * before every test. Both mail tests use EnviarMailDePrueba to create a server, an account bound
 * to it and a send, and LimpiarMail to remove those rows and put the host's PATH_GMAIL back. Each
 * test tags its rows, files and base with z10 so that its finally block can find and remove them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// Jobs that end in a program or server outside the code: mail by SMTP and by the Gmail sender,
    /// backup and restore with the MariaDB client programs, and the system update. The working folder
    /// (this process's, for the C:\MySQL\ paths) and the local servers come from
    /// stubs/externos/preparar.sh, which iniciar.sh also runs.
    /// </summary>
    public class ExternosTests
    {
        /// <summary>
        /// Root folder from Soporte; the SMTP server's stored mails and the update's served
        /// downloads are read below it.
        /// </summary>
        private static readonly string raiz = Soporte.Raiz;

        /// <summary>
        /// Runs before each test because xUnit creates a fresh instance per test, so every test
        /// starts connected and with the external programs prepared.
        /// </summary>
        public ExternosTests()
        {
            Soporte.Conectar();
            Soporte.PrepararExternos();
        }

        /// <summary>
        /// Sets up a mail server and an account as Parámetros > Mails does, then sends the test mail
        /// through Mail de Prueba as MDI opens it.
        /// </summary>
        private static Dialogos EnviarMailDePrueba(string direccion, string rutaGmail, string idCliente, string secreto, string asunto)
        {
            // A predefined mail row is added first; LimpiarMail deletes it again by the name
            // z10predef.
            Soporte.Ejecutar("INSERT INTO mail_predet (NOMBRE, ASUNTO, MENSAJE) VALUES ('z10predef', 'z10', 'z10')");
            // The server is saved first so that the account form, shown next, can select it by the
            // name z10srv in cboServidor.
            Soporte.Mostrar(new frmParamMailServidorEdicion("", true), f =>
            {
                Soporte.Campo<TextBox>(f, "txtNombre").Text = "z10srv";
                Soporte.Campo<TextBox>(f, "txtDireccion").Text = direccion;
                Soporte.Campo<TextBox>(f, "txtPuerto").Text = "2525";
                Soporte.Campo<ComboBox>(f, "cboSSL").SelectedValue = "0";
                // The SMTP test passes an empty path here, and the Gmail test passes the full path
                // of the sender program.
                Soporte.Campo<TextBox>(f, "txtRutaGmail").Text = rutaGmail;
                Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
            });
            Soporte.Mostrar(new frmParamMailCuentaEdicion("", true), f =>
            {
                Soporte.Campo<TextBox>(f, "txtDireccion").Text = "z10@escuela.example";
                Soporte.Campo<TextBox>(f, "txtUsuario").Text = "z10usuario";
                Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "z10 cuenta";
                Soporte.Campo<ComboBox>(f, "cboServidor").SelectedValue = "z10srv";
                Soporte.Campo<TextBox>(f, "txtIdCliente").Text = idCliente;
                Soporte.Campo<TextBox>(f, "txtSecretoCliente").Text = secreto;
                // Both password boxes get the same value; the SMTP test later expects exactly
                // z10clave in the X-Smtp-Clave header.
                Soporte.Campo<TextBox>(f, "txtClave1").Text = "z10clave";
                Soporte.Campo<TextBox>(f, "txtClave2").Text = "z10clave";
                Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
            });
            // Returns the Dialogos of this last form, so callers can look for the send's result
            // among its captured messages.
            return Soporte.Mostrar(new frmParamMailPrueba(), f =>
            {
                // The account is chosen by its mail address, the value the account form saved
                // above.
                Soporte.Campo<ComboBox>(f, "cboCuentaMail").SelectedValue = "z10@escuela.example";
                Soporte.Campo<TextBox>(f, "txtPara").Text = "familia@casa.example";
                Soporte.Campo<TextBox>(f, "txtAsunto").Text = asunto;
                Soporte.Campo<TextBox>(f, "txtMensaje").Text = "Mensaje de prueba z10";
                Soporte.Llamar(f, "cmdEnviar_Click", null, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Deletes every z10 row the mail helper and the send left, then restores the host's excel
        /// row. pathGmail is the value read before the test, and null means the host had no row, so
        /// any row the forms added is deleted instead of updated.
        /// </summary>
        private static void LimpiarMail(object pathGmail)
        {
            Soporte.Ejecutar("DELETE FROM mail_cuenta WHERE MAIL = 'z10@escuela.example'");
            Soporte.Ejecutar("DELETE FROM mail_servidor WHERE SERVIDOR = 'z10srv'");
            Soporte.Ejecutar("DELETE FROM mail_predet WHERE NOMBRE = 'z10predef'");
            Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE '%z10%'");
            if (pathGmail == null)
                Soporte.Ejecutar("DELETE FROM excel WHERE HOST = @p0", Environment.MachineName);
            else
                Soporte.Ejecutar("UPDATE excel SET PATH_GMAIL = @p0 WHERE HOST = @p1", pathGmail, Environment.MachineName);
        }

        /// <summary>
        /// IFNULL turns a NULL column into an empty string, so a null result here can only mean
        /// that the host has no excel row.
        /// </summary>
        private static object PathGmailActual()
        {
            return Soporte.Valor("SELECT IFNULL(PATH_GMAIL, '') FROM excel WHERE HOST = @p0", Environment.MachineName);
        }

        [Fact]
        public void MailDePruebaLlegaAlServidorSmtpConLaCuentaConfigurada()
        {
            object pathGmail = PathGmailActual();
            // A fresh GUID in the subject lets Single pick this test's message out of every .eml
            // file the server has kept from earlier runs.
            string asunto = "z10 prueba " + Guid.NewGuid().ToString("N");
            try
            {
                Dialogos d = EnviarMailDePrueba("127.0.0.1", "", "", "", asunto);
                Assert.Contains("Mail enviado: Mail enviado con éxito.", d.Mensajes);

                // Single fails if no stored mail holds the subject or if more than one does.
                string recibido = Directory.GetFiles(Path.Combine(raiz, "bin", "correo"), "*.eml")
                    .Select(File.ReadAllText).Single(m => m.Contains(asunto));
                // The account's user and its stored password (encrypted by the account form and
                // decrypted by Mail de Prueba) reached the server's AUTH.
                Assert.Contains("X-Smtp-Usuario: z10usuario\r\n", recibido);
                Assert.Contains("X-Smtp-Clave: z10clave\r\n", recibido);
                // The sender and recipient headers must carry the account's address and the typed
                // recipient.
                Assert.Contains("X-Smtp-De: z10@escuela.example\r\n", recibido);
                Assert.Contains("X-Smtp-Para: familia@casa.example\r\n", recibido);
            }
            finally
            {
                LimpiarMail(pathGmail);
            }
        }

        [Fact]
        public void MailPorGmailGrabaStatXmlYElProgramaDeEnviosLoRecibe()
        {
            object pathGmail = PathGmailActual();
            // Emptying Enviados before the send lets Single below expect exactly one XML file.
            string enviados = Path.GetFullPath("C:/MySQL/FE/Enviados");
            if (Directory.Exists(enviados))
                Directory.Delete(enviados, true);
            string asunto = "z10 gmail " + Guid.NewGuid().ToString("N");
            try
            {
                // Server address smtp.gmail.com with a sender path, client id and secret; the test
                // expects an XML file in Enviados instead of a mail file.
                Dialogos d = EnviarMailDePrueba("smtp.gmail.com", Path.GetFullPath("C:/MySQL/FE/EnvioGmail.exe"), "z10id", "z10secreto", asunto);
                Assert.Contains("Mail enviado: Mail enviado con éxito.", d.Mensajes);

                XmlDocument registrado = new XmlDocument();
                registrado.Load(Directory.GetFiles(enviados, "*.xml").Single());
                // The secret is read as an attribute of the root element, while the other values
                // are child elements found at any depth by the // XPath.
                Assert.Equal("z10secreto", registrado.DocumentElement.GetAttribute("secreto"));
                Assert.Equal("z10id", registrado.SelectSingleNode("//id").InnerText);
                Assert.Equal("z10@escuela.example", registrado.SelectSingleNode("//from_mail").InnerText);
                Assert.Equal("familia@casa.example", registrado.SelectSingleNode("//to_mail").InnerText);
                Assert.Equal(asunto, registrado.SelectSingleNode("//asunto").InnerText);
            }
            finally
            {
                LimpiarMail(pathGmail);
            }
        }

        [Fact]
        public void BaseEnBlancoSeCreaRestaurandoElBackUpDeLaPlantilla()
        {
            // The name is put into the SQL unquoted, both in the checks and in the cleanup.
            const string nueva = "z10_blanco";
            try
            {
                Dialogos d = Soporte.Mostrar(new frmHerrBDCrearBase(), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtNombre").Text = nueva;
                    Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "z10 base en blanco";
                    // optBlanco asks for a blank base, which is built by restoring the template's
                    // dump.
                    Soporte.Campo<RadioButton>(f, "optBlanco").Checked = true;
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Contains("Proceso finalizado: Se ha creado correctamente la Base de Datos.", d.Mensajes);

                // The dump of cobOrig that mysqldump wrote, restored by mysql into the new base.
                Assert.Contains("CREATE TABLE `legajos`", File.ReadAllText(@"C:\MySQL\BK_Orig_Sec.mhg"));
                const string tablas = "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = @p0";
                // An equal table count in coborig and the new base, plus an equal materias row
                // count, shows that the restore copied the template.
                Assert.Equal(Convert.ToInt32(Soporte.Valor(tablas, "coborig")), Convert.ToInt32(Soporte.Valor(tablas, nueva)));
                Assert.Equal(Soporte.Valor("SELECT COUNT(*) FROM cobOrig.materias"), Soporte.Valor("SELECT COUNT(*) FROM " + nueva + ".materias"));
                // The new base must also be listed by name in the base table that ValorMan reads.
                Assert.NotNull(Soporte.ValorMan("SELECT 1 FROM base WHERE bas_Nombre = @p0", nueva));
            }
            finally
            {
                // The cleanup drops the base and removes its listing and the z10 register rows,
                // even when an assert failed.
                Soporte.Ejecutar("DROP DATABASE IF EXISTS " + nueva);
                Soporte.ValorMan("DELETE FROM base WHERE bas_Nombre = @p0", nueva);
                Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE '%z10%'");
            }
        }

        [Fact]
        public void BackUpDeUnaBaseInexistenteInformaElError()
        {
            Dialogos d;
            // Dialogos only collects the messages here; Backup is called directly with a schema
            // that does not exist.
            using (d = new Dialogos())
                Init.bd.Backup(Path.GetFullPath("C:/MySQL/Backup/z10_falla.sql"), "z10_no_existe", Init.bd.serverDatos, true);
            Assert.Contains(d.Mensajes, m => m.Contains("Error al realizar el BackUp"));
            // The failure must be reported, and no success message may follow it.
            Assert.DoesNotContain(d.Mensajes, m => m.StartsWith("BackUp finalizado"));
        }

        [Fact]
        public void ActualizarSistemaDescargaYEjecutaElInstaladorYCierraElSistema()
        {
            string setup = Path.GetFullPath("C:/MySQL/SecNET/setup.exe");
            string registro = Path.GetFullPath("C:/MySQL/SecNET/setup.log");
            // An empty setup.exe and a removed log and msi make the checks below prove that the
            // update wrote them: setup.exe must end up equal to the served file, and the log must
            // hold one line.
            File.WriteAllBytes(setup, new byte[0]);
            File.Delete(registro);
            File.Delete(Path.GetFullPath("C:/MySQL/SecNET/UpdateSecretaria.msi"));
            // Time of day as HH:mm:ss; the cleanup compares reg_hora with it so that only today's
            // matching register rows written from now on are removed.
            string desde = DateTime.Now.ToString("HH:mm:ss");
            // The current main window is kept and put back in finally, since the update closes the
            // one it finds.
            MDI anterior = Init.mdiPrincipal;
            // The main window the update closes: created, never shown.
            MDI principal = Init.mdiPrincipal = new MDI();
            try
            {
                // Only the update form has its Accept handler called; any other form that reaches
                // the callback is left alone.
                Dialogos d = Soporte.Mostrar(new frmHerrActualizarSistema(), f =>
                {
                    if (f is frmHerrActualizarSistema)
                        Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                }, false);

                Assert.Contains(d.Mensajes, m => m.StartsWith("Actualización Sistema: Se descargaron correctamente"));
                string servidos = Path.Combine(raiz, "bin", "actualizacion", "downloads");
                Assert.Equal(File.ReadAllBytes(Path.Combine(servidos, "setup.exe")), File.ReadAllBytes(setup));
                Assert.Equal(File.ReadAllText(Path.Combine(servidos, "UpdateSecretaria.msi")), File.ReadAllText(Path.GetFullPath("C:/MySQL/SecNET/UpdateSecretaria.msi")));
                // setup.log was deleted above, so exactly one line means the installer the update
                // launched ran once.
                Assert.Single(File.ReadAllLines(registro));
                // The update must close and dispose the main window held in Init.mdiPrincipal.
                Assert.True(principal.IsDisposed);
            }
            finally
            {
                // The real main window goes back in place even if an assert failed.
                Init.mdiPrincipal = anterior;
                Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion IN ('Se ejecuta Actualización del Sistema.', 'Salida del Sistema.') AND reg_fecha = CURDATE() AND reg_hora >= @p0", desde);
            }
        }
    }
}
