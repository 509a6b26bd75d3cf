/*
 * Drives the school-records program end to end in three xUnit tests. The first starts the built
 * executable under mono and steers its licence and activation windows from outside through
 * xdotool. The other two build the MDI window in-process on a connected database. One clicks every
 * menu leaf and toolbar button and checks that each opens a form or a child. The other checks that
 * leaving after a stale backup date writes mysqldump files and records the new date. Seeded rows
 * and global login state are put back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    public class InicioMdiTests
    {
        /// <summary>
        /// The program as started (Main, Init) on the shipped databases: it connects, refuses the
        /// licence with its message, shows the activation dialog and ends.
        /// </summary>
        [Fact]
        public void El_inicio_termina_en_el_rechazo_de_la_licencia()
        {
            // The executable is looked for next to the test assembly, so the build must copy it
            // there.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SecretariaAlumnos.exe");
            // The path is quoted so a base directory with spaces still reaches mono as one
            // argument.
            Process programa = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            try
            {
                // Each window is found by title and then addressed by its xdotool window id. This
                // runs in order: first the licence message, then the activation dialog that
                // follows it.
                string mensaje = EsperarVentana("Sistema bloqueado");
                Assert.NotNull(mensaje);
                Xdotool("key --window " + mensaje + " Return");
                // xdotool matches names by pattern, so the title prefix before the accented letter
                // is enough to find the dialog.
                string activacion = EsperarVentana("Clave de Activaci");
                Assert.NotNull(activacion);
                Xdotool("key --window " + activacion + " Escape");
                // Escape on the activation dialog must end the process within 30 seconds, or the
                // test fails.
                Assert.True(programa.WaitForExit(30000));
            }
            finally
            {
                // A failed assertion would otherwise leave the program running and holding its
                // windows for later tests.
                if (!programa.HasExited) programa.Kill();
            }
        }

        /// <summary>
        /// Polls up to 120 times at 500 ms, about one minute. It returns the first id xdotool
        /// prints, or null if the window never appears.
        /// </summary>
        private static string EsperarVentana(string titulo)
        {
            for (int i = 0; i < 120; i++)
            {
                // An empty search output splits to one empty string, which is how "not found yet"
                // is detected.
                string id = Xdotool("search --name \"" + titulo + "\"").Split('\n')[0].Trim();
                if (id != "") return id;
                Thread.Sleep(500);
            }
            return null;
        }

        private static string Xdotool(string argumentos)
        {
            Process p = Process.Start(new ProcessStartInfo("xdotool", argumentos) { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is read to the end before waiting, so a full output pipe cannot
            // block the child while this side waits.
            string salida = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return salida;
        }

        /// <summary>
        /// Behind the checks, MDI_Load runs and every menu item and toolbar button reaches its
        /// form (closed again at once) or its work, on a small school made here.
        /// </summary>
        [Fact]
        public void Cada_menu_y_boton_del_MDI_llega_a_su_formulario()
        {
            Soporte.Conectar();
            Soporte.PrepararExternos();
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('ZM', 'Sección ZM')");
            Soporte.Ejecutar("INSERT INTO perxsec (S_CODIGO, P_CODIGO, P_DESCRIP, ORDEN) VALUES ('ZM', 'ZM1', 'Primero', 1)");
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('ZM1', 'Curso ZM', 'ZM')");
            Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP) VALUES (29801, 'Materia ZM')");
            Soporte.Ejecutar("INSERT INTO matxcur (C_CODIGO, M_CODIGO, ORDEN) VALUES ('ZM1', 29801, 1)");
            Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, PLANCUO) VALUES ('ZM1', 'Alumno', 'ZM', 'ZM1', '')");
            Soporte.Ejecutar("INSERT INTO inasis (DESCRIPCIO, CANTIDAD, ABR) VALUES ('Falta ZM', 1, 'ZM')");
            Soporte.Ejecutar("INSERT INTO mail_servidor (SERVIDOR, DIRECCION, PUERTO, USA_SSL) VALUES ('ZM', '127.0.0.1', 25, 0)");
            Soporte.Ejecutar("INSERT INTO mail_cuenta (MAIL, USUARIO, SERVIDOR) VALUES ('zm@escuela.example', 'zm', 'ZM')");
            Soporte.Ejecutar("INSERT INTO mail_predet (NOMBRE, ASUNTO, MENSAJE) VALUES ('ZM', 'Asunto', 'Mensaje')");
            // As behind the licence check, with the web portal's own test client of the fixed list.
            Soporte.Ejecutar("UPDATE paramcur SET FECHULTBCK = NOW()");
            // The value is set through the program's own connection before ValidarCliente, which
            // must then accept the client.
            Init.bd.EjecutarSentenciaMan("UPDATE parametros SET par_leyenda_adic = '50000'");
            Assert.True(Init.bd.ValidarCliente());
            List<string> sinFormulario = new List<string>();
            try
            {
                // Dialogos records the form names and message texts shown while it is alive. It
                // also supplies queued answers.
                using (Dialogos d = new Dialogos())
                {
                    MDI mdi = new MDI();
                    Init.mdiPrincipal = mdi;
                    mdi.Show();
                    Assert.True(mdi.frmEst.Visible);

                    MenuStrip menu = Soporte.Campo<MenuStrip>(mdi, "menuBar");
                    // Hojas yields only leaf menu items, and hidden ones are dropped. The toolbar
                    // chosen is the first ToolStrip that is neither the menu bar nor the status
                    // bar, and only its buttons are added.
                    List<ToolStripItem> items = Hojas(menu.Items).Where(i => i.Available).ToList();
                    ToolStrip barra = mdi.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip) && !(t is StatusStrip));
                    items.AddRange(barra.Items.OfType<ToolStripButton>());
                    // Closing the session or the program comes last.
                    string[] finales = { "cerrarSesiónToolStripMenuItem", "salirDelSistemaToolStripMenuItem", "mnuSalir", "cmdSalir" };
                    foreach (ToolStripItem item in items.Where(i => !finales.Contains(i.Name)))
                    {
                        // The counts are taken before each click so that only what this click
                        // produced is compared.
                        int formularios = d.Formularios.Count, hijos = mdi.MdiChildren.Length, mensajes = d.Mensajes.Count;
                        item.PerformClick();
                        Application.DoEvents();
                        bool abrioHijo = mdi.MdiChildren.Length > hijos;
                        // Every child except frmEst is closed, so each item starts from the same
                        // MDI state.
                        foreach (Form hijo in mdi.MdiChildren.Where(h => h != mdi.frmEst)) hijo.Close();
                        // An item fails when no dialog was recorded, no MDI child appeared, and it
                        // is not a work item. The messages shown since the click are kept with its
                        // name, so the assertion output says why.
                        if (d.Formularios.Count == formularios && !abrioHijo && !EsTrabajo(item.Name))
                            sinFormulario.Add(item.Name + " " + string.Join(" | ", d.Mensajes.Skip(mensajes)));
                    }
                    Assert.Empty(sinFormulario);
                    Assert.DoesNotContain(d.Mensajes, m => m.Contains("Error") || m.Contains("ERROR"));

                    // Cancel is queued as the answer to the next dialog, which the checks below
                    // expect to be frmLogin.
                    d.Respuestas.Enqueue(DialogResult.Cancel);
                    Hojas(menu.Items).First(i => i.Name == "cerrarSesiónToolStripMenuItem").PerformClick();
                    Application.DoEvents();
                    Assert.Contains("frmLogin", d.Formularios);
                    Assert.False(Init.glbUsuarioValidado);
                    Assert.True(mdi.IsDisposed || !mdi.Visible);
                }
            }
            finally
            {
                // The login globals and the parameter are restored even on failure, because the
                // other tests share Init's state.
                Init.glbUsuCod = "admin";
                Init.glbUsuarioValidado = true;
                Init.bd.EjecutarSentenciaMan("UPDATE parametros SET par_leyenda_adic = ''");
                // Rows are removed in the reverse order of their insertion above.
                Soporte.Ejecutar("DELETE FROM inasis WHERE ABR = 'ZM'");
                Soporte.Ejecutar("DELETE FROM mail_predet WHERE NOMBRE = 'ZM'");
                Soporte.Ejecutar("DELETE FROM mail_cuenta WHERE SERVIDOR = 'ZM'");
                Soporte.Ejecutar("DELETE FROM mail_servidor WHERE SERVIDOR = 'ZM'");
                Soporte.Ejecutar("DELETE FROM legajos WHERE MATRICULA = 'ZM1'");
                Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO = 'ZM1'");
                Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO = 29801");
                Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO = 'ZM1'");
                Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'ZM'");
                Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'ZM'");
            }
        }

        /// <summary>
        /// Leaving the program a week after the last backup backs up the manager and the records
        /// databases with mysqldump, through the code's own C:\MySQL\ paths, then closes.
        /// </summary>
        [Fact]
        public void Salir_hace_el_backup_obligatorio()
        {
            Soporte.Conectar();
            Soporte.PrepararExternos();
            // Ten days back puts the last backup past the one-week limit, so leaving must trigger
            // the compulsory backup.
            Soporte.Ejecutar("UPDATE paramcur SET FECHULTBCK = NOW() - INTERVAL 10 DAY");
            // Backup files already in the working directory are listed first, so only files made
            // by this run are checked.
            string[] antes = Directory.GetFiles(".", "*BackUp_*");
            using (Dialogos d = new Dialogos())
            {
                MDI mdi = new MDI();
                Init.mdiPrincipal = mdi;
                mdi.Show();
                Soporte.Campo<ToolStripButton>(mdi, "cmdSalir").PerformClick();
                Application.DoEvents();

                Assert.Contains(d.Mensajes, m => m.Contains("días que no se realiza un BackUp"));
                Assert.DoesNotContain(d.Mensajes, m => m.Contains("Error"));
                Assert.True(mdi.IsDisposed || !mdi.Visible);
            }
            string[] nuevas = Directory.GetFiles(".", "*BackUp_*").Except(antes).ToArray();
            Assert.Contains(nuevas, f => f.Contains("BackUp_manager_Sec_"));
            Assert.Contains(nuevas, f => f.Contains("BackUp_cursos_"));
            // The backup must also have moved FECHULTBCK to now; the query yields null otherwise.
            Assert.NotNull(Soporte.Valor("SELECT 1 FROM paramcur WHERE FECHULTBCK > NOW() - INTERVAL 1 HOUR"));
        }

        /// <summary>Items whose job is work of their own rather than a form.</summary>
        private static bool EsTrabajo(string nombre)
        {
            // These items are allowed to open nothing: the two backup entries, the help entry and
            // cmdAnyDesk.
            return nombre == "hacerBackUpDeLaBaseActualToolStripMenuItem" || nombre == "cmdBackUp"
                || nombre == "ayudaToolStripMenuItem1" || nombre == "cmdAnyDesk";
        }

        /// <summary>
        /// Walks the tree depth-first. A menu item with children is replaced by its leaves, and
        /// anything that is not a ToolStripMenuItem, such as a separator, is skipped.
        /// </summary>
        private static IEnumerable<ToolStripItem> Hojas(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (menu != null && menu.DropDownItems.Count > 0)
                {
                    foreach (ToolStripItem hoja in Hojas(menu.DropDownItems)) yield return hoja;
                }
                else if (menu != null)
                {
                    yield return menu;
                }
            }
        }
    }
}
