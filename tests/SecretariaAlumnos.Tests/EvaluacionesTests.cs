using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FuncionesComunes;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// The Evaluaciones menu (partial, final, pending and guidance grades) and Herramientas > Seguridad >
    /// Permisos Evaluaciones, each form opened modally as MDI opens it, over a small school: section ZE
    /// (three grade columns) with periods ZEP1, ZEP2 and ZEPF; courses ZE1 (subjects 31501, 31502) and ZE2
    /// (31501); students ZEL1, ZEL2 in ZE1 and ZEL3 in ZE2; guidance codes ZEA and ZEB; user ZEusr.
    /// </summary>
    public class EvaluacionesTests
    {
        private static readonly string L1 = "ZEL1".PadLeft(12), L2 = "ZEL2".PadLeft(12), L3 = "ZEL3".PadLeft(12);

        private static void Preparar()
        {
            Soporte.Conectar();
            Limpiar();
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP, COLUMNAS_NP) VALUES ('ZE', 'Sección ZE', 3)");
            Soporte.Ejecutar("INSERT INTO perxsec (S_CODIGO, P_CODIGO, P_DESCRIP, ORDEN) VALUES " +
                             "('ZE', 'ZEP1', 'Primero', 1), ('ZE', 'ZEP2', 'Segundo', 2), ('ZE', 'ZEPF', 'Final', 3)");
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('ZE1', 'ZE Primero', 'ZE'), ('ZE2', 'ZE Segundo', 'ZE')");
            Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP, TIPO_MAT) VALUES (31501, 'Materia ZE uno', 'P'), (31502, 'Materia ZE dos', 'P')");
            Soporte.Ejecutar("INSERT INTO matxcur (C_CODIGO, M_CODIGO, ORDEN) VALUES ('ZE1', 31501, 1), ('ZE1', 31502, 2), ('ZE2', 31501, 1)");
            Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, PLANCUO) VALUES " +
                             "(@p0, 'ZEAPE', 'Uno', 'ZE1', ''), (@p1, 'ZEAPE', 'Dos', 'ZE1', ''), (@p2, 'ZEAPE', 'Tres', 'ZE2', '')", L1, L2, L3);
            Soporte.Ejecutar("INSERT INTO comunori (CODIGO, DESCRIPCION) VALUES ('ZEA', 'Avanza ZE'), ('ZEB', 'Bien ZE')");
        }

        private static void Limpiar()
        {
            Soporte.Ejecutar("DELETE FROM parcial WHERE CURSO LIKE 'ZE%'");
            Soporte.Ejecutar("DELETE FROM evalua WHERE CURSO LIKE 'ZE%'");
            Soporte.Ejecutar("DELETE FROM orixalum WHERE CURSO LIKE 'ZE%'");
            Soporte.Ejecutar("DELETE FROM eval_pre WHERE TRIM(MATRICULA) LIKE 'ZE%'");
            Soporte.Ejecutar("DELETE FROM previas WHERE TRIM(MATRICULA) LIKE 'ZE%'");
            Soporte.Ejecutar("DELETE FROM legajos WHERE TRIM(MATRICULA) LIKE 'ZE%'");
            Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO LIKE 'ZE%'");
            Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO IN (31501, 31502)");
            Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO LIKE 'ZE%'");
            Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'ZE'");
            Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'ZE'");
            Soporte.Ejecutar("DELETE FROM comunori WHERE CODIGO LIKE 'ZE%'");
            Soporte.Ejecutar("DELETE FROM permisosxcurso WHERE pcuusu_Nombre IN ('ZEusr', 'ZEotro')");
            Soporte.ValorMan("DELETE FROM usuario WHERE usu_nombre = 'ZEusr'");
            Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE BINARY '%ZE1%' OR reg_accion LIKE BINARY '%ZE2%' " +
                             "OR reg_accion LIKE BINARY '%ZEL%' OR regusu_nombre = 'ZEusr'");
            Init.glbUsuCod = "admin";
        }

        private static void Parcial(string mat, string curso, int materia, string periodo, string ev1, string ev2 = "", string ev3 = "")
        {
            Soporte.Ejecutar("INSERT INTO parcial (MATRICULA, CURSO, M_CODIGO, P_CODIGO, EV1, EV2, EV3) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                             mat, curso, materia, periodo, ev1, ev2, ev3);
        }

        private static string ParcialDe(string mat, int materia, string periodo)
        {
            return (string)Soporte.Valor("SELECT CONCAT_WS('|', EV1, EV2, EV3) FROM parcial WHERE MATRICULA = @p0 AND M_CODIGO = @p1 AND P_CODIGO = @p2", mat, materia, periodo);
        }

        private static void Nota(string mat, string curso, int materia, string periodo, string nota)
        {
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, @p1, @p2, @p3, @p4)", mat, curso, materia, periodo, nota);
        }

        /// <summary>The final grades of a student in a subject, as "PERIODO=NOTA" in period order.</summary>
        private static string NotasDe(string mat, int materia)
        {
            return (string)Soporte.Valor("SELECT GROUP_CONCAT(CONCAT(P_CODIGO, '=', NOTA) ORDER BY P_CODIGO SEPARATOR ' ') FROM evalua " +
                                         "WHERE MATRICULA = @p0 AND M_CODIGO = @p1", mat, materia);
        }

        private static string OrientDe(string mat, int materia, string periodo)
        {
            return (string)Soporte.Valor("SELECT CONCAT_WS('|', COMUNIC1, COMUNIC2, COMUNIC3) FROM orixalum WHERE MATRICULA = @p0 AND MATERIA = @p1 AND P_CODIGO = @p2", mat, materia, periodo);
        }

        private static void Elegir(Form f, string combo, string valor)
        {
            Soporte.Campo<ComboBox>(f, combo).SelectedValue = valor;
        }

        private static DataGridView Grilla(Form f, string nombre = "grdPendientes")
        {
            return Soporte.Campo<DataGridView>(f, nombre);
        }

        /// <summary>The row of the grid whose first column holds codigo.</summary>
        private static DataGridViewRow Fila(DataGridView g, string codigo)
        {
            return g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == codigo);
        }

        /// <summary>Selects the row of the grid whose column col holds codigo, as a click on it would.</summary>
        private static void Seleccionar(DataGridView g, string codigo, int col = 0)
        {
            DataGridViewRow fila = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[col].Value) == codigo);
            g.CurrentCell = fila.Cells[0];
            fila.Selected = true;
        }

        /// <summary>Picks the student in frmLegajosElegir, as a click on his row and on Elegir.</summary>
        private static void ElegirLegajo(Form elegir, string mat)
        {
            Seleccionar(Grilla(elegir, "grdLegajos"), mat);
            Soporte.Click(elegir, "cmdElegir");
        }

        /// <summary>
        /// Notas Parciales > Carga por Legajo: the student is picked with Cambiar, the grid shows his
        /// saved grades of the chosen period, and Aceptar replaces that period's rows only.
        /// </summary>
        [Fact]
        public void NotasParciales_PorLegajo_GrabaLasNotasDelPeriodoElegido()
        {
            Preparar();
            try
            {
                Parcial(L1, "ZE1", 31501, "ZEP1", "5");
                Parcial(L1, "ZE1", 31502, "ZEP2", "6", "4");
                string cargada = null;

                List<string> msj = Soporte.Mostrar(new frmEvalNotasParcCargaAlum(), f =>
                {
                    if (f is frmLegajosElegir) { ElegirLegajo(f, L1); return; }
                    Soporte.Click(f, "cmdCambiar");
                    Elegir(f, "cboPeriodo", "ZEP2");
                    DataGridView g = Grilla(f);
                    cargada = Fila(g, "31502").Cells[2].Value + "|" + Fila(g, "31502").Cells[3].Value;
                    Soporte.Click(f, "cmdModificar");
                    Fila(g, "31501").Cells[2].Value = "7";
                    Fila(g, "31501").Cells[3].Value = "AUS.";
                    Fila(g, "31502").Cells[2].Value = "";
                    Fila(g, "31502").Cells[3].Value = "";
                    Soporte.Click(f, "cmdAceptar");
                }).Mensajes;

                Assert.Empty(msj);
                Assert.Equal("6|4", cargada);
                Assert.Equal("7|AUS.|", ParcialDe(L1, 31501, "ZEP2"));
                Assert.Null(ParcialDe(L1, 31502, "ZEP2"));
                Assert.Equal("5||", ParcialDe(L1, 31501, "ZEP1"));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Notas Parciales > Carga por Curso/Materia: a grade over paramcur's maximum (10) is refused
        /// and nothing is written; once corrected, each student of the course gets his row for the
        /// subject and period, and the other subject's rows stay.
        /// </summary>
        [Fact]
        public void NotasParciales_PorCursoMateria_RechazaUnaNotaSobreElMaximoYGrabaLasDelCurso()
        {
            Preparar();
            try
            {
                Parcial(L1, "ZE1", 31502, "ZEP1", "3");
                Parcial(L1, "ZE1", 31501, "ZEP1", "9");
                string trasRechazo = null, csv = System.IO.Path.GetTempFileName();
                string[] exportado = null;

                List<string> msj = Soporte.Mostrar(new frmEvalNotasParcCargaCurso(), f =>
                {
                    Elegir(f, "cboCurso", "ZE1");
                    Elegir(f, "cboMateria", "31502");
                    Elegir(f, "cboPeriodo", "ZEP1");
                    DataGridView g = Grilla(f);
                    Soporte.Click(f, "cmdModificar");
                    Fila(g, L1).Cells[2].Value = "11";
                    Fila(g, L2).Cells[2].Value = "6";
                    Fila(g, L2).Cells[4].Value = "EXIM";
                    Soporte.Click(f, "cmdAceptar");
                    trasRechazo = ParcialDe(L1, 31502, "ZEP1");
                    g.CancelEdit();
                    Fila(g, L1).Cells[2].Value = "10";
                    Soporte.Click(f, "cmdAceptar");
                    Soporte.Llamar(f, "generarCSV", csv);
                    exportado = System.IO.File.ReadAllLines(csv);
                    System.IO.File.Delete(csv);
                }).Mensajes;

                Assert.Equal(new[] { "Notas inválidas: La Grilla contiene Valores superiores a la Nota Máxima" }, msj);
                // Exportar CSV writes each student's twenty marks after his legajo and name
                Assert.Equal("ZEL2;ZEAPE, Dos;6;;EXIM" + new string(';', 17), exportado[1]);
                Assert.Equal("3||", trasRechazo);
                Assert.Equal("10||", ParcialDe(L1, 31502, "ZEP1"));
                Assert.Equal("6||EXIM", ParcialDe(L2, 31502, "ZEP1"));
                Assert.Equal("9||", ParcialDe(L1, 31501, "ZEP1"));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Notas Parciales > Baja de Notas, por Curso - Materia: after confirming, only the checked
        /// subject's rows of the course in the chosen period are deleted.
        /// </summary>
        [Fact]
        public void BajaDeNotas_PorCursoMateria_BorraSoloLaMateriaMarcadaDelPeriodo()
        {
            Preparar();
            try
            {
                Parcial(L1, "ZE1", 31501, "ZEP1", "7");
                Parcial(L2, "ZE1", 31501, "ZEP1", "8");
                Parcial(L1, "ZE1", 31502, "ZEP1", "6");
                Parcial(L1, "ZE1", 31501, "ZEP2", "5");
                Parcial(L3, "ZE2", 31501, "ZEP1", "4");

                List<string> msj = Soporte.Mostrar(new frmEvalNotasParcBajaMasiva(), f =>
                {
                    Elegir(f, "cboCurso", "ZE1");
                    Elegir(f, "cboPeriodo", "ZEP1");
                    // With no subject checked nothing is deleted and the user is asked to pick one
                    Soporte.Marcar(f, "grdMateria");
                    Soporte.Click(f, "cmdEliminar");
                    Soporte.Marcar(f, "grdMateria", "31501");
                    Soporte.Click(f, "cmdEliminar");
                }).Mensajes;

                Assert.Equal("Seleccionar Materia: Debe seleccionar al menos una Materia para Eliminar Notas Parciales", msj[0]);
                Assert.Contains(msj, m => m.StartsWith("Confirmar eliminar:") && m.Contains("Se van a eliminar 2 registros."));
                Assert.Contains("Proceso finalizado: Se eliminaron las Notas Parciales para los filtros seleccionados", msj);
                Assert.Null(ParcialDe(L1, 31501, "ZEP1"));
                Assert.Null(ParcialDe(L2, 31501, "ZEP1"));
                Assert.NotNull(ParcialDe(L1, 31502, "ZEP1"));
                Assert.NotNull(ParcialDe(L1, 31501, "ZEP2"));
                Assert.NotNull(ParcialDe(L3, 31501, "ZEP1"));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Notas Parciales > Pasaje a Nota Final por Curso: the chosen columns of the source period are
        /// averaged (AUS. left out, as paramcur says) and rounded up to the half (REDONDEO 1) into the
        /// target period; a row without grades leaves the final grade as it was.
        /// </summary>
        [Fact]
        public void PasajeNotaFinal_PorCurso_GrabaElPromedioDeLasColumnasElegidas()
        {
            Preparar();
            try
            {
                Parcial(L1, "ZE1", 31501, "ZEP1", "7", "8", "1");
                Parcial(L1, "ZE1", 31502, "ZEP1", "6", "6,30");
                Parcial(L2, "ZE1", 31501, "ZEP1", "AUS.", "9");
                Parcial(L2, "ZE1", 31502, "ZEP1", "", "", "5");
                Parcial(L1, "ZE1", 31501, "ZEP2", "2", "2");
                Parcial(L3, "ZE2", 31501, "ZEP1", "3", "3");
                Nota(L1, "ZE1", 31501, "ZEPF", "1");
                Nota(L2, "ZE1", 31502, "ZEPF", "4");

                List<string> msj = Soporte.Mostrar(new frmEvalNotasParcPasajeNF(), f =>
                {
                    Elegir(f, "cboCurso", "ZE1");
                    Soporte.Marcar(f, "grdColumnas", "1", "2");
                    Soporte.Marcar(f, "grdPerOrig", "ZEP1");
                    Soporte.Marcar(f, "grdPerDest", "ZEPF");
                    Soporte.Click(f, "cmdAceptar");
                }).Mensajes;

                Assert.Contains(msj, m => m.Contains("Legajos pasados: 3") && m.Contains("Legajos salteados (sin notas): 1"));
                Assert.Equal("ZEPF=7,50", NotasDe(L1, 31501));
                Assert.Equal("ZEPF=6,50", NotasDe(L1, 31502));
                Assert.Equal("ZEPF=9", NotasDe(L2, 31501));
                Assert.Equal("ZEPF=4", NotasDe(L2, 31502));
                Assert.Null(NotasDe(L3, 31501));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Pasaje a Nota Final with two source periods: the chosen columns of both periods are averaged
        /// together into the target period, each student and subject counts once, and a grade stored
        /// with a decimal point (6.5) is read as six and a half.
        /// </summary>
        [Fact]
        public void PasajeNotaFinal_DosPeriodosDeOrigen_PromediaAmbosYLeeElPuntoDecimal()
        {
            Preparar();
            try
            {
                Parcial(L1, "ZE1", 31501, "ZEP1", "7");
                Parcial(L1, "ZE1", 31501, "ZEP2", "8");
                Parcial(L2, "ZE1", 31501, "ZEP1", "6.5", "8");

                List<string> msj = Soporte.Mostrar(new frmEvalNotasParcPasajeNF(), f =>
                {
                    Elegir(f, "cboCurso", "ZE1");
                    Soporte.Marcar(f, "grdColumnas", "1", "2");
                    Soporte.Marcar(f, "grdPerOrig", "ZEP1", "ZEP2");
                    Soporte.Marcar(f, "grdPerDest", "ZEPF");
                    Soporte.Click(f, "cmdAceptar");
                }).Mensajes;

                Assert.Contains(msj, m => m.Contains("Legajos pasados: 2") && m.Contains("Legajos salteados (sin notas): 0"));
                Assert.Equal("ZEPF=7,50", NotasDe(L1, 31501));
                Assert.Equal("ZEPF=7,50", NotasDe(L2, 31501));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Notas Finales > Carga por Legajo: the grid has one column per period of the student's section;
        /// Aceptar rewrites his final grades in the course, so a cleared cell loses its row.
        /// </summary>
        [Fact]
        public void NotasFinales_PorLegajo_GrabaUnaNotaPorPeriodo()
        {
            Preparar();
            try
            {
                Nota(L1, "ZE1", 31501, "ZEP1", "7");
                Nota(L1, "ZE1", 31502, "ZEPF", "5");
                Nota(L2, "ZE1", 31502, "ZEPF", "8");
                string[] periodos = null;
                string cargada = null;

                List<string> msj = Soporte.Mostrar(new frmEvalNotasFinCargaAlum(), f =>
                {
                    if (f is frmLegajosElegir) { ElegirLegajo(f, L1); return; }
                    Soporte.Click(f, "cmdCambiar");
                    DataGridView g = Grilla(f);
                    periodos = g.Columns.Cast<DataGridViewColumn>().Skip(2).Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
                    cargada = Convert.ToString(Fila(g, "31501").Cells[2].Value);
                    Soporte.Click(f, "cmdModificar");
                    Fila(g, "31501").Cells[3].Value = "8";
                    Fila(g, "31501").Cells[4].Value = "7,50";
                    Fila(g, "31502").Cells[4].Value = "";
                    Soporte.Click(f, "cmdAceptar");
                }).Mensajes;

                Assert.Empty(msj);
                Assert.Equal(new[] { "ZEP1", "ZEP2", "ZEPF" }, periodos);
                Assert.Equal("7", cargada);
                Assert.Equal("ZEP1=7 ZEP2=8 ZEPF=7,50", NotasDe(L1, 31501));
                Assert.Null(NotasDe(L1, 31502));
                Assert.Equal("ZEPF=8", NotasDe(L2, 31502));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Notas Finales > Carga por Curso/Materia: one row per student of the course, one column per
        /// period; Aceptar rewrites the subject's grades of the course and leaves the other subject's.
        /// </summary>
        [Fact]
        public void NotasFinales_PorCursoMateria_GrabaLasNotasDeCadaAlumno()
        {
            Preparar();
            try
            {
                Nota(L1, "ZE1", 31502, "ZEP1", "6");
                Nota(L1, "ZE1", 31501, "ZEP1", "9");
                string[] alumnos = null;

                List<string> msj = Soporte.Mostrar(new frmEvalNotasFinCargaCurso(), f =>
                {
                    Elegir(f, "cboCurso", "ZE1");
                    Elegir(f, "cboMateria", "31502");
                    DataGridView g = Grilla(f);
                    alumnos = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[2].Value).ToArray();
                    Soporte.Click(f, "cmdModificar");
                    Fila(g, L1).Cells[4].Value = "7";
                    Fila(g, L2).Cells[2].Value = "EXIM";
                    Fila(g, L2).Cells[3].Value = "4";
                    Soporte.Click(f, "cmdAceptar");
                }).Mensajes;

                Assert.Empty(msj);
                // ORDENNOTA 3: by surname and name
                Assert.Equal(new[] { L2 + "=", L1 + "=6" }, alumnos);
                Assert.Equal("ZEP1=6 ZEPF=7", NotasDe(L1, 31502));
                Assert.Equal("ZEP1=EXIM ZEP2=4", NotasDe(L2, 31502));
                Assert.Equal("ZEP1=9", NotasDe(L1, 31501));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Notas Finales with a section of twenty periods, the grids' maximum: Carga por Legajo and
        /// Carga por Curso/Materia both show the twentieth period's grade and save it back.
        /// </summary>
        [Fact]
        public void NotasFinales_ConVeintePeriodos_CarganYGrabanElUltimo()
        {
            Preparar();
            try
            {
                for (int p = 4; p <= 20; p++)
                    Soporte.Ejecutar("INSERT INTO perxsec (S_CODIGO, P_CODIGO, P_DESCRIP, ORDEN) VALUES ('ZE', @p0, @p0, @p1)", "ZE" + p.ToString("00"), p);
                Nota(L1, "ZE1", 31501, "ZE20", "6");
                string porLegajo = null, porCurso = null;

                Soporte.Mostrar(new frmEvalNotasFinCargaAlum(), f =>
                {
                    if (f is frmLegajosElegir) { ElegirLegajo(f, L1); return; }
                    Soporte.Click(f, "cmdCambiar");
                    DataGridView g = Grilla(f);
                    porLegajo = Convert.ToString(Fila(g, "31501").Cells[21].Value);
                    Soporte.Click(f, "cmdModificar");
                    Fila(g, "31501").Cells[21].Value = "7";
                    Soporte.Click(f, "cmdAceptar");
                });
                Soporte.Mostrar(new frmEvalNotasFinCargaCurso(), f =>
                {
                    Elegir(f, "cboCurso", "ZE1");
                    Elegir(f, "cboMateria", "31501");
                    DataGridView g = Grilla(f);
                    porCurso = Convert.ToString(Fila(g, L1).Cells[21].Value);
                    Soporte.Click(f, "cmdModificar");
                    Fila(g, L1).Cells[21].Value = "8";
                    Soporte.Click(f, "cmdAceptar");
                });

                Assert.Equal("6", porLegajo);
                Assert.Equal("7", porCurso);
                Assert.Equal("ZE20=8", NotasDe(L1, 31501));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Evaluaciones Pendientes: for the picked student, Agregar on a pending subject records the exam
        /// (eval_pre) and, when passed and confirmed, takes the subject off the student's pending list.
        /// </summary>
        [Fact]
        public void Pendientes_RegistraElExamenYQuitaLaMateriaAprobada()
        {
            Preparar();
            try
            {
                Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 1, 'ZE2', 31501, 1, 1), (@p0, 2, 'ZE1', 31502, 2, 2)", L1);
                string[] pendientes = null, historico = null;

                List<string> msj = Soporte.Mostrar(new frmEvalPendientes(), f =>
                {
                    if (f is frmLegajosElegir) { ElegirLegajo(f, L1); return; }
                    if (f is frmEvalPendientesEdicion)
                    {
                        Soporte.Campo<DateTimePicker>(f, "dtpEval").Value = new DateTime(2025, 12, 1);
                        Soporte.Campo<TextBox>(f, "txtNota").Text = "8";
                        Soporte.Campo<TextBox>(f, "txtLibro").Text = "ZE";
                        Soporte.Campo<TextBox>(f, "txtFolio").Text = "12";
                        Soporte.Campo<CheckBox>(f, "chkEliminarPend").Checked = true;
                        Soporte.Click(f, "cmdAceptar");
                        return;
                    }
                    Soporte.Click(f, "cmdCambiar");
                    Seleccionar(Grilla(f), "31501 - Materia ZE uno", 2);
                    Soporte.Click(f, "cmdAgregar");
                    pendientes = Grilla(f).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)).ToArray();
                    historico = Grilla(f, "grdHistorico").Rows.Cast<DataGridViewRow>()
                        .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
                }).Mensajes;

                Assert.Equal(new[] { "Eliminar materia pendiente: ¿Está seguro que desea eliminar la materia pendiente del Legajo?" }, msj);
                Assert.Equal("1|ZE2|2025-12-01|8|ZE|12", Soporte.Valor("SELECT CONCAT_WS('|', ANIO_EXA, CURSO, FECHA_EXA, NOTA, LIBRO, FOLIO) FROM eval_pre WHERE MATRICULA = @p0 AND MATERIA = 31501", L1));
                Assert.Equal("1|2", Soporte.Valor("SELECT CONCAT(COUNT(*), '|', MAX(ORDEN)) FROM previas WHERE MATRICULA = @p0", L1));
                Assert.Equal(new[] { "31502 - Materia ZE dos" }, pendientes);
                Assert.Equal(new[] { "1|ZE2|31501 - Materia ZE uno|01/12/2025|8|ZE|12" }, historico);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Notas Orientadoras > Carga por Legajo: the saved codes of the period show with their
        /// description; Aceptar rewrites the student's codes of that period.
        /// </summary>
        [Fact]
        public void NotasOrientadoras_PorLegajo_GrabaLosCodigosDelPeriodo()
        {
            Preparar();
            try
            {
                Soporte.Ejecutar("INSERT INTO orixalum (MATRICULA, CURSO, MATERIA, P_CODIGO, COMUNIC1, COMUNIC2, COMUNIC3) VALUES " +
                                 "(@p0, 'ZE1', 31501, 'ZEP2', 'ZEA', '', ''), (@p0, 'ZE1', 31501, 'ZEP1', 'ZEB', '', '')", L1);
                string descripcion = null;

                List<string> msj = Soporte.Mostrar(new frmEvalOrientCargaAlum(), f =>
                {
                    if (f is frmLegajosElegir) { ElegirLegajo(f, L1); return; }
                    Soporte.Click(f, "cmdCambiar");
                    Elegir(f, "cboPeriodo", "ZEP2");
                    DataGridView g = Grilla(f);
                    descripcion = Fila(g, "31501").Cells[2].Value + ": " + Fila(g, "31501").Cells[2].ToolTipText;
                    Soporte.Click(f, "cmdModificar");
                    Fila(g, "31501").Cells[3].Value = "ZEB";
                    Fila(g, "31502").Cells[4].Value = "ZEA";
                    Soporte.Click(f, "cmdAceptar");
                }).Mensajes;

                Assert.Empty(msj);
                Assert.Equal("ZEA: Avanza ZE", descripcion);
                Assert.Equal("ZEA|ZEB|", OrientDe(L1, 31501, "ZEP2"));
                Assert.Equal("||ZEA", OrientDe(L1, 31502, "ZEP2"));
                Assert.Equal("ZEB||", OrientDe(L1, 31501, "ZEP1"));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Notas Orientadoras > Carga por Curso/Materia: a code missing from the catalogue is refused and
        /// nothing is written; once corrected, each student's codes for the subject and period are saved.
        /// </summary>
        [Fact]
        public void NotasOrientadoras_PorCursoMateria_RechazaUnCodigoInexistenteYGrabaLosDelCurso()
        {
            Preparar();
            try
            {
                Soporte.Ejecutar("INSERT INTO orixalum (MATRICULA, CURSO, MATERIA, P_CODIGO, COMUNIC1, COMUNIC2, COMUNIC3) VALUES (@p0, 'ZE1', 31502, 'ZEP1', 'ZEA', '', '')", L1);
                string trasRechazo = null;

                List<string> msj = Soporte.Mostrar(new frmEvalOrientCargaCurso(), f =>
                {
                    Elegir(f, "cboCurso", "ZE1");
                    Elegir(f, "cboMateria", "31502");
                    Elegir(f, "cboPeriodo", "ZEP1");
                    DataGridView g = Grilla(f);
                    Soporte.Click(f, "cmdModificar");
                    Fila(g, L1).Cells[2].Value = "ZEQ";
                    Fila(g, L2).Cells[4].Value = "ZEA";
                    Soporte.Click(f, "cmdAceptar");
                    trasRechazo = OrientDe(L1, 31502, "ZEP1") + "/" + OrientDe(L2, 31502, "ZEP1");
                    g.CancelEdit();
                    Fila(g, L1).Cells[2].Value = "ZEB";
                    Soporte.Click(f, "cmdAceptar");
                }).Mensajes;

                Assert.Equal(new[] { "Notas inválidas: La Grilla contiene Notas Orientadoras inexistentes" }, msj);
                Assert.Equal("ZEA||/", trasRechazo);
                Assert.Equal("ZEB||", OrientDe(L1, 31502, "ZEP1"));
                Assert.Equal("||ZEA", OrientDe(L2, 31502, "ZEP1"));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Herramientas > Seguridad > Permisos Evaluaciones: ZE1 moved to the allowed courses of user ZEusr
        /// for Evaluaciones Parciales is saved (menu 2100) beside his other menus' rows, and that user then
        /// finds only ZE1 in Notas Parciales' Carga por Curso/Materia, whose students he sees.
        /// </summary>
        [Fact]
        public void PermisosEvaluaciones_UnUsuarioLimitadoAUnCursoSoloCargaEse()
        {
            Preparar();
            try
            {
                Soporte.ValorMan("INSERT INTO usuario (usu_nombre, usu_descripcion, usuprf_codigo) VALUES ('ZEusr', 'ZE prueba', 1)");
                // ZE2 is allowed to ZEusr for Notas Finales only, and to another user for Notas Parciales
                Soporte.Ejecutar("INSERT INTO permisosxcurso (pcuusu_Nombre, pcu_Curso, pcu_Menu) VALUES ('ZEusr', 'ZE2', 2200), ('ZEotro', 'ZE2', 2100)");

                Soporte.Mostrar(new frmHerrUsuarioPermisosEval(), f =>
                {
                    Elegir(f, "cboUsuario", "ZEusr");
                    Elegir(f, "cboOpcion", "2");
                    Soporte.Click(f, "cmdModificar");
                    Seleccionar(Grilla(f, "grdCursosNo"), "ZE1");
                    Soporte.Click(f, "cmdAgregar");
                    Soporte.Click(f, "cmdAceptar");
                });
                Assert.Equal("ZE1 2100,ZE2 2200", Soporte.Valor("SELECT GROUP_CONCAT(CONCAT(pcu_Curso, ' ', pcu_Menu) ORDER BY pcu_Curso) FROM permisosxcurso WHERE pcuusu_Nombre = 'ZEusr'"));

                Init.glbUsuCod = "ZEusr";
                string[] cursos = null, alumnos = null;
                Soporte.Mostrar(new frmEvalNotasParcCargaCurso(), f =>
                {
                    cursos = Soporte.Campo<ComboBox>(f, "cboCurso").Items.Cast<RegistroCombo>().Select(r => r.codigo).ToArray();
                    // The grid fills once a subject is chosen
                    Elegir(f, "cboMateria", "31502");
                    alumnos = Grilla(f).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
                });
                Assert.Equal(new[] { "ZE1" }, cursos);
                Assert.Equal(new[] { L2, L1 }, alumnos);
            }
            finally { Limpiar(); }
        }
    }
}
