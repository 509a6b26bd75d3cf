using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using MySql.Data.MySqlClient;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// The Informes menu's reports and mail, over a small school of the test's own: section ZN with
    /// periods ZNP1 and ZNP2, course ZN1 with subject 29701, students ZN01 and ZN02 (family ZN01).
    /// Each report is printed through its form as MDI opens it; the rows it prepares for this
    /// terminal and the listing that reaches frmReporte are taken while the viewer is open.
    /// </summary>
    public class InformesVariosTests
    {
        private static readonly string L1 = "ZN01".PadLeft(12), L2 = "ZN02".PadLeft(12);
        private static readonly string terminal = Environment.MachineName;

        /// <summary>
        /// The school: section ZN with periods ZNP1 and ZNP2, course ZN1 with subject 29701 (on the
        /// grade book), and two enrolled students of family ZN01.
        /// </summary>
        private static void Preparar()
        {
            Soporte.Conectar();
            Limpiar();
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('ZN', 'Seccion ZN')");
            Soporte.Ejecutar("INSERT INTO perxsec (P_CODIGO, P_DESCRIP, S_CODIGO, FECHA_INI, FECHA_FIN, ORDEN) VALUES ('ZNP1', 'Periodo ZN1', 'ZN', '2024-03-01', '2024-06-30', 1)");
            Soporte.Ejecutar("INSERT INTO perxsec (P_CODIGO, P_DESCRIP, S_CODIGO, FECHA_INI, FECHA_FIN, ORDEN) VALUES ('ZNP2', 'Periodo ZN2', 'ZN', '2024-07-01', '2024-11-30', 2)");
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC, ORDEN) VALUES ('ZN1', 'Curso ZN', 'ZN', 1)");
            Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP, M_ABREV, TIPO_MAT) VALUES (29701, 'Materia ZN', 'ZNM', 'N')");
            Soporte.Ejecutar("INSERT INTO matxcur (M_CODIGO, C_CODIGO, CALIF, CERTIF, BOLETIN, ORDEN) VALUES (29701, 'ZN1', 1, 1, 1, 1)");
            Soporte.Ejecutar("INSERT INTO familia (CODFAM, RESPONS, MAILPADREP, USA_MAILPADREP, USA_MAILMADREP, USA_MAILEMPREP, USA_MAILEMPREM) " +
                             "VALUES ('ZN01', 'ZN Resp', 'zn@familia.example', 1, 0, 0, 0)");
            foreach (string m in new[] { L1, L2 })
                Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, CODFAM, APELLIDO, NOMBRE, CURSO, SEXO, TD, DNI, MARCADO, LISTA, PLANCUO) " +
                                 "VALUES (@p0, 'ZN01', 'ZNAPE', @p1, 'ZN1', 1, 1, @p2, 'N', 'N', '')", m, m.Trim(), m == L1 ? 40000001 : 40000002);
        }

        /// <summary>Makes ZN02 a student who left this year and is no longer listed.</summary>
        private static void EgresarZN02()
        {
            Soporte.Ejecutar("UPDATE legajos SET FECHA_EGR = @p0, LISTA = 'N' WHERE MATRICULA = @p1", new DateTime(DateTime.Today.Year, 1, 2), L2);
        }

        private static void Limpiar()
        {
            Soporte.Ejecutar("DELETE FROM parte WHERE TRIM(P_MATRICU) LIKE 'ZN%'");
            foreach (string tabla in new[] { "evalua", "previas", "eval_pre", "rptpedag", "rptcalif", "rptparte", "rptmatpen", "boletin15", "rptinasis", "volantes", "legajos" })
                Soporte.Ejecutar("DELETE FROM " + tabla + " WHERE TRIM(MATRICULA) LIKE 'ZN%'");
            Soporte.Ejecutar("DELETE FROM temp WHERE TRIM(TEXT12) LIKE 'ZN%'");
            Soporte.Ejecutar("DELETE FROM familia WHERE CODFAM = 'ZN01'");
            Soporte.Ejecutar("DELETE FROM asuetos WHERE SECCION = 'ZN'");
            Soporte.Ejecutar("DELETE FROM inasis WHERE ID_INAS = 29701");
            Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO = 'ZN1'");
            Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO = 29701");
            Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO = 'ZN1'");
            Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'ZN'");
            Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'ZN'");
            Soporte.Ejecutar("DELETE FROM mail_cuenta WHERE MAIL = 'zn@escuela.example'");
            Soporte.Ejecutar("DELETE FROM mail_servidor WHERE SERVIDOR = 'znsrv'");
            Soporte.Ejecutar("DELETE FROM mail_predet WHERE NOMBRE = 'znpredef'");
        }

        /// <summary>Each row that sql selects (@p0 this terminal, @p1 ZN01, @p2 ZN02), its columns joined by '|'.</summary>
        private static List<string> Filas(string sql)
        {
            MySqlCommand comando = new MySqlCommand(sql, Init.bd.dbDat4);
            comando.Parameters.AddWithValue("@p0", terminal);
            comando.Parameters.AddWithValue("@p1", L1);
            comando.Parameters.AddWithValue("@p2", L2);
            List<string> filas = new List<string>();
            using (MySqlDataReader r = comando.ExecuteReader())
                while (r.Read())
                    filas.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)))));
            return filas;
        }

        /// <summary>One report that reached the viewer: its listing (file and parameters) and the rows staged for it.</summary>
        private class Impreso
        {
            public List<string> Reporte, Filas;
        }

        /// <summary>
        /// Shows the report form as MDI does and runs pasos on it; each time frmReporte opens, the
        /// listing it shows and the rows that sql selects (see Filas) are taken, before anything is
        /// cleared.
        /// </summary>
        private static List<Impreso> Imprimir(Form form, Action<Form> pasos, string sql, out Dialogos d)
        {
            List<Impreso> impresos = new List<Impreso>();
            d = Soporte.Mostrar(form, f =>
            {
                if (f is frmReporte)
                    impresos.Add(new Impreso
                    {
                        Reporte = Soporte.Reporte(f),
                        Filas = Filas(sql),
                    });
                else
                    pasos(f);
            });
            Assert.True(impresos.Count > 0, "frmReporte did not open: " + string.Join(" / ", d.Mensajes));
            return impresos;
        }

        private static void Elegir(Form f, string combo, string valor)
        {
            Soporte.Campo<ComboBox>(f, combo).SelectedValue = valor;
        }

        /// <summary>Ticks the rows of a grid whose code (column 1) is given.</summary>
        private static void Tildar(Form f, string grilla, params string[] codigos)
        {
            foreach (DataGridViewRow r in Soporte.Campo<DataGridView>(f, grilla).Rows)
                if (codigos.Contains(Convert.ToString(r.Cells[1].Value).Trim()))
                    r.Cells[0].Value = true;
        }

        /// <summary>
        /// Ficha Pedagógica for course ZN1: RPTPedag totals the student's absences (justified and
        /// not) into Inasis and his unjustified ones alone into Inasis_I; RPTParte lists each absence,
        /// RPTCalif each student's grades under their periods' columns, RPTMATPEN the pending subject;
        /// the report gets the periods' codes as tit01, tit02.
        /// </summary>
        [Fact]
        public void FichaPedagogicaSeparaLasInasistenciasInjustificadas()
        {
            Preparar();
            Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, CAUSA, JUSTIFI, P_FECHA, P_TIPO) VALUES (@p0, 1, 'ZN enfermo', 'J', '2024-03-04', 0)", L1);
            Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, CAUSA, JUSTIFI, P_FECHA, P_TIPO) VALUES (@p0, 1.5, 'ZN faltó', 'I', '2024-03-05', 0)", L1);
            Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, CAUSA, JUSTIFI, P_FECHA, P_TIPO) VALUES (@p0, 2, 'ZN sancion', '', '2024-03-06', 1)", L1);
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZN1', 29701, 'ZNP1', '8')", L1);
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZN1', 29701, 'ZNP2', '9')", L1);
            Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 2023, 'ZN1', 29701, 1, 2)", L1);
            try
            {
                Impreso i = Imprimir(new frmInformesFichaPedagogica(), f =>
                {
                    Elegir(f, "cboCurso", "ZN1");
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT 'pedag', TRIM(MATRICULA), INASIS, INASIS_I, AMONEST FROM rptpedag WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2) " +
                   "UNION ALL SELECT 'parte', TRIM(MATRICULA), SECCION, FECHA, CONCAT(CANT, JUSTIF) FROM rptparte WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2) " +
                   "UNION ALL SELECT 'calif', TRIM(MATRICULA), MATERIA, NOTA01, NOTA02 FROM rptcalif WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2) " +
                   "UNION ALL SELECT 'matpen', TRIM(MATRICULA), MATERIA, TIPO, ANIO FROM rptmatpen WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2) ORDER BY 1 DESC, 2, 4",
                   out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal("Reporte: FichaPedag.rpt", i.Reporte[0]);
                Assert.Contains("tit01 = ZNP1", i.Reporte);
                Assert.Contains("tit02 = ZNP2", i.Reporte);
                Assert.Contains("tit03 = ", i.Reporte);
                Assert.Contains("terminal = " + terminal, i.Reporte);
                Assert.Equal(new[]
                {
                    "pedag|ZN01|2.50|1.50|2.00",
                    "pedag|ZN02|0.00|0.00|0.00",
                    "parte|ZN01|1|04/03/2024|1.00J",
                    "parte|ZN01|1|05/03/2024|1.50I",
                    "matpen|ZN01|29701  Materia ZN|Libre|2023",
                    "calif|ZN01|Materia ZN|8|9",
                    "calif|ZN02|Materia ZN||",
                }, i.Filas);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Envío de Mails: with no course, section or legajo chosen, Enviar asks for one and sends
        /// nothing (the account and template exist, so only the form's own check stops it); with
        /// course ZN1 ticked it sends the chosen template, filled for each student, to the family's
        /// address through the local SMTP server with the account's stored password.
        /// </summary>
        [Fact]
        public void EnvioDeMailsExigeUnaEleccionYEnviaALaFamiliaDelCurso()
        {
            Preparar();
            Soporte.PrepararExternos();
            string asunto = "ZN " + Guid.NewGuid().ToString("N");
            Soporte.Ejecutar("INSERT INTO mail_servidor (SERVIDOR, DIRECCION, PUERTO, USA_SSL) VALUES ('znsrv', '127.0.0.1', 2525, 0)");
            Soporte.Ejecutar("INSERT INTO mail_cuenta (MAIL, USUARIO, DESCRIPCION, SERVIDOR, CLAVE) VALUES ('zn@escuela.example', 'znusuario', 'ZN cuenta', 'znsrv', AES_ENCRYPT('znclave', @p0))", Init.glbClaveEncriptar);
            Soporte.Ejecutar("INSERT INTO mail_predet (NOMBRE, ASUNTO, MENSAJE) VALUES ('znpredef', @p0, 'Hola @RESP: @ALUMNO (@CURSO) DNI @DNI')", asunto);
            string correo = Path.Combine(Soporte.Raiz, "bin", "correo");
            Func<List<string>> recibidos = () => Directory.GetFiles(correo, "*.eml").Select(File.ReadAllText).Where(m => m.Contains(asunto)).ToList();
            try
            {
                List<string> sinEleccion = null;
                Dialogos d = Soporte.Mostrar(new frmInformesComunicEnvioMails(), f =>
                {
                    if (f is frmParamMailEnvioMasivo)
                    {
                        Elegir(f, "cboCuentaMail", "zn@escuela.example");
                        Elegir(f, "cboPredefinido", "znpredef");
                        Soporte.Click(f, "cmdEnviar");
                        return;
                    }
                    foreach (string tipo in new[] { "1", "2", "3" })
                    {
                        Elegir(f, "cboTipo", tipo);
                        Soporte.Click(f, "cmdEnviar");
                    }
                    sinEleccion = recibidos();
                    Elegir(f, "cboTipo", "1");
                    Tildar(f, "grdCursos", "ZN1");
                    Soporte.Click(f, "cmdEnviar");
                });

                Assert.Equal(new[]
                {
                    "Seleccionar Curso/s: Debe seleccionar al menos un Curso para enviar Mails",
                    "Seleccionar Sección/es: Debe seleccionar al menos una Sección para enviar Mails",
                    "Seleccionar Legajo: Debe seleccionar un Legajo para enviar Mail",
                    "INFORMACIÓN: Envío de Mails finalizado.",
                }, d.Mensajes);
                Assert.Empty(sinEleccion);
                List<string> mails = recibidos();
                Assert.Equal(2, mails.Count);
                foreach (string m in mails)
                {
                    Assert.Contains("X-Smtp-Usuario: znusuario\r\n", m);
                    Assert.Contains("X-Smtp-Clave: znclave\r\n", m);
                    Assert.Contains("X-Smtp-De: zn@escuela.example\r\n", m);
                    Assert.Contains("X-Smtp-Para: zn@familia.example\r\n", m);
                }
                Assert.Contains(mails, m => m.Contains("Hola ZN Resp: ZNAPE, ZN01 (Curso ZN) DNI 40000001"));
                Assert.Contains(mails, m => m.Contains("Hola ZN Resp: ZNAPE, ZN02 (Curso ZN) DNI 40000002"));
            }
            finally
            {
                Limpiar();
                Soporte.Ejecutar("DELETE FROM temp_mail WHERE mail_terminal = @p0", terminal);
            }
        }

        /// <summary>
        /// Envío de Mails with a mistyped BCC ("sin arroba"): each student's mail fails and is
        /// reported, and the batch ends normally instead of stopping the form.
        /// </summary>
        [Fact]
        public void EnvioDeMailsConCopiaOcultaMalEscritaInformaCadaError()
        {
            Preparar();
            Soporte.PrepararExternos();
            Soporte.Ejecutar("INSERT INTO mail_servidor (SERVIDOR, DIRECCION, PUERTO, USA_SSL) VALUES ('znsrv', '127.0.0.1', 2525, 0)");
            Soporte.Ejecutar("INSERT INTO mail_cuenta (MAIL, USUARIO, DESCRIPCION, SERVIDOR, CLAVE) VALUES ('zn@escuela.example', 'znusuario', 'ZN cuenta', 'znsrv', AES_ENCRYPT('znclave', @p0))", Init.glbClaveEncriptar);
            Soporte.Ejecutar("INSERT INTO mail_predet (NOMBRE, ASUNTO, MENSAJE) VALUES ('znpredef', 'ZN asunto', 'Hola @ALUMNO')");
            try
            {
                Dialogos d = Soporte.Mostrar(new frmInformesComunicEnvioMails(), f =>
                {
                    if (f is frmParamMailEnvioMasivo)
                    {
                        Elegir(f, "cboCuentaMail", "zn@escuela.example");
                        Elegir(f, "cboPredefinido", "znpredef");
                        Soporte.Campo<TextBox>(f, "txtCCO").Text = "sin arroba";
                        Soporte.Click(f, "cmdEnviar");
                        return;
                    }
                    Elegir(f, "cboTipo", "1");
                    Tildar(f, "grdCursos", "ZN1");
                    Soporte.Click(f, "cmdEnviar");
                }, true, DialogResult.OK, DialogResult.OK, DialogResult.No);

                Assert.Equal(4, d.Mensajes.Count);
                Assert.StartsWith("ERROR: Error al enviar mail.", d.Mensajes[0]);
                Assert.StartsWith("ERROR: Error al enviar mail.", d.Mensajes[1]);
                Assert.StartsWith("Exportar Detalle: ", d.Mensajes[2]);
                Assert.Equal("INFORMACIÓN: Envío de Mails finalizado.", d.Mensajes[3]);
            }
            finally
            {
                Limpiar();
                Soporte.Ejecutar("DELETE FROM temp_mail WHERE mail_terminal = @p0", terminal);
            }
        }

        /// <summary>
        /// Boletín de Notas Orientadoras by section: section ZM (course ZO1, student ZN03) is
        /// picked, then course ZN1 (section ZN) under "Por Curso"; back on "Por Sección", printing
        /// the section shown, ZM, stages ZM's student, not ZN's.
        /// </summary>
        [Fact]
        public void BoletinOrientadorasPorSeccionUsaLaSeccionMostrada()
        {
            Preparar();
            string l3 = "ZN03".PadLeft(12);
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('ZM', 'Seccion ZM')");
            Soporte.Ejecutar("INSERT INTO perxsec (P_CODIGO, P_DESCRIP, S_CODIGO, FECHA_INI, FECHA_FIN, ORDEN) VALUES ('ZMP1', 'Periodo ZM1', 'ZM', '2024-03-01', '2024-06-30', 1)");
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC, ORDEN) VALUES ('ZO1', 'Curso ZO', 'ZM', 2)");
            Soporte.Ejecutar("INSERT INTO matxcur (M_CODIGO, C_CODIGO, CALIF, CERTIF, BOLETIN, ORDEN) VALUES (29701, 'ZO1', 1, 1, 1, 1)");
            Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, CODFAM, APELLIDO, NOMBRE, CURSO, SEXO, TD, DNI, MARCADO, LISTA, PLANCUO) " +
                             "VALUES (@p0, 'ZN01', 'ZNAPE', 'ZN03', 'ZO1', 1, 1, 40000003, 'N', 'N', '')", l3);
            try
            {
                Impreso i = Imprimir(new frmInformesBoletinOrientadoras(), f =>
                {
                    Elegir(f, "cboTipoMaterias", "3");
                    Elegir(f, "cboTipo", "2");
                    Elegir(f, "cboSeccion", "ZM");
                    Elegir(f, "cboTipo", "1");
                    Elegir(f, "cboCurso", "ZN1");
                    Elegir(f, "cboTipo", "2");
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT TRIM(MATRICULA), CURSO FROM rptcalif WHERE TERMINAL = @p0 AND TRIM(MATRICULA) LIKE 'ZN%' ORDER BY 1", out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal(new[] { "ZN03|ZO1" }, i.Filas);
            }
            finally
            {
                Soporte.Ejecutar("DELETE FROM rptcalif WHERE TRIM(MATRICULA) LIKE 'ZN%'");
                Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO = 'ZO1'");
                Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO = 'ZO1'");
                Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'ZM'");
                Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'ZM'");
                Limpiar();
            }
        }

        /// <summary>
        /// Planillas por Curso, model 2 (by subject): RPTCALIF holds one row per active student of
        /// ZN1 and ticked subject, its code in MATERIA (ZN02, who left this year, is left out);
        /// PlanillaAlumnos02.rpt gets the chosen order.
        /// </summary>
        [Fact]
        public void PlanillaPorCursoListaLosActivosPorMateria()
        {
            Preparar();
            EgresarZN02();
            try
            {
                Impreso i = Imprimir(new frmInformesPlanillasPorCurso(), f =>
                {
                    Elegir(f, "cboModelo", "2");
                    Elegir(f, "cboCurso", "ZN1");
                    Elegir(f, "cboTipoAlumno", "1");
                    Elegir(f, "cboOrden", "2");
                    Tildar(f, "grdMaterias", "29701");
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT TRIM(MATRICULA), CURSO, MATERIA FROM rptcalif WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2)", out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal("Reporte: PlanillaAlumnos02.rpt", i.Reporte[0]);
                Assert.Contains("orden = 2", i.Reporte);
                Assert.Contains("terminal = " + terminal, i.Reporte);
                Assert.Equal(new[] { "ZN01|ZN1|29701" }, i.Filas);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Planillas con Notas Finales: model 1 (vertical) puts each student's grades for the ticked
        /// subject in RPTCalif, one column per period; model 2 (horizontal) puts the chosen period's
        /// grades in boletin15, one column per subject, and each student's pending subjects in
        /// RPTCalif.OBS, with the subjects' abbreviations, the course and the period as parameters.
        /// </summary>
        [Fact]
        public void PlanillaConNotasFinalesVerticalYHorizontal()
        {
            Preparar();
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZN1', 29701, 'ZNP1', '8')", L1);
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZN1', 29701, 'ZNP2', '9')", L1);
            Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 2023, 'ZN1', 29701, 1, 1)", L2);
            try
            {
                List<Impreso> impresos = Imprimir(new frmInformesPlanillasEvalFin(), f =>
                {
                    Elegir(f, "cboCurso", "ZN1");
                    Elegir(f, "cboTipoAlumno", "1");
                    Elegir(f, "cboModelo", "1");
                    Tildar(f, "grdMaterias", "29701");
                    Soporte.Click(f, "cmdImprimir");
                    Elegir(f, "cboModelo", "2");
                    Elegir(f, "cboPeriodo", "ZNP1");
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT 'calif', TRIM(MATRICULA), IFNULL(M_CODIGO, ''), NOTA01, NOTA02, IFNULL(OBS, '') FROM rptcalif WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2) " +
                   "UNION ALL SELECT 'bol', TRIM(MATRICULA), '', COL1, COL2, '' FROM boletin15 WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2) ORDER BY 1, 2", out Dialogos d);

                Assert.Empty(d.Mensajes);
                Assert.Equal(2, impresos.Count);
                Assert.Equal("Reporte: PlanillaEvalFin01.rpt", impresos[0].Reporte[0]);
                Assert.Equal(new[] { "calif|ZN01|29701|8|9|", "calif|ZN02|29701|||" }, impresos[0].Filas);
                Assert.Equal("Reporte: PlanillaEvalFin02.rpt", impresos[1].Reporte[0]);
                Assert.Contains("curso = ZN1 - Curso ZN", impresos[1].Reporte);
                Assert.Contains("periodo = ZNP1 - Periodo ZN1", impresos[1].Reporte);
                Assert.Contains("tit01 = ZNM", impresos[1].Reporte);
                Assert.Contains("tit02 = ", impresos[1].Reporte);
                Assert.Contains("terminal = " + terminal, impresos[1].Reporte);
                Assert.Equal(new[] { "bol|ZN01||8||", "bol|ZN02||||", "calif|ZN02||||ZNM" }, impresos[1].Filas);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Planillas con Notas Parciales: RPTCALIF holds one row per student of ZN1 and ticked
        /// subject, with the chosen period in LIBRO; the model picks PlanillaEvalParc02.rpt.
        /// </summary>
        [Fact]
        public void PlanillaConNotasParcialesDelPeriodoElegido()
        {
            Preparar();
            try
            {
                Impreso i = Imprimir(new frmInformesPlanillasEvalParc(), f =>
                {
                    Elegir(f, "cboCurso", "ZN1");
                    Elegir(f, "cboPeriodo", "ZNP2");
                    Elegir(f, "cboModelo", "2");
                    Elegir(f, "cboTipoAlumno", "3");
                    Tildar(f, "grdMaterias", "29701");
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT TRIM(MATRICULA), CURSO, M_CODIGO, LIBRO FROM rptcalif WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2) ORDER BY 1", out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal("Reporte: PlanillaEvalParc02.rpt", i.Reporte[0]);
                Assert.Contains("terminal = " + terminal, i.Reporte);
                Assert.Equal(new[] { "ZN01|ZN1|29701|ZNP2", "ZN02|ZN1|29701|ZNP2" }, i.Filas);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Planillas con Notas Orientadoras for inactive students: RPTCALIF holds only ZN02, who left
        /// this year, for the ticked subject and the chosen period (in LIBRO).
        /// </summary>
        [Fact]
        public void PlanillaConNotasOrientadorasDeLosInactivos()
        {
            Preparar();
            EgresarZN02();
            try
            {
                Impreso i = Imprimir(new frmInformesPlanillasEvalOrient(), f =>
                {
                    Elegir(f, "cboCurso", "ZN1");
                    Elegir(f, "cboPeriodo", "ZNP1");
                    Elegir(f, "cboTipoAlumno", "2");
                    Tildar(f, "grdMaterias", "29701");
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT TRIM(MATRICULA), CURSO, M_CODIGO, LIBRO FROM rptcalif WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2)", out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal("Reporte: PlanillaEvalOrient01.rpt", i.Reporte[0]);
                Assert.Contains("terminal = " + terminal, i.Reporte);
                Assert.Equal(new[] { "ZN02|ZN1|29701|ZNP1" }, i.Filas);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Totales de Alumnos for section ZN: RPTCALIF holds its active students (not ZN02, who
        /// left), for TotalesAlum.rpt.
        /// </summary>
        [Fact]
        public void TotalesDeAlumnosCuentaLosActivosDeLaSeccion()
        {
            Preparar();
            EgresarZN02();
            try
            {
                Impreso i = Imprimir(new frmInformesListadoAlumnosTotales(), f =>
                {
                    Elegir(f, "cboTipoAlumno", "1");
                    Tildar(f, "grdSecciones", "ZN");
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT TRIM(MATRICULA) FROM rptcalif WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2)", out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal("Reporte: TotalesAlum.rpt", i.Reporte[0]);
                Assert.Contains("terminal = " + terminal, i.Reporte);
                Assert.Equal(new[] { "ZN01" }, i.Filas);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Libro Calificador for course ZN1: RPTCalif holds each student's grades per subject, one
        /// column per period; temp holds ZN01's pending subject and, for the ticked year, his exam
        /// of a pending subject (BYTE1 99); the report gets the school year from paramcob.
        /// </summary>
        [Fact]
        public void LibroCalificadorConPendientesYExamenesDelAnio()
        {
            Preparar();
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZN1', 29701, 'ZNP1', '8')", L1);
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZN1', 29701, 'ZNP2', '9')", L1);
            Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 2023, 'ZN1', 29701, 1, 2)", L1);
            Soporte.Ejecutar("INSERT INTO eval_pre (MATRICULA, ANIO_EXA, CURSO, MATERIA, FECHA_EXA, NOTA, LIBRO, FOLIO) VALUES (@p0, 2023, 'ZN1', 29701, '1999-12-10', '7', 'ZL', 'ZF')", L1);
            string anio = Convert.ToString(Soporte.Valor("SELECT ANIO FROM paramcob"));
            try
            {
                Impreso i = Imprimir(new frmInformesLibroCalificador(), f =>
                {
                    Tildar(f, "grdCursos", "ZN1");
                    Tildar(f, "grdAnios", "1999");
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT 'calif', TRIM(MATRICULA), CURSO, M_CODIGO, CONCAT(NOTA01, '/', NOTA02, '/', NOTA03) FROM rptcalif WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2) " +
                   "UNION ALL SELECT 'temp', TRIM(TEXT12), TEXT6, LONG1, CONCAT_WS('/', TEXT1, BYTE1, LONG2, DATE1, TEXT15, TEXT22, TEXT70) FROM temp WHERE TERMINAL = @p0 AND TEXT12 IN (@p1, @p2) ORDER BY 1, 2, 5",
                   out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal("Reporte: Calificador01.rpt", i.Reporte[0]);
                Assert.Contains("escolar = " + anio, i.Reporte);
                Assert.Contains("terminal = " + terminal, i.Reporte);
                Assert.Equal(new[]
                {
                    "calif|ZN01|ZN1|29701|8/9/",
                    "calif|ZN02|ZN1|29701|//",
                    "temp|ZN01|ZN1|29701|0/99/2023/1999-12-10/7/ZL/ZF",
                    "temp|ZN01|ZN1|29701|2/1/2023",
                }, i.Filas);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Registro de Inasistencias for March of the school year (set to 2024): rptinasis holds one
        /// line per student with each day marked (P present, the absence code's abbreviation or A,
        /// -- for weekends and the section's holiday), the days attended, justified, unjustified,
        /// earlier and total absences and the sanctions; the report gets the month and its 20
        /// school days.
        /// </summary>
        [Fact]
        public void RegistroDeInasistenciasDelMes()
        {
            Preparar();
            object anio = Soporte.Valor("SELECT ANIO FROM paramcob");
            Soporte.Ejecutar("UPDATE paramcob SET ANIO = 2024");
            Soporte.Ejecutar("INSERT INTO inasis (ID_INAS, DESCRIPCIO, CANTIDAD, ABR) VALUES (29701, 'ZN tarde', 0.5, 'T')");
            Soporte.Ejecutar("INSERT INTO asuetos (SECCION, FECHA_A) VALUES ('ZN', '2024-03-28')");
            Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, COD_INAS, P_CANT, JUSTIFI, P_FECHA, P_TIPO) VALUES (@p0, 0, 1, 'I', '2024-02-05', 0)", L1);
            Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, COD_INAS, P_CANT, JUSTIFI, P_FECHA, P_TIPO) VALUES (@p0, 0, 1, 'I', '2024-03-05', 0)", L1);
            Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, COD_INAS, P_CANT, JUSTIFI, P_FECHA, P_TIPO) VALUES (@p0, 29701, 0.5, 'J', '2024-03-06', 0)", L1);
            Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, COD_INAS, P_CANT, JUSTIFI, P_FECHA, P_TIPO) VALUES (@p0, 0, 2, '', '2024-03-07', 1)", L1);
            try
            {
                Impreso i = Imprimir(new frmInformesRegistroInasist(), f =>
                {
                    Elegir(f, "cboMes", "3");
                    Elegir(f, "cboOrden", "3");
                    Tildar(f, "grdCursos", "ZN1");
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT ORDEN, TRIM(MATRICULA), ASISTENCIA, JUSTIF, INJUST, ANTERIOR, TOTALES, AMONEST, ACUMUL, RENGLON FROM rptinasis WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2) ORDER BY 1",
                   out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal("Reporte: RegistroInasist.rpt", i.Reporte[0]);
                Assert.Contains("mes = Marzo", i.Reporte);
                Assert.Contains("dias = 20", i.Reporte);
                Assert.Contains("terminal = " + terminal, i.Reporte);
                Assert.Equal(2, i.Filas.Count);
                Assert.StartsWith("0001|ZN01|18,50|0,50|1,00|1,00|2,50|2,00|2,00|  P  --  --   P   A   T   P   P  --  --   P ", i.Filas[0]);
                Assert.StartsWith("0002|ZN02|20,00|0,00|0,00|0,00|0,00|0,00|0,00|  P  --  --   P   P   P   P   P  --  --   P ", i.Filas[1]);
                // 28 March, a Thursday, is the section's holiday.
                Assert.EndsWith("  P   P  --   P  --  -- ", i.Filas[0]);
            }
            finally
            {
                Soporte.Ejecutar("UPDATE paramcob SET ANIO = @p0", anio);
                Limpiar();
            }
        }

        /// <summary>
        /// Actas Volantes of regular students for subject 29701 and period ZNP1: the students without
        /// that period's grade come ticked (ZN02, not ZN01), volantes holds them with the course and
        /// subject names, the act's texts are kept in this terminal's datofijo row and reach
        /// ActaVolante.rpt.
        /// </summary>
        [Fact]
        public void ActaVolanteDeLosQueNoTienenNotaDelPeriodo()
        {
            Preparar();
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZN1', 29701, 'ZNP1', '8')", L1);
            Soporte.Ejecutar("CREATE TEMPORARY TABLE zn_datofijo AS SELECT * FROM datofijo");
            try
            {
                List<string> tildados = null;
                Impreso i = Imprimir(new frmInformesOtrosActaVolante(), f =>
                {
                    Elegir(f, "cboTipo", "0");
                    Elegir(f, "cboCurso", "ZN1");
                    Elegir(f, "cboPeriodo", "ZNP1");
                    Tildar(f, "grdMaterias", "29701");
                    Soporte.Campo<TextBox>(f, "txtCondicion").Text = "ZN regulares";
                    Soporte.Campo<TextBox>(f, "txtPeriodo").Text = "ZN diciembre";
                    Soporte.Campo<TextBox>(f, "txtLugar").Text = "ZN aula";
                    Soporte.Campo<DateTimePicker>(f, "dtpFecha").Value = new DateTime(2024, 12, 10);
                    Soporte.Click(f, "cmdAdelante");
                    tildados = Soporte.Campo<DataGridView>(f, "grdLegajos").Rows.Cast<DataGridViewRow>()
                        .Select(r => Convert.ToString(r.Cells[1].Value).Trim() + "=" + r.Cells[0].Value).ToList();
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT ORDEN, CURSO, MATERIA, TRIM(MATRICULA), ALUMNO, DNI FROM volantes WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2) " +
                   "UNION ALL SELECT 'datofijo', LEYE5, LEYE6, LEYE7, '', '' FROM datofijo WHERE NOMBRE_PC = @p0", out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal(new[] { "ZN01=False", "ZN02=True" }, tildados);
                Assert.Equal("Reporte: ActaVolante.rpt", i.Reporte[0]);
                Assert.Contains("fecha = 10/12/2024", i.Reporte);
                Assert.Contains("condicion = ZN regulares", i.Reporte);
                Assert.Contains("periodo = ZN diciembre", i.Reporte);
                Assert.Contains("lugar = ZN aula", i.Reporte);
                Assert.Contains("terminal = " + terminal, i.Reporte);
                Assert.Equal(new[] { "1|Curso ZN|Materia ZN|ZN02|ZNAPE, ZN02|0", "datofijo|ZN regulares|ZN diciembre|ZN aula||" }, i.Filas);
            }
            finally
            {
                Soporte.Ejecutar("DELETE FROM datofijo");
                Soporte.Ejecutar("INSERT INTO datofijo SELECT * FROM zn_datofijo");
                Soporte.Ejecutar("DROP TEMPORARY TABLE zn_datofijo");
                Limpiar();
            }
        }

        /// <summary>
        /// Permisos de Examen of regular students for period ZNP2: a permit for each subject a
        /// student has grades in but none for that period (ZN01's 29701; ZN02 has no grades), with
        /// his formatted DNI; the first number and the numbering reach PermisoExamen.rpt.
        /// </summary>
        [Fact]
        public void PermisoDeExamenParaLasMateriasSinNotaDelPeriodo()
        {
            Preparar();
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZN1', 29701, 'ZNP1', '8')", L1);
            try
            {
                Impreso i = Imprimir(new frmInformesOtrosPermisoExamen(), f =>
                {
                    Elegir(f, "cboTipo", "0");
                    Elegir(f, "cboCurso", "ZN1");
                    Elegir(f, "cboPeriodo", "ZNP2");
                    Soporte.Campo<TextBox>(f, "txtCondicion").Text = "ZN regulares";
                    Soporte.Campo<TextBox>(f, "txtLugar").Text = "ZN aula";
                    Soporte.Campo<TextBox>(f, "txtProximo").Text = "15";
                    Soporte.Campo<CheckBox>(f, "chkEnumeraPermisos").Checked = true;
                    Soporte.Campo<DateTimePicker>(f, "dtpFecha").Value = new DateTime(2024, 12, 10);
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT ORDEN, CURSO, MATERIA, TRIM(MATRICULA), ALUMNO, DNI FROM volantes WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2)", out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal("Reporte: PermisoExamen.rpt", i.Reporte[0]);
                Assert.Contains("fecha = 10/12/2024", i.Reporte);
                Assert.Contains("condicion = ZN regulares", i.Reporte);
                Assert.Contains("lugar = ZN aula", i.Reporte);
                Assert.Contains("numero = 15", i.Reporte);
                Assert.Contains("enumera = 1", i.Reporte);
                Assert.Contains("terminal = " + terminal, i.Reporte);
                Assert.Equal(new[] { "1|Curso ZN|Materia ZN|ZN01|ZNAPE, ZN01|40.000.001" }, i.Filas);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Registro de Matrícula for section ZN with the new students apart: temp holds each enrolled
        /// student with his course's order, ZN02 (entered in the school year) marked new; the report
        /// gets the school year.
        /// </summary>
        [Fact]
        public void RegistroDeMatriculaSeparaLosIngresadosEnElAnio()
        {
            Preparar();
            string anio = Convert.ToString(Soporte.Valor("SELECT ANIO FROM paramcob"));
            Soporte.Ejecutar("UPDATE legajos SET FECHA_ING = @p0 WHERE MATRICULA = @p1", new DateTime(Convert.ToInt32(anio), 3, 1), L2);
            try
            {
                Impreso i = Imprimir(new frmInformesOtrosRegistroMatricula(), f =>
                {
                    Elegir(f, "cboTipo", "2");
                    Tildar(f, "grdSecciones", "ZN");
                    Soporte.Campo<CheckBox>(f, "chkNuevosFinal").Checked = true;
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT TRIM(TEXT12), TEXT6, TEXT1 FROM temp WHERE TERMINAL = @p0 AND TEXT12 IN (@p1, @p2) ORDER BY 1", out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal("Reporte: RegMatricula01.rpt", i.Reporte[0]);
                Assert.Contains("anio = " + anio, i.Reporte);
                Assert.Contains("separaNuevos = 1", i.Reporte);
                Assert.Contains("hojaAparte = 0", i.Reporte);
                Assert.Equal(new[] { "ZN01|0001|0", "ZN02|0001|1" }, i.Filas);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Materias Pendientes of course ZN1's students, free subjects only: RPTMATPEN holds ZN01's
        /// free subject (not ZN02's previa), with the student's name and the year; the report gets
        /// the kinds and the course chosen.
        /// </summary>
        [Fact]
        public void MateriasPendientesDelTipoElegido()
        {
            Preparar();
            Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 2023, 'ZN1', 29701, 1, 2)", L1);
            Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 2022, 'ZN1', 29701, 1, 1)", L2);
            try
            {
                Impreso i = Imprimir(new frmInformesOtrosMateriasPendientes(), f =>
                {
                    Elegir(f, "cboTipoCurso", "1");
                    Elegir(f, "cboCurso", "ZN1");
                    Elegir(f, "cboTipoAlumno", "1");
                    Tildar(f, "grdMaterias", "29701");
                    Soporte.Campo<CheckBox>(f, "chkPrevia").Checked = false;
                    Soporte.Campo<CheckBox>(f, "chkLibre").Checked = true;
                    Soporte.Campo<CheckBox>(f, "chkEquivalencia").Checked = false;
                    Soporte.Click(f, "cmdImprimir");
                }, "SELECT TRIM(MATRICULA), CURSO, ALUMNO, MATERIA, TIPO, ANIO FROM rptmatpen WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2)", out Dialogos d).Single();

                Assert.Empty(d.Mensajes);
                Assert.Equal("Reporte: MatPendientes01.rpt", i.Reporte[0]);
                Assert.Contains("tipoMateria = Libres", i.Reporte);
                Assert.Contains(i.Reporte, l => l.StartsWith("tipoCurso = Curso: ZN1 - ") && l.EndsWith("Curso ZN"));
                Assert.Contains("terminal = " + terminal, i.Reporte);
                Assert.Equal(new[] { "ZN01|ZN1|ZNAPE, ZN01|Materia ZN|Libre|2023" }, i.Filas);
            }
            finally { Limpiar(); }
        }
    }
}
