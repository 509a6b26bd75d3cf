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
    /// period ZNP1, course ZN1 (C_SEC ZN) with subject 29701, students ZN01 and ZN02 (family ZN01).
    /// Each report is printed through its form as MDI opens it; the rows it prepares for this
    /// terminal and the listing that reaches frmReporte are taken while the viewer is open.
    /// </summary>
    public class InformesVariosTests
    {
        private static readonly string L1 = "ZN01".PadLeft(12), L2 = "ZN02".PadLeft(12);
        private static readonly string terminal = Environment.MachineName;

        /// <summary>The school: the section, its period, the course, its subject and two enrolled students.</summary>
        private static void Preparar()
        {
            Soporte.Conectar();
            Limpiar();
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('ZN', 'Seccion ZN')");
            Soporte.Ejecutar("INSERT INTO perxsec (P_CODIGO, P_DESCRIP, S_CODIGO, ORDEN) VALUES ('ZNP1', 'Periodo ZN', 'ZN', 1)");
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC, ORDEN) VALUES ('ZN1', 'Curso ZN', 'ZN', 1)");
            Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP, M_ABREV, TIPO_MAT) VALUES (29701, 'Materia ZN', 'ZNM', 'N')");
            Soporte.Ejecutar("INSERT INTO matxcur (M_CODIGO, C_CODIGO, CALIF, CERTIF, BOLETIN, ORDEN) VALUES (29701, 'ZN1', 1, 1, 1, 1)");
            Soporte.Ejecutar("INSERT INTO familia (CODFAM, RESPONS, MAILPADREP, USA_MAILPADREP, USA_MAILMADREP, USA_MAILEMPREP, USA_MAILEMPREM) " +
                             "VALUES ('ZN01', 'ZN Resp', 'zn@familia.example', 1, 0, 0, 0)");
            foreach (string m in new[] { L1, L2 })
                Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, CODFAM, APELLIDO, NOMBRE, CURSO, SEXO, TD, DNI, MARCADO, LISTA, PLANCUO) " +
                                 "VALUES (@p0, 'ZN01', 'ZNAPE', @p1, 'ZN1', 1, 1, @p2, 'N', 'N', '')", m, m.Trim(), m == L1 ? 40000001 : 40000002);
        }

        private static void Limpiar()
        {
            foreach (string tabla in new[] { "parte", "evalua", "previas" })
                Soporte.Ejecutar("DELETE FROM " + tabla + " WHERE TRIM(" + (tabla == "parte" ? "P_MATRICU" : "MATRICULA") + ") LIKE 'ZN%'");
            foreach (string tabla in new[] { "rptpedag", "rptcalif", "rptparte", "rptmatpen" })
                Soporte.Ejecutar("DELETE FROM " + tabla + " WHERE TRIM(MATRICULA) LIKE 'ZN%'");
            Soporte.Ejecutar("DELETE FROM legajos WHERE TRIM(MATRICULA) LIKE 'ZN%'");
            Soporte.Ejecutar("DELETE FROM familia WHERE TRIM(CODFAM) LIKE 'ZN%'");
            Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO = 'ZN1'");
            Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO = 29701");
            Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO = 'ZN1'");
            Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'ZN'");
            Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'ZN'");
            Soporte.Ejecutar("DELETE FROM mail_cuenta WHERE MAIL = 'zn@escuela.example'");
            Soporte.Ejecutar("DELETE FROM mail_servidor WHERE SERVIDOR = 'znsrv'");
            Soporte.Ejecutar("DELETE FROM mail_predet WHERE NOMBRE = 'znpredef'");
        }

        /// <summary>Each row that sql selects, its columns joined by '|'.</summary>
        private static List<string> Filas(string sql, params object[] valores)
        {
            MySqlCommand comando = new MySqlCommand(sql, Init.bd.dbDat4);
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("@p" + i, valores[i]);
            List<string> filas = new List<string>();
            using (MySqlDataReader r = comando.ExecuteReader())
                while (r.Read())
                    filas.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)))));
            return filas;
        }

        /// <summary>
        /// Shows the report form as MDI does and runs pasos on it; when frmReporte opens, the listing
        /// it shows (report file and parameters) is returned and the rows that sql selects are taken
        /// into filas, before anything is cleared.
        /// </summary>
        private static List<string> Imprimir(Form form, Action<Form> pasos, string sql, out List<string> filas, out Dialogos d, params object[] valores)
        {
            List<string> visto = null, tomadas = null;
            d = Soporte.Mostrar(form, f =>
            {
                if (f is frmReporte)
                {
                    visto = ((ReportDocument)Soporte.Campo<CrystalReportViewer>(f, "crvReporte").ReportSource).Contenido().ToList();
                    tomadas = Filas(sql, valores);
                }
                else
                    pasos(f);
            });
            filas = tomadas;
            Assert.True(visto != null, "frmReporte did not open: " + string.Join(" / ", d.Mensajes));
            return visto;
        }

        private static void Click(Form f, string boton)
        {
            Soporte.Llamar(f, boton + "_Click", f, EventArgs.Empty);
        }

        /// <summary>
        /// Ficha Pedagógica for course ZN1: RPTPedag totals the student's absences (justified and
        /// not) into Inasis and his unjustified ones alone into Inasis_I; RPTParte lists each absence,
        /// RPTCalif his grade under the period's column, RPTMATPEN his pending subject; the report
        /// gets the period's code as tit01.
        /// </summary>
        [Fact]
        public void FichaPedagogicaSeparaLasInasistenciasInjustificadas()
        {
            Preparar();
            Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, CAUSA, JUSTIFI, P_FECHA, P_TIPO) VALUES (@p0, 1, 'ZN enfermo', 'J', '2024-03-04', 0)", L1);
            Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, CAUSA, JUSTIFI, P_FECHA, P_TIPO) VALUES (@p0, 1.5, 'ZN faltó', 'I', '2024-03-05', 0)", L1);
            Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, CAUSA, JUSTIFI, P_FECHA, P_TIPO) VALUES (@p0, 2, 'ZN sancion', '', '2024-03-06', 1)", L1);
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZN1', 29701, 'ZNP1', '8')", L1);
            Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 2023, 'ZN1', 29701, 1, 2)", L1);
            try
            {
                List<string> rpt = Imprimir(new frmInformesFichaPedagogica(), f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "ZN1";
                    Click(f, "cmdImprimir");
                }, "SELECT 'pedag', TRIM(MATRICULA), INASIS, INASIS_I, AMONEST FROM rptpedag WHERE TERMINAL = @p0 AND MATRICULA IN (@p1, @p2) " +
                   "UNION ALL SELECT 'parte', TRIM(MATRICULA), SECCION, FECHA, CONCAT(CANT, JUSTIF) FROM rptparte WHERE TERMINAL = @p0 AND MATRICULA = @p1 " +
                   "UNION ALL SELECT 'calif', TRIM(MATRICULA), MATERIA, NOTA01, NOTA02 FROM rptcalif WHERE TERMINAL = @p0 AND MATRICULA = @p1 " +
                   "UNION ALL SELECT 'matpen', TRIM(MATRICULA), MATERIA, TIPO, ANIO FROM rptmatpen WHERE TERMINAL = @p0 AND MATRICULA = @p1",
                   out List<string> filas, out Dialogos d, terminal, L1, L2);

                Assert.Empty(d.Mensajes);
                Assert.Equal("Reporte: FichaPedag.rpt", rpt[0]);
                Assert.Contains("tit01 = ZNP1", rpt);
                Assert.Contains("tit02 = ", rpt);
                Assert.Contains("terminal = " + terminal, rpt);
                Assert.Contains("memos = N", rpt);
                Assert.Equal(new[]
                {
                    "pedag|ZN01|2.50|1.50|2.00",
                    "pedag|ZN02|0.00|0.00|0.00",
                    "parte|ZN01|1|04/03/2024|1.00J",
                    "parte|ZN01|1|05/03/2024|1.50I",
                    "calif|ZN01|Materia ZN|8|",
                    "matpen|ZN01|29701  Materia ZN|Libre|2023",
                }, filas);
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
                        Soporte.Campo<ComboBox>(f, "cboCuentaMail").SelectedValue = "zn@escuela.example";
                        Soporte.Campo<ComboBox>(f, "cboPredefinido").SelectedValue = "znpredef";
                        Click(f, "cmdEnviar");
                        return;
                    }
                    ComboBox tipo = Soporte.Campo<ComboBox>(f, "cboTipo");
                    foreach (string t in new[] { "1", "2", "3" })
                    {
                        tipo.SelectedValue = t;
                        Click(f, "cmdEnviar");
                    }
                    sinEleccion = recibidos();
                    tipo.SelectedValue = "1";
                    Soporte.Campo<DataGridView>(f, "grdCursos").Rows.Cast<DataGridViewRow>()
                        .First(r => Convert.ToString(r.Cells[1].Value) == "ZN1").Cells[0].Value = true;
                    Click(f, "cmdEnviar");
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
    }
}
