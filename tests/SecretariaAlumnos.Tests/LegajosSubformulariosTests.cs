/*
 * Runs frmLegajos and the forms it opens from its buttons against the test database, and checks
 * both what they show and what they store. Preparar inserts a section, two courses, two subjects,
 * an absence type, a locality and optional students, then sets the shared Legajos filter on course
 * ZLC. Limpiar deletes every row these tests can leave behind and resets that filter; it runs at
 * the start of Preparar and in every finally. Each test drives the forms through a single delegate
 * that tells the opened forms apart by type. Afterwards it compares stored columns, joined with
 * CONCAT_WS, to expected strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// The forms behind frmLegajos' buttons (Familia, Inasistencias, Materias Pendientes, Datos
    /// Certificado, Memo), and a student added in Legajos as Partes and its mail see him; over section
    /// ZL, course ZLC, subjects 26121 and 26122, absence type "ZL falta", locality ZL and students ZL...
    /// </summary>
    public class LegajosSubformulariosTests
    {
        /// <summary>
        /// The padded matrícula as it is stored: three spaces then ZL0001001, twelve characters in
        /// all, so L1.Substring(0, 9) gives "   ZL0001", the family code Preparar gives the
        /// student.
        /// </summary>
        private static readonly string L1 = "ZL0001001".PadLeft(12);
        private const string Cuenta = "zl@escuela.example", Padre = "zl.padre@casa.example", Madre = "zl.madre@casa.example";

        /// <summary>The school and, with mats, students of ZLC entered as the import leaves them.</summary>
        private static void Preparar(params string[] mats)
        {
            // Limpiar runs before the inserts as well, so rows left by an interrupted earlier run
            // cannot collide with these fixed codes.
            Soporte.Conectar();
            Limpiar();
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('ZL', 'Sección ZL')");
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('ZLC', 'ZL Legajos', 'ZL'), ('ZLD', 'ZL Otro', 'ZL')");
            Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP) VALUES (26121, 'Materia ZL uno'), (26122, 'Materia ZL dos')");
            Soporte.Ejecutar("INSERT INTO inasis (DESCRIPCIO, CANTIDAD, ABR) VALUES ('ZL falta', 1, 'ZL')");
            Soporte.Ejecutar("INSERT INTO locali (CODIGO, DESCRIPCIO, PROVINCIA) VALUES ('ZL', 'Localidad ZL', 1)");
            // Each student gets the first nine characters of its matrícula as CODFAM and an empty
            // PLANCUO; @p0 and @p1 take m and that prefix in order.
            foreach (string m in mats)
                Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, CODFAM, APELLIDO, NOMBRE, CURSO, SEXO, TD, DNI, PLANCUO) " +
                                 "VALUES (@p0, @p1, 'ZLAPE', 'Alumno', 'ZLC', '1', '1', '1', '')", m, m.Substring(0, 9));
            // Legajos lists course ZLC, as frmLegajosFiltrar leaves it for a course
            Init.bd.filtroLegajos = 5;
            // Only used together with filtroLegajos 5; Limpiar puts both back to 0 and "".
            Init.bd.filtraLegCurSec = "ZLC";
        }

        /// <summary>
        /// Removes every row these tests insert or make the forms insert, matched by the ZL
        /// prefixes and fixed codes, and resets the Legajos filter so later tests start unfiltered.
        /// </summary>
        private static void Limpiar()
        {
            // TRIM is needed because matrículas are stored left-padded with spaces, so a plain
            // LIKE 'ZL%' would match none of them.
            Soporte.Ejecutar("DELETE FROM parte WHERE TRIM(P_MATRICU) LIKE 'ZL%'");
            Soporte.Ejecutar("DELETE FROM previas WHERE TRIM(MATRICULA) LIKE 'ZL%'");
            Soporte.Ejecutar("DELETE FROM iaxa WHERE TRIM(MATRICULA) LIKE 'ZL%'");
            Soporte.Ejecutar("DELETE FROM legajos WHERE TRIM(MATRICULA) LIKE 'ZL%'");
            Soporte.Ejecutar("DELETE FROM familia WHERE TRIM(CODFAM) LIKE 'ZL%'");
            Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO IN ('ZLC', 'ZLD')");
            Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'ZL'");
            Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO IN (26121, 26122)");
            Soporte.Ejecutar("DELETE FROM inasis WHERE DESCRIPCIO = 'ZL falta'");
            Soporte.Ejecutar("DELETE FROM locali WHERE CODIGO = 'ZL'");
            Soporte.Ejecutar("DELETE FROM mail_cuenta WHERE MAIL = @p0", Cuenta);
            Soporte.Ejecutar("DELETE FROM mail_servidor WHERE SERVIDOR = 'ZLsrv'");
            Soporte.Ejecutar("DELETE FROM mail_predet WHERE NOMBRE = 'ZLpredef'");
            // temp_mail is cleaned only if it exists in the current schema, so the cleanup does
            // not fail on a database without that table.
            if (Soporte.Valor("SELECT 1 FROM information_schema.tables WHERE table_schema = DATABASE() AND table_name = 'temp_mail'") != null)
                Soporte.Ejecutar("DELETE FROM temp_mail WHERE mail_terminal = @p0", Environment.MachineName);
            // Log lines may quote the matrícula padded or unpadded, so both forms are matched.
            Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE '%''ZL0001%' OR reg_accion LIKE '%''   ZL0001%'");
            // These filter values are shared through Init.bd, so leaving them set would restrict
            // Legajos in whatever test runs next.
            Init.bd.filtroLegajos = 0;
            Init.bd.filtraLegCurSec = "";
        }

        /// <summary>
        /// Shows the form modally as MDI does; accion runs on it and on every form it opens (told
        /// apart by type). Returns the message boxes, answered Yes or OK.
        /// </summary>
        private static List<string> Abrir(Form form, Action<Form> accion)
        {
            // Only the recorded message texts are kept; tests assert on them, often that there
            // were none.
            return Soporte.Mostrar(form, accion).Mensajes;
        }

        /// <summary>Selects the row of a grid whose column col holds valor.</summary>
        private static void Elegir(DataGridView g, int col, string valor)
        {
            // Each row is set, not only the matching one, so rows selected earlier are cleared;
            // comparison is on the cell's string form, and several matching rows would all stay
            // selected.
            foreach (DataGridViewRow r in g.Rows)
                r.Selected = Convert.ToString(r.Cells[col].Value) == valor;
        }

        /// <summary>A picker (frmElegir) chooses the row with this code.</summary>
        private static void ElegirEnSelector(Form f, string codigo)
        {
            // Column 0 of the picker's grid is taken to hold the code.
            Elegir(Soporte.Campo<DataGridView>(f, "grdListado"), 0, codigo);
            Soporte.Campo<Button>(f, "cmdElegir").PerformClick();
        }

        private static string Fila(string sql, params object[] valores)
        {
            // Convert.ToString turns a missing row (null) or DBNull into an empty string, so a
            // missing row fails the string comparison with a readable value.
            return Convert.ToString(Soporte.Valor(sql, valores));
        }

        /// <summary>
        /// As the user meets it: a student added in Legajos (Agregar) is listed in Parte de
        /// Inasistencias for his course and gets an absence; his new family, saved in Familia with a
        /// responsible person, the father's personal address on file and only the mother's ticked,
        /// keeps each parent's document type and the other three addresses unticked; Parte de Inasistencias >
        /// Enviar then mails one message, to the mother alone, through the account set up as
        /// Parámetros > Mails stores it.
        /// </summary>
        [Fact]
        public void AlumnoAgregadoSeListaEnElParteYSuFamiliaRecibeElMailSoloEnLaDireccionDeLaMadre()
        {
            // No students are inserted; this student must come from the form itself.
            Preparar();
            Soporte.PrepararExternos();
            string asunto = "ZL parte " + Guid.NewGuid().ToString("N");
            Soporte.Ejecutar("INSERT INTO mail_servidor (SERVIDOR, DIRECCION, PUERTO, USA_SSL) VALUES ('ZLsrv', '127.0.0.1', '2525', '0')");
            // The password is stored with AES_ENCRYPT under Init.glbClaveEncriptar, as the forms
            // read it back.
            Soporte.Ejecutar("INSERT INTO mail_cuenta (MAIL, USUARIO, DESCRIPCION, SERVIDOR, CLI_ID, CLI_SECRET, CLAVE) " +
                             "VALUES (@p0, 'zlusuario', 'ZL cuenta', 'ZLsrv', '', '', AES_ENCRYPT('zlclave', @p1))", Cuenta, Init.glbClaveEncriptar);
            Soporte.Ejecutar("INSERT INTO mail_predet (NOMBRE, ASUNTO, MENSAJE) VALUES ('ZLpredef', @p0, 'Inasistencias de @ALUMNO: @INASIST')", asunto);
            // ID_INAS is generated by the insert, so it is read back for the combo and for the
            // parte query.
            object falta = Soporte.Valor("SELECT ID_INAS FROM inasis WHERE DESCRIPCIO = 'ZL falta'");
            // Sent mail is read as .eml files from this folder under Soporte.Raiz.
            string correo = Path.Combine(Soporte.Raiz, "bin", "correo");
            try
            {
                // The same delegate runs for frmLegajos and for the family form its cmdFamilia
                // opens; the else branch is that family form.
                List<string> m = Abrir(new frmLegajos(), f =>
                {
                    if (f is frmLegajos)
                    {
                        // Order matters: Aceptar must save the new student before cmdFamilia opens
                        // his family.
                        Soporte.Click(f, "cmdAgregar");
                        Soporte.Campo<TextBox>(f, "txtMatricula").Text = "ZL0001001";
                        Soporte.Campo<TextBox>(f, "txtApellido").Text = "ZLAPE";
                        Soporte.Campo<TextBox>(f, "txtNombre").Text = "Nuevo";
                        Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "ZLC";
                        Soporte.Campo<TextBox>(f, "txtDNI").Text = "40111222";
                        Soporte.Click(f, "cmdAceptar");
                        Soporte.Click(f, "cmdFamilia");
                    }
                    else
                    {
                        Soporte.Campo<TextBox>(f, "txtNombreResp").Text = "ZL Responsable";
                        // The father's personal address is filled but its box stays unticked, so
                        // only the mother's address may receive mail.
                        Soporte.Campo<TextBox>(f, "txtMailPartPadre").Text = Padre;
                        Soporte.Campo<ComboBox>(f, "cboTipoDocPadre").SelectedValue = "2";
                        Soporte.Campo<TextBox>(f, "txtNombreMadre").Text = "ZL Madre";
                        Soporte.Campo<ComboBox>(f, "cboTipoDocMadre").SelectedValue = "4";
                        Soporte.Campo<TextBox>(f, "txtMailPartMadre").Text = Madre;
                        Soporte.Campo<CheckBox>(f, "chkMailMadreP").Checked = true;
                        Soporte.Click(f, "cmdAceptar");
                    }
                });
                Assert.Empty(m);
                // Expected fields in order: responsible, father's document type 2, mother's 4,
                // then USA_MAILEMPREP, USA_MAILPADREP and USA_MAILEMPREM all 0 and USA_MAILMADREP
                // 1; the family code is "   ZL0001".
                Assert.Equal("ZL Responsable|2|4|0|0|0|1", Fila("SELECT CONCAT_WS('|', RESPONS, TIPO_DNI_P, TIPO_DNI_M, USA_MAILEMPREP, " +
                    "USA_MAILPADREP, USA_MAILEMPREM, USA_MAILMADREP) FROM familia WHERE CODFAM = @p0", L1.Substring(0, 9)));

                bool listado = false;
                m = Abrir(new frmParteInasistenciasCarga(), f =>
                {
                    if (f is frmParteInasistenciasCarga)
                    {
                        Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "ZLC";
                        DataGridView g = Soporte.Campo<DataGridView>(f, "grdPendientes");
                        // Column 0 holds the padded matrícula, so the match is against L1, not the
                        // unpadded text typed in.
                        DataGridViewRow fila = g.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[0].Value) == L1);
                        listado = fila != null;
                        if (!listado)
                            return;
                        // Making a cell of his row current chooses the student that cmdAgregar
                        // records the absence for.
                        g.CurrentCell = fila.Cells[4];
                        // cmdAgregar opens the edit form handled below and saves the absence; only
                        // then does cmdEnviar open the mass-mail form, so the message can include
                        // it.
                        Soporte.Click(f, "cmdAgregar");
                        Soporte.Click(f, "cmdEnviar");
                    }
                    else if (f is frmParteInasistenciasCargaEdicion)
                    {
                        // The combo's values are strings, so the generated ID is converted.
                        Soporte.Campo<ComboBox>(f, "cboInasistencia").SelectedValue = falta.ToString();
                        Soporte.Campo<CheckBox>(f, "chkJustificada").Checked = false;
                        Soporte.Campo<TextBox>(f, "txtCausa").Text = "ZL gripe";
                        Soporte.Click(f, "cmdAceptar");
                    }
                    else if (f is frmParamMailEnvioMasivo)
                    {
                        Soporte.Campo<ComboBox>(f, "cboCuentaMail").SelectedValue = Cuenta;
                        Soporte.Campo<ComboBox>(f, "cboPredefinido").SelectedValue = "ZLpredef";
                        Soporte.Click(f, "cmdEnviar");
                    }
                });
                Assert.True(listado);
                // JUSTIFI 'I' follows from the unticked Justificada box, and P_CANT 1 equals the
                // CANTIDAD given to 'ZL falta'; the row must be today's and of P_TIPO '0'.
                Assert.Equal("I|ZL gripe|1", Fila("SELECT CONCAT_WS('|', JUSTIFI, CAUSA, P_CANT) FROM parte WHERE P_MATRICU = @p0 AND COD_INAS = @p1 AND P_FECHA = CURDATE() AND P_TIPO = '0'", L1, falta));
                Assert.Contains("INFORMACIÓN: Envío de Mails finalizado.", m);
                // An ERROR line would mean some recipient failed even if the final notice
                // appeared.
                Assert.DoesNotContain(m, x => x.StartsWith("ERROR"));

                string[] enviados = Directory.GetFiles(correo, "*.eml").Select(File.ReadAllText).Where(x => x.Contains(asunto)).ToArray();
                Assert.Single(enviados);
                // The header names the recipient, so a single message addressed only to the mother
                // shows the father's unticked address was skipped.
                Assert.Contains("X-Smtp-Para: " + Madre + "\r\n", enviados[0]);
                Assert.Contains("X-Smtp-Usuario: zlusuario\r\n", enviados[0]);
                // "ZLAPE, Nuevo" is how the student's surname and name appear in the message.
                Assert.Contains("ZLAPE, Nuevo", enviados[0]);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Legajos > Inasistencias shows the starting counts and the accumulated ones (this year's
        /// iaxa row plus the starting counts) and saves the starting counts typed in.
        /// </summary>
        [Fact]
        public void InasistenciasGrabaLosValoresInicialesDelAlumno()
        {
            Preparar(L1);
            // Starting counts: INASIS 2, INASIS_I 1, AMONEST 0.
            Soporte.Ejecutar("UPDATE legajos SET INASIS = 2, INASIS_I = 1, AMONEST = 0 WHERE MATRICULA = @p0", L1);
            // iaxa keys the year by two digits, e.g. 2025 % 100 = 25.
            int anio = Convert.ToInt32(Soporte.Valor("SELECT ANIO FROM paramcob")) % 100;
            Soporte.Ejecutar("INSERT INTO iaxa (MATRICULA, ANIO, INASIS, INASIS_I, AMONEST) VALUES (@p0, @p1, 3.5, 4, 1)", L1, anio);
            try
            {
                string acumuladas = null;
                List<string> m = Abrir(new frmLegajos(), f =>
                {
                    if (f is frmLegajos)
                    {
                        Soporte.Click(f, "cmdInasistencias");
                        // The Inasistencias form opens inside this click; the code below runs only
                        // for it.
                        return;
                    }
                    // Read before anything is typed, so these are the totals computed when the
                    // form loaded.
                    acumuladas = string.Join("|", Soporte.Campo<TextBox>(f, "txtJustAcum").Text, Soporte.Campo<TextBox>(f, "txtInjustAcum").Text, Soporte.Campo<TextBox>(f, "txtSancionesAcum").Text);
                    Soporte.Campo<TextBox>(f, "txtJustIni").Text = "2,5";
                    Soporte.Campo<TextBox>(f, "txtInjustIni").Text = "1";
                    Soporte.Campo<TextBox>(f, "txtSancionesIni").Text = "3";
                    Soporte.Click(f, "cmdAceptar");
                });
                Assert.Empty(m);
                // Accumulated = iaxa plus starting counts: 3.5 + 2 = 5,5 justified, 4 + 1 = 5
                // unjustified, 1 + 0 = 1 sanctions.
                Assert.Equal("5,5|5|1", acumuladas);
                Assert.Equal("2.5|1|3", Fila("SELECT CONCAT_WS('|', INASIS, INASIS_I, AMONEST) FROM legajos WHERE MATRICULA = @p0", L1));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Legajos > Materias Pendientes: two subjects added through the course and subject pickers
        /// (orders 1 and 2), the first changed to Libre of another year and course, the second
        /// deleted.
        /// </summary>
        [Fact]
        public void MateriasPendientesAgregaModificaYElimina()
        {
            Preparar(L1);
            // One ORDEN|ANIO|CURSO|MATERIA|TIPO_MAT group per subject, ordered by ORDEN and joined
            // with ';'.
            const string previas = "SELECT GROUP_CONCAT(CONCAT_WS('|', ORDEN, ANIO, CURSO, MATERIA, TIPO_MAT) ORDER BY ORDEN SEPARATOR ';') FROM previas WHERE MATRICULA = @p0";
            try
            {
                string agregadas = null;
                // One entry per opening of the edit form, taken in order: the two additions, then
                // the modification; each holds year, course, subject and subject type.
                Queue<string[]> altas = new Queue<string[]>(new[] { new[] { "2025", "ZLC", "26121", "1" }, new[] { "2025", "ZLC", "26122", "3" }, new[] { "2024", "ZLD", "26121", "2" } });
                // Holds the entry being entered, so the course and subject pickers opened from the
                // edit form choose its values.
                string[] alta = null;
                List<string> m = Abrir(new frmLegajos(), f =>
                {
                    if (f is frmLegajos)
                        Soporte.Click(f, "cmdMatPend");
                    else if (f is frmLegajosMatPend)
                    {
                        DataGridView g = Soporte.Campo<DataGridView>(f, "grdPendientes");
                        // Two additions, numbered 1 and 2 in the order they are saved.
                        Soporte.Click(f, "cmdAgregar");
                        Soporte.Click(f, "cmdAgregar");
                        agregadas = Fila(previas, L1);
                        // Column 4 is taken as the order, so this selects the first subject for
                        // Modificar.
                        Elegir(g, 4, "1");
                        Soporte.Click(f, "cmdModificar");
                        Elegir(g, 4, "2");
                        Soporte.Click(f, "cmdEliminar");
                    }
                    else if (f is frmLegajosMatPendEdicion)
                    {
                        alta = altas.Dequeue();
                        Soporte.Campo<TextBox>(f, "txtAnio").Text = alta[0];
                        Soporte.Click(f, "cmdCurso");
                        Soporte.Click(f, "cmdMateria");
                        Soporte.Campo<ComboBox>(f, "cboTipoMat").SelectedValue = alta[3];
                        Soporte.Click(f, "cmdAceptar");
                    }
                    else if (f is frmCursosElegir)
                        ElegirEnSelector(f, alta[1]);
                    else
                        ElegirEnSelector(f, alta[2]);
                });
                Assert.Equal("1|2025|ZLC|26121|1;2|2025|ZLC|26122|3", agregadas);
                Assert.Equal(new[] { "Confirmar eliminación: ¿Está seguro que desea eliminar la materia previa seleccionada?" }, m);
                // The row keeps order 1 but now has year 2024, course ZLD and type 2; the order-2
                // row is gone.
                Assert.Equal("1|2024|ZLD|26121|2", Fila(previas, L1));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Legajos > Materias Pendientes on a server that refuses a bare column beside MAX() (MySQL's
        /// default ONLY_FULL_GROUP_BY): the student's first two subjects get orders 1 and 2.
        /// </summary>
        [Fact]
        public void MateriasPendientesNumeraConAgrupamientoEstricto()
        {
            Preparar(L1);
            // Session settings belong to a single connection, so the current mode is read first to
            // be put back in finally.
            MySql.Data.MySqlClient.MySqlConnection conexion = Init.bd.dbDat2;
            string modo = Convert.ToString(new MySql.Data.MySqlClient.MySqlCommand("SELECT @@SESSION.sql_mode", conexion).ExecuteScalar());
            // ONLY_FULL_GROUP_BY is appended to, not replacing, the modes already set.
            new MySql.Data.MySqlClient.MySqlCommand("SET SESSION sql_mode = CONCAT(@@SESSION.sql_mode, ',ONLY_FULL_GROUP_BY')", conexion).ExecuteNonQuery();
            try
            {
                Queue<string> materias = new Queue<string>(new[] { "26121", "26122" });
                string materia = null;
                List<string> m = Abrir(new frmLegajos(), f =>
                {
                    if (f is frmLegajos)
                        Soporte.Click(f, "cmdMatPend");
                    else if (f is frmLegajosMatPend)
                    {
                        Soporte.Click(f, "cmdAgregar");
                        Soporte.Click(f, "cmdAgregar");
                    }
                    else if (f is frmLegajosMatPendEdicion)
                    {
                        materia = materias.Dequeue();
                        Soporte.Campo<TextBox>(f, "txtAnio").Text = "2025";
                        Soporte.Click(f, "cmdCurso");
                        Soporte.Click(f, "cmdMateria");
                        Soporte.Click(f, "cmdAceptar");
                    }
                    else if (f is frmCursosElegir)
                        ElegirEnSelector(f, "ZLC");
                    else
                        ElegirEnSelector(f, materia);
                });
                Assert.Empty(m);
                // The first two subjects must be numbered 1 and 2 under the strict mode.
                Assert.Equal("1|26121;2|26122", Fila("SELECT GROUP_CONCAT(CONCAT_WS('|', ORDEN, MATERIA) ORDER BY ORDEN SEPARATOR ';') FROM previas WHERE MATRICULA = @p0", L1));
            }
            finally
            {
                // Passing the saved mode as a parameter restores it exactly before the ZL rows are
                // removed.
                MySql.Data.MySqlClient.MySqlCommand restaurar = new MySql.Data.MySqlClient.MySqlCommand("SET SESSION sql_mode = @modo", conexion);
                restaurar.Parameters.AddWithValue("@modo", modo);
                restaurar.ExecuteNonQuery();
                Limpiar();
            }
        }

        /// <summary>
        /// Legajos > Datos Certificado loads the six certificate fields into their boxes and saves
        /// them back to the same columns, with the one changed.
        /// </summary>
        [Fact]
        public void DatosCertificadoGrabaCadaCampoEnSuColumna()
        {
            Preparar(L1);
            Soporte.Ejecutar("UPDATE legajos SET SERIE = '11', LIBRO = '22', FOLIO = '33', LEGAJO = '44', SERIE_NUM = '55', NUMERO = '66' WHERE MATRICULA = @p0", L1);
            const string certificado = "SELECT CONCAT_WS('|', SERIE, LIBRO, FOLIO, LEGAJO, SERIE_NUM, NUMERO) FROM legajos WHERE MATRICULA = @p0";
            try
            {
                List<string> m = Abrir(new frmLegajos(), f =>
                {
                    if (f is frmLegajos)
                    {
                        Soporte.Click(f, "cmdDatosCertif");
                        // The Datos Certificado form opens inside this click; only FOLIO is then
                        // changed.
                        return;
                    }
                    Soporte.Campo<TextBox>(f, "txtFolio").Text = "333";
                    Soporte.Click(f, "cmdAceptar");
                });
                Assert.Empty(m);
                Assert.Equal("11|22|333|44|55|66", Fila(certificado, L1));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Legajos > Memo 1, 2 and 3 each show and save their own field (COMENT, COMENT1, COMENT2).
        /// </summary>
        [Fact]
        public void MemosGrabanCadaUnoSuCampo()
        {
            Preparar(L1);
            Soporte.Ejecutar("UPDATE legajos SET COMENT = 'uno', COMENT1 = 'dos', COMENT2 = 'tres' WHERE MATRICULA = @p0", L1);
            try
            {
                List<string> vistos = new List<string>();
                List<string> m = Abrir(new frmLegajos(), f =>
                {
                    if (f is frmLegajos)
                    {
                        // Each click opens its memo form modally, and the code below runs for it
                        // before the next click.
                        Soporte.Click(f, "cmdMemo1");
                        Soporte.Click(f, "cmdMemo2");
                        Soporte.Click(f, "cmdMemo3");
                        return;
                    }
                    TextBox memo = Soporte.Campo<TextBox>(f, "txtMemo");
                    vistos.Add(memo.Text);
                    // vistos.Count is 1, 2 and 3 for the three memos in turn, so each gets its own
                    // suffix.
                    memo.Text += " ZL" + vistos.Count;
                    Soporte.Click(f, "cmdAceptar");
                });
                Assert.Empty(m);
                Assert.Equal(new[] { "uno", "dos", "tres" }, vistos);
                Assert.Equal("uno ZL1|dos ZL2|tres ZL3", Fila("SELECT CONCAT_WS('|', COMENT, COMENT1, COMENT2) FROM legajos WHERE MATRICULA = @p0", L1));
            }
            finally { Limpiar(); }
        }
    }
}
