using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// Informes > Boletines and Informes > Constancias: each form stages its report rows for this
    /// terminal from a small course the test makes, and hands the report file and its parameters
    /// to the viewer (or, for Enviar, to the PDF mailed to the family).
    /// </summary>
    public class BoletinesConstanciasTests
    {
        private static readonly string terminal = Environment.MachineName;

        public BoletinesConstanciasTests()
        {
            Soporte.Conectar();
        }

        /// <summary>
        /// Course ZB1 of section ZB with periods ZB1 and ZB2, subjects 9801 (on the report card)
        /// and 9802 (off it), and three students of family ZB1: ZB1 current, ZB2 gone (left and
        /// off the list) and ZB3 on the registration plan.
        /// </summary>
        private static void CrearCurso()
        {
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('ZB', 'Seccion ZB')");
            Soporte.Ejecutar("INSERT INTO perxsec (P_CODIGO, P_DESCRIP, S_CODIGO, ORDEN, FECHA_INI, FECHA_FIN) VALUES ('ZB1', 'Periodo ZB', 'ZB', 1, '2026-03-01', '2026-06-30'), ('ZB2', 'Periodo ZB dos', 'ZB', 2, '2026-07-01', '2026-11-30')");
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('ZB1', 'Curso ZB', 'ZB')");
            Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP, M_ABREV, TIPO_MAT) VALUES (9801, 'Materia ZB uno', 'ZBU', 'P'), (9802, 'Materia ZB dos', 'ZBD', 'P')");
            Soporte.Ejecutar("INSERT INTO matxcur (M_CODIGO, C_CODIGO, CALIF, CERTIF, BOLETIN, ORDEN) VALUES (9801, 'ZB1', 1, 1, 1, 1), (9802, 'ZB1', 1, 1, 0, 2)");
            Soporte.Ejecutar("INSERT INTO familia (CODFAM, RESPONS, MAILPADREP, USA_MAILPADREP, USA_MAILMADREP, USA_MAILEMPREP, USA_MAILEMPREM) VALUES ('ZB1', 'Padre ZB', 'zb1@familia.example', 1, 0, 0, 0)");
            Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, CODFAM, APELLIDO, NOMBRE, SEXO, CURSO, FECHA_NAC, FECHA_EGR, LISTA, PLANCUO) VALUES "
                + "('ZB1', 'ZB1', 'Alumno', 'ZB', 1, 'ZB1', '2015-05-04', NULL, 'N', ''), "
                + "('ZB2', 'ZB1', 'Egresado', 'ZB', 1, 'ZB1', '2014-05-03', '2025-12-01', 'N', ''), "
                + "('ZB3', 'ZB1', 'Inscripto', 'ZB', 1, 'ZB1', '2016-01-01', NULL, 'N', @p0)", Init.bd.glbPlanInscriptos);
        }

        private static void BorrarCurso()
        {
            foreach (string tabla in new[] { "parcial", "evalua", "orixalum" })
                Soporte.Ejecutar("DELETE FROM " + tabla + " WHERE MATRICULA IN ('ZB1', 'ZB2', 'ZB3')");
            Soporte.Ejecutar("DELETE FROM parte WHERE P_MATRICU IN ('ZB1', 'ZB2', 'ZB3')");
            Soporte.Ejecutar("DELETE FROM legajos WHERE MATRICULA IN ('ZB1', 'ZB2', 'ZB3')");
            Soporte.Ejecutar("DELETE FROM familia WHERE CODFAM = 'ZB1'");
            Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO = 'ZB1'");
            Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO IN (9801, 9802)");
            Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO = 'ZB1'");
            Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'ZB'");
            Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'ZB'");
            foreach (string tabla in new[] { "RPTCalif", "temp", "boletin15" })
                Soporte.Ejecutar("DELETE FROM " + tabla + " WHERE TERMINAL = @p0", terminal);
        }

        /// <summary>A query's rows, as "a|b|c" lines; @p0 is this terminal.</summary>
        private static List<string> Filas(string sql)
        {
            List<string> filas = new List<string>();
            MySql.Data.MySqlClient.MySqlCommand comando = new MySql.Data.MySqlClient.MySqlCommand(sql, Init.bd.dbDat4);
            comando.Parameters.AddWithValue("@p0", terminal);
            using (var lector = comando.ExecuteReader())
                while (lector.Read())
                {
                    string[] valores = new string[lector.FieldCount];
                    for (int i = 0; i < lector.FieldCount; i++)
                        valores[i] = Convert.ToString(lector[i]);
                    filas.Add(string.Join("|", valores));
                }
            return filas;
        }

        /// <summary>Ticks a course in a form's course grid.</summary>
        private static void Marcar(Form f, string codigo, string grilla = "grdCursos")
        {
            Soporte.Campo<DataGridView>(f, grilla).Rows.Cast<DataGridViewRow>()
                .First(r => Convert.ToString(r.Cells[1].Value) == codigo).Cells[0].Value = true;
        }

        /// <summary>
        /// Shows the form as MDI does; elegir sets the test's input on it, then Imprimir is
        /// pressed. While the viewer is open, the listing of its report (file and parameters) and
        /// the rows of the given query (@p0 is this terminal) are read.
        /// </summary>
        private static List<string> Imprimir(Form form, Action<Form> elegir, string consulta, out List<string> filas)
        {
            List<string> informe = null, leidas = null;
            Dialogos d = Soporte.Mostrar(form, f =>
            {
                if (f is frmReporte)
                {
                    informe = Soporte.Reporte(f);
                    leidas = Filas(consulta);
                    return;
                }
                elegir(f);
                Soporte.Llamar(f, "cmdImprimir_Click", f, EventArgs.Empty);
            });
            Assert.True(informe != null, "no report: " + string.Join(" / ", d.Mensajes));
            filas = leidas;
            return informe;
        }

        /// <summary>paramcur's report titles, to put back after a test changes them.</summary>
        private static object[] Titulos()
        {
            using (var l = new MySql.Data.MySqlClient.MySqlCommand("SELECT TX_PARCIAL, TX_FINAL, TX_AMONES FROM paramcur", Init.bd.dbDat4).ExecuteReader())
                return l.Read() ? new object[] { l[0], l[1], l[2] } : null;
        }

        private static void RestaurarTitulos(object[] titulos)
        {
            if (titulos != null)
                Soporte.Ejecutar("UPDATE paramcur SET TX_PARCIAL = @p0, TX_FINAL = @p1, TX_AMONES = @p2", titulos);
        }

        /// <summary>
        /// Sets up a mail server on the local SMTP server and an account on it as Parámetros >
        /// Mails does, and a predefined message.
        /// </summary>
        private static void CrearCuentaMail()
        {
            Soporte.Ejecutar("INSERT INTO mail_predet (NOMBRE, ASUNTO, MENSAJE) VALUES ('zbpredef', 'zb', 'Boletin de @ALUMNO')");
            Soporte.Mostrar(new frmParamMailServidorEdicion("", true), f =>
            {
                Soporte.Campo<TextBox>(f, "txtNombre").Text = "zbsrv";
                Soporte.Campo<TextBox>(f, "txtDireccion").Text = "127.0.0.1";
                Soporte.Campo<TextBox>(f, "txtPuerto").Text = "2525";
                Soporte.Campo<ComboBox>(f, "cboSSL").SelectedValue = "0";
                Soporte.Campo<TextBox>(f, "txtRutaGmail").Text = "";
                Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
            });
            Soporte.Mostrar(new frmParamMailCuentaEdicion("", true), f =>
            {
                Soporte.Campo<TextBox>(f, "txtDireccion").Text = "zb@escuela.example";
                Soporte.Campo<TextBox>(f, "txtUsuario").Text = "zbusuario";
                Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "zb cuenta";
                Soporte.Campo<ComboBox>(f, "cboServidor").SelectedValue = "zbsrv";
                Soporte.Campo<TextBox>(f, "txtClave1").Text = "zbclave";
                Soporte.Campo<TextBox>(f, "txtClave2").Text = "zbclave";
                Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
            });
        }

        private static void BorrarCuentaMail()
        {
            Soporte.Ejecutar("DELETE FROM mail_cuenta WHERE MAIL = 'zb@escuela.example'");
            Soporte.Ejecutar("DELETE FROM mail_servidor WHERE SERVIDOR = 'zbsrv'");
            Soporte.Ejecutar("DELETE FROM mail_predet WHERE NOMBRE = 'zbpredef'");
            Soporte.Ejecutar("DELETE FROM temp_mail WHERE mail_terminal = @p0", terminal);
            Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE '%zbsrv%' OR reg_accion LIKE '%zb@escuela.example%'");
        }

        /// <summary>The text of the PDF attached to a saved message (base64 part).</summary>
        private static string Adjunto(string mensaje)
        {
            mensaje = mensaje.Replace("\r\n", "\n");
            int inicio = mensaje.IndexOf("content-disposition: attachment", StringComparison.OrdinalIgnoreCase);
            Assert.True(inicio >= 0, "no attachment");
            int cuerpo = mensaje.IndexOf("\n\n", inicio) + 2;
            int fin = mensaje.IndexOf("\n--", cuerpo);
            string base64 = mensaje.Substring(cuerpo, fin - cuerpo).Replace("\n", "");
            return Encoding.GetEncoding("ISO-8859-1").GetString(Convert.FromBase64String(base64));
        }

        /// <summary>
        /// Shows the form as MDI does; elegir sets the test's input on it, then Enviar is pressed
        /// and the mailing dialog is filled with the test's account, predefined message and a
        /// unique subject, the PDFs going to a folder of the test's. Returns the listing of the
        /// PDF attached to the message that the local SMTP server saved for the family of ZB1, and
        /// the rows of the given query (@p0 is this terminal) once the mailing is done.
        /// </summary>
        private static string Enviar(Form form, Action<Form> elegir, string consulta, out List<string> filas)
        {
            Soporte.PrepararExternos();
            object pdfPrevio = Soporte.Valor("SELECT IFNULL(PATH_PDF_SEC, '') FROM excel WHERE HOST = @p0", terminal);
            string carpeta = Path.Combine(Path.GetTempPath(), "zb_pdf");
            Directory.CreateDirectory(carpeta);
            string asunto = "zb boletin " + Guid.NewGuid().ToString("N");
            try
            {
                CrearCuentaMail();
                Soporte.Ejecutar("INSERT INTO excel (HOST, PATH_PDF_SEC) VALUES (@p0, @p1) ON DUPLICATE KEY UPDATE PATH_PDF_SEC = @p1", terminal, carpeta);
                Dialogos d = Soporte.Mostrar(form, f =>
                {
                    if (f is frmParamMailEnvioMasivo)
                    {
                        Soporte.Campo<ComboBox>(f, "cboCuentaMail").SelectedValue = "zb@escuela.example";
                        Soporte.Campo<ComboBox>(f, "cboPredefinido").SelectedValue = "zbpredef";
                        Soporte.Campo<TextBox>(f, "txtAsunto").Text = asunto;
                        Soporte.Llamar(f, "cmdEnviar_Click", null, EventArgs.Empty);
                        return;
                    }
                    elegir(f);
                    Soporte.Llamar(f, "cmdEnviar_Click", null, EventArgs.Empty);
                });
                Assert.Contains("INFORMACIÓN: Envío de Mails finalizado.", d.Mensajes);
                filas = Filas(consulta);

                string recibido = Directory.GetFiles(Path.Combine(Soporte.Raiz, "bin", "correo"), "*.eml")
                    .Select(File.ReadAllText).Single(m => m.Contains(asunto));
                Assert.Contains("X-Smtp-Para: zb1@familia.example\r\n", recibido);
                Assert.Contains("X-Smtp-Clave: zbclave\r\n", recibido);
                Assert.Contains("Boletin de Alumno, ZB", recibido);
                return Adjunto(recibido);
            }
            finally
            {
                if (pdfPrevio == null)
                    Soporte.Ejecutar("DELETE FROM excel WHERE HOST = @p0", terminal);
                else
                    Soporte.Ejecutar("UPDATE excel SET PATH_PDF_SEC = @p0 WHERE HOST = @p1", pdfPrevio, terminal);
                // The mailing recreates these tables with this terminal's rows.
                foreach (string tabla in new[] { "rptcalif_mail", "boletin15_mail" })
                    Soporte.Ejecutar("DELETE FROM " + tabla + " WHERE TERMINAL = @p0", terminal);
                BorrarCuentaMail();
                Directory.Delete(carpeta, true);
            }
        }

        /// <summary>
        /// Boletines > Notas Parciales, Imprimir and Enviar: the chosen period's grades of the
        /// card's subjects are staged for the course's student (RPTCalif, then rptcalif_mail), and
        /// both the printed card and the one mailed to the family as PDF carry the partial-grades
        /// title TX_PARCIAL, not TX_FINAL.
        /// </summary>
        [Fact]
        public void NotasParcialesImprimeYEnviaElBoletinConElTituloParcial()
        {
            object[] titulos = Titulos();
            try
            {
                CrearCurso();
                Soporte.Ejecutar("INSERT INTO parcial (MATRICULA, CURSO, M_CODIGO, P_CODIGO, EV1, EV2) VALUES "
                    + "('ZB1', 'ZB1', 9801, 'ZB1', '2', '2'), ('ZB1', 'ZB1', 9801, 'ZB2', '7', '8'), ('ZB1', 'ZB1', 9802, 'ZB2', '5', '5'), ('ZB2', 'ZB1', 9801, 'ZB2', '6', '6')");
                Soporte.Ejecutar("UPDATE paramcur SET TX_PARCIAL = 'ZB Parcial', TX_FINAL = 'ZB Final'");
                const string notas = "SELECT MATRICULA, M_CODIGO, NOTA01, NOTA02, NOTA03 FROM {0} WHERE TERMINAL = @p0";

                Action<Form> elegir = f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "ZB1";
                    Soporte.Campo<ComboBox>(f, "cboPeriodo").SelectedValue = "ZB2";
                };

                List<string> filas;
                List<string> informe = Imprimir(new frmInformesBoletinNotasParciales(), elegir, string.Format(notas, "RPTCalif"), out filas);
                // Subject 9802 is not on the card; the period's two grades of 9801 are.
                Assert.Equal(new[] { "ZB1|9801|7|8|" }, filas);
                Assert.Equal("Reporte: BoletinParc01.rpt", informe[0]);
                Assert.Contains("titulo = ZB Parcial", informe);
                Assert.Contains("periodo = ZB2 - Periodo ZB dos", informe);

                string pdf = Enviar(new frmInformesBoletinNotasParciales(), elegir, string.Format(notas, "rptcalif_mail"), out filas);
                Assert.Equal(new[] { "ZB1|9801|7|8|" }, filas);
                Assert.Contains("(Reporte: BoletinParc01.rpt)", pdf);
                Assert.Contains("(titulo = ZB Parcial)", pdf);
                Assert.Contains("(periodo = ZB2 - Periodo ZB dos)", pdf);
            }
            finally
            {
                RestaurarTitulos(titulos);
                BorrarCurso();
            }
        }

        /// <summary>
        /// Boletines > Calificaciones > Enviar with model 15: the card's rows are staged in
        /// boletin15_mail, and the family gets by SMTP the student's card exported as PDF.
        /// </summary>
        [Fact]
        public void CalificacionesEnviaElBoletinModelo15PorMail()
        {
            object[] titulos = Titulos();
            try
            {
                CrearCurso();
                Soporte.Ejecutar("UPDATE paramcur SET TX_AMONES = 'ZB Sanc'");
                Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES ('ZB1', 'ZB1', 9801, 'ZB1', '7'), ('ZB1', 'ZB1', 9801, 'ZB2', '9')");
                List<string> filas;
                string pdf = Enviar(new frmInformesBoletinCalifFin(), f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboModelo").SelectedValue = "15";
                    Marcar(f, "ZB1");
                }, "SELECT MATRICULA, COL1 FROM boletin15_mail WHERE TERMINAL = @p0", out filas);
                Assert.Equal(new[] { "ZB1|ZBU", "ZB1|7", "ZB1|9" }, filas);
                Assert.Contains("(Reporte: Boletin15.rpt)", pdf);
                Assert.Contains("(convive = ZB Sanc)", pdf);
            }
            finally
            {
                RestaurarTitulos(titulos);
                BorrarCurso();
            }
        }

        /// <summary>
        /// Boletines > Calificaciones, for a ticked course: model 1 stages in RPTCalif one row per
        /// card subject with its grade in each period's column and the student's absences and
        /// sanctions totals in LIBRO and FOLIO, titled TX_FINAL; model 15 stages in boletin15 a
        /// row of subject abbreviations and one row per period with its grades, and that period's
        /// absences and sanctions (the last period carrying the totals).
        /// </summary>
        [Fact]
        public void CalificacionesPreparaLasNotasPorPeriodoConModelo1YModelo15()
        {
            object[] titulos = Titulos();
            try
            {
                CrearCurso();
                Soporte.Ejecutar("UPDATE paramcur SET TX_FINAL = 'ZB Final', TX_AMONES = 'ZB Sanc'");
                Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES ('ZB1', 'ZB1', 9801, 'ZB1', '7'), ('ZB1', 'ZB1', 9801, 'ZB2', '9'), ('ZB1', 'ZB1', 9802, 'ZB1', '4'), ('ZB2', 'ZB1', 9801, 'ZB1', '6')");
                Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, JUSTIFI, P_FECHA, P_TIPO) VALUES ('ZB1', 1, 'J', '2026-05-10', 0), ('ZB1', 2, '', '2026-08-10', 0), ('ZB1', 2, '', '2026-05-15', 1)");

                List<string> filas;
                List<string> informe = Imprimir(new frmInformesBoletinCalifFin(), f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboModelo").SelectedValue = "1";
                    Marcar(f, "ZB1");
                }, "SELECT MATRICULA, M_CODIGO, NOTA01, NOTA02, NOTA03, LIBRO, FOLIO FROM RPTCalif WHERE TERMINAL = @p0", out filas);
                Assert.Equal(new[] { "ZB1|9801|7|9||3,00|2,00" }, filas);
                Assert.Equal("Reporte: Boletin01.rpt", informe[0]);
                Assert.Contains("titulo = ZB Final", informe);
                Assert.Contains("tituamo = ZB Sanc", informe);
                Assert.Contains("terminal = " + terminal, informe);

                informe = Imprimir(new frmInformesBoletinCalifFin(), f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboModelo").SelectedValue = "15";
                    Marcar(f, "ZB1");
                }, "SELECT MATRICULA, COL1, COL2, COL16, COL17 FROM boletin15 WHERE TERMINAL = @p0", out filas);
                Assert.Equal(new[] { "ZB1|ZBU|||", "ZB1|7||1|2", "ZB1|9||3|2" }, filas);
                Assert.Equal("Reporte: Boletin15.rpt", informe[0]);
                Assert.Contains("convive = ZB Sanc", informe);
                Assert.Contains("tipoMat = 1", informe);
            }
            finally
            {
                RestaurarTitulos(titulos);
                BorrarCurso();
            }
        }

        /// <summary>
        /// Boletines > Inasistencias: one temp row per absence of the student in the date range,
        /// each carrying the justified, unjustified and total absences up to the range's end.
        /// </summary>
        [Fact]
        public void InasistenciasPreparaLasFaltasDelRangoConSusTotales()
        {
            try
            {
                CrearCurso();
                Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, JUSTIFI, P_FECHA, P_TIPO) VALUES "
                    + "('ZB1', 1, 'J', '2026-05-10', 0), ('ZB1', 0.5, '', '2026-05-12', 0), ('ZB1', 2, 'J', '2026-04-01', 0), "
                    + "('ZB1', 1, '', '2026-06-20', 0), ('ZB1', 3, '', '2026-05-11', 1), ('ZB2', 1, '', '2026-05-10', 0)");

                List<string> filas;
                List<string> informe = Imprimir(new frmInformesBoletinInasistencias(), f =>
                {
                    Soporte.Campo<DateTimePicker>(f, "dtpDesde").Value = new DateTime(2026, 5, 1);
                    Soporte.Campo<DateTimePicker>(f, "dtpHasta").Value = new DateTime(2026, 5, 31);
                    Soporte.Campo<CheckBox>(f, "chkDetalla").Checked = true;
                    Marcar(f, "ZB1");
                }, "SELECT T.TEXT12, DATE_FORMAT(P.P_FECHA, '%d/%m'), T.TEXT70 FROM temp T JOIN parte P ON P.ID_PARTE = T.LONG1 WHERE T.TERMINAL = @p0 ORDER BY P.P_FECHA", out filas);
                const string totales = "Justificadas: 3,00   Injustificadas: 0,50   Total: 3,50";
                Assert.Equal(new[] { "ZB1|10/05|" + totales, "ZB1|12/05|" + totales }, filas);
                Assert.Equal("Reporte: BoletinInasist01.rpt", informe[0]);
                Assert.Contains("fechaDesde = 01/05/2026", informe);
                Assert.Contains("fechaHasta = 31/05/2026", informe);
                Assert.Contains("detallaJustif = 1", informe);
                Assert.Contains("terminal = " + terminal, informe);
            }
            finally
            {
                BorrarCurso();
            }
        }

        /// <summary>
        /// Boletines > the sanctions card (titled TX_AMONES): one temp row per sanction of the
        /// student in the date range, each carrying his sanctions total up to the range's end.
        /// </summary>
        [Fact]
        public void SancionesPreparaLasSancionesDelRangoConSuTotal()
        {
            object[] titulos = Titulos();
            try
            {
                CrearCurso();
                Soporte.Ejecutar("UPDATE paramcur SET TX_AMONES = 'ZB Sanc'");
                Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, JUSTIFI, P_FECHA, P_TIPO) VALUES "
                    + "('ZB1', 2, '', '2026-05-15', 1), ('ZB1', 3, '', '2026-04-02', 1), ('ZB1', 4, '', '2026-06-02', 1), ('ZB1', 1, '', '2026-05-16', 0)");

                List<string> filas;
                List<string> informe = Imprimir(new frmInformesBoletinSanciones(), f =>
                {
                    Soporte.Campo<DateTimePicker>(f, "dtpDesde").Value = new DateTime(2026, 5, 1);
                    Soporte.Campo<DateTimePicker>(f, "dtpHasta").Value = new DateTime(2026, 5, 31);
                    Marcar(f, "ZB1");
                }, "SELECT T.TEXT12, DATE_FORMAT(P.P_FECHA, '%d/%m'), T.TEXT70 FROM temp T JOIN parte P ON P.ID_PARTE = T.LONG1 WHERE T.TERMINAL = @p0 ORDER BY P.P_FECHA", out filas);
                Assert.Equal(new[] { "ZB1|15/05|5,00" }, filas);
                Assert.Equal("Reporte: BoletinSanciones01.rpt", informe[0]);
                Assert.Contains("descSanciones = ZB Sanc", informe);
                Assert.Contains("fechaDesde = 01/05/2026", informe);
                Assert.Contains("fechaHasta = 31/05/2026", informe);
                Assert.Contains("incFirmas = 1", informe);
            }
            finally
            {
                RestaurarTitulos(titulos);
                BorrarCurso();
            }
        }

        /// <summary>
        /// Boletines > Notas Orientadoras: for the chosen course and period, one RPTCalif row per
        /// card subject holding the student's three guidance marks, titled TX_PARCIAL.
        /// </summary>
        [Fact]
        public void NotasOrientadorasPreparaLasComunicacionesDelPeriodo()
        {
            object[] titulos = Titulos();
            try
            {
                CrearCurso();
                Soporte.Ejecutar("UPDATE paramcur SET TX_PARCIAL = 'ZB Parcial'");
                Soporte.Ejecutar("INSERT INTO orixalum (MATRICULA, CURSO, MATERIA, P_CODIGO, COMUNIC1, COMUNIC2, COMUNIC3) VALUES "
                    + "('ZB1', 'ZB1', 9801, 'ZB1', 'X', 'X', 'X'), ('ZB1', 'ZB1', 9801, 'ZB2', 'MB', 'B', 'R'), ('ZB1', 'ZB1', 9802, 'ZB2', 'S', 'S', 'S')");

                List<string> filas;
                List<string> informe = Imprimir(new frmInformesBoletinOrientadoras(), f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "ZB1";
                    Soporte.Campo<ComboBox>(f, "cboPeriodo").SelectedValue = "ZB2";
                }, "SELECT MATRICULA, M_CODIGO, NOTA01, NOTA02, NOTA03, NOTA04 FROM RPTCalif WHERE TERMINAL = @p0", out filas);
                Assert.Equal(new[] { "ZB1|9801|MB|B|R|" }, filas);
                Assert.Equal("Reporte: BoletinOrient01.rpt", informe[0]);
                Assert.Contains("titulo = ZB Parcial", informe);
                Assert.Contains("periodo = ZB2 - Periodo ZB dos", informe);
            }
            finally
            {
                RestaurarTitulos(titulos);
                BorrarCurso();
            }
        }

        private const string alumnosTemp = "SELECT TEXT12 FROM temp WHERE TERMINAL = @p0 ORDER BY TEXT12";

        /// <summary>Runs a certificate for course ZB1 (Por Curso) and returns the report listing.</summary>
        private static List<string> Constancia(Form form, Action<Form> datos, out List<string> alumnos, string consulta = alumnosTemp)
        {
            return Imprimir(form, f =>
            {
                Soporte.Campo<ComboBox>(f, "cboTipo").SelectedValue = "2";
                Marcar(f, "ZB1");
                datos(f);
            }, consulta, out alumnos);
        }

        /// <summary>
        /// Constancias > Alumno Regular, by course: only the course's current students outside the
        /// registration plan are staged; the presenter and notes typed reach the report.
        /// </summary>
        [Fact]
        public void ConstanciaAlumnoRegularTomaLosAlumnosActualesDelCurso()
        {
            try
            {
                CrearCurso();
                List<string> alumnos;
                List<string> informe = Constancia(new frmInformesConstAlumReg(), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtPresenta").Text = "ZB autoridades";
                    Soporte.Campo<TextBox>(f, "txtObs").Text = "ZB obs";
                }, out alumnos);
                Assert.Equal(new[] { "ZB1" }, alumnos);
                Assert.Equal("Reporte: AlumnoRegular01.rpt", informe[0]);
                Assert.Contains("auto = ZB autoridades", informe);
                Assert.Contains("obs = ZB obs", informe);
                Assert.Contains("terminal = " + terminal, informe);
            }
            finally
            {
                BorrarCurso();
            }
        }

        /// <summary>
        /// Constancias > Certificado en Trámite, by course: the course's students outside the
        /// registration plan (former ones too) are staged; the certificate's texts reach the report.
        /// </summary>
        [Fact]
        public void ConstanciaCertificadoEnTramiteTomaLosAlumnosDelCurso()
        {
            try
            {
                CrearCurso();
                List<string> alumnos;
                List<string> informe = Constancia(new frmInformesConstCertTramite(), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtCert1").Text = "ZB certificado";
                    Soporte.Campo<TextBox>(f, "txtMaterias").Text = "ZB materias";
                    Soporte.Campo<TextBox>(f, "txtValidez").Text = "30";
                }, out alumnos);
                Assert.Equal(new[] { "ZB1", "ZB2" }, alumnos);
                Assert.Equal("Reporte: CertifTramite01.rpt", informe[0]);
                Assert.Contains("cert = ZB certificado", informe);
                Assert.Contains("materias = ZB materias", informe);
                Assert.Contains("validez = 30", informe);
            }
            finally
            {
                BorrarCurso();
            }
        }

        /// <summary>
        /// Constancias > Salario Familiar, by course: the course's students outside the
        /// registration plan are staged, with the presenter typed.
        /// </summary>
        [Fact]
        public void ConstanciaSalarioFamiliarTomaLosAlumnosDelCurso()
        {
            try
            {
                CrearCurso();
                List<string> alumnos;
                List<string> informe = Constancia(new frmInformesConstSalFam(), f =>
                    Soporte.Campo<TextBox>(f, "txtPresenta").Text = "ZB empleador", out alumnos);
                Assert.Equal(new[] { "ZB1", "ZB2" }, alumnos);
                Assert.Equal("Reporte: SalarioFamiliar01.rpt", informe[0]);
                Assert.Contains("presenta = ZB empleador", informe);
                Assert.Contains("terminal = " + terminal, informe);
            }
            finally
            {
                BorrarCurso();
            }
        }

        /// <summary>
        /// Constancias > Certificado de Aprobación, by course: each staged student gets his age
        /// at the certificate's date (a day short of a birthday counts one year less), and the
        /// date reaches the report in words.
        /// </summary>
        [Fact]
        public void ConstanciaCertificadoDeAprobacionCalculaLaEdadALaFecha()
        {
            try
            {
                CrearCurso();
                List<string> alumnos;
                List<string> informe = Constancia(new frmInformesConstCertAprob(), f =>
                {
                    Soporte.Campo<DateTimePicker>(f, "dtpFecha").Value = new DateTime(2026, 5, 3);
                    Soporte.Campo<TextBox>(f, "txtAnio").Text = "2025";
                    Soporte.Campo<ComboBox>(f, "cboMes").SelectedValue = "7";
                }, out alumnos, "SELECT TEXT12, LONG1 FROM temp WHERE TERMINAL = @p0 ORDER BY TEXT12");
                Assert.Equal(new[] { "ZB1|10", "ZB2|12" }, alumnos);
                Assert.Equal("Reporte: CertAprobGrado01.rpt", informe[0]);
                Assert.Contains("fecha = tres días del mes de mayo del año dos mil veintiséis", informe);
                Assert.Contains("mes = 7", informe);
                Assert.Contains("anio = 2025", informe);
            }
            finally
            {
                BorrarCurso();
            }
        }

        /// <summary>
        /// Constancias > Cert. Inicio/Term. Estudios, by course: the course's students outside the
        /// registration plan are staged, and the chosen kind (finalización) reaches the report.
        /// </summary>
        [Fact]
        public void ConstanciaInicioFinalizacionDeEstudiosTomaLosAlumnosDelCurso()
        {
            try
            {
                CrearCurso();
                List<string> alumnos;
                List<string> informe = Constancia(new frmInformesConstCertInicFinEst(), f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboInicioFin").SelectedValue = "0";
                    Soporte.Campo<TextBox>(f, "txtPresenta").Text = "ZB presenta";
                }, out alumnos);
                Assert.Equal(new[] { "ZB1", "ZB2" }, alumnos);
                Assert.Equal("Reporte: CertIniFinEst01.rpt", informe[0]);
                Assert.Contains("inicio = 0", informe);
                Assert.Contains("presenta = ZB presenta", informe);
            }
            finally
            {
                BorrarCurso();
            }
        }

        /// <summary>
        /// Constancias > Comprobante de Pase, by course: the course's students outside the
        /// registration plan are staged; the school, request kind, place and date reach the report.
        /// </summary>
        [Fact]
        public void ConstanciaComprobanteDePaseTomaLosAlumnosDelCurso()
        {
            try
            {
                CrearCurso();
                List<string> alumnos;
                List<string> informe = Constancia(new frmInformesConstPase(), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtParaEscuela").Text = "ZB escuela destino";
                    Soporte.Campo<ComboBox>(f, "cboTipoPase").SelectedValue = "0";
                    Soporte.Campo<TextBox>(f, "txtLugar").Text = "ZB lugar";
                    Soporte.Campo<DateTimePicker>(f, "dtpFecha").Value = new DateTime(2026, 5, 3);
                }, out alumnos);
                Assert.Equal(new[] { "ZB1", "ZB2" }, alumnos);
                Assert.Equal("Reporte: CompPase01.rpt", informe[0]);
                Assert.Contains("escuela = ZB escuela destino", informe);
                Assert.Contains("solicitud = 0", informe);
                Assert.Contains("lugar = ZB lugar", informe);
                Assert.Contains("fecha = 03/05/2026", informe);
            }
            finally
            {
                BorrarCurso();
            }
        }

        /// <summary>
        /// Constancias > Cert. Finalización Est. Primarios, by course: the course's students
        /// outside the registration plan are staged, and the school, district and notes typed are
        /// kept in this terminal's datofijo row for the next time.
        /// </summary>
        [Fact]
        public void ConstanciaTerminacionPrimariaTomaLosAlumnosYGuardaLosDatosFijos()
        {
            // The first print of a terminal takes the blank datofijo row as its own (or copies one):
            // what was there is put back.
            string origen = Soporte.Valor("SELECT 1 FROM datofijo WHERE NOMBRE_PC = @p0", terminal) != null ? terminal
                : Soporte.Valor("SELECT 1 FROM datofijo WHERE NOMBRE_PC = ''") != null ? "" : null;
            object[] previos = null;
            if (origen != null)
            {
                var leer = new MySql.Data.MySqlClient.MySqlCommand("SELECT LEYE8, LEYE9, LEYE10 FROM datofijo WHERE NOMBRE_PC = @p0", Init.bd.dbDat4);
                leer.Parameters.AddWithValue("@p0", origen);
                using (var l = leer.ExecuteReader())
                    if (l.Read()) { previos = new object[] { l[0], l[1], l[2], origen, terminal }; }
            }
            try
            {
                CrearCurso();
                List<string> alumnos;
                List<string> informe = Constancia(new frmInformesConstCertTermPrimario(), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtEscuela").Text = "ZB esc";
                    Soporte.Campo<TextBox>(f, "txtDE").Text = "ZB de";
                    Soporte.Campo<TextBox>(f, "txtObs").Text = "ZB obs";
                    Soporte.Campo<DateTimePicker>(f, "dtpFecha").Value = new DateTime(2026, 5, 3);
                }, out alumnos);
                Assert.Equal(new[] { "ZB1", "ZB2" }, alumnos);
                Assert.Equal("Reporte: CertFinPrimario01.rpt", informe[0]);
                Assert.Contains("obs = ZB obs", informe);
                Assert.Contains("fecha = 03/05/2026", informe);
                Assert.Equal(new[] { "ZB esc|ZB de|ZB obs" }, Filas("SELECT LEYE8, LEYE9, LEYE10 FROM datofijo WHERE NOMBRE_PC = @p0"));
            }
            finally
            {
                if (previos == null)
                    Soporte.Ejecutar("DELETE FROM datofijo WHERE NOMBRE_PC = @p0", terminal);
                else
                    Soporte.Ejecutar("UPDATE datofijo SET LEYE8 = @p0, LEYE9 = @p1, LEYE10 = @p2, NOMBRE_PC = @p3 WHERE NOMBRE_PC = @p4", previos);
                BorrarCurso();
            }
        }
    }
}
