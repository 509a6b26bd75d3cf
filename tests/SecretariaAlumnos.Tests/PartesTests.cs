using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// The Partes menu over a small school: section ZQ with periods ZQP1, ZQP2; course ZQ1 with subjects
    /// 29781 (kind P) and 29782 (kind T); enrolled students ZQA, ZQB and ZQC (whose first reinstatement was
    /// already issued); the absence type "ZQ Falta" (1); reinstatement limits 3 and 6 in paramcur.
    /// </summary>
    public class PartesTests
    {
        private static readonly string A = "ZQA".PadLeft(12), B = "ZQB".PadLeft(12), C = "ZQC".PadLeft(12);
        private static readonly DateTime Dia = new DateTime(2026, 3, 10);
        private static readonly string Terminal = Environment.MachineName;
        private static object limite1, limite2;
        private static bool limitesCambiados;

        /// <summary>Makes the school and returns the id of its absence type.</summary>
        private static long Preparar()
        {
            Soporte.Conectar();
            Limpiar();
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('ZQ', 'Sección ZQ')");
            Soporte.Ejecutar("INSERT INTO perxsec (S_CODIGO, P_CODIGO, P_DESCRIP, ORDEN) VALUES ('ZQ', 'ZQP1', 'Primero', 1), ('ZQ', 'ZQP2', 'Segundo', 2)");
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('ZQ1', 'ZQ Primero', 'ZQ')");
            Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP, TIPO_MAT) VALUES (29781, 'Materia ZQ', 'P'), (29782, 'Taller ZQ', 'T')");
            Soporte.Ejecutar("INSERT INTO matxcur (C_CODIGO, M_CODIGO, ORDEN) VALUES ('ZQ1', 29781, 1), ('ZQ1', 29782, 2)");
            Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, SEXO, PLANCUO, EMITIO_R1, EMITIO_R2) VALUES " +
                             "(@p0, 'ZQAPE', 'Uno', 'ZQ1', 1, '', 'N', 'N'), (@p1, 'ZQAPE', 'Dos', 'ZQ1', 1, '', 'N', 'N'), " +
                             "(@p2, 'ZQAPE', 'Tres', 'ZQ1', 1, '', 'S', 'N')", A, B, C);
            Soporte.Ejecutar("INSERT INTO inasis (DESCRIPCIO, CANTIDAD, ABR) VALUES ('ZQ Falta', 1, 'ZQ')");
            limite1 = Soporte.Valor("SELECT CANTR1 FROM paramcur");
            limite2 = Soporte.Valor("SELECT CANTR2 FROM paramcur");
            limitesCambiados = true;
            Soporte.Ejecutar("UPDATE paramcur SET CANTR1 = 3, CANTR2 = 6");
            return Convert.ToInt64(Soporte.Valor("SELECT ID_INAS FROM inasis WHERE DESCRIPCIO = 'ZQ Falta'"));
        }

        private static void Limpiar()
        {
            Soporte.Ejecutar("DELETE FROM parte WHERE TRIM(P_MATRICU) LIKE 'ZQ%'");
            Soporte.Ejecutar("DELETE FROM temp WHERE TERMINAL = @p0 AND TRIM(TEXT12) LIKE 'ZQ%'", Terminal);
            Soporte.Ejecutar("DELETE FROM rptcalif WHERE TERMINAL = @p0 AND CURSO = 'ZQ1'", Terminal);
            Soporte.Ejecutar("DELETE FROM evalua WHERE CURSO = 'ZQ1'");
            Soporte.Ejecutar("DELETE FROM legajos WHERE TRIM(MATRICULA) LIKE 'ZQ%'");
            Soporte.Ejecutar("DELETE FROM inasis WHERE DESCRIPCIO = 'ZQ Falta'");
            Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO = 'ZQ1'");
            Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO IN (29781, 29782)");
            Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO IN ('ZQ1', 'ZQ2')");
            Soporte.Ejecutar("DELETE FROM mail_cuenta WHERE MAIL LIKE 'zq%@escuela.example'");
            Soporte.Ejecutar("DELETE FROM mail_servidor WHERE SERVIDOR = 'zqsrv'");
            Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'ZQ'");
            Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'ZQ'");
            Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE '%ZQ%'");
            if (limitesCambiados)
                Soporte.Ejecutar("UPDATE paramcur SET CANTR1 = @p0, CANTR2 = @p1", limite1, limite2);
            limitesCambiados = false;
        }

        /// <summary>An absence (tipo 0, of the given type) or a sanction (tipo 1) of the student.</summary>
        private static void Parte(string mat, DateTime fecha, int tipo, double cant, long inasis = 0, string causa = "")
        {
            Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, COD_INAS, P_CANT, CAUSA, JUSTIFI, P_FECHA, P_TIPO) VALUES (@p0, @p1, @p2, @p3, 'I', @p4, @p5)",
                             mat, inasis, cant, causa, fecha, tipo);
        }

        /// <summary>
        /// Parte de Inasistencias: an absence added for a student of the course on the chosen date is
        /// saved in parte with the type's default amount and shown in the grid; the student whose total
        /// reaches the first limit (3) gets the one reinstatement warning, the one below it none; the
        /// course's parte prints with its course and date.
        /// </summary>
        [Fact]
        public void ParteDeInasistencias_GrabaLaInasistenciaYAvisaLaReincorporacionAlLlegarAlLimite()
        {
            long ina = Preparar();
            try
            {
                Parte(A, Dia.AddDays(-7), 0, 2, ina);
                string celdaA = null;
                List<string> visto = null;

                List<string> msj = Soporte.Mostrar(new frmParteInasistenciasCarga(), f =>
                {
                    if (f is frmParteInasistenciasCargaEdicion)
                    {
                        Soporte.Campo<ComboBox>(f, "cboInasistencia").SelectedValue = ina.ToString();
                        Soporte.Campo<TextBox>(f, "txtCausa").Text = "ZQ gripe";
                        Soporte.Click(f, "cmdAceptar");
                        return;
                    }
                    if (f is frmReporte)
                    {
                        visto = Soporte.Reporte(f);
                        return;
                    }
                    Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "ZQ1";
                    Soporte.Campo<DateTimePicker>(f, "dtpFecha").Value = Dia;
                    DataGridView g = Soporte.Campo<DataGridView>(f, "grdPendientes");
                    foreach (string mat in new[] { B, A })
                    {
                        g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == mat).Cells[4];
                        Soporte.Click(f, "cmdAgregar");
                    }
                    celdaA = Convert.ToString(g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == A).Cells[4].Value);
                    Soporte.Click(f, "cmdImprimir");
                }).Mensajes;

                Assert.Equal(new[] { "1º Reincorporación: El alumno ZQAPE, Uno está listo para su Primera Reincorporación" }, msj);
                foreach (string mat in new[] { A, B })
                    Assert.Equal(ina + "|1|ZQ gripe|J", Soporte.Valor("SELECT CONCAT_WS('|', COD_INAS, P_CANT, CAUSA, JUSTIFI) FROM parte WHERE P_MATRICU = @p0 AND P_FECHA = @p1 AND P_TIPO = 0", mat, Dia));
                Assert.Equal(1L, Soporte.Valor("SELECT COUNT(*) FROM parte WHERE P_MATRICU = @p0 AND P_FECHA = @p1", B, Dia));
                Assert.Equal("1 (ZQ Falta)", celdaA);
                Assert.Equal("Reporte: ParteInasistCurso.rpt", visto[0]);
                Assert.Contains("curso = ZQ1", visto);
                Assert.Contains("fecha = 10/03/2026", visto);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Parte de Sanciones: a sanction added for the student picked from the course's list is saved
        /// in parte as type 1 with its amount and cause on the chosen date, shown in the grid, and the
        /// course's parte prints with its course and date.
        /// </summary>
        [Fact]
        public void ParteDeSanciones_GrabaLaSancionDelAlumnoElegido()
        {
            Preparar();
            try
            {
                string[] fila = null;
                List<string> visto = null;
                // The edit form opens the student picker from its Load, while it already counts as
                // shown: it is filled in once the picker has given it the student.
                Action<Form> sancion = null;
                sancion = e =>
                {
                    if (Soporte.Campo<TextBox>(e, "txtLegajo").Text == "")
                    {
                        Timer luego = new Timer { Interval = 100 };
                        luego.Tick += (o, a) => { luego.Dispose(); sancion(e); };
                        luego.Start();
                        return;
                    }
                    Soporte.Campo<TextBox>(e, "txtCantidad").Text = "2,50";
                    Soporte.Campo<TextBox>(e, "txtCausa").Text = "ZQ desorden";
                    Soporte.Click(e, "cmdAceptar");
                };

                List<string> msj = Soporte.Mostrar(new frmParteSancionesCarga(), f =>
                {
                    if (f is frmLegajosElegir)
                    {
                        foreach (DataGridViewRow r in Soporte.Campo<DataGridView>(f, "grdLegajos").Rows)
                            r.Selected = (string)r.Cells[0].Value == B;
                        Soporte.Click(f, "cmdElegir");
                    }
                    else if (f is frmParteSancionesCargaEdicion)
                        sancion(f);
                    else if (f is frmReporte)
                    {
                        visto = Soporte.Reporte(f);
                        f.Close();
                    }
                    else
                    {
                        Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "ZQ1";
                        Soporte.Campo<DateTimePicker>(f, "dtpFecha").Value = Dia;
                        Soporte.Click(f, "cmdAgregar");
                        DataGridView g = Soporte.Campo<DataGridView>(f, "grdPendientes");
                        fila = g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells[0].Value, r.Cells[1].Value, r.Cells[3].Value, r.Cells[4].Value)).ToArray();
                        Soporte.Click(f, "cmdImprimir");
                        f.Close();
                    }
                }, false).Mensajes;

                Assert.Empty(msj);
                Assert.Equal("0|2.5|ZQ desorden", Soporte.Valor("SELECT CONCAT_WS('|', COD_INAS, P_CANT, CAUSA) FROM parte WHERE P_MATRICU = @p0 AND P_FECHA = @p1 AND P_TIPO = 1", B, Dia));
                Assert.Equal(1L, Soporte.Valor("SELECT COUNT(*) FROM parte WHERE TRIM(P_MATRICU) LIKE 'ZQ%'"));
                Assert.Equal(new[] { B + "|ZQAPE, Dos|2,5|ZQ desorden" }, fila);
                Assert.Equal("Reporte: ParteSancionesCurso.rpt", visto[0]);
                Assert.Contains("curso = ZQ1", visto);
                Assert.Contains("fecha = 10/03/2026", visto);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Informe de Inasistencias for course ZQ1 between two dates: temp gets, for this terminal, one
        /// row per student with the sum of his absences in the range (sanctions and absences outside
        /// it left out), and the report is shown with this terminal.
        /// </summary>
        [Fact]
        public void InformeDeInasistencias_SumaLasInasistenciasDelRangoPorAlumno()
        {
            long ina = Preparar();
            try
            {
                Parte(A, Dia, 0, 1, ina);
                Parte(A, Dia.AddDays(5), 0, 0.5, ina);
                Parte(A, Dia.AddDays(-1), 0, 3, ina);
                Parte(A, Dia, 1, 4);
                Parte(B, Dia.AddDays(6), 0, 2, ina);
                List<string> visto = null;
                string filas = null;

                Soporte.Mostrar(new frmParteInformeInasistencias(), f =>
                {
                    if (f is frmReporte)
                    {
                        visto = Soporte.Reporte(f);
                        filas = (string)Soporte.Valor("SELECT GROUP_CONCAT(CONCAT_WS('|', TRIM(TEXT12), DOUBLE1) ORDER BY TEXT12 SEPARATOR ';') FROM temp WHERE TERMINAL = @p0 AND TRIM(TEXT12) LIKE 'ZQ%'", Terminal);
                        return;
                    }
                    Soporte.Marcar(f, "grdCursos", "ZQ1");
                    Soporte.Campo<DateTimePicker>(f, "dtpDesde").Value = Dia;
                    Soporte.Campo<DateTimePicker>(f, "dtpHasta").Value = Dia.AddDays(5);
                    Soporte.Click(f, "cmdImprimir");
                });

                Assert.Equal("ZQA|1.5", filas);
                Assert.Equal("Reporte: InasistPorCurSec.rpt", visto[0]);
                Assert.Contains("terminal = " + Terminal, visto);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Informe de Sanciones for section ZQ between two dates: temp gets, for this terminal, one row
        /// per sanction in the range with its student, cause and amount (absences and sanctions outside
        /// it left out), and the report is shown with this terminal.
        /// </summary>
        [Fact]
        public void InformeDeSanciones_ListaLasSancionesDelRango()
        {
            long ina = Preparar();
            try
            {
                Parte(A, Dia, 1, 2, 0, "ZQ uno");
                Parte(B, Dia.AddDays(3), 1, 1, 0, "ZQ dos");
                Parte(B, Dia.AddDays(4), 1, 5, 0, "ZQ fuera");
                Parte(A, Dia, 0, 3, ina, "ZQ falta");
                List<string> visto = null;
                string filas = null;

                Soporte.Mostrar(new frmParteInformeSanciones(), f =>
                {
                    if (f is frmReporte)
                    {
                        visto = Soporte.Reporte(f);
                        filas = (string)Soporte.Valor("SELECT GROUP_CONCAT(CONCAT_WS('|', TRIM(TEXT12), TEXT70, DOUBLE1) ORDER BY TEXT12, TEXT70 SEPARATOR ';') FROM temp WHERE TERMINAL = @p0 AND TRIM(TEXT12) LIKE 'ZQ%'", Terminal);
                        return;
                    }
                    Soporte.Campo<ComboBox>(f, "cboTipo").SelectedValue = "2";
                    Soporte.Marcar(f, "grdSecciones", "ZQ");
                    Soporte.Campo<DateTimePicker>(f, "dtpDesde").Value = Dia;
                    Soporte.Campo<DateTimePicker>(f, "dtpHasta").Value = Dia.AddDays(3);
                    Soporte.Click(f, "cmdImprimir");
                });

                Assert.Equal("ZQA|ZQ uno|2;ZQB|ZQ dos|1", filas);
                Assert.Equal("Reporte: SancionesPorCurSec.rpt", visto[0]);
                Assert.Contains("terminal = " + Terminal, visto);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Reincorporaciones, first notice not yet issued, for course ZQ1: RPTCalif gets, for this
        /// terminal, the student whose absences reach the first limit (3), one row per subject that is
        /// not kind T with his grade in each period and his total; the one below the limit and the one
        /// already issued are left out. After the report the notice is marked as issued.
        /// </summary>
        [Fact]
        public void Reincorporaciones_EmiteLaPrimeraALosQueLleganAlLimiteYLaMarca()
        {
            long ina = Preparar();
            try
            {
                Parte(A, Dia, 0, 2, ina);
                Parte(A, Dia.AddDays(1), 0, 1, ina);
                Parte(A, Dia, 1, 5);
                Parte(B, Dia, 0, 2, ina);
                Parte(C, Dia, 0, 4, ina);
                Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZQ1', 29781, 'ZQP1', '8')", A);
                List<string> visto = null;
                string filas = null;

                List<string> msj = Soporte.Mostrar(new frmParteReincorporaciones(), f =>
                {
                    if (f is frmReporte)
                    {
                        visto = Soporte.Reporte(f);
                        filas = (string)Soporte.Valor("SELECT GROUP_CONCAT(CONCAT_WS('|', TRIM(MATRICULA), M_CODIGO, MATERIA, NOTA01, NOTA02, LIBRO) ORDER BY MATRICULA, M_CODIGO SEPARATOR ';') FROM rptcalif WHERE TERMINAL = @p0 AND CURSO = 'ZQ1'", Terminal);
                        return;
                    }
                    Soporte.Marcar(f, "grdCursos", "ZQ1");
                    Soporte.Campo<DateTimePicker>(f, "dtpReinc").Value = Dia;
                    Soporte.Click(f, "cmdImprimir");
                }).Mensajes;

                Assert.Empty(msj);
                Assert.Equal("ZQA|29781|Materia ZQ|8||3,00", filas);
                Assert.Equal("Reporte: ParteReincorpora01.rpt", visto[0]);
                Assert.Contains("reincorp = primer límite", visto);
                Assert.Contains("fecha = 10/03/2026", visto);
                Assert.Equal("S|N|S", Soporte.Valor("SELECT GROUP_CONCAT(EMITIO_R1 ORDER BY MATRICULA SEPARATOR '|') FROM legajos WHERE TRIM(MATRICULA) LIKE 'ZQ%'"));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Parte de Inasistencias, sending by mail: a sender whose account has no server row and a
        /// family address that is not an address each give false, the second with its error shown,
        /// and the send goes on (the next sender lookup still runs).
        /// </summary>
        [Fact]
        public void ParteDeInasistencias_EnviarMailSigueTrasRemitenteSinServidorYDireccionMala()
        {
            Preparar();
            try
            {
                Soporte.Ejecutar("INSERT INTO mail_servidor (SERVIDOR, DIRECCION, PUERTO, USA_SSL) VALUES ('zqsrv', '127.0.0.1', 2525, 0)");
                Soporte.Ejecutar("INSERT INTO mail_cuenta (MAIL, USUARIO, DESCRIPCION, SERVIDOR) VALUES " +
                                 "('zq@escuela.example', 'zq', 'ZQ cuenta', 'zqsrv'), ('zqsin@escuela.example', 'zq', 'ZQ sin servidor', 'zqnada')");
                frmParteInasistenciasCarga f = new frmParteInasistenciasCarga();
                using (Dialogos d = new Dialogos())
                {
                    Assert.Equal(false, Soporte.Llamar(f, "EnviarMail", "zqsin@escuela.example", "zq@familia.example", "", "", "ZQ", "ZQ", "", ""));
                    Assert.Equal(false, Soporte.Llamar(f, "EnviarMail", "zq@escuela.example", "ZQ sin arroba", "", "", "ZQ", "ZQ", "", ""));
                    Assert.StartsWith("ERROR: Error al enviar mail.", Assert.Single(d.Mensajes));
                }
                f.Dispose();
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Reincorporaciones by section ZQ, which also holds course ZQ2 (without students): each period
        /// of the section takes one grade column, ZQP1 then ZQP2, not one per course of the section.
        /// </summary>
        [Fact]
        public void Reincorporaciones_PorSeccionTomaCadaPeriodoUnaVez()
        {
            long ina = Preparar();
            try
            {
                Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('ZQ2', 'ZQ Segundo', 'ZQ')");
                Parte(A, Dia, 0, 3, ina);
                Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZQ1', 29781, 'ZQP1', '8'), (@p0, 'ZQ1', 29781, 'ZQP2', '7')", A);
                string filas = null;

                Soporte.Mostrar(new frmParteReincorporaciones(), f =>
                {
                    if (f is frmReporte)
                    {
                        filas = (string)Soporte.Valor("SELECT GROUP_CONCAT(CONCAT_WS('|', TRIM(MATRICULA), NOTA01, NOTA02, NOTA03) SEPARATOR ';') FROM rptcalif WHERE TERMINAL = @p0 AND CURSO = 'ZQ1'", Terminal);
                        return;
                    }
                    Soporte.Campo<ComboBox>(f, "cboTipo").SelectedValue = "2";
                    Soporte.Marcar(f, "grdSecciones", "ZQ");
                    Soporte.Campo<DateTimePicker>(f, "dtpReinc").Value = Dia;
                    Soporte.Click(f, "cmdImprimir");
                });

                Assert.Equal("ZQA|8|7|", filas);
            }
            finally { Limpiar(); }
        }
    }
}
