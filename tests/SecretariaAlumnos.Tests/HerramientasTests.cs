/*
 * Drives the Herramientas forms against the database: each test fills controls, calls the private
 * click handlers through Soporte.Llamar, and then checks the rows those handlers wrote. The tests
 * branch on the form's type because the Soporte.Mostrar callback also runs for the child dialogs
 * that a handler opens. Test data uses z5 names and keys, and every test removes its rows in a
 * finally block, through Limpiar or direct deletes. Init.glbUsuCod and Init.glbUsuarioValidado are
 * static and shared, so tests that move them rely on Limpiar to restore the admin session.
 */
using System;
using System.Windows.Forms;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// Herramientas: users, profiles, password, transaction log, exit dates and the base list.
    /// Every form is opened modally as its caller does and driven while it is on screen.
    /// </summary>
    public class HerramientasTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the connection is set up before each one,
        /// whichever test runs first.
        /// </summary>
        public HerramientasTests()
        {
            Soporte.Conectar();
        }

        /// <summary>
        /// Makes the first row whose first cell, read as text, equals valor the grid's current row,
        /// and the tests call a handler right after this. When nothing matches it throws, which
        /// stops the test there instead of letting a handler act on whichever row happened to be
        /// current.
        /// </summary>
        private static void Elegir(DataGridView grilla, string valor)
        {
            foreach (DataGridViewRow r in grilla.Rows)
                if (Convert.ToString(r.Cells[0].Value) == valor)
                {
                    grilla.CurrentCell = r.Cells[0];
                    return;
                }
            throw new Exception("No está en la grilla: " + valor);
        }

        private static object Man(string sql, params object[] valores)
        {
            return Soporte.ValorMan(sql, valores);
        }

        /// <summary>
        /// Removes a test user and every log row written by it or mentioning it, then restores the
        /// shared admin session. Several tests pass a name that is not a user only to clear the log
        /// rows whose action text contains it.
        /// </summary>
        private static void Limpiar(string usuario)
        {
            Man("DELETE FROM usuario WHERE usu_nombre = @p0", usuario);
            // The LIKE term also catches entries logged under another user whose action text
            // contains the name, not only entries logged as the user.
            Soporte.Ejecutar("DELETE FROM registro_sistema WHERE regusu_nombre = @p0 OR reg_accion LIKE @p1", usuario, "%" + usuario + "%");
            // These globals are static, so without this reset a test that logged in as its own
            // user would leave later tests running as that user.
            Init.glbUsuCod = "admin";
            Init.glbUsuarioValidado = true;
        }

        [Fact]
        public void UsuarioAgregadoModificadoIngresaYSeElimina()
        {
            try
            {
                // Adding and modifying run in a single showing of the form: cmdAgregar_Click
                // prepares the fields, cmdAceptar_Click saves them, and Elegir then requires the
                // new user to be listed in the grid.
                Soporte.Mostrar(new frmHerrUsuario(), f =>
                {
                    Soporte.Llamar(f, "cmdAgregar_Click", null, EventArgs.Empty);
                    Soporte.Campo<TextBox>(f, "txtUsuario").Text = "z5usr";
                    Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "z5 prueba";
                    // The combo is set by value, so "1" must be an existing profile code; the
                    // query after the form checks that this code was stored.
                    Soporte.Campo<ComboBox>(f, "cboPerfil").SelectedValue = "1";
                    Soporte.Campo<TextBox>(f, "txtPassword").Text = "z5clave";
                    Soporte.Campo<TextBox>(f, "txtConfirmar").Text = "z5clave";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);

                    // Modificar: the description changes and an empty password keeps the old one.
                    Elegir(Soporte.Campo<DataGridView>(f, "grdUsuarios"), "z5usr");
                    // Only the description is changed after Modificar; the password boxes are not
                    // touched.
                    Soporte.Llamar(f, "cmdModificar_Click", null, EventArgs.Empty);
                    Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "z5 cambiado";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Equal("z5 cambiado", Man("SELECT usu_descripcion FROM usuario WHERE usu_nombre = 'z5usr'"));
                Assert.Equal(1, Convert.ToInt32(Man("SELECT usuprf_codigo FROM usuario WHERE usu_nombre = 'z5usr'")));

                // The new user logs in with his password through the login form.
                Soporte.Mostrar(new frmLogin(), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtUsuario").Text = "z5usr";
                    Soporte.Campo<TextBox>(f, "txtPassword").Text = "z5clave";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                // Logging in with z5clave also proves that the modify step, which left the
                // password empty, kept the stored password.
                Assert.True(Init.glbUsuarioValidado);
                Assert.Equal("z5usr", Init.glbUsuCod);
                // Puts back the session user that the login changed before the deletion form
                // opens; Limpiar does the same on the failure path.
                Init.glbUsuCod = "admin";

                Soporte.Mostrar(new frmHerrUsuario(), f =>
                {
                    Elegir(Soporte.Campo<DataGridView>(f, "grdUsuarios"), "z5usr");
                    Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                });
                // After the delete no row matches, so the lookup returns null.
                Assert.Null(Man("SELECT 1 FROM usuario WHERE usu_nombre = 'z5usr'"));
            }
            finally
            {
                Limpiar("z5usr");
            }
        }

        [Fact]
        public void PerfilGuardadoYSoloSeEliminaSinUsuarios()
        {
            try
            {
                // The callback runs twice: first for the profile list, and then, while
                // cmdAgregar_Click holds the edit dialog open, for frmHerrPerfilesEdicion, which
                // saves profile 9595 and returns early.
                Dialogos d = Soporte.Mostrar(new frmHerrPerfiles(), f =>
                {
                    if (f is frmHerrPerfilesEdicion)
                    {
                        Soporte.Campo<TextBox>(f, "txtPerfil").Text = "9595";
                        Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "z5 perfil";
                        Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                        return;
                    }
                    Soporte.Llamar(f, "cmdAgregar_Click", null, EventArgs.Empty);
                    // A user assigned to 9595 makes the first delete attempt fail with a refusal,
                    // so the profile row must still exist afterwards.
                    Man("INSERT INTO usuario (usu_nombre, usuprf_codigo) VALUES ('z5prf', 9595)");
                    Elegir(Soporte.Campo<DataGridView>(f, "grdPerfiles"), "9595");
                    Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                    Assert.NotNull(Man("SELECT 1 FROM perfil WHERE prf_codigo = 9595"));

                    // Once that user is gone, the same delete on the still-selected row succeeds.
                    Man("DELETE FROM usuario WHERE usu_nombre = 'z5prf'");
                    Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                });
                // d.Mensajes collects the texts of the message boxes shown, and the refusal must
                // be among them.
                Assert.Contains(d.Mensajes, m => m.Contains("Imposible eliminar"));
                Assert.Null(Man("SELECT 1 FROM perfil WHERE prf_codigo = 9595"));
            }
            finally
            {
                // Permission rows of 9595 go first, then the profile. Both deletes do nothing if
                // the test failed before creating them.
                Man("DELETE FROM permiso WHERE prmprf_codigo = 9595");
                Man("DELETE FROM perfil WHERE prf_codigo = 9595");
                Limpiar("z5prf");
                // Only the log cleanup matters here: it removes entries whose action mentions the
                // profile's description.
                Limpiar("z5 perfil");
            }
        }

        [Fact]
        public void PasswordCambiadoSoloConLaActualCorrecta()
        {
            // AES_ENCRYPT yields the same bytes for the same text and key, so comparing usu_Pass
            // with a fresh encryption shows which password is stored without decrypting it.
            const string cambio = "SELECT 1 FROM usuario WHERE usu_nombre = 'z5pwd' AND usu_Pass = AES_ENCRYPT(@p0, @p1)";
            try
            {
                // Seeds the user with the password vieja, encrypted under the application's key,
                // which is the same key the check query is given.
                Man("INSERT INTO usuario (usu_nombre, usu_Pass, usuprf_codigo) VALUES ('z5pwd', AES_ENCRYPT('vieja', @p0), 1)", Init.glbClaveEncriptar);
                // The change form is expected to act on the session user, so the session is
                // switched to the seeded account.
                Init.glbUsuCod = "z5pwd";

                Dialogos d = Soporte.Mostrar(new frmHerrUsuarioCambiarPwd(), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtActual").Text = "otra";
                    Soporte.Campo<TextBox>(f, "txtNueva").Text = "nueva";
                    Soporte.Campo<TextBox>(f, "txtConfirmar").Text = "nueva";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                // A wrong current password must produce the message and leave vieja stored.
                Assert.Contains(d.Mensajes, m => m.Contains("La contraseña actual es incorrecta."));
                Assert.NotNull(Man(cambio, "vieja", Init.glbClaveEncriptar));

                Soporte.Mostrar(new frmHerrUsuarioCambiarPwd(), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtActual").Text = "vieja";
                    Soporte.Campo<TextBox>(f, "txtNueva").Text = "nueva";
                    Soporte.Campo<TextBox>(f, "txtConfirmar").Text = "nueva";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                // With the right current password, nueva is now what usu_Pass holds.
                Assert.NotNull(Man(cambio, "nueva", Init.glbClaveEncriptar));
            }
            finally
            {
                Limpiar("z5pwd");
            }
        }

        [Fact]
        public void RegistroFiltradoEnComodinDeLaTerminal()
        {
            // comodin rows are keyed by TERMINAL, so the assertion and the cleanup both look them
            // up by this machine's name.
            string terminal = Environment.MachineName;
            // Stays -1 if the view never opens, so that case also fails the row-count assertion.
            int filasVista = -1;
            try
            {
                // Two actions for z5log, one dated today and one in 2000, with the dates passed as
                // yyyyMMdd text.
                Soporte.Ejecutar("INSERT INTO registro_sistema (regusu_nombre, reg_fecha, reg_hora, reg_accion) VALUES " +
                    "('z5log', @p0, '10:00:00', 'z5 de hoy'), ('z5log', '20000101', '10:00:00', 'z5 viejo')", DateTime.Today.ToString("yyyyMMdd"));

                Soporte.Mostrar(new frmHerrRegistroTransacciones(), f =>
                {
                    // The callback also runs for the result view that cmdAceptar_Click opens, and
                    // the grid size is read there while the view is on screen.
                    if (f is frmHerrRegistroTransaccionesVista)
                    {
                        filasVista = Soporte.Campo<DataGridView>(f, "grdRegistro").Rows.Count;
                        return;
                    }
                    Soporte.Campo<ComboBox>(f, "cboUsuario").SelectedValue = "z5log";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                // With the form's default dates only today's entry is listed: 1 row out of the 2
                // inserted.
                Assert.Equal(1, filasVista);
                // The listed row is also written to comodin for this terminal, with the action
                // text in CAMPO21.
                Assert.Equal("z5 de hoy", Soporte.Valor("SELECT CAMPO21 FROM comodin WHERE TERMINAL = @p0", terminal));
            }
            finally
            {
                // Deletes only this terminal's comodin rows with CAMPO1 equal to z5log, leaving
                // other rows in the table untouched.
                Soporte.Ejecutar("DELETE FROM comodin WHERE TERMINAL = @p0 AND CAMPO1 = 'z5log'", terminal);
                Limpiar("z5log");
            }
        }

        [Fact]
        public void FechasEgresoEquiparadasConLaBaseDeCobranzas()
        {
            try
            {
                // A second database built from the main legajos definition serves as the other
                // base. Its name must match the base row registered below, so that frmHerrBDElegir
                // can list it.
                Soporte.Ejecutar("CREATE DATABASE z5cob");
                Soporte.Ejecutar("CREATE TABLE z5cob.legajos LIKE legajos");
                // z5m01 has no exit date here but has 2024-03-15 in the main legajos; z5m02 exists
                // only here, with 2020-01-01.
                Soporte.Ejecutar("INSERT INTO z5cob.legajos (MATRICULA, FECHA_EGR) VALUES ('z5m01', NULL), ('z5m02', '2020-01-01')");
                Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, FECHA_EGR) VALUES ('z5m01', '2024-03-15')");
                // Registers z5cob on the same server as the main data so the chooser offers it.
                Man("INSERT INTO base (bas_Nombre, bas_servidor, bas_descripcion) VALUES ('z5cob', @p0, 'z5')", Init.bd.serverDatos);

                Soporte.Mostrar(new frmHerrMantEquipararFechasEgr(), f =>
                {
                    // The chooser opens from the main form, and the test picks z5cob in it before
                    // searching and accepting.
                    if (f is frmHerrBDElegir)
                    {
                        Elegir(Soporte.Campo<DataGridView>(f, "grdBases"), "z5cob");
                        Soporte.Llamar(f, "cmdElegir_Click", null, EventArgs.Empty);
                        return;
                    }
                    Soporte.Llamar(f, "cmdBuscar_Click", null, EventArgs.Empty);
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                // z5m01 takes the main base's date, while z5m02 has no matching main row and keeps
                // its own 2020-01-01.
                Assert.Equal(new DateTime(2024, 3, 15), Soporte.Valor("SELECT FECHA_EGR FROM z5cob.legajos WHERE MATRICULA = 'z5m01'"));
                Assert.Equal(new DateTime(2020, 1, 1), Soporte.Valor("SELECT FECHA_EGR FROM z5cob.legajos WHERE MATRICULA = 'z5m02'"));
            }
            finally
            {
                // IF EXISTS lets the cleanup run even when the database was never created.
                Soporte.Ejecutar("DROP DATABASE IF EXISTS z5cob");
                Soporte.Ejecutar("DELETE FROM legajos WHERE MATRICULA = 'z5m01'");
                Man("DELETE FROM base WHERE bas_Nombre = 'z5cob'");
                Limpiar("z5cob");
            }
        }

        [Fact]
        public void BaseAgregadaAlListadoYEditada()
        {
            try
            {
                // The constructor receives the base name, its server and "2031", and the query
                // after the form checks that the year was stored as bas_Anio.
                Soporte.Mostrar(new frmHerrBDGrabarBaseManager("z5base", Init.bd.serverDatos, "2031"), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "z5 nueva";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Equal(2031, Convert.ToInt32(Man("SELECT bas_Anio FROM base WHERE bas_Nombre = 'z5base' AND bas_descripcion = 'z5 nueva'")));

                // Holds the description the edit dialog showed when it opened; it is checked after
                // the forms close.
                string cargada = null;
                Soporte.Mostrar(new frmHerrBDAdmin(), f =>
                {
                    if (f is frmHerrBDAdminEdicion)
                    {
                        cargada = Soporte.Campo<TextBox>(f, "txtDescripcion").Text;
                        Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "z5 editada";
                        Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                        return;
                    }
                    Elegir(Soporte.Campo<DataGridView>(f, "grdBases"), "z5base");
                    // cmdModificarDesc_Click opens frmHerrBDAdminEdicion for the selected row, and
                    // the callback above handles that dialog.
                    Soporte.Llamar(f, "cmdModificarDesc_Click", null, EventArgs.Empty);
                });
                // The edit dialog must open with the description saved by the first form.
                Assert.Equal("z5 nueva", cargada);
                Assert.Equal("z5 editada", Man("SELECT bas_descripcion FROM base WHERE bas_Nombre = 'z5base'"));
            }
            finally
            {
                Man("DELETE FROM base WHERE bas_Nombre = 'z5base'");
                Limpiar("z5base");
            }
        }
    }
}
