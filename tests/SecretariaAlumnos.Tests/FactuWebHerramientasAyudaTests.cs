/*
 * Drives the FactuWeb, Herramientas and Ayuda forms as a user would, by setting their controls and
 * calling their click handlers, then checks the records base and the portal schema named by Web.
 * Helpers build and remove a small school tagged ZW (section, two periods, course, subject,
 * family, student and grades), query the portal through a {w} placeholder, tick grid rows by code,
 * and open or close a main window. The FactuWeb tests and one Ayuda test run inside
 * ComoClienteFactuWeb, which sets the licence code and afterwards restores the client globals.
 * Every test undoes its changes in finally, often restoring Init.mdiPrincipal and saved column
 * values, because the tests share one database and the one Init.bd.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// FactuWeb (the web portal's uploads, removals and user removal, against its stand-in base
    /// factuweb_pruebas), Herramientas (system register, report-card model, backup, manual
    /// connection), Ayuda (help, remote support, Acerca de) and the related-system menus.
    /// </summary>
    public class FactuWebHerramientasAyudaTests
    {
        /// <summary>
        /// Prefix for portal table names; the trailing dot makes it a schema qualifier, as in
        /// factuweb_pruebas.web_usuario.
        /// </summary>
        private const string Web = "factuweb_pruebas.";
        /// <summary>
        /// The family's first mail; the notes upload must make it the portal user's usr_Mail.
        /// </summary>
        private const string Mail = "zw01@zw.example";

        /// <summary>
        /// Runs before each test, since xUnit creates a new instance per test.
        /// </summary>
        public FactuWebHerramientasAyudaTests()
        {
            Soporte.Conectar();
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>
        /// Runs cuerpo behind the licence checks with the web portal's own test client of the
        /// fixed list, as the main window's walk test does, then puts the client code back.
        /// </summary>
        private static void ComoClienteFactuWeb(Action cuerpo)
        {
            // The previous par_leyenda_adic is kept so that finally can put it back; the value
            // 50000 set below is the client code that the Acerca de test later sees.
            object anterior = Soporte.ValorMan("SELECT par_leyenda_adic FROM parametros");
            // The validations below set these client globals, so the current values are saved and
            // restored afterwards.
            string codigo = Init.bd.glbCodCliente;
            FuncionesComunes.Cliente cliente = Init.bd.glbCliente;
            FuncionesComunes.ClienteFactuWeb clienteWeb = Init.bd.glbClienteFactuWeb;
            try
            {
                Init.bd.EjecutarSentenciaMan("UPDATE parametros SET par_leyenda_adic = '50000'");
                // Both checks must pass before cuerpo runs; a failed assert skips cuerpo, but
                // finally still restores everything.
                Assert.True(Init.bd.ValidarCliente());
                Assert.True(Init.bd.ValidarClienteFactuWeb());
                cuerpo();
            }
            finally
            {
                // A null previous value is written back as an empty string.
                Soporte.ValorMan("UPDATE parametros SET par_leyenda_adic = @p0", anterior ?? "");
                Init.bd.glbCodCliente = codigo;
                Init.bd.glbCliente = cliente;
                Init.bd.glbClienteFactuWeb = clienteWeb;
            }
        }

        /// <summary>
        /// A section with two periods, a course with one subject and one student whose family has
        /// a FactuWeb responsible (mail and document), with a grade in each period.
        /// </summary>
        private static void CrearEscuela()
        {
            // Starts with BorrarEscuela so that rows left by an earlier failed run don't collide
            // with these inserts.
            BorrarEscuela();
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('ZW', 'Sección ZW')");
            // Periods ZW1 and ZW2 with order 1 and 2; the notes test expects them in the card's
            // first two period columns and leaves the third empty.
            Soporte.Ejecutar("INSERT INTO perxsec (S_CODIGO, P_CODIGO, P_DESCRIP, ORDEN, FECHA_INI, FECHA_FIN) VALUES " +
                "('ZW', 'ZW1', 'Primero ZW', 1, '2026-03-01', '2026-06-30'), ('ZW', 'ZW2', 'Segundo ZW', 2, '2026-07-01', '2026-11-30')");
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('ZW1', 'Curso ZW', 'ZW')");
            // Subject code 29851 ties the subject to matxcur, evalua, orixalum and the portal's
            // not_Materia.
            Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP, M_ABREV, TIPO_MAT) VALUES (29851, 'Materia ZW', 'MZW', 'P')");
            Soporte.Ejecutar("INSERT INTO matxcur (C_CODIGO, M_CODIGO, ORDEN, BOLETIN) VALUES ('ZW1', 29851, 1, 1)");
            // MAIL_WEB_SEC holds two addresses separated by ';'; the portal user must be created
            // from the first, Mail.
            Soporte.Ejecutar("INSERT INTO familia (CODFAM, RESP_WEB_SEC, MAIL_WEB_SEC, TIPODOC_WEB_SEC, NRODOC_WEB_SEC) VALUES " +
                "('ZW01', 'Responsable ZW', @p0, 96, 30111222)", Mail + ";otro@zw.example");
            Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, CODFAM, APELLIDO, NOMBRE, CURSO, PLANCUO) VALUES ('ZW01', 'ZW01', 'Alumno', 'ZW', 'ZW1', '')");
            // Grade 8 in ZW1 and 7 in ZW2; they are expected as not_Nota01 and not_Nota02.
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES " +
                "('ZW01', 'ZW1', 29851, 'ZW1', '8'), ('ZW01', 'ZW1', 29851, 'ZW2', '7')");
        }

        /// <summary>
        /// Removes every row the ZW helper and the tests add, including the ZU and ZV sections,
        /// courses and students that the guidance test creates, and then the portal's rows.
        /// </summary>
        private static void BorrarEscuela()
        {
            // The report and temp tables hold rows per terminal, so only this machine's rows are
            // removed.
            string terminal = Environment.MachineName;
            Soporte.Ejecutar("DELETE FROM evalua WHERE MATRICULA = 'ZW01'");
            Soporte.Ejecutar("DELETE FROM orixalum WHERE MATRICULA = 'ZW01'");
            Soporte.Ejecutar("DELETE FROM comunori WHERE CODIGO IN ('ZW1', 'ZW2')");
            Soporte.Ejecutar("DELETE FROM parte WHERE P_MATRICU = 'ZW01'");
            Soporte.Ejecutar("DELETE FROM inasis WHERE ABR = 'ZW'");
            Soporte.Ejecutar("DELETE FROM legajos WHERE MATRICULA IN ('ZW01', 'ZU01', 'ZV01')");
            Soporte.Ejecutar("DELETE FROM familia WHERE CODFAM = 'ZW01'");
            Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO IN ('ZW1', 'ZU1', 'ZV1')");
            Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO = 29851");
            Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO IN ('ZW1', 'ZU1', 'ZV1')");
            Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO IN ('ZW', 'ZU', 'ZV')");
            Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO IN ('ZW', 'ZU', 'ZV')");
            Soporte.Ejecutar("DELETE FROM RPTCalif WHERE TERMINAL = @p0 AND Matricula IN ('ZW01', 'ZU01', 'ZV01')", terminal);
            Soporte.Ejecutar("DELETE FROM rptcalif_mail WHERE TERMINAL = @p0 AND Matricula IN ('ZW01', 'ZU01', 'ZV01')", terminal);
            Soporte.Ejecutar("DELETE FROM temp WHERE TERMINAL = @p0 AND TEXT12 = 'ZW01'", terminal);
            // Register rows written by Baja de Usuarios today are removed as well.
            Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE 'Baja FactuWeb:%' AND reg_fecha = CURDATE()");
            BorrarPortal();
        }

        /// <summary>Everything of this test's students and users in the portal's base.</summary>
        private static void BorrarPortal()
        {
            // Each entry is "table prefix", and the prefix forms the matricula column; for example
            // "sec_notas notalu" gives DELETE FROM factuweb_pruebas.sec_notas WHERE
            // notalu_Matricula LIKE 'ZW%'.
            foreach (string t in new[] { "sec_boletin btnalu", "sec_notas notalu", "sec_parte paralu", "sec_bol_orient boralu", "sec_notas_orient noralu", "web_alumno alu" })
            {
                string[] p = t.Split(' ');
                Soporte.Ejecutar("DELETE FROM " + Web + p[0] + " WHERE " + p[1] + "_Matricula LIKE 'ZW%'");
            }
            // Invoices are deleted before the users because the subquery finds them through the
            // users' usr_ID, which would be gone afterwards.
            Soporte.Ejecutar("DELETE FROM " + Web + "web_factura WHERE facusr_ID IN (SELECT usr_ID FROM " + Web + "web_usuario WHERE usr_Mail LIKE '%@zw.example')");
            Soporte.Ejecutar("DELETE FROM " + Web + "web_usuario WHERE usr_Mail LIKE '%@zw.example'");
        }

        /// <summary>
        /// Replaces {w} with the portal prefix, so "{w}web_alumno" becomes
        /// "factuweb_pruebas.web_alumno", and returns the first value from Soporte.Valor.
        /// </summary>
        private static object Portal(string sql, params object[] valores)
        {
            return Soporte.Valor(sql.Replace("{w}", Web), valores);
        }

        /// <summary>
        /// Converts the count to long, so Assert.Equal can compare it with int literals whatever
        /// numeric type the driver returns.
        /// </summary>
        private static long Cuenta(string sql, params object[] valores)
        {
            return Convert.ToInt64(Portal(sql, valores));
        }

        /// <summary>
        /// Ticks column 0 of the first row whose column 1, trimmed, equals codigo. It throws when
        /// no row matches, so a course or student missing from the grid fails the test at once.
        /// </summary>
        private static void Marcar(DataGridView grilla, string codigo)
        {
            foreach (DataGridViewRow r in grilla.Rows)
                if (Convert.ToString(r.Cells[1].Value).Trim() == codigo)
                {
                    r.Cells[0].Value = true;
                    return;
                }
            throw new Exception("No está en la grilla: " + codigo);
        }

        /// <summary>The main window as Program shows it after the login (its prompts answered).</summary>
        private static MDI AbrirMdi()
        {
            // The Dialogos answers only the prompts raised while the window is created and shown,
            // and it is disposed before the window is returned.
            using (new Dialogos())
            {
                MDI mdi = new MDI();
                // Init.mdiPrincipal is set before Show, so code that reads the global while the
                // window loads finds this window.
                Init.mdiPrincipal = mdi;
                mdi.Show();
                // Lets the shown window process its pending messages before the test goes on.
                Application.DoEvents();
                return mdi;
            }
        }

        private static void CerrarMdi(MDI mdi)
        {
            mdi.Close();
            mdi.Dispose();
        }

        /// <summary>Disconnects the records base and connects it again as the program does.</summary>
        private static void Reconectar()
        {
            // The connection values are read before disconnecting, because they are needed to
            // reconnect.
            string nombre = Init.bd.baseSecretaria, servidor = Init.bd.serverDatos, puerto = Init.bd.puertoConexion;
            using (new Dialogos())
            {
                Init.bd.DesconectarDatos();
                // The test fails at once if the reconnection returns false.
                Assert.True(Init.bd.ConectarDatosManual(nombre, servidor, puerto));
            }
        }

        /// <summary>Waits for a stand-in's log (stubs/externos) to gain a line.</summary>
        private static bool EsperarLinea(string log, int antes)
        {
            // Polls every 250 ms, up to 120 times (about 30 seconds), and returns true as soon as
            // the log has more lines than antes.
            for (int i = 0; i < 120; i++)
            {
                if (Lineas(log) > antes) return true;
                Thread.Sleep(250);
            }
            return false;
        }

        private static int Lineas(string log)
        {
            // A missing log counts as zero lines, so a program that has not run yet shows no
            // growth.
            return File.Exists(log) ? File.ReadAllLines(log).Length : 0;
        }

        private static void Borrar(string[] archivos)
        {
            // Deletes through rm for the same reason Leer reads through cat: the file names hold
            // backslashes literally.
            foreach (string a in archivos)
                Process.Start(new ProcessStartInfo("rm", "-f \"" + a + "\"") { UseShellExecute = false }).WaitForExit();
        }

        private static string Leer(string archivo)
        {
            // The dump's name holds the code's backslashes literally, which MONO_IOMAP would map.
            Process p = Process.Start(new ProcessStartInfo("cat", "\"" + archivo + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // The output is read to the end before WaitForExit, so a full pipe cannot keep the
            // child process from exiting.
            string texto = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return texto;
        }

        private static string[] Respaldos()
        {
            // Backup files in the current folder; the backup test compares this list before and
            // after to find the new files.
            return Directory.GetFiles(".", "*BackUp_*");
        }

        // ---------------------------------------------------------------- FactuWeb

        /// <summary>
        /// Subir Notas uploads the chosen course's student to the portal (responsible user from
        /// the family's first mail, student, report-card header with the section's periods, and
        /// the subject's grades per period); Bajar/Limpiar Notas lists that card and removes it.
        /// </summary>
        [Fact]
        public void NotasSubidasAlPortalYBajadas()
        {
            try
            {
                CrearEscuela();
                ComoClienteFactuWeb(() =>
                {
                    Dialogos d = Soporte.Mostrar(new frmFactuWebSubirNotas(), f =>
                    {
                        Marcar(Soporte.Campo<DataGridView>(f, "grdCursos"), "ZW1");
                        Soporte.Llamar(f, "cmdSubir_Click", null, EventArgs.Empty);
                    });
                    // The course has one student, so the message must report 1 of 1.
                    Assert.Contains(d.Mensajes, m => m.Contains("Se subieron correctamente 1 de un total de 1 boletines"));

                    // The user must carry the family's responsible name and document number, and
                    // only the first of its two mails.
                    object usuario = Portal("SELECT usr_ID FROM {w}web_usuario WHERE usr_Mail = @p0 AND usr_Nombre = 'Responsable ZW' AND usr_NroDoc = '30111222'", Mail);
                    Assert.NotNull(usuario);
                    Assert.Equal("Alumno, ZW", Portal("SELECT alu_Nombre FROM {w}web_alumno WHERE aluusr_ID = @p0 AND alu_Matricula = 'ZW01'", usuario));
                    // CONCAT_WS skips NULLs but keeps empty strings, so "ZW1|ZW2|" means the third
                    // period column is empty, not NULL.
                    Assert.Equal("ZW1|ZW2|", Portal("SELECT CONCAT_WS('|', btn_Periodo01, btn_Periodo02, btn_Periodo03) FROM {w}sec_boletin " +
                        "WHERE btnalu_Matricula = 'ZW01' AND btn_Curso = 'ZW1' AND btn_NombreCurso = 'Curso ZW' AND btn_Anio = @p0", Init.bd.glbAnioActivo));
                    // Here too the trailing space shows that not_Nota03 is an empty string; 8 and
                    // 7 come from the two periods in order.
                    Assert.Equal("Materia ZW 8 7 ", Portal("SELECT CONCAT_WS(' ', not_NombreMateria, not_Nota01, not_Nota02, not_Nota03) FROM {w}sec_notas " +
                        "WHERE notalu_Matricula = 'ZW01' AND not_Materia = '29851' AND not_Orden = 1"));

                    d = Soporte.Mostrar(new frmFactuWebBajarNotas(), f =>
                    {
                        Marcar(Soporte.Campo<DataGridView>(f, "grdCursos"), "ZW1");
                        // Filtrar fills grdBoletines, so it must run before the student can be
                        // ticked there.
                        Soporte.Llamar(f, "cmdFiltrar_Click", null, EventArgs.Empty);
                        Marcar(Soporte.Campo<DataGridView>(f, "grdBoletines"), "ZW01");
                        Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                    });
                    Assert.Contains(d.Mensajes, m => m.Contains("Se eliminaron correctamente 1 boletines"));
                    Assert.Equal(0, Cuenta("SELECT COUNT(*) FROM {w}sec_boletin WHERE btnalu_Matricula = 'ZW01'"));
                    Assert.Equal(0, Cuenta("SELECT COUNT(*) FROM {w}sec_notas WHERE notalu_Matricula = 'ZW01'"));
                    // Removing the card leaves the student, and with it the user, in the portal.
                    Assert.Equal(1, Cuenta("SELECT COUNT(*) FROM {w}web_alumno WHERE alu_Matricula = 'ZW01'"));
                });
            }
            finally
            {
                BorrarEscuela();
            }
        }

        /// <summary>
        /// Subir Partes uploads the absences and sanctions inside the date range (justified
        /// absence with its type's description, sanction without); Bajar/Limpiar Partes with
        /// "Sanciones" removes only the sanction.
        /// </summary>
        [Fact]
        public void PartesSubidosAlPortalYSancionesBajadas()
        {
            try
            {
                CrearEscuela();
                // An absence type tagged ZW, whose description must reach the portal with the
                // justified absence.
                Soporte.Ejecutar("INSERT INTO inasis (DESCRIPCIO, CANTIDAD, ABR) VALUES ('Falta ZW', 1, 'ZW')");
                object inasis = Soporte.Valor("SELECT ID_INAS FROM inasis WHERE ABR = 'ZW'");
                // Three parts: a justified absence yesterday, a sanction without an absence type
                // two days ago, and an absence 40 days ago that lies outside the range set below.
                Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, COD_INAS, P_CANT, CAUSA, JUSTIFI, P_FECHA, P_TIPO) VALUES " +
                    "('ZW01', @p0, 1, 'Enfermedad ZW', 'J', CURDATE() - INTERVAL 1 DAY, 0), " +
                    "('ZW01', NULL, 2, 'Conducta ZW', '', CURDATE() - INTERVAL 2 DAY, 1), " +
                    "('ZW01', @p0, 0.5, 'Fuera de rango ZW', 'N', CURDATE() - INTERVAL 40 DAY, 0)", inasis);
                ComoClienteFactuWeb(() =>
                {
                    Dialogos d = Soporte.Mostrar(new frmFactuWebSubirPartes(), f =>
                    {
                        // Starting a week ago takes the first two parts and leaves out the one
                        // from 40 days ago.
                        Soporte.Campo<DateTimePicker>(f, "dtpDesde").Value = DateTime.Today.AddDays(-7);
                        Marcar(Soporte.Campo<DataGridView>(f, "grdCursos"), "ZW1");
                        Soporte.Llamar(f, "cmdSubir_Click", null, EventArgs.Empty);
                    });
                    // The message reports 1, while two rows reach sec_parte, one for each part in
                    // range.
                    Assert.Contains(d.Mensajes, m => m.Contains("Se subieron correctamente 1 de un total de 1 partes."));
                    Assert.Equal(2, Cuenta("SELECT COUNT(*) FROM {w}sec_parte WHERE paralu_Matricula = 'ZW01'"));
                    // The justified 'J' part must arrive as par_Justif = 1 with its type's
                    // description; the sanction must have par_Es_Sancion = 1 and neither of those
                    // fields.
                    Assert.Equal(1, Cuenta("SELECT COUNT(*) FROM {w}sec_parte WHERE paralu_Matricula = 'ZW01' AND par_Causa = 'Enfermedad ZW' " +
                        "AND par_Fecha = CURDATE() - INTERVAL 1 DAY AND par_Cantidad = 1 AND par_Es_Sancion = 0 AND par_Justif = 1 AND par_Descripcion = 'Falta ZW'"));
                    Assert.Equal(1, Cuenta("SELECT COUNT(*) FROM {w}sec_parte WHERE paralu_Matricula = 'ZW01' AND par_Causa = 'Conducta ZW' " +
                        "AND par_Cantidad = 2 AND par_Es_Sancion = 1 AND par_Justif IS NULL AND par_Descripcion IS NULL"));

                    // Uploading again only yesterday keeps the sanction of the day before in the portal.
                    Soporte.Mostrar(new frmFactuWebSubirPartes(), f =>
                    {
                        Soporte.Campo<DateTimePicker>(f, "dtpDesde").Value = DateTime.Today.AddDays(-1);
                        Marcar(Soporte.Campo<DataGridView>(f, "grdCursos"), "ZW1");
                        Soporte.Llamar(f, "cmdSubir_Click", null, EventArgs.Empty);
                    });
                    // A count of 2 also shows that yesterday's part was replaced, not added a
                    // second time.
                    Assert.Equal(2, Cuenta("SELECT COUNT(*) FROM {w}sec_parte WHERE paralu_Matricula = 'ZW01'"));

                    d = Soporte.Mostrar(new frmFactuWebBajarPartes(), f =>
                    {
                        Soporte.Campo<ComboBox>(f, "cboTipoParte").SelectedValue = "3";
                        Marcar(Soporte.Campo<DataGridView>(f, "grdCursos"), "ZW1");
                        Soporte.Llamar(f, "cmdFiltrar_Click", null, EventArgs.Empty);
                        // Filtrar fills grdLegajos with the students that have parts, so the
                        // student can be ticked only after it.
                        Marcar(Soporte.Campo<DataGridView>(f, "grdLegajos"), "ZW01");
                        Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                    });
                    Assert.Contains(d.Mensajes, m => m.Contains("Se eliminaron correctamente 1 Legajos con Partes"));
                    // Only the justified absence remains, so the removal took just the sanction.
                    Assert.Equal("Enfermedad ZW", Portal("SELECT GROUP_CONCAT(par_Causa) FROM {w}sec_parte WHERE paralu_Matricula = 'ZW01'"));
                });
            }
            finally
            {
                BorrarEscuela();
            }
        }

        /// <summary>
        /// Subir Notas Orientadoras, by section, uploads the chosen period's guidance comments
        /// (described through comunori) with the period's order, for the section chosen last even
        /// when the one before had the same period codes; Bajar/Limpiar removes that period's card.
        /// </summary>
        [Fact]
        public void NotasOrientadorasSubidasAlPortalYBajadas()
        {
            try
            {
                CrearEscuela();
                // Section ZV reuses period codes ZW1 and ZW2 with other descriptions, so choosing
                // ZU, then ZV, then ZW checks that the upload uses the section chosen last.
                Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('ZU', 'Sección ZU'), ('ZV', 'Sección ZV')");
                Soporte.Ejecutar("INSERT INTO perxsec (S_CODIGO, P_CODIGO, P_DESCRIP, ORDEN) VALUES ('ZU', 'ZU1', 'Único ZU', 1), " +
                    "('ZV', 'ZW1', 'Primero ZV', 1), ('ZV', 'ZW2', 'Segundo ZV', 2)");
                Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('ZU1', 'Curso ZU', 'ZU'), ('ZV1', 'Curso ZV', 'ZV')");
                Soporte.Ejecutar("INSERT INTO matxcur (C_CODIGO, M_CODIGO, ORDEN, BOLETIN) VALUES ('ZU1', 29851, 1, 1), ('ZV1', 29851, 1, 1)");
                Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, PLANCUO) VALUES ('ZU01', 'Alumno', 'ZU', 'ZU1', ''), ('ZV01', 'Alumno', 'ZV', 'ZV1', '')");
                // comunori gives each code its text, and the COMUNIC columns of orixalum hold
                // those codes.
                Soporte.Ejecutar("INSERT INTO comunori (CODIGO, DESCRIPCION) VALUES ('ZW1', 'Muy bien ZW'), ('ZW2', 'Bien ZW')");
                // For period ZW2, the codes ZW1, ZW2 and '' must become "Muy bien ZW", "Bien ZW"
                // and an empty third note, as checked below.
                Soporte.Ejecutar("INSERT INTO orixalum (MATRICULA, CURSO, MATERIA, P_CODIGO, COMUNIC1, COMUNIC2, COMUNIC3) VALUES " +
                    "('ZW01', 'ZW1', 29851, 'ZW1', 'ZW2', '', ''), ('ZW01', 'ZW1', 29851, 'ZW2', 'ZW1', 'ZW2', '')");
                ComoClienteFactuWeb(() =>
                {
                    Dialogos d = Soporte.Mostrar(new frmFactuWebSubirNotasOrient(), f =>
                    {
                        Soporte.Campo<ComboBox>(f, "cboTipo").SelectedValue = "2";
                        // Each assignment goes through the combo's change handling, so the
                        // sections are walked in turn, ending on ZW.
                        foreach (string seccion in new[] { "ZU", "ZV", "ZW" })
                            Soporte.Campo<ComboBox>(f, "cboSeccion").SelectedValue = seccion;
                        Soporte.Campo<ComboBox>(f, "cboPeriodo").SelectedValue = "ZW2";
                        Soporte.Llamar(f, "cmdSubir_Click", null, EventArgs.Empty);
                    });
                    Assert.Contains(d.Mensajes, m => m.Contains("Se subieron correctamente 1 de un total de 1 boletines"));
                    Assert.Equal(1, Cuenta("SELECT COUNT(*) FROM {w}sec_bol_orient WHERE boralu_Matricula = 'ZW01' AND bor_Periodo = 'ZW2' " +
                        "AND bor_OrdenPeriodo = 2 AND bor_Curso = 'ZW1' AND bor_NombreCurso = 'Curso ZW' AND bor_Anio = @p0", Init.bd.glbAnioActivo));
                    // As with grades, CONCAT_WS keeps the empty third note, which gives the
                    // trailing "|".
                    Assert.Equal("Materia ZW|Muy bien ZW|Bien ZW|", Portal("SELECT CONCAT_WS('|', nor_NombreMateria, nor_Nota01, nor_Nota02, nor_Nota03) " +
                        "FROM {w}sec_notas_orient WHERE noralu_Matricula = 'ZW01' AND nor_Periodo = 'ZW2' AND nor_OrdenPeriodo = 2 AND nor_Orden = 1"));

                    d = Soporte.Mostrar(new frmFactuWebBajarNotasOrient(), f =>
                    {
                        // The removal form filters by course and period before the card can be
                        // ticked.
                        Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "ZW1";
                        Soporte.Campo<ComboBox>(f, "cboPeriodo").SelectedValue = "ZW2";
                        Soporte.Llamar(f, "cmdFiltrar_Click", null, EventArgs.Empty);
                        Marcar(Soporte.Campo<DataGridView>(f, "grdBoletines"), "ZW01");
                        Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                    });
                    Assert.Contains(d.Mensajes, m => m.Contains("Se eliminaron correctamente 1 boletines"));
                    Assert.Equal(0, Cuenta("SELECT COUNT(*) FROM {w}sec_bol_orient WHERE boralu_Matricula = 'ZW01'"));
                    Assert.Equal(0, Cuenta("SELECT COUNT(*) FROM {w}sec_notas_orient WHERE noralu_Matricula = 'ZW01'"));

                    // Section ZW chosen, then a course of ZV in the course filter: going back to the
                    // section filter uploads the section shown, ZW.
                    d = Soporte.Mostrar(new frmFactuWebSubirNotasOrient(), f =>
                    {
                        Soporte.Campo<ComboBox>(f, "cboSeccion").SelectedValue = "ZW";
                        Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "ZV1";
                        Soporte.Campo<ComboBox>(f, "cboTipo").SelectedValue = "2";
                        Soporte.Campo<ComboBox>(f, "cboPeriodo").SelectedValue = "ZW2";
                        Soporte.Llamar(f, "cmdSubir_Click", null, EventArgs.Empty);
                    });
                    Assert.Contains(d.Mensajes, m => m.Contains("Se subieron correctamente 1 de un total de 1 boletines"));
                    // A count of 1 shows that the ZW student was uploaded again even though the
                    // course filter pointed at ZV1.
                    Assert.Equal(1, Cuenta("SELECT COUNT(*) FROM {w}sec_bol_orient WHERE boralu_Matricula = 'ZW01' AND bor_Periodo = 'ZW2'"));
                });
            }
            finally
            {
                BorrarEscuela();
            }
        }

        /// <summary>
        /// Baja de Usuarios removes every upload of the chosen users' students; a user without
        /// billing goes with his students, one with billing in the portal is kept with his.
        /// </summary>
        [Fact]
        public void BajaDeUsuariosConservaAlQueTieneCobranzas()
        {
            // b is declared outside the try so that finally can delete its invoice; if setup fails
            // before b is read, DBNull is passed and the delete matches nothing.
            object b = null;
            try
            {
                BorrarPortal();
                // User zwa has no invoices, while zwb gets one in web_factura below.
                Soporte.Ejecutar("INSERT INTO " + Web + "web_usuario (usr_Mail, usr_Nombre, usr_NroDoc) VALUES ('zwa@zw.example', 'Sin cobranzas ZW', '1'), ('zwb@zw.example', 'Con cobranzas ZW', '2')");
                object a = Portal("SELECT usr_ID FROM {w}web_usuario WHERE usr_Mail = 'zwa@zw.example'");
                b = Portal("SELECT usr_ID FROM {w}web_usuario WHERE usr_Mail = 'zwb@zw.example'");
                Soporte.Ejecutar("INSERT INTO " + Web + "web_alumno (aluusr_ID, alu_Matricula, alu_Nombre) VALUES (@p0, 'ZWA1', 'A ZW'), (@p1, 'ZWB1', 'B ZW')", a, b);
                Soporte.Ejecutar("INSERT INTO " + Web + "web_factura (facusr_ID) VALUES (@p0)", b);
                // Each student gets one row in every upload table, and the removal must clear all
                // of them.
                foreach (string m in new[] { "ZWA1", "ZWB1" })
                {
                    Soporte.Ejecutar("INSERT INTO " + Web + "sec_boletin (btnalu_Matricula) VALUES (@p0)", m);
                    Soporte.Ejecutar("INSERT INTO " + Web + "sec_notas (notalu_Matricula) VALUES (@p0)", m);
                    Soporte.Ejecutar("INSERT INTO " + Web + "sec_bol_orient (boralu_Matricula) VALUES (@p0)", m);
                    Soporte.Ejecutar("INSERT INTO " + Web + "sec_notas_orient (noralu_Matricula) VALUES (@p0)", m);
                    Soporte.Ejecutar("INSERT INTO " + Web + "sec_parte (paralu_Matricula) VALUES (@p0)", m);
                }
                ComoClienteFactuWeb(() =>
                {
                    Dialogos d = Soporte.Mostrar(new frmFactuWebUsuariosBaja(), f =>
                    {
                        // Filtering by the mail domain must list exactly the two test users,
                        // checked as two grid rows.
                        Soporte.Campo<CheckBox>(f, "chkMail").Checked = true;
                        Soporte.Campo<TextBox>(f, "txtMail").Text = "@zw.example";
                        Soporte.Llamar(f, "cmdFiltrar_Click", null, EventArgs.Empty);
                        DataGridView grilla = Soporte.Campo<DataGridView>(f, "grdUsuarios");
                        Assert.Equal(2, grilla.Rows.Count);
                        foreach (DataGridViewRow r in grilla.Rows) r.Cells[0].Value = true;
                        Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                    });
                    // The data of both students go, but only zwa's student and user are removed;
                    // zwb's are kept because of the invoice.
                    Assert.Contains(d.Mensajes, m => m.Contains("Se eliminaron los Datos de 2 Alumnos.\nSe eliminaron 1 Alumnos.\nSe eliminaron 1 Usuarios.\nNo se eliminaron 1 Alumnos y 1 Usuarios"));
                });
                Assert.Null(Portal("SELECT 1 FROM {w}web_usuario WHERE usr_Mail = 'zwa@zw.example'"));
                Assert.Null(Portal("SELECT 1 FROM {w}web_alumno WHERE alu_Matricula = 'ZWA1'"));
                Assert.NotNull(Portal("SELECT 1 FROM {w}web_usuario WHERE usr_Mail = 'zwb@zw.example'"));
                // zwb's student must still be linked to zwb.
                Assert.NotNull(Portal("SELECT 1 FROM {w}web_alumno WHERE alu_Matricula = 'ZWB1' AND aluusr_ID = @p0", b));
                foreach (string t in new[] { "sec_boletin btnalu", "sec_notas notalu", "sec_bol_orient boralu", "sec_notas_orient noralu", "sec_parte paralu" })
                {
                    string[] p = t.Split(' ');
                    // No upload row of either student may remain, whether or not its user was
                    // kept.
                    Assert.Equal(0, Cuenta("SELECT COUNT(*) FROM {w}" + p[0] + " WHERE " + p[1] + "_Matricula IN ('ZWA1', 'ZWB1')"));
                }
            }
            finally
            {
                Soporte.Ejecutar("DELETE FROM " + Web + "web_factura WHERE facusr_ID = @p0", b ?? DBNull.Value);
                BorrarPortal();
                Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE 'Baja FactuWeb:%' AND reg_fecha = CURDATE()");
            }
        }

        // ---------------------------------------------------------------- Herramientas

        /// <summary>
        /// Registro del Sistema loads the school's register, refuses an empty name and saves the
        /// edited fields to infocolegio.
        /// </summary>
        [Fact]
        public void RegistroDelSistemaGrabaLosDatosDelColegio()
        {
            // The whole infocolegio table is copied to zw_infocolegio and written back in finally,
            // because the test updates every row.
            Soporte.Ejecutar("DROP TABLE IF EXISTS zw_infocolegio");
            Soporte.Ejecutar("CREATE TABLE zw_infocolegio AS SELECT * FROM infocolegio");
            try
            {
                // TELEFONO is emptied so that the refused save can be detected by it staying
                // empty.
                Soporte.Ejecutar("UPDATE infocolegio SET NOMBRECOLEGIO = 'Colegio ZW', CIUDAD = 'Ciudad ZW', TELEFONO = ''");
                string cargado = null;
                Dialogos d = Soporte.Mostrar(new frmHerrRegistroSistema(), f =>
                {
                    // Captures what the form loaded before the test edits it.
                    cargado = Soporte.Campo<TextBox>(f, "txtNombre").Text + "/" + Soporte.Campo<TextBox>(f, "txtCiudad").Text;
                    Soporte.Campo<TextBox>(f, "txtNombre").Text = "";
                    // Accept with an empty name must be refused and save nothing, so TELEFONO is
                    // still empty right after.
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                    Assert.Equal("", Convert.ToString(Soporte.Valor("SELECT TELEFONO FROM infocolegio")));

                    Soporte.Campo<TextBox>(f, "txtNombre").Text = "Colegio ZW cambiado";
                    Soporte.Campo<TextBox>(f, "txtTelefono").Text = "4444-0000";
                    Soporte.Campo<TextBox>(f, "txtNotas").Text = "Notas ZW";
                    // The second Accept, with a name, must save every edited field while CIUDAD
                    // keeps its loaded value.
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Equal("Colegio ZW/Ciudad ZW", cargado);
                Assert.Contains(d.Mensajes, m => m.Contains("Debe ingresar el Nombre del Colegio."));
                Assert.Equal("Colegio ZW cambiado|Ciudad ZW|4444-0000|Notas ZW",
                    Soporte.Valor("SELECT CONCAT_WS('|', NOMBRECOLEGIO, CIUDAD, TELEFONO, NOTAS) FROM infocolegio"));
            }
            finally
            {
                // The table is emptied and refilled from the copy, then the copy is dropped.
                Soporte.Ejecutar("DELETE FROM infocolegio");
                Soporte.Ejecutar("INSERT INTO infocolegio SELECT * FROM zw_infocolegio");
                Soporte.Ejecutar("DROP TABLE zw_infocolegio");
                Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion = 'Modificación del Registro del Sistema.' AND reg_fecha = CURDATE()");
            }
        }

        /// <summary>
        /// Formularios ticks the report-card model in use (paramcur.TIPO_BOL), refuses two ticked
        /// models and saves the single one chosen.
        /// </summary>
        [Fact]
        public void FormulariosGrabaElModeloDeBoletinElegido()
        {
            // The previous model is saved and restored in finally, DBNull standing in for a null.
            object anterior = Soporte.Valor("SELECT TIPO_BOL FROM paramcur");
            MDI mdiAnterior = Init.mdiPrincipal;
            // A main window is opened and made Init.mdiPrincipal while the form runs; finally
            // closes it and restores the previous one.
            MDI mdi = AbrirMdi();
            try
            {
                // With 15 stored, the grid must load with only model 15 ticked.
                Soporte.Ejecutar("UPDATE paramcur SET TIPO_BOL = 15");
                string marcados = null;
                Dialogos d = Soporte.Mostrar(new frmHerrFormularios(), f =>
                {
                    DataGridView grilla = Soporte.Campo<DataGridView>(f, "grdBoletines");
                    // Joins the codes of the ticked rows; on load this must be "15" alone.
                    marcados = string.Join(",", grilla.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells[0].Value)).Select(r => Convert.ToString(r.Cells[1].Value)));
                    // Ticking model 1 as well leaves two ticked rows, which must be refused and
                    // leave TIPO_BOL at 15.
                    Marcar(grilla, "1");
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                    Assert.Equal(15, Convert.ToInt32(Soporte.Valor("SELECT TIPO_BOL FROM paramcur")));

                    // Now only the row coded "1" stays ticked, and Accept must save 1.
                    foreach (DataGridViewRow r in grilla.Rows)
                        r.Cells[0].Value = Convert.ToString(r.Cells[1].Value) == "1";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Equal("15", marcados);
                Assert.Contains(d.Mensajes, m => m.Contains("Debe seleccionar un único Modelo de Boletín a utilizar."));
                Assert.Equal(1, Convert.ToInt32(Soporte.Valor("SELECT TIPO_BOL FROM paramcur")));
            }
            finally
            {
                CerrarMdi(mdi);
                Init.mdiPrincipal = mdiAnterior;
                Soporte.Ejecutar("UPDATE paramcur SET TIPO_BOL = @p0", anterior ?? DBNull.Value);
                Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE 'Modelo de Boletín Seleccionado:%' AND reg_fecha = CURDATE()");
            }
        }

        /// <summary>
        /// Hacer Back-Up de la Base Actual dumps the manager base and the records base (with the
        /// rows made here) through mysqldump and records the time in paramcur.FECHULTBCK.
        /// </summary>
        [Fact]
        public void BackUpDeLaBaseActualVuelcaAmbasBasesYRegistraLaFecha()
        {
            // Prepares the external programs again, because this backup calls the dump program.
            Soporte.PrepararExternos();
            object fecha = Soporte.Valor("SELECT FECHULTBCK FROM paramcur");
            // Files present before the backup, so the new ones can be found by set difference
            // afterwards.
            string[] antes = Respaldos();
            string[] nuevos = new string[0];
            MDI mdiAnterior = Init.mdiPrincipal;
            MDI mdi = AbrirMdi();
            try
            {
                // The ZW section is inserted so the records dump can be checked for it; FECHULTBCK
                // is set to an old date so that its update shows.
                Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('ZW', 'Respaldo ZW')");
                Soporte.Ejecutar("UPDATE paramcur SET FECHULTBCK = '2020-01-01'");
                using (Dialogos d = new Dialogos())
                {
                    // PerformClick runs the menu item's handler as a click would, and DoEvents
                    // processes any pending messages before the checks.
                    Soporte.Campo<ToolStripMenuItem>(mdi, "hacerBackUpDeLaBaseActualToolStripMenuItem").PerformClick();
                    Application.DoEvents();
                    Assert.Contains(d.Mensajes, m => m.Contains("Se realizó el BackUp en la siguiente dirección"));
                    Assert.DoesNotContain(d.Mensajes, m => m.Contains("Error") || m.Contains("ERROR"));
                }
                nuevos = Respaldos().Except(antes).ToArray();
                // Each dump's name holds "BackUp_<base>_", so each base is found by its own name;
                // Single fails if there is not exactly one such file.
                string manager = nuevos.Single(f => f.Contains("BackUp_" + Init.bd.baseManager + "_"));
                string datos = nuevos.Single(f => f.Contains("BackUp_" + Init.bd.baseSecretaria + "_"));
                Assert.Contains("CREATE TABLE `parametros`", Leer(manager));
                // The dump writes rows as INSERT statements, where the section appears as
                // 'ZW','Respaldo ZW'.
                Assert.Contains("'ZW','Respaldo ZW'", Leer(datos));
                // The date must have been set within the last ten minutes.
                Assert.NotNull(Soporte.Valor("SELECT 1 FROM paramcur WHERE FECHULTBCK > NOW() - INTERVAL 10 MINUTE"));
            }
            finally
            {
                CerrarMdi(mdi);
                Init.mdiPrincipal = mdiAnterior;
                // The new dumps are removed with rm, since their names hold backslashes.
                Borrar(nuevos);
                Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'ZW'");
                Soporte.Ejecutar("UPDATE paramcur SET FECHULTBCK = @p0", fecha ?? DBNull.Value);
                Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE 'Back-Up realizado sobre Base Actual%' AND reg_fecha = CURDATE()");
            }
        }

        /// <summary>
        /// Conexión Manual a la Base de Datos connects to the base typed in (a copy of the records
        /// base made here), shows it in the main window and saves it in Config.xml.
        /// </summary>
        [Fact]
        public void ConexionManualPasaALaBaseIndicada()
        {
            // The current connection and the text of Config.xml are saved so that finally can
            // reconnect and write the file back.
            string nombre = Init.bd.baseSecretaria, servidor = Init.bd.serverDatos, puerto = Init.bd.puertoConexion;
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
            string xml = File.ReadAllText(config);
            MDI mdiAnterior = Init.mdiPrincipal;
            MDI mdi = null;
            try
            {
                Soporte.Ejecutar("DROP DATABASE IF EXISTS zwconexion");
                Soporte.Ejecutar("CREATE DATABASE zwconexion");
                // Raises the GROUP_CONCAT length limit for the session, so the list of table names
                // below is not cut short.
                Soporte.Ejecutar("SET SESSION group_concat_max_len = 100000");
                string tablas = Convert.ToString(Soporte.Valor("SELECT GROUP_CONCAT(TABLE_NAME) FROM information_schema.TABLES WHERE TABLE_SCHEMA = @p0 AND TABLE_TYPE = 'BASE TABLE'", nombre));
                // Each table is recreated with LIKE (same columns and indexes) and then filled,
                // which gives a copy of the records base; views are left out by TABLE_TYPE.
                foreach (string t in tablas.Split(','))
                {
                    Soporte.Ejecutar("CREATE TABLE zwconexion.`" + t + "` LIKE `" + nombre + "`.`" + t + "`");
                    Soporte.Ejecutar("INSERT INTO zwconexion.`" + t + "` SELECT * FROM `" + nombre + "`.`" + t + "`");
                }
                // The copy gets its own school name, so the query below shows which base is in
                // use.
                Soporte.Ejecutar("UPDATE zwconexion.infocolegio SET NOMBRECOLEGIO = 'Colegio ZW conexion'");
                mdi = AbrirMdi();

                string cargada = null;
                Soporte.Mostrar(new frmHerrBDConexionManual(false), f =>
                {
                    // The form must show the current base name before it is changed.
                    cargada = Soporte.Campo<TextBox>(f, "txtBaseDatos").Text;
                    Soporte.Campo<TextBox>(f, "txtBaseDatos").Text = "zwconexion";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Equal(nombre, cargada);
                Assert.Equal("zwconexion", Init.bd.baseSecretaria);
                Assert.Equal("Colegio ZW conexion", Soporte.Valor("SELECT NOMBRECOLEGIO FROM infocolegio"));
                // The main window's status bar must show the new base's name.
                Assert.Equal("zwconexion", Soporte.Campo<ToolStripStatusLabel>(mdi, "stbBD").Text);
                Assert.Contains("<BaseDatos>zwconexion</BaseDatos>", File.ReadAllText(config));
            }
            finally
            {
                if (mdi != null) CerrarMdi(mdi);
                Init.mdiPrincipal = mdiAnterior;
                // Reconnects to the original base, with Dialogos answering any prompts; the assert
                // fails the cleanup if this cannot be done.
                using (new Dialogos())
                {
                    Init.bd.DesconectarDatos();
                    Assert.True(Init.bd.ConectarDatosManual(nombre, servidor, puerto));
                }
                // Config.xml gets its saved text back, so later runs connect to the original base.
                File.WriteAllText(config, xml);
                Soporte.Ejecutar("DROP DATABASE IF EXISTS zwconexion");
            }
        }

        // ---------------------------------------------------------------- Ayuda

        /// <summary>
        /// Ayuda opens the help file with the help viewer, and the toolbar's remote support starts
        /// AnyDesk (stand-ins that record that they ran).
        /// </summary>
        [Fact]
        public void AyudaYSoporteRemotoArrancanSuPrograma()
        {
            Soporte.PrepararExternos();
            // The help viewer writes its log next to itself, under the same name with a .log
            // extension.
            string visor = Path.Combine(Environment.CurrentDirectory, "VisorAyuda.exe");
            string logAyuda = Path.ChangeExtension(visor, ".log");
            string logAnyDesk = "/MySQL/AnyDesk.log";
            // The previous value of the variable is put back in finally.
            string variable = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
            MDI mdiAnterior = Init.mdiPrincipal;
            MDI mdi = AbrirMdi();
            try
            {
                // As iniciar.sh sets it for Mono's help.
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
                // Line counts are taken before the clicks; EsperarLinea then waits for each log to
                // grow past them, since the programs run apart from this process.
                int ayuda = Lineas(logAyuda), anyDesk = Lineas(logAnyDesk);
                using (Dialogos d = new Dialogos())
                {
                    Soporte.Campo<ToolStripMenuItem>(mdi, "ayudaToolStripMenuItem1").PerformClick();
                    Application.DoEvents();
                    Assert.True(EsperarLinea(logAyuda, ayuda), "El visor de ayuda no se ejecutó");
                    // The viewer's last logged line must name the help file it was given.
                    Assert.Contains("SecNET.chm", File.ReadAllLines(logAyuda).Last());

                    // The remote-support toolbar button must start its program, which shows as a
                    // new line in its log.
                    Soporte.Campo<ToolStripButton>(mdi, "cmdAnyDesk").PerformClick();
                    Application.DoEvents();
                    Assert.True(EsperarLinea(logAnyDesk, anyDesk), "AnyDesk no se ejecutó");
                    // Neither action may have raised a dialog.
                    Assert.Empty(d.Mensajes);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", variable);
                CerrarMdi(mdi);
                Init.mdiPrincipal = mdiAnterior;
            }
        }

        /// <summary>
        /// Acerca de shows the client that the licence check found (code, name, terminals), and
        /// its related-system box saves SIST_REL_SEC and switches the new-cycle menus.
        /// </summary>
        [Fact]
        public void AcercaDeMuestraElClienteYGuardaLaRelacion()
        {
            object relacion = Soporte.Valor("SELECT SIST_REL_SEC FROM paramcob");
            bool relacionado = Init.bd.glbSistemaRelacionado;
            MDI mdiAnterior = Init.mdiPrincipal;
            MDI mdi = null;
            try
            {
                // The relation is switched off in the base and, below, in the global, so the box
                // must load unticked and ticking it is a change.
                Soporte.Ejecutar("UPDATE paramcob SET SIST_REL_SEC = 0");
                ComoClienteFactuWeb(() =>
                {
                    Init.bd.glbSistemaRelacionado = false;
                    mdi = AbrirMdi();
                    string cliente = null;
                    bool marcado = true;
                    Dialogos d = Soporte.Mostrar(new frmAyudaAcercaDe(), f =>
                    {
                        // Code, name and terminal count, as the licence check set them: 50000,
                        // Pruebas FactuWeb and 5.
                        cliente = Soporte.Campo<TextBox>(f, "txtCodCliente").Text + "|" + Soporte.Campo<TextBox>(f, "txtDescCliente").Text
                            + "|" + Soporte.Campo<TextBox>(f, "txtTerminales").Text;
                        CheckBox relacionar = Soporte.Campo<CheckBox>(f, "chkSistRel");
                        marcado = relacionar.Checked;
                        // No handler is called after ticking, so changing the box alone must cause
                        // the message and the saved flag checked below.
                        relacionar.Checked = true;
                    });
                    Assert.Equal("50000|Pruebas FactuWeb|5", cliente);
                    Assert.False(marcado);
                    Assert.Contains(d.Mensajes, m => m.Contains("Se ha modificado la Relación del Sistema."));
                    Assert.Equal(1, Convert.ToInt32(Soporte.Valor("SELECT SIST_REL_SEC FROM paramcob")));
                    // The open main window must switch its menus, showing Copiar Datos a Cobranzas
                    // and hiding Pasaje de Cursos.
                    Assert.True(Soporte.Campo<ToolStripMenuItem>(mdi, "copiarDatosACobranzasNuevoAñoToolStripMenuItem").Available);
                    Assert.False(Soporte.Campo<ToolStripMenuItem>(mdi, "pasajeDeCursosToolStripMenuItem").Available);
                });
            }
            finally
            {
                if (mdi != null) CerrarMdi(mdi);
                Init.mdiPrincipal = mdiAnterior;
                Soporte.Ejecutar("UPDATE paramcob SET SIST_REL_SEC = @p0", relacion ?? DBNull.Value);
                Init.bd.glbSistemaRelacionado = relacionado;
            }
        }

        /// <summary>
        /// The related-system flag saved in paramcob is loaded when the records base is
        /// connected, so the main window offers Copiar Datos a Cobranzas instead of Pasaje de Cursos.
        /// </summary>
        [Fact]
        public void SistemaRelacionadoLeidoAlConectarMuestraCopiarDatosACobranzas()
        {
            object relacion = Soporte.Valor("SELECT SIST_REL_SEC FROM paramcob");
            MDI mdiAnterior = Init.mdiPrincipal;
            MDI mdi = null;
            try
            {
                Soporte.Ejecutar("UPDATE paramcob SET SIST_REL_SEC = 1");
                // As when the program starts: nothing has set the flag before connecting.
                Init.bd.glbSistemaRelacionado = false;
                // Reconnecting is where the flag stored in paramcob must be read into
                // Init.bd.glbSistemaRelacionado.
                Reconectar();
                // The window is opened after the reconnect, so it builds its menus from the flag
                // just loaded.
                mdi = AbrirMdi();
                Assert.True(Soporte.Campo<ToolStripMenuItem>(mdi, "copiarDatosACobranzasNuevoAñoToolStripMenuItem").Available);
                Assert.False(Soporte.Campo<ToolStripMenuItem>(mdi, "pasajeDeCursosToolStripMenuItem").Available);
            }
            finally
            {
                if (mdi != null) CerrarMdi(mdi);
                Init.mdiPrincipal = mdiAnterior;
                // If a reconnect failed during the test, the connection is restored first so that
                // the reset update can run.
                if (Init.bd.dbDat.State != System.Data.ConnectionState.Open) Reconectar();
                Soporte.Ejecutar("UPDATE paramcob SET SIST_REL_SEC = @p0", relacion ?? DBNull.Value);
                // A second reconnect loads the restored flag back into
                // Init.bd.glbSistemaRelacionado.
                Reconectar();
            }
        }
    }
}
