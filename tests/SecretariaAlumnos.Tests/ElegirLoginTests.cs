/*
 * Tests open the course, subject and period pickers, the login form and the status panel against a
 * live base, then check the globals in Init that these forms leave behind. Each test connects,
 * inserts its own Z4 rows through CrearDatos and removes them in finally through BorrarDatos.
 * Pickers are either shown modally through Mostrar, where a Dialogos action picks a row or closes
 * the form, or filled without showing by calling their Load handler through CodigosZ4. The finally
 * blocks restore shared state such as Init.glbUsuCod = "admin" and glbUsuarioValidado = true,
 * which other tests rely on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// The course, subject and period pickers, the login and the status panel, driven as their
    /// callers open them. Own rows: section Z4 (periods Z4P1/Z4P2), courses Z4A/Z4B, subjects
    /// 29401/29402, students Z4A1/Z4B1, user Z4usr.
    /// </summary>
    public class ElegirLoginTests
    {
        /// <summary>
        /// Student codes are twelve characters, eight leading spaces then the code, and are
        /// inserted and deleted by these exact strings.
        /// </summary>
        private const string Mat1 = "        Z4A1", Mat2 = "        Z4B1";

        private static void CrearDatos()
        {
            // Clearing first means rows left by an interrupted run do not clash with the inserts
            // below.
            BorrarDatos();
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('Z4', 'Sección Z4')");
            // Z4P2 is inserted before Z4P1, so the picker listing Z4P1, Z4P2 shows that it does
            // not follow insertion order.
            Soporte.Ejecutar("INSERT INTO perxsec (P_CODIGO, P_DESCRIP, S_CODIGO, ORDEN) VALUES ('Z4P2', 'Segundo', 'Z4', 2), ('Z4P1', 'Primero', 'Z4', 1)");
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('Z4A', 'Curso Z4A', 'Z4'), ('Z4B', 'Curso Z4B', 'Z4')");
            Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP) VALUES (29401, 'Materia Z4 uno'), (29402, 'Materia Z4 dos')");
            // For Z4A, 29402 has ORDEN 1 and 29401 has ORDEN 2, so a picker listing 29402 first is
            // sorting by ORDEN, not by code.
            Soporte.Ejecutar("INSERT INTO matxcur (C_CODIGO, M_CODIGO, ORDEN) VALUES ('Z4A', 29402, 1), ('Z4A', 29401, 2), ('Z4B', 29401, 1)");
            Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, PLANCUO) VALUES (@p0, 'Z4', 'Uno', 'Z4A', 'A'), (@p1, 'Z4', 'Dos', 'Z4B', 'A')", Mat1, Mat2);
        }

        /// <summary>
        /// Rows are deleted in the reverse order of CrearDatos, students and subject links before
        /// the courses, subjects and periods they refer to.
        /// </summary>
        private static void BorrarDatos()
        {
            Soporte.Ejecutar("DELETE FROM legajos WHERE MATRICULA IN (@p0, @p1)", Mat1, Mat2);
            Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO IN ('Z4A', 'Z4B')");
            Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO IN (29401, 29402)");
            Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO IN ('Z4A', 'Z4B')");
            Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'Z4'");
            Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'Z4'");
            // This also clears the permission rows that the menu test adds for Z4usr.
            Soporte.Ejecutar("DELETE FROM permisosxcurso WHERE pcuusu_Nombre = 'Z4usr'");
        }

        /// <summary>Opens the picker as its callers do; elegir picks the row with that code, null closes it without a choice.</summary>
        private static Form Mostrar(Form picker, string elegir)
        {
            using (new Dialogos(f =>
            {
                if (elegir == null) { f.Close(); return; }
                // The grid is found as the first DataGridView in the first GroupBox, not by field
                // name, so this throws if the form's layout changes.
                DataGridView g = f.Controls.OfType<GroupBox>().First().Controls.OfType<DataGridView>().First();
                // First throws when no row has that code, so a missing code fails the test here.
                DataGridViewRow fila = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == elegir);
                g.CurrentCell = fila.Cells[0];
                Soporte.Campo<Button>(f, "cmdElegir").PerformClick();
            }))
            {
                picker.ShowDialog();
                // The form is disposed once the dialog closes, but its properties, such as Text,
                // can still be read from the returned reference.
                picker.Dispose();
            }
            return picker;
        }

        private static string[] CodigosZ4(Form picker, string grilla)
        {
            // The Load handler is found by the form's Name plus "_Load" and called directly, which
            // fills the grid without showing the form.
            Soporte.Llamar(picker, picker.Name + "_Load", picker, EventArgs.Empty);
            // Only codes starting with Z4 or 294 are kept, so other data in the base does not
            // affect the result, and grid order is preserved.
            return Soporte.Campo<DataGridView>(picker, grilla).Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells[0].Value)).Where(c => c.StartsWith("Z4") || c.StartsWith("294")).ToArray();
        }

        [Fact]
        public void CursosElegir_DejaElCursoElegidoOVacio()
        {
            Soporte.Conectar();
            try
            {
                CrearDatos();
                // Starting from null, the empty string after the cancelled pick proves the picker
                // writes "" itself.
                Init.ultCurso = null;
                Mostrar(new frmCursosElegir(), "Z4B");
                Assert.Equal("Z4B", Init.ultCurso);

                // Closed without a choice, the previous course is not left behind
                Mostrar(new frmCursosElegir(), null);
                Assert.Equal("", Init.ultCurso);
            }
            finally { BorrarDatos(); }
        }

        [Fact]
        public void CursosElegir_PorEvaluaciones_SoloLosCursosPermitidosDelMenu()
        {
            Soporte.Conectar();
            try
            {
                CrearDatos();
                Soporte.Ejecutar("INSERT INTO permisosxcurso (pcuusu_Nombre, pcu_Curso, pcu_Menu) VALUES ('Z4usr', 'Z4A', 2200), ('Z4usr', 'Z4B', 3000)");
                // Still as admin, menu 2200 lists both courses, so Z4usr's permission rows
                // restrict only that user.
                Assert.Equal(new[] { "Z4A", "Z4B" }, CodigosZ4(new frmCursosElegir(true, "2200"), "grdListado"));

                Init.glbUsuCod = "Z4usr";
                // As Z4usr, each menu code lists only the course permitted for it: Z4A for 2200
                // and Z4B for 3000.
                Assert.Equal(new[] { "Z4A" }, CodigosZ4(new frmCursosElegir(true, "2200"), "grdListado"));
                Assert.Equal(new[] { "Z4B" }, CodigosZ4(new frmCursosElegir(true, "3000"), "grdListado"));

                // Grades need subjects and periods; partes need only active students
                Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO = 'Z4B'");
                Init.glbUsuCod = "admin";
                // Once Z4B has no subjects, menu 2200 drops it while 3000 still lists it through
                // its student.
                Assert.Equal(new[] { "Z4A" }, CodigosZ4(new frmCursosElegir(true, "2200"), "grdListado"));
                Assert.Equal(new[] { "Z4A", "Z4B" }, CodigosZ4(new frmCursosElegir(true, "3000"), "grdListado"));
            }
            finally { Init.glbUsuCod = "admin"; BorrarDatos(); }
        }

        [Fact]
        public void MateriaElegir_SoloLasDelCursoEnSuOrden()
        {
            Soporte.Conectar();
            try
            {
                CrearDatos();
                Assert.Equal(new[] { "29402", "29401" }, CodigosZ4(new frmMateriaElegir("Z4A"), "grdListado"));
                Assert.Equal(new[] { "29401" }, CodigosZ4(new frmMateriaElegir("Z4B"), "grdListado"));

                Mostrar(new frmMateriaElegir("Z4A"), "29401");
                Assert.Equal(29401, Init.ultMateria);
                // The parameterless constructor is used for the cancelled pick, which leaves
                // ultMateria at 0.
                Mostrar(new frmMateriaElegir(), null);
                Assert.Equal(0, Init.ultMateria);
            }
            finally { BorrarDatos(); }
        }

        [Fact]
        public void PeriodoElegir_LosDeLaSeccionDelCurso()
        {
            Soporte.Conectar();
            try
            {
                CrearDatos();
                // Z4A belongs to section Z4, so its periods are listed; the title argument "x"
                // plays no part in the result.
                Assert.Equal(new[] { "Z4P1", "Z4P2" }, CodigosZ4(new frmPeriodoElegir("Z4A", "x"), "grdListado"));

                Init.ultPeriodo = null;
                // The second constructor argument becomes the form's Text.
                Assert.Equal("Elegir el período", Mostrar(new frmPeriodoElegir("Z4A", "Elegir el período"), "Z4P2").Text);
                Assert.Equal("Z4P2", Init.ultPeriodo);
                Mostrar(new frmPeriodoElegir("Z4A", "x"), null);
                Assert.Equal("", Init.ultPeriodo);
            }
            finally { BorrarDatos(); }
        }

        [Fact]
        public void Login_RechazaLaClaveErradaYElUsuarioDeBloqueoYLuegoIngresa()
        {
            Soporte.Conectar();
            // XYZ's stored password is saved here and restored in finally, or set to DBNull if the
            // user has none.
            object claveXYZ = Soporte.ValorMan("SELECT usu_Pass FROM usuario WHERE usu_nombre = 'XYZ'");
            try
            {
                // Passwords are stored with AES_ENCRYPT under Init.glbClaveEncriptar, so login can
                // only match them when it uses the same key.
                Soporte.ValorMan("INSERT INTO usuario (usu_nombre, usu_descripcion, usu_Pass, usuprf_codigo) VALUES ('Z4usr', 'Z4', AES_ENCRYPT('z4clave', @p0), 1)", Init.glbClaveEncriptar);
                // XYZ gets the correct password, so its rejection comes from the user itself, not
                // from a wrong password.
                Soporte.ValorMan("UPDATE usuario SET usu_Pass = AES_ENCRYPT('z4clave', @p0) WHERE usu_nombre = 'XYZ'", Init.glbClaveEncriptar);
                // Driven through its handler: a message box inside a Dialogos action would nest
                // two modal loops, which Mono's timer does not serve.
                frmLogin login = new frmLogin();
                TextBox usuario = Soporte.Campo<TextBox>(login, "txtUsuario"), clave = Soporte.Campo<TextBox>(login, "txtPassword");
                using (Dialogos d = new Dialogos())
                {
                    usuario.Text = "XYZ"; clave.Text = "z4clave";
                    Soporte.Llamar(login, "cmdAceptar_Click", null, EventArgs.Empty);
                    // The spelling z4USR differs from the stored Z4usr; the later successful
                    // attempt sets glbUsuCod to Z4usr, so the lookup ignores case and keeps the
                    // stored spelling.
                    usuario.Text = "z4USR"; clave.Text = "otra";
                    Soporte.Llamar(login, "cmdAceptar_Click", null, EventArgs.Empty);
                    Assert.False(Init.glbUsuarioValidado);
                    // A rejected attempt keeps the form open for another try.
                    Assert.False(login.IsDisposed);
                    Assert.Equal(2, d.Mensajes.Count(m => m == "Acceso denegado: Usuario o contraseña incorrectos."));

                    clave.Text = "z4clave";
                    Soporte.Llamar(login, "cmdAceptar_Click", null, EventArgs.Empty);
                    // The count stays at 2, so a successful login shows no message.
                    Assert.Equal(2, d.Mensajes.Count);
                }
                Assert.True(Init.glbUsuarioValidado);
                Assert.Equal("Z4usr", Init.glbUsuCod);
                // A successful login writes an 'Ingreso al Sistema.' record under the user's
                // stored name.
                Assert.NotNull(Soporte.Valor("SELECT 1 FROM registro_sistema WHERE regusu_nombre = 'Z4usr' AND reg_accion = 'Ingreso al Sistema.'"));
            }
            finally
            {
                // The finally block restores XYZ's password, removes the test user and its
                // records, and resets the globals other tests expect.
                Soporte.ValorMan("UPDATE usuario SET usu_Pass = @p0 WHERE usu_nombre = 'XYZ'", claveXYZ ?? DBNull.Value);
                Soporte.ValorMan("DELETE FROM usuario WHERE usu_nombre = 'Z4usr'");
                Soporte.Ejecutar("DELETE FROM registro_sistema WHERE regusu_nombre = 'Z4usr'");
                Init.glbUsuCod = "admin";
                Init.glbUsuarioValidado = true;
            }
        }

        [Fact]
        public void Login_CancelarDejaAlUsuarioSinValidar()
        {
            Soporte.Conectar();
            string usuario = Init.glbUsuCod;
            // Cancel is pressed as soon as the login dialog opens.
            using (new Dialogos(f => Soporte.Campo<Button>(f, "cmdCancelar").PerformClick()))
            {
                new frmLogin().ShowDialog();
            }
            try
            {
                Assert.False(Init.glbUsuarioValidado);
                // Cancelling clears validation but leaves the previous user code untouched.
                Assert.Equal(usuario, Init.glbUsuCod);
            }
            finally { Init.glbUsuarioValidado = true; }
        }

        [Fact]
        public void Estado_MuestraLoActualYSoloCierraConElMDI()
        {
            Soporte.Conectar();
            // The current backup date is saved so that finally can restore it.
            object fecha = Soporte.Valor("SELECT FECHULTBCK FROM paramcur");
            Form mdi = new Form { IsMdiContainer = true };
            try
            {
                mdi.Show();
                // As MDI_Load does
                frmEstado frmEst = new frmEstado();
                frmEst.MdiParent = mdi;
                frmEst.Show();

                // A fixed timestamp makes the label predictable: it should show day/month/year and
                // hours:minutes, with the seconds dropped.
                Soporte.Ejecutar("UPDATE paramcur SET FECHULTBCK = '2024-03-15 10:20:00'");
                frmEst.ActualizarEstado();
                Assert.Equal(Init.bd.baseSecretaria, Soporte.Campo<Label>(frmEst, "lblBase").Text);
                Assert.Equal(Init.bd.serverDatos, Soporte.Campo<Label>(frmEst, "lblServidor").Text);
                Assert.Equal(Convert.ToString(Soporte.Valor("SELECT NOMBRECOLEGIO FROM infocolegio") ?? ""), Soporte.Campo<Label>(frmEst, "lblColegio").Text);
                Assert.Equal(Convert.ToString(Soporte.Valor("SELECT ANIO FROM paramcob")), Soporte.Campo<Label>(frmEst, "lblAnio").Text);
                Assert.Equal("15/03/2024 10:20", Soporte.Campo<Label>(frmEst, "lblBackUp").Text);

                // Closing the panel on its own does not dispose it, so ActualizarEstado can still
                // be called afterwards.
                frmEst.Close();
                Assert.False(frmEst.IsDisposed);
                frmEst.ActualizarEstado();

                // The panel is disposed only when its MDI parent closes.
                mdi.Close();
                Assert.True(frmEst.IsDisposed);
            }
            finally
            {
                // The saved backup date is written back, or NULL if there was none.
                Soporte.Ejecutar("UPDATE paramcur SET FECHULTBCK = @p0", fecha ?? DBNull.Value);
                mdi.Dispose();
            }
        }
    }
}
