/*
 * Tests the final-grade, certificate and new-cycle forms against a fixed school named Z6, which
 * Preparar builds and Limpiar removes. Each database test calls Preparar, adds the grades it needs
 * with Nota, drives a form through Abrir, and then checks the evalua, certifi and legajos rows,
 * along with the summary messages the form showed. Limpiar runs in every finally block and also at
 * the start of Preparar, so rows left by an interrupted run cannot collide with the fixed keys.
 * The calculation tests skip the database fixture: Poner writes the form's private settings
 * directly, and the private method is then called on its own.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// Notas Finales (Promedios, Nota Definitiva, Pasaje a Certificado) and Nuevo Ciclo (Pasaje de Cursos,
    /// Blanqueos) over a small school: section Z6 with periods Z6P1, Z6P2, Z6PR (>=7), Z6DI (>=4) and Z6DF;
    /// courses Z61 (pass order 98) and Z62 (99, the last); subjects 29601 (on certificates) and 29602;
    /// students Z6L1, Z6L2 in Z61 and Z6L3 in Z62.
    /// </summary>
    public class NotasFinalesNuevoCicloTests
    {
        /// <summary>
        /// The matriculas are padded on the left to 12 characters, and every query compares with
        /// the padded value. For that reason Limpiar has to TRIM before LIKE 'Z6%': a value such as
        /// "        Z6L1" would not match the pattern untrimmed.
        /// </summary>
        private static readonly string L1 = "Z6L1".PadLeft(12), L2 = "Z6L2".PadLeft(12), L3 = "Z6L3".PadLeft(12);

        /// <summary>
        /// Calls Limpiar first, so these INSERTs always start from a school with no Z6 rows.
        /// </summary>
        private static void Preparar()
        {
            Soporte.Conectar();
            Limpiar();
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('Z6', 'Sección Z6')");
            // The ORDEN values 1 to 5 set the order in which the periods are read. Only Z6PR and
            // Z6DI carry a pass condition; the Nota Definitiva test relies on those two
            // conditions.
            Soporte.Ejecutar("INSERT INTO perxsec (S_CODIGO, P_CODIGO, P_DESCRIP, CONDICION, CONDICION1, CONDICION2, ORDEN) VALUES " +
                             "('Z6', 'Z6P1', 'Primero', '', '', '', 1), ('Z6', 'Z6P2', 'Segundo', '', '', '', 2), " +
                             "('Z6', 'Z6PR', 'Promedio', '>=7', '', '', 3), ('Z6', 'Z6DI', 'Diciembre', '>=4', '', '', 4), " +
                             "('Z6', 'Z6DF', 'Definitiva', '', '', '', 5)");
            // Z62 has the highest ORD_PASAJE, and the Pasaje de Cursos test expects its students
            // to leave the school instead of moving on.
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC, ORD_PASAJE) VALUES ('Z61', 'Z6 Primero', 'Z6', 98), ('Z62', 'Z6 Segundo', 'Z6', 99)");
            Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP) VALUES (29601, 'Materia Z6 uno'), (29602, 'Materia Z6 dos')");
            // Subject 29601 is marked for the certificate in both courses. Subject 29602 exists
            // only in Z61 and is not on the certificate, so the certificate test must leave it
            // out.
            Soporte.Ejecutar("INSERT INTO matxcur (C_CODIGO, M_CODIGO, CERTIF, ORDEN) VALUES ('Z61', 29601, 1, 1), ('Z61', 29602, 0, 2), ('Z62', 29601, 1, 1)");
            // Only L1 has non-zero absences and sanctions and the 'S' report flags; the Blanqueos
            // test checks which of these survive.
            Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, PLANCUO, INASIS, INASIS_I, AMONEST, EMITIO_R1, EMITIO_R2) VALUES " +
                             "(@p0, 'Z6APE', 'Uno', 'Z61', '1', 2, 1, 3, 'S', 'S'), (@p1, 'Z6APE', 'Dos', 'Z61', '1', 0, 0, 0, 'N', 'N'), " +
                             "(@p2, 'Z6APE', 'Tres', 'Z62', '1', 0, 0, 0, 'N', 'N')", L1, L2, L3);
        }

        /// <summary>
        /// Removes the student-level rows (grades, certificate tables, parte, legajos) before the
        /// catalogs they refer to (matxcur, materias, cursos, perxsec, seccion), and last the log
        /// lines whose action mentions Z6.
        /// </summary>
        private static void Limpiar()
        {
            Soporte.Ejecutar("DELETE FROM evalua WHERE CURSO LIKE 'Z6%'");
            Soporte.Ejecutar("DELETE FROM certifi WHERE TRIM(MATRICULA) LIKE 'Z6%'");
            Soporte.Ejecutar("DELETE FROM certifi1 WHERE TRIM(MATRICULA) LIKE 'Z6%'");
            Soporte.Ejecutar("DELETE FROM certifi2 WHERE TRIM(MATRICULA) LIKE 'Z6%'");
            Soporte.Ejecutar("DELETE FROM parte WHERE TRIM(P_MATRICU) LIKE 'Z6%'");
            Soporte.Ejecutar("DELETE FROM legajos WHERE TRIM(MATRICULA) LIKE 'Z6%'");
            Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO LIKE 'Z6%'");
            Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO IN (29601, 29602)");
            Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO LIKE 'Z6%'");
            Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'Z6'");
            Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'Z6'");
            Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE '%Z6%'");
        }

        /// <summary>
        /// Grades are stored as text, so a single column holds numbers with a decimal comma as well
        /// as words like "AUS." or "EXIM".
        /// </summary>
        private static void Nota(string mat, string curso, int materia, string periodo, string nota)
        {
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, @p1, @p2, @p3, @p4)", mat, curso, materia, periodo, nota);
        }

        /// <summary>
        /// MAX collapses the matching rows into one value; when there are no rows the tests expect
        /// null.
        /// </summary>
        private static string NotaDe(string mat, int materia, string periodo)
        {
            return (string)Soporte.Valor("SELECT MAX(NOTA) FROM evalua WHERE MATRICULA = @p0 AND M_CODIGO = @p1 AND P_CODIGO = @p2", mat, materia, periodo);
        }

        /// <summary>
        /// Shows the form as MDI does, hands it to accion, then closes it; returns the messages shown
        /// meanwhile, answered from respuestas.
        /// </summary>
        private static List<string> Abrir(Form form, Action<Form> accion, params DialogResult[] respuestas)
        {
            return Soporte.Mostrar(form, accion, true, respuestas).Mensajes;
        }

        /// <summary>
        /// Sets a private instance field by name, so a calculation can be tested without the
        /// settings the form would load. The value must have the field's exact type, which is why
        /// callers pass 10f and (short) values; SetValue throws on a mismatch, and a misspelt name
        /// leaves GetField returning null.
        /// </summary>
        private static void Poner(object objeto, string campo, object valor)
        {
            objeto.GetType().GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(objeto, valor);
        }

        [Fact]
        public void Promedio_PorCurso_GrabaElPromedioDeLosPeriodosEnElDestino()
        {
            Preparar();
            try
            {
                Nota(L1, "Z61", 29601, "Z6P1", "7");
                Nota(L1, "Z61", 29601, "Z6P2", "8");
                // A stale value already in the destination period. The count check further down
                // shows that the average replaces it instead of adding a second row.
                Nota(L1, "Z61", 29601, "Z6PR", "1");
                // 29602 has only an AUS. grade, which is not averaged with these settings, so no
                // Z6PR grade should be written for it.
                Nota(L1, "Z61", 29602, "Z6P1", "AUS.");
                Nota(L2, "Z61", 29601, "Z6P1", "6");

                List<string> msj = Abrir(new frmEvalNotasFinPromedio(), f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "Z61";
                    Soporte.Marcar(f, "grdPerOrig", "Z6P1", "Z6P2");
                    Soporte.Marcar(f, "grdPerDest", "Z6PR");
                    Soporte.Click(f, "cmdAceptar");
                });

                // paramcur as loaded: REDONDEO 1 (a 50/100), AUS. not averaged
                Assert.Equal("7,50", NotaDe(L1, 29601, "Z6PR"));
                // Exactly one Z6PR row for L1 in 29601: the old "1" was overwritten, not
                // duplicated.
                Assert.Equal(1L, Soporte.Valor("SELECT COUNT(*) FROM evalua WHERE MATRICULA = @p0 AND M_CODIGO = 29601 AND P_CODIGO = 'Z6PR'", L1));
                Assert.Null(NotaDe(L1, 29602, "Z6PR"));
                // L2 has a single grade, 6, so its average is that grade unchanged.
                Assert.Equal("6", NotaDe(L2, 29601, "Z6PR"));
                // Two subjects averaged: L1 in 29601 and L2 in 29601. L1's 29602 gives no average.
                Assert.Contains(msj, m => m.Contains("Materias promediadas: 2"));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Averages traced per mode with maxNota 10: 6, 7 and 7 give 6.666…, which mode 0 shows as
        /// "7", mode 2 as "6,67" and mode 3 as "6,66". In mode 1, 6, 6 and 7 give 6.333…, shown as
        /// "6,50". The results use a decimal comma.
        /// </summary>
        [Theory]
        [InlineData((short)0, "6;7;7", "7")]
        [InlineData((short)1, "6;6;7", "6,50")]
        [InlineData((short)2, "6;7;7", "6,67")]
        [InlineData((short)3, "6;7;7", "6,66")]
        public void Promedio_RedondeaSegunParamcur(short redondeo, string notas, string esperado)
        {
            Soporte.Conectar();
            using (frmEvalNotasFinPromedio f = new frmEvalNotasFinPromedio())
            {
                Poner(f, "maxNota", 10f);
                Poner(f, "redondeoNotas", redondeo);
                Assert.Equal(esperado, Soporte.Llamar(f, "CalcularPromedio", new List<string>(notas.Split(';'))));
            }
        }

        [Fact]
        public void Promedio_PalabrasReservadasCuentanComoCeroSoloSiParamcurLoIndica()
        {
            Soporte.Conectar();
            using (frmEvalNotasFinPromedio f = new frmEvalNotasFinPromedio())
            {
                Poner(f, "maxNota", 10f);
                Poner(f, "redondeoNotas", (short)2);
                // The empty string is never counted, and the later expectations show the effect on
                // the divisor. First only 8 counts, giving "8". With promAusente, AUS. counts as
                // 0: (8+0)/2 = "4". With promEnProceso as well, EP also counts as 0: 8/3 = 2.666…,
                // shown as "2,67" under mode 2.
                List<string> notas = new List<string> { "8", "AUS.", "EP", "" };
                Assert.Equal("8", Soporte.Llamar(f, "CalcularPromedio", notas));
                Poner(f, "promAusente", true);
                Assert.Equal("4", Soporte.Llamar(f, "CalcularPromedio", notas));
                Poner(f, "promEnProceso", true);
                Assert.Equal("2,67", Soporte.Llamar(f, "CalcularPromedio", notas));
                // The expected empty result means neither value is averaged here: EXIM is not
                // counted with these settings, and 11 is above the maxNota of 10.
                Assert.Equal("", Soporte.Llamar(f, "CalcularPromedio", new List<string> { "EXIM", "11" }));
            }
        }

        [Fact]
        public void NotaDefinitiva_PasaLaPrimeraNotaAprobadaEnElOrdenDeLosPeriodos()
        {
            Preparar();
            try
            {
                // For L1 in 29601, Z6PR gives 5, which fails ">=7", and Z6DI gives 6, which passes
                // ">=4". The definitive grade should therefore be 6.
                Nota(L1, "Z61", 29601, "Z6PR", "5");
                Nota(L1, "Z61", 29601, "Z6DI", "6");
                // EXIM in Z6PR counts as approved and comes first in period order, so it is passed
                // to Z6DF instead of the later 9.
                Nota(L1, "Z61", 29602, "Z6PR", "EXIM");
                Nota(L1, "Z61", 29602, "Z6DI", "9");
                // Neither of L2's grades is approved (AUS., then 3 against ">=4"), so the existing
                // "X" must survive.
                Nota(L2, "Z61", 29601, "Z6PR", "AUS.");
                Nota(L2, "Z61", 29601, "Z6DI", "3");
                Nota(L2, "Z61", 29601, "Z6DF", "X");

                List<string> msj = Abrir(new frmEvalNotasFinNotaDef(), f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "Z61";
                    Soporte.Marcar(f, "grdPerOrig", "Z6PR", "Z6DI");
                    Soporte.Marcar(f, "grdPerDest", "Z6DF");
                    Soporte.Click(f, "cmdAceptar");
                });

                Assert.Equal("6", NotaDe(L1, 29601, "Z6DF"));
                Assert.Equal("EXIM", NotaDe(L1, 29602, "Z6DF"));
                // Without an approved grade the definitive one is left as it was
                Assert.Equal("X", NotaDe(L2, 29601, "Z6DF"));
                // Two subjects were passed (both of L1's). The one without an approved grade is
                // L2's.
                Assert.Contains(msj, m => m.Contains("Materias pasadas: 2") && m.Contains("sin nota aprobada: 1"));
            }
            finally { Limpiar(); }
        }

        [Fact]
        public void NotaDefinitiva_CondicionesDelPeriodoYPalabrasReservadas()
        {
            Soporte.Conectar();
            using (frmEvalNotasFinNotaDef f = new frmEvalNotasFinNotaDef())
            {
                Poner(f, "maxNota", 10f);
                // All of a period's conditions must hold: 6,5 fails ">=7", and 10 fails "<>10"
                // even though it passes ">=7". An empty condition string adds no test.
                Assert.False((bool)Soporte.Llamar(f, "NotaAprobada", "6,5", new[] { ">=7", "" }));
                Assert.True((bool)Soporte.Llamar(f, "NotaAprobada", "7", new[] { ">=7", "<>10" }));
                Assert.False((bool)Soporte.Llamar(f, "NotaAprobada", "10", new[] { ">=7", "<>10" }));
                // With no conditions, the grade only has to lie within the scale: 2 passes, and 11
                // fails against a maxNota of 10.
                Assert.True((bool)Soporte.Llamar(f, "NotaAprobada", "2", new string[0]));
                Assert.False((bool)Soporte.Llamar(f, "NotaAprobada", "11", new string[0]));
                // EXIM and EXC. pass whatever the conditions say, while AUS. and EP never pass.
                Assert.True((bool)Soporte.Llamar(f, "NotaAprobada", "EXIM", new[] { ">=7" }));
                Assert.True((bool)Soporte.Llamar(f, "NotaAprobada", "EXC.", new[] { ">=7" }));
                Assert.False((bool)Soporte.Llamar(f, "NotaAprobada", "AUS.", new string[0]));
                Assert.False((bool)Soporte.Llamar(f, "NotaAprobada", "EP", new string[0]));
            }
        }

        [Fact]
        public void PasajeCertificado_PorCurso_CopiaLasNotasDefinitivasDeLasMateriasDelCertificado()
        {
            Preparar();
            try
            {
                // 29602 gets a definitive grade but is not marked for the certificate, so it must
                // not be copied. This is why L1 ends with one certifi row.
                Nota(L1, "Z61", 29601, "Z6DF", "7,50");
                Nota(L1, "Z61", 29602, "Z6DF", "8");
                Nota(L2, "Z61", 29601, "Z6DF", "9");
                // L1 already has the subject on the certificate (blank): it is updated, not repeated
                Soporte.Ejecutar("INSERT INTO certifi (MATRICULA, NUM_ANIO, TIPO, ORDEN, ASIG, NOTA, TX_NOTA, ANO, M_CODIGO) VALUES (@p0, 2, '0', 4, 'Z6 uno', '', '', 0, 29601)", L1);

                List<string> msj = Abrir(new frmEvalNotasFinPasajeCert(true), f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "Z61";
                    Soporte.Campo<ComboBox>(f, "cboPeriodo").SelectedValue = "Z6DF";
                    Soporte.Campo<ComboBox>(f, "cboAnio").SelectedValue = "2";
                    Soporte.Campo<TextBox>(f, "txtCondicion").Text = "Regular";
                    Soporte.Campo<TextBox>(f, "txtAnio").Text = "2025";
                    Soporte.Click(f, "cmdAceptar");
                });

                Assert.Equal(1L, Soporte.Valor("SELECT COUNT(*) FROM certifi WHERE MATRICULA = @p0", L1));
                // The existing row keeps its ORDEN of 4 and gains the grade, the grade in words,
                // the condition and year typed on the form. The grade in words is traced here for
                // 7,50 as "siete 50".
                Assert.Equal("7,50|siete 50|Regular|2025|4", Soporte.Valor("SELECT CONCAT_WS('|', NOTA, TX_NOTA, CONDICION, ANO, ORDEN) FROM certifi WHERE MATRICULA = @p0 AND NUM_ANIO = 2 AND M_CODIGO = 29601", L1));
                // A new row takes ASIG from the subject's description and ORDEN from matxcur, here
                // 1.
                Assert.Equal("9|nueve|Materia Z6 uno|1", Soporte.Valor("SELECT CONCAT_WS('|', NOTA, TX_NOTA, ASIG, ORDEN) FROM certifi WHERE MATRICULA = @p0 AND NUM_ANIO = 2 AND TIPO = '0'", L2));
                // The course name is written to certifi2 for that year, and a single certifi1 row
                // is created per student.
                Assert.Equal("Z6 Primero", Soporte.Valor("SELECT NOM_CURSO FROM certifi2 WHERE MATRICULA = @p0 AND NUM_ANIO = 2 AND TIPO = '0'", L2));
                Assert.Equal(1L, Soporte.Valor("SELECT COUNT(*) FROM certifi1 WHERE MATRICULA = @p0", L2));
                Assert.Contains(msj, m => m.Contains("Legajos pasados: 2"));
            }
            finally { Limpiar(); }
        }

        [Fact]
        public void PasajeCursos_PasaAlCursoSiguienteYElUltimoEgresa()
        {
            Preparar();
            try
            {
                // An inactive student of Z61 stays where he is
                Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, CURSO, PLANCUO, FECHA_EGR) VALUES (@p0, 'Z6APE', 'Z61', '1', '2020-12-01')", "Z6L4".PadLeft(12));
                // Captured inside the callback, because the grid is only readable while the form
                // is open.
                string pasaA = "";

                List<string> msj = Abrir(new frmNuevoCicloPasajeCursos(), f =>
                {
                    foreach (DataGridViewRow fila in Soporte.Campo<DataGridView>(f, "grdCursos").Rows)
                        if (Convert.ToString(fila.Cells[1].Value) == "Z62") pasaA = Convert.ToString(fila.Cells[4].Value);
                    Soporte.Marcar(f, "grdCursos", "Z61", "Z62");
                    Soporte.Campo<TextBox>(f, "txtCausaEgr").Text = "Egresado Z6";
                    Soporte.Click(f, "cmdAceptar");
                });

                Assert.Equal("Egresa", pasaA);
                Assert.Equal("Z62", Soporte.Valor("SELECT CURSO FROM legajos WHERE MATRICULA = @p0 AND FECHA_EGR IS NULL", L1));
                Assert.Equal("Z62", Soporte.Valor("SELECT CURSO FROM legajos WHERE MATRICULA = @p0 AND FECHA_EGR IS NULL", L2));
                // Leaving keeps the student in Z62. The form sets FECHA_EGR to today and takes
                // CAUSA_EGR from the text typed.
                Assert.Equal("Z62|Egresado Z6", Soporte.Valor("SELECT CONCAT_WS('|', CURSO, CAUSA_EGR) FROM legajos WHERE MATRICULA = @p0 AND FECHA_EGR = CURDATE()", L3));
                // A student who already has a leaving date is not moved, even though Z61 was
                // selected.
                Assert.Equal("Z61", Soporte.Valor("SELECT CURSO FROM legajos WHERE MATRICULA = @p0 AND FECHA_EGR = '2020-12-01'", "Z6L4".PadLeft(12)));
                Assert.Contains(msj, m => m.Contains("pasados al curso siguiente: 2") && m.Contains("egresados: 1"));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Blanqueos clears whole tables: the run is made inside a transaction on the form's connection
        /// and rolled back, so no one else's data is touched.
        /// </summary>
        [Fact]
        public void Blanqueos_BorraSoloLosDatosElegidosYConfirmados()
        {
            Preparar();
            // Stays null until the transaction begins, so the finally block only rolls back a
            // transaction that exists.
            MySqlTransaction tr = null;
            try
            {
                Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, P_FECHA, P_TIPO) VALUES (@p0, 1, CURDATE(), 0), (@p0, 2, CURDATE(), 1)", L1);
                Nota(L1, "Z61", 29601, "Z6P1", "7");
                // The transaction is opened on the same connection the form uses, so everything
                // the form deletes can be rolled back afterwards.
                tr = Init.bd.dbDat.BeginTransaction();

                // Notas Finales is asked first and refused; Sanciones is confirmed
                List<string> msj = Abrir(new frmNuevoCicloBlanqueos(), f =>
                {
                    Soporte.Campo<CheckBox>(f, "chkSanciones").Checked = true;
                    Soporte.Campo<CheckBox>(f, "chkNotasFinales").Checked = true;
                    Soporte.Click(f, "cmdAceptar");
                }, DialogResult.No, DialogResult.Yes);

                // The checks run on the same connection because the changes are still uncommitted.
                // L1 is put into the SQL text because this command takes no parameters.
                Func<string, object> valor = sql => new MySqlCommand(sql.Replace("@m", "'" + L1 + "'"), Init.bd.dbDat).ExecuteScalar();
                // The Sanciones blanqueo removes P_TIPO 1 rows from parte but keeps P_TIPO 0 rows.
                // It sets AMONEST to 0 while INASIS and EMITIO_R1 stay as they were.
                Assert.Equal(0L, valor("SELECT COUNT(*) FROM parte WHERE P_MATRICU = @m AND P_TIPO = 1"));
                Assert.Equal(1L, valor("SELECT COUNT(*) FROM parte WHERE P_MATRICU = @m AND P_TIPO = 0"));
                Assert.Equal("0|2|S", valor("SELECT CONCAT_WS('|', AMONEST, INASIS, EMITIO_R1) FROM legajos WHERE MATRICULA = @m"));
                // Notas Finales was refused, so L1's grade is still there.
                Assert.Equal(1L, valor("SELECT COUNT(*) FROM evalua WHERE MATRICULA = @m"));
                Assert.Contains(msj, m => m.Contains("Datos blanqueados: 1"));
            }
            finally
            {
                if (tr != null) tr.Rollback();
                Limpiar();
            }
        }
    }
}
