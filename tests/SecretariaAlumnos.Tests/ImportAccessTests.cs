/*
 * Exercises frmHerrBDImportAccess, which copies an older version's tables into the current
 * database. The tests cover opening it as the menu does and rejecting a missing or incomplete
 * file, a full import from a database loaded from vieja.sql, the lookup helpers it runs against
 * the target tables, and the prompt that decides whether to go on after a failed write. Private
 * helpers are reached by name through Soporte.Llamar; Dialogos records message boxes and the forms
 * shown, and replays queued answers. The import tests change shared tables, so they clear the keys
 * in Limpieza before and after, save and restore the single-row tables, and drop the databases
 * they create.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// The Access import as the menu opens it. Off Windows the Access provider is the stand-in in
    /// stubs/AccesoOleDb: the chosen file's tables are those of the MariaDB database named after it.
    /// </summary>
    public class ImportAccessTests
    {
        [Fact]
        public void SeAbreDesdeElMenuYRechazaUnArchivoInexistenteOIncompleto()
        {
            Soporte.Conectar();
            // No file is created at this path, so the first attempt must fail at the existence
            // check.
            string ruta = "/tmp/Z9_no_existe.mdb";
            // An existing file whose database has only one of the 27 tables
            string incompleta = Path.Combine(Path.GetTempPath(), "z9incompleta.mdb");
            // An empty file is enough: it only has to exist so that the second attempt gets past
            // the existence check to the table check against z9incompleta.
            File.WriteAllText(incompleta, "");
            Soporte.Ejecutar("CREATE DATABASE IF NOT EXISTS z9incompleta");
            Soporte.Ejecutar("CREATE TABLE IF NOT EXISTS z9incompleta.avisos (NRO_AVISO INT)");
            // These control states are captured inside the callback while the dialog is up, and
            // asserted only after it closes.
            bool aceptarDeshabilitado = false, progresoVisible = false, aceptarHabilitadoDespues = false;
            string registro = "";
            Exception error = null;

            // Built around the callback directly rather than through Soporte.Mostrar, because the
            // dialog is opened below the way the menu handler opens it; d.Formularios then shows
            // which forms appeared.
            using (Dialogos d = new Dialogos(f =>
            {
                // A failure inside the modal dialog is stored and the form is closed, so that
                // ShowDialog returns instead of blocking; the exception is rethrown once the
                // dialog is gone.
                try
                {
                    Button aceptar = Soporte.Campo<Button>(f, "cmdAceptar");
                    // Aceptar must start disabled, before any file has been chosen.
                    aceptarDeshabilitado = !aceptar.Enabled;
                    Soporte.Campo<TextBox>(f, "txtRutaArchAccess").Text = ruta;
                    aceptar.Enabled = true;     // as cmdElegir leaves it once a file is chosen
                    // PerformClick does nothing on a button that cannot be selected, which is why
                    // Enabled is set first.
                    aceptar.PerformClick();
                    // The progress group must be visible after the first attempt, even though that
                    // attempt failed on the file.
                    progresoVisible = Soporte.Campo<GroupBox>(f, "grpProgreso").Visible;
                    Soporte.Campo<TextBox>(f, "txtRutaArchAccess").Text = incompleta;
                    aceptar.PerformClick();
                    registro = Soporte.Campo<TextBox>(f, "txtRegistro").Text;
                    // After a rejected file Aceptar must be enabled again, so another path can be
                    // tried.
                    aceptarHabilitadoDespues = aceptar.Enabled;
                    Soporte.Campo<Button>(f, "cmdSalir").PerformClick();
                }
                catch (Exception ex) { error = ex; f.Close(); }
            }))
            {
                try
                {
                    // As MDI's "Importación de Versión" handler does
                    frmHerrBDImportAccess FrmHB = new frmHerrBDImportAccess();
                    FrmHB.ShowDialog();
                    FrmHB.Dispose();
                }
                finally
                {
                    // Dropped in finally so that a failure in the dialog does not leave the
                    // database behind for the next run.
                    Soporte.Ejecutar("DROP DATABASE z9incompleta");
                }

                if (error != null)
                    throw error;
                // Only the import form appeared: neither failed file opened another form.
                Assert.Equal(new[] { "frmHerrBDImportAccess" }, d.Formularios);
                // The second message lists the 26 required tables that z9incompleta lacks; AVISOS
                // is absent from the list because that database has it.
                Assert.Equal(new[] { "ERROR: No se encontró el archivo: " + ruta,
                    "ERROR: La Base de Datos de Access no tiene las tablas: COMUNORI DOCENTES INASIS INFOCOLEGIO MATERIAS PARAMCERT PARAMCUR SECCION " +
                    "ASUETOS CURSOS DIAS_HAB PERXSEC LEGAJOS MATXCUR F_MEDIC FAMILIA PARTE RETIROS EVAL_PRE PREVIAS EVALUA PARCIAL ORIXALUM " +
                    "CERTIFI CERTIFI1 CERTIFI2" }, d.Mensajes);
            }
            Assert.True(aceptarDeshabilitado);
            Assert.True(progresoVisible);
            Assert.Contains("No se encontró el archivo de Access.", registro);
            Assert.True(aceptarHabilitadoDespues);
        }

        /// <summary>What the import adds for vieja.sql's keys (section V1, courses 1AV1/2AV1, subjects 29801/2...).</summary>
        private static readonly string[] Limpieza =
        {
            "DELETE FROM avisos WHERE NRO_AVISO IN (29801, 29802)", "DELETE FROM comunori WHERE CODIGO IN ('V1A', 'V1B')",
            "DELETE FROM docentes WHERE LEGAJO = 29801", "DELETE FROM inasis WHERE ID_INAS = 97",
            "DELETE FROM materias WHERE M_CODIGO IN (29801, 29802)", "DELETE FROM seccion WHERE S_CODIGO = 'V1'",
            "DELETE FROM asuetos WHERE SECCION = 'V1'", "DELETE FROM cursos WHERE C_CODIGO IN ('1AV1', '2AV1')",
            "DELETE FROM dias_hab WHERE SECCION = 'V1'", "DELETE FROM perxsec WHERE S_CODIGO IN ('V1', 'V2')",
            "DELETE FROM matxcur WHERE C_CODIGO IN ('1AV1', '2AV1')", "DELETE FROM familia WHERE CODFAM = LPAD('V1', 9, ' ')",
            "DELETE FROM legajos WHERE TRIM(MATRICULA) LIKE 'V100_' OR MATRICULA = ''", "DELETE FROM f_medic WHERE TRIM(MATRICULA) LIKE 'V100_'",
            "DELETE FROM parte WHERE TRIM(P_MATRICU) LIKE 'V100_'", "DELETE FROM retiros WHERE TRIM(MATRICULA) LIKE 'V100_'",
            "DELETE FROM eval_pre WHERE TRIM(MATRICULA) LIKE 'V100_'", "DELETE FROM previas WHERE TRIM(MATRICULA) LIKE 'V100_'",
            "DELETE FROM evalua WHERE TRIM(MATRICULA) LIKE 'V100_'", "DELETE FROM parcial WHERE TRIM(MATRICULA) LIKE 'V100_'",
            "DELETE FROM orixalum WHERE TRIM(MATRICULA) LIKE 'V100_'", "DELETE FROM certifi WHERE TRIM(MATRICULA) LIKE 'V100_'",
            "DELETE FROM certifi1 WHERE TRIM(MATRICULA) LIKE 'V100_'", "DELETE FROM certifi2 WHERE TRIM(MATRICULA) LIKE 'V100_'"
        };

        [Fact]
        public void ImportaLaVersionAnteriorDesdeElMenu()
        {
            Soporte.Conectar();
            // The old version's tables, in the database named after the chosen file
            using (MySqlConnection servidor = (MySqlConnection)Init.bd.dbDat.Clone())
            {
                // A connection cloned from the shared one runs the script and is disposed here;
                // MySqlScript executes the multi-statement file.
                servidor.Open();
                new MySqlScript(servidor, File.ReadAllText(Path.Combine(Soporte.Raiz, "tests", "SecretariaAlumnos.Tests", "vieja.sql"))).Execute();
            }
            // Named vieja.mdb so that the import reads the vieja database built by the script; the
            // file itself is empty.
            string archivo = Path.Combine(Path.GetTempPath(), "vieja.mdb");
            File.WriteAllText(archivo, "");
            // The single-row tables are overwritten by the import: kept to be put back
            string[] unicas = { "infocolegio", "paramcur", "paramcert" };
            // CREATE OR REPLACE TABLE ... AS SELECT copies each table's rows into z9_ tables,
            // replacing copies left by an earlier failed run.
            foreach (string t in unicas)
                Soporte.Ejecutar("CREATE OR REPLACE TABLE z9_" + t + " AS SELECT * FROM " + t);
            // The import's keys are deleted first, so leftovers from an earlier run cannot clash
            // with the rows about to be imported.
            foreach (string sql in Limpieza)
                Soporte.Ejecutar(sql);
            // The import updates paramcert's row, which Parámetros > Datos para Certificados creates on opening
            Soporte.Ejecutar("INSERT INTO paramcert (RECTOR) SELECT '' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM paramcert)");
            // Periods already in the target: V1P1 of V1 is skipped, while V2's V1P2 does not stop V1's
            Soporte.Ejecutar("INSERT INTO perxsec (P_CODIGO, P_DESCRIP, S_CODIGO, FECHA_INI, ORDEN) VALUES ('V1P1', 'V1', 'V1', '20240301', 1), ('V1P2', 'V2', 'V2', '20240301', 1)");
            string registro = "";
            try
            {
                // The whole import runs in one click, and txtRegistro is read before the form
                // closes.
                Dialogos d = Soporte.Mostrar(new frmHerrBDImportAccess(), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtRutaArchAccess").Text = archivo;
                    Soporte.Campo<Button>(f, "cmdAceptar").Enabled = true;     // as cmdElegir leaves it once a file is chosen
                    Soporte.Campo<Button>(f, "cmdAceptar").PerformClick();
                    registro = Soporte.Campo<TextBox>(f, "txtRegistro").Text;
                });
                // A clean run ends with the completion message alone; any error box would add to
                // this list.
                Assert.Equal(new[] { "Proceso finalizado: Finalizó la importación." }, d.Mensajes);
                // One "... OK" line per table: 27, which is the 26 tables in the missing-table
                // message plus AVISOS.
                Assert.Equal(27, Regex.Matches(registro, @"\.\.\. OK").Count);
                // The test requires every table to have imported rows, so none may be reported as
                // empty.
                Assert.DoesNotContain("sin registros", registro);

                // One imported row of each kind, as the import maps it
                string m1 = "V1001".PadLeft(12), m3 = "V1003".PadLeft(12);
                // CONCAT_WS joins the mapped columns with '|', so a single string checks several
                // columns at once.
                Assert.Equal("29801|2024-04-15|Aviso V1: reunión de padres de 1AV1", Fila("SELECT CONCAT_WS('|', NRO_AVISO, FECHA_AVI, AVISO) FROM avisos WHERE NRO_AVISO = 29801"));
                // CONCAT_WS skips NULL arguments, so a NULL date is checked with a count instead.
                Assert.Equal("1", Fila("SELECT COUNT(*) FROM avisos WHERE NRO_AVISO = 29802 AND FECHA_AVI IS NULL"));
                Assert.Equal("Avanzado V1", Fila("SELECT DESCRIPCION FROM comunori WHERE CODIGO = 'V1A'"));
                Assert.Equal("Gómez, Laura V1|2|1|2|2|2|1976-08-14", Fila("SELECT CONCAT_WS('|', APELLIDO, EST_CIVIL, NACIONAL, TIPO, SEXO, TIPO_DOC, FECHA_NAC) FROM docentes WHERE LEGAJO = 29801"));
                // FECHA_ING is checked apart from the joined columns because a NULL would vanish
                // from CONCAT_WS.
                Assert.Equal("1", Fila("SELECT COUNT(*) FROM docentes WHERE LEGAJO = 29801 AND FECHA_ING IS NULL"));
                Assert.Equal("Llegada tarde V1|0.5", Fila("SELECT CONCAT_WS('|', DESCRIPCIO, CANTIDAD) FROM inasis WHERE ID_INAS = 97"));
                Assert.Equal("1|Colegio San José V1", Fila("SELECT CONCAT_WS('|', REGISTRADO, NOMBRECOLEGIO) FROM infocolegio"));
                Assert.Equal("Educación Física V1|E", Fila("SELECT CONCAT_WS('|', M_DESCRIP, TIPO_MAT) FROM materias WHERE M_CODIGO = 29802"));
                Assert.Equal("Rector V1 Pérez", Fila("SELECT RECTOR FROM paramcert"));
                Assert.Equal("Amonestaciones V1|6", Fila("SELECT CONCAT_WS('|', TX_AMONES, NOTAAPRO) FROM paramcur"));
                Assert.Equal("Turno Mañana V1|15/03", Fila("SELECT CONCAT_WS('|', S_NOMBRE, DMADMISION) FROM seccion WHERE S_CODIGO = 'V1'"));
                Assert.Equal("2024-04-02,2024-05-01,2024-07-09", Fila("SELECT GROUP_CONCAT(FECHA_A ORDER BY FECHA_A) FROM asuetos WHERE SECCION = 'V1'"));
                Assert.Equal("Segundo Año A V1|V1|2", Fila("SELECT CONCAT_WS('|', C_DESCRIP, C_SEC, ORDEN) FROM cursos WHERE C_CODIGO = '2AV1'"));
                Assert.Equal("0|21|0", Fila("SELECT CONCAT_WS('|', ENE, MAR, DIC) FROM dias_hab WHERE SECCION = 'V1'"));
                // V1P1 keeps the values inserted before the import (order 1, 2024-03-01), while
                // V1P2 is added for V1 with order 2 even though V2 already uses that code.
                Assert.Equal("V1P1|1|2024-03-01,V1P2|2|2024-07-01", Fila("SELECT GROUP_CONCAT(CONCAT_WS('|', P_CODIGO, ORDEN, FECHA_INI) ORDER BY ORDEN) FROM perxsec WHERE S_CODIGO = 'V1'"));
                Assert.Equal("1", Fila("SELECT COUNT(*) FROM perxsec WHERE P_CODIGO = 'V1P2' AND S_CODIGO = 'V1' AND FECHA_FIN IS NULL"));
                // Student numbers are stored left-padded to 12 characters and family codes to 9,
                // as m1, m3 and PadLeft(9) reproduce.
                Assert.Equal("Pérez V1|1AV1|" + "V1".PadLeft(9) + "|1", Fila("SELECT CONCAT_WS('|', APELLIDO, CURSO, CODFAM, TD) FROM legajos WHERE MATRICULA = @p0", m1));
                // The cleanup also removed empty MATRICULA rows before the import, so this count
                // shows that the import wrote none.
                Assert.Equal("0", Fila("SELECT COUNT(*) FROM legajos WHERE MATRICULA = ''"));
                Assert.Equal("1|1|1|29801", Fila("SELECT CONCAT_WS('|', CALIF, CERTIF, BOLETIN, DOCENTE) FROM matxcur WHERE M_CODIGO = 29801 AND C_CODIGO = '1AV1'"));
                Assert.Equal("2024-03-04|1|Penicilina", Fila("SELECT CONCAT_WS('|', FECHA, CAM3SN, CAM3C) FROM f_medic WHERE MATRICULA = @p0", m1));
                Assert.Equal("Belgrano|742|4", Fila("SELECT CONCAT_WS('|', DIRECCION, NRO, TIPO_DNI_M) FROM familia WHERE CODFAM = @p0", "V1".PadLeft(9)));
                Assert.Equal("97|0.5|J|2024-04-10", Fila("SELECT CONCAT_WS('|', COD_INAS, P_CANT, JUSTIFI, P_FECHA) FROM parte WHERE P_MATRICU = @p0", m1));
                Assert.Equal("1AV1|2024-05-20|10:30", Fila("SELECT CONCAT_WS('|', CURSO, FECHA, HORA) FROM retiros WHERE MATRICULA = @p0", m1));
                Assert.Equal("29801|2024-07-22|4", Fila("SELECT CONCAT_WS('|', MATERIA, FECHA_EXA, NOTA) FROM eval_pre WHERE MATRICULA = @p0 AND MATERIA = 29801", m3));
                Assert.Equal("29801|2023|1", Fila("SELECT CONCAT_WS('|', MATERIA, ANIO, ORDEN) FROM previas WHERE MATRICULA = @p0", m3));
                Assert.Equal("V1P1|7,V1P2|8", Fila("SELECT GROUP_CONCAT(CONCAT_WS('|', P_CODIGO, NOTA) ORDER BY P_CODIGO) FROM evalua WHERE MATRICULA = @p0 AND M_CODIGO = 29801", m1));
                Assert.Equal("V1P1|5|6|8|7", Fila("SELECT CONCAT_WS('|', P_CODIGO, EV1, EV2, EV3, EV4) FROM parcial WHERE MATRICULA = @p0", m3));
                Assert.Equal("V1P1|V1A|V1B", Fila("SELECT CONCAT_WS('|', P_CODIGO, COMUNIC1, COMUNIC2) FROM orixalum WHERE MATRICULA = @p0", m1));
                Assert.Equal("Educación Física V1|7|Previa", Fila("SELECT CONCAT_WS('|', ASIG, NOTA, CONDICION) FROM certifi WHERE MATRICULA = @p0", m3));
                Assert.Equal("CERTIFICADO|7,00 siete", Fila("SELECT CONCAT_WS('|', TITULO1, PROMEDIO_G) FROM certifi1 WHERE MATRICULA = @p0", m3));
                Assert.Equal("Primer Anio V1|1AV1", Fila("SELECT CONCAT_WS('|', NOM_CURSO, CURSO) FROM certifi2 WHERE MATRICULA = @p0", m3));
            }
            finally
            {
                // Runs the same deletes as before the import; the saved single-row tables are then
                // put back and their copies dropped.
                foreach (string sql in Limpieza)
                    Soporte.Ejecutar(sql);
                foreach (string t in unicas)
                    Soporte.Ejecutar("DELETE FROM " + t + "; INSERT INTO " + t + " SELECT * FROM z9_" + t + "; DROP TABLE z9_" + t);
                // Drops the database that vieja.sql created.
                Soporte.Ejecutar("DROP DATABASE vieja");
            }
        }

        /// <summary>
        /// Reads the query's single value as text; Convert.ToString turns a null result into an
        /// empty string.
        /// </summary>
        private static string Fila(string sql, params object[] valores)
        {
            return Convert.ToString(Soporte.Valor(sql, valores));
        }

        [Fact]
        public void ConsultasSobreLaBaseDeDestino()
        {
            Soporte.Conectar();
            // A padded student number with no owed subjects when the test starts.
            string mat = "Z9".PadLeft(12);
            try
            {
                // Two periods in section Z9 whose ORDEN runs opposite to their codes: Z9A has 2
                // and Z9B has 1.
                Soporte.Ejecutar("INSERT INTO perxsec (P_CODIGO, P_DESCRIP, S_CODIGO, FECHA_INI, FECHA_FIN, CONDICION, CONDICION1, CONDICION2, ORDEN) " +
                                 "VALUES ('Z9A', 'Z9', 'Z9', '20240301', '20240630', '', '', '', 2), ('Z9B', 'Z9', 'Z9', '20240101', '20240228', '', '', '', 1)");
                Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP, M_ABREV, TIPO_MAT) VALUES (29909, 'Materia Z9', 'Z9', 'P')");
                using (frmHerrBDImportAccess f = new frmHerrBDImportAccess())
                {
                    // The helpers run on a form that is constructed but never shown.
                    Assert.True((bool)Soporte.Llamar(f, "ExisteCodigoTablaString", "Z9", "S_CODIGO", "perxsec"));
                    // A code containing a quote matches nothing, and the call returns false rather
                    // than throwing.
                    Assert.False((bool)Soporte.Llamar(f, "ExisteCodigoTablaString", "Z9'", "S_CODIGO", "perxsec"));
                    Assert.True((bool)Soporte.Llamar(f, "ExisteCodigoTablaInt", 29909, "M_CODIGO", "materias"));
                    Assert.False((bool)Soporte.Llamar(f, "ExisteCodigoTablaInt", 29908, "M_CODIGO", "materias"));

                    // The first period is the lowest ORDEN, not the first code; none gives ""
                    Assert.Equal("Z9B", Soporte.Llamar(f, "TraerPrimerPeriodoSeccion", "Z9"));
                    // An unknown section yields an empty string.
                    Assert.Equal("", Soporte.Llamar(f, "TraerPrimerPeriodoSeccion", "Z9X"));

                    // Imported owed subjects are numbered after the student's highest ORDEN
                    Assert.Equal(1, Soporte.Llamar(f, "TraerProximoNroOrden", mat));
                    Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 1, '1AAA', 1, 1, 1), (@p0, 1, '1AAA', 2, 3, 1)", mat);
                    // With orders 1 and 3 present, the next number is 4, the highest plus one, not
                    // the row count plus one (3).
                    Assert.Equal(4, Soporte.Llamar(f, "TraerProximoNroOrden", mat));
                }
            }
            finally
            {
                // Removes everything this test inserted, matched by section, subject code and
                // student number.
                Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'Z9'");
                Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO = 29909");
                Soporte.Ejecutar("DELETE FROM previas WHERE MATRICULA = @p0", mat);
            }
        }

        [Fact]
        public void TrasUnErrorDeGrabacionElUsuarioDecideSiSigue()
        {
            Soporte.Conectar();
            // The form is only constructed, never shown, yet ContinuarImportacion still writes to
            // its txtRegistro.
            using (frmHerrBDImportAccess f = new frmHerrBDImportAccess())
            using (Dialogos d = new Dialogos())
            {
                // The answers are consumed in order by the next message boxes: Yes for the first
                // prompt, No for the second.
                d.Respuestas.Enqueue(DialogResult.Yes);
                d.Respuestas.Enqueue(DialogResult.No);
                // Yes means going on after the failed statement, so the call returns true.
                Assert.True((bool)Soporte.Llamar(f, "ContinuarImportacion", "INSERT Z9", "AVISOS"));
                // No stops the import: the call returns false, and the log ends with the
                // interruption notice.
                Assert.False((bool)Soporte.Llamar(f, "ContinuarImportacion", "INSERT Z9", "AVISOS"));
                Assert.EndsWith("Proceso de Importación Interrumpido.", Soporte.Campo<TextBox>(f, "txtRegistro").Text);
            }
        }
    }
}
