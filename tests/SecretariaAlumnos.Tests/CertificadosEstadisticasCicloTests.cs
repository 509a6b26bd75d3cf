using System;
using System.Collections.Generic;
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
    /// Certificados, Estadísticas and Nuevo Ciclo (Pasaje de Previas, Copiar Datos a Cobranzas) over a
    /// small school: section ZC with periods ZCP1 and ZCDF (definitive), course ZC1 with subjects
    /// 29871, 29872 and 29873, students ZCL1, ZCL2 and ZCL3 in it (PLANCUO '', so not enrolling).
    /// </summary>
    public class CertificadosEstadisticasCicloTests
    {
        private static readonly string L1 = "ZCL1".PadLeft(12), L2 = "ZCL2".PadLeft(12), L3 = "ZCL3".PadLeft(12), L4 = "ZCL4".PadLeft(12);
        private static readonly string Terminal = Environment.MachineName;

        private static void Preparar()
        {
            Soporte.Conectar();
            Limpiar();
            Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP) VALUES ('ZC', 'Sección ZC')");
            Soporte.Ejecutar("INSERT INTO perxsec (S_CODIGO, P_CODIGO, P_DESCRIP, CONDICION, CONDICION1, CONDICION2, ORDEN) VALUES " +
                             "('ZC', 'ZCP1', 'Primero', '', '', '', 1), ('ZC', 'ZCDF', 'Definitiva', '', '', '', 2)");
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('ZC1', 'Curso ZC', 'ZC')");
            Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP, TIPO_MAT) VALUES (29871, 'Lengua ZC', 'P'), (29872, 'Matemática ZC', 'P'), (29873, 'Historia ZC', 'P')");
            Soporte.Ejecutar("INSERT INTO matxcur (C_CODIGO, M_CODIGO, CERTIF, ORDEN) VALUES ('ZC1', 29871, 1, 1), ('ZC1', 29872, 1, 2), ('ZC1', 29873, 1, 3)");
            Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, PLANCUO, FECHA_NAC) VALUES " +
                             "(@p0, 'ZCAPE', 'Uno', 'ZC1', '', '2010-05-04'), (@p1, 'ZCAPE', 'Dos', 'ZC1', '', NULL), (@p2, 'ZCAPE', 'Tres', 'ZC1', '', NULL)", L1, L2, L3);
        }

        private static void Limpiar()
        {
            foreach (string tabla in new[] { "certifi", "certifi1", "certifi2", "previas", "evalua", "legajos" })
                Soporte.Ejecutar("DELETE FROM " + tabla + " WHERE TRIM(MATRICULA) LIKE 'ZC%'");
            Soporte.Ejecutar("DELETE FROM parte WHERE TRIM(P_MATRICU) LIKE 'ZC%'");
            Soporte.Ejecutar("DELETE FROM asuetos WHERE SECCION = 'ZC'");
            Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO LIKE 'ZC%'");
            Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO IN (29871, 29872, 29873)");
            Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO LIKE 'ZC%'");
            Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'ZC'");
            Soporte.Ejecutar("DELETE FROM seccion WHERE S_CODIGO = 'ZC'");
            Soporte.Ejecutar("DELETE FROM temp WHERE TERMINAL = @p0", Terminal);
            Soporte.Ejecutar("DELETE FROM rptcalif WHERE TERMINAL = @p0", Terminal);
            Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE '%ZCL%'");
        }

        private static void Nota(string mat, int materia, string periodo, string nota)
        {
            Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZC1', @p1, @p2, @p3)", mat, materia, periodo, nota);
        }

        /// <summary>Selects the grid row whose column 0 holds valor.</summary>
        private static void Seleccionar(Form f, string grilla, string valor)
        {
            foreach (DataGridViewRow fila in Soporte.Campo<DataGridView>(f, grilla).Rows)
                fila.Selected = Convert.ToString(fila.Cells[0].Value) == valor;
        }

        /// <summary>The first column of each row of the query, with @p0, @p1... as its values.</summary>
        private static List<string> Lista(string sql, params object[] valores)
        {
            List<string> filas = new List<string>();
            using (MySqlCommand c = new MySqlCommand(sql, Init.bd.dbDat4))
            {
                for (int i = 0; i < valores.Length; i++)
                    c.Parameters.AddWithValue("@p" + i, valores[i]);
                using (MySqlDataReader r = c.ExecuteReader())
                    while (r.Read())
                        filas.Add(r.GetString(0));
            }
            return filas;
        }

        /// <summary>This terminal's rows of a report table, each as its columns joined by '|', in the given order.</summary>
        private static List<string> Filas(string tabla, string columnas, string orden)
        {
            return Lista("SELECT CONCAT_WS('|', " + columnas + ") FROM " + tabla + " WHERE TERMINAL = @p0 ORDER BY " + orden, Terminal);
        }

        /// <summary>
        /// Alta y Edición de Certificados: the student is picked with the chooser, the year 1 header is
        /// written, two subjects are added and one edited, a year 2 subject is added, and Promedios
        /// computes and saves each year's average and the overall one (mean of the yearly averages).
        /// </summary>
        [Fact]
        public void AltaYEdicionCertificado_GrabaMateriasYPromedios()
        {
            Preparar();
            try
            {
                Queue<string[]> materias = new Queue<string[]>(new[]
                {
                    new[] { "Lengua ZC", "8", "ocho", "Regular", "12", "2024" },
                    new[] { "Matemática ZC", "6", "seis", "Regular", "12", "2024" },
                    new[] { "Matemática ZC", "7", "siete", "Previa", "03", "2025" },
                    new[] { "Historia ZC", "9", "nueve", "Regular", "12", "2025" },
                });
                string calculado = "";

                List<string> msj = Soporte.Mostrar(new frmCertifAlta(), f =>
                {
                    if (f is frmLegajosElegir)
                    {
                        Seleccionar(f, "grdLegajos", L1);
                        Soporte.Click(f, "cmdElegir");
                        return;
                    }
                    if (f is frmCertifAltaMateriaEdicion)
                    {
                        string[] m = materias.Dequeue();
                        string[] campos = { "txtMateria", "txtNota", "txtNotaLetras", "txtCondicion", "txtMes", "txtAnio" };
                        for (int i = 0; i < campos.Length; i++)
                            Soporte.Campo<TextBox>(f, campos[i]).Text = m[i];
                        Soporte.Click(f, "cmdAceptar");
                        return;
                    }
                    if (f is frmCertifAltaPromedio)
                    {
                        Soporte.Click(f, "cmdPromedio");
                        calculado = string.Join("|", new[] { "txtPM1", "txtLetras1", "txtPM2", "txtLetras2", "txtPMGral", "txtLetrasGral" }
                            .Select(c => Soporte.Campo<TextBox>(f, c).Text));
                        Soporte.Click(f, "cmdGrabar");
                        return;
                    }
                    Soporte.Click(f, "cmdCambiar");
                    Soporte.Click(f, "cmdModificarCert");
                    Soporte.Campo<TextBox>(f, "txtNomCurso").Text = "Primer Año ZC";
                    Soporte.Campo<TextBox>(f, "txtEstCurso").Text = "1º ZC";
                    Soporte.Click(f, "cmdAceptarCert");
                    Soporte.Click(f, "cmdAgregar");
                    Soporte.Click(f, "cmdAgregar");
                    Seleccionar(f, "grdMaterias", "2");
                    Soporte.Click(f, "cmdModificar");
                    Soporte.Campo<ComboBox>(f, "cboAnio").SelectedValue = "2";
                    Soporte.Click(f, "cmdAgregar");
                    Soporte.Click(f, "cmdPromedio");
                }).Mensajes;

                Assert.Empty(materias);
                Assert.Equal(new[] { "1|Lengua ZC|8|ocho|Regular|12|2024", "2|Matemática ZC|7|siete|Previa|03|2025" },
                    Certificado(L1, 1));
                Assert.Equal(new[] { "1|Historia ZC|9|nueve|Regular|12|2025" }, Certificado(L1, 2));
                Assert.Equal("7,50|siete 50|9,00|nueve|8,25|ocho 25", calculado);
                Assert.Equal("Primer Año ZC|1º ZC|7,50 siete 50", Soporte.Valor("SELECT CONCAT_WS('|', NOM_CURSO, CURSO, OBS4) FROM certifi2 WHERE MATRICULA = @p0 AND NUM_ANIO = 1 AND TIPO = '0'", L1));
                Assert.Equal("9,00 nueve", Soporte.Valor("SELECT OBS4 FROM certifi2 WHERE MATRICULA = @p0 AND NUM_ANIO = 2 AND TIPO = '0'", L1));
                Assert.Equal("8,25 ocho 25", Soporte.Valor("SELECT PROMEDIO_G FROM certifi1 WHERE MATRICULA = @p0", L1));
                Assert.Contains(msj, m => m.Contains("Promedios grabados correctamente."));
            }
            finally { Limpiar(); }
        }

        private static List<string> Certificado(string mat, int anio)
        {
            return Lista("SELECT CONCAT_WS('|', ORDEN, ASIG, NOTA, TX_NOTA, CONDICION, MES, ANO) FROM certifi " +
                         "WHERE MATRICULA = @p0 AND NUM_ANIO = @p1 AND TIPO = '0' ORDER BY ORDEN", mat, anio);
        }

        /// <summary>
        /// Emisión de Certificados: the chosen student's certificate goes to the viewer as
        /// Cert_ESB_inc.rpt with his matrícula, the date and birth date in words and the copy label.
        /// </summary>
        [Fact]
        public void EmisionCertificado_PasaLegajoFechasYCopiaAlReporte()
        {
            Preparar();
            try
            {
                List<string> visto = null;
                Soporte.Mostrar(new frmCertifEmision(), f =>
                {
                    if (f is frmLegajosElegir)
                    {
                        Seleccionar(f, "grdLegajos", L1);
                        Soporte.Click(f, "cmdElegir");
                        return;
                    }
                    if (f is frmReporte)
                    {
                        visto = Soporte.Reporte(f);
                        return;
                    }
                    Soporte.Click(f, "cmdCambiar");
                    Soporte.Campo<RadioButton>(f, "optTodoLetra").Checked = true;
                    Soporte.Campo<DateTimePicker>(f, "dtpFecha").Value = new DateTime(2025, 3, 15);
                    Soporte.Campo<ComboBox>(f, "cboCopia").SelectedValue = "2";
                    Soporte.Campo<TextBox>(f, "txtCopia").Text = "Para ZC";
                    Soporte.Campo<CheckBox>(f, "chkOcultaFirmas").Checked = true;
                    Soporte.Click(f, "cmdImprimir");
                });

                Assert.Equal("Reporte: Cert_ESB_inc.rpt", visto[0]);
                Assert.Contains("matricula = M" + L1, visto);
                Assert.Contains("fecha = quince días del mes de marzo del año dos mil veinticinco", visto);
                Assert.Contains("fecnac = 04 días del mes de mayo del año 2010", visto);
                Assert.Contains("titulo1 = Para ZC", visto);
                Assert.Contains("copia = DUPLICADO", visto);
                Assert.Contains("ocultaFirmas = 1", visto);
                Assert.Contains("imprimeDNI = 0", visto);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Estadística de Asistencia for course ZC1 from Monday 3 to Friday 7 March 2025 with a holiday
        /// on the 5th: 4 working days, 3 students, 1.5 absences (leaves, days outside the range and
        /// a student on the enrolment plan left out), so 12.5% absent and 87.5% present.
        /// </summary>
        [Fact]
        public void EstadisticaAsistencia_CalculaPorcentajesDelCurso()
        {
            Preparar();
            try
            {
                Soporte.Ejecutar("INSERT INTO asuetos (SECCION, FECHA_A) VALUES ('ZC', '2025-03-05')");
                Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, P_FECHA, P_TIPO) VALUES (@p0, 1, '2025-03-04', 0), (@p1, 0.5, '2025-03-06', 0), " +
                                 "(@p1, 1, '2025-03-06', 1), (@p0, 1, '2025-03-10', 0)", L1, L2);
                // ZCL4 is only enrolled (plan de inscriptos): neither he nor his absence counts
                Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, PLANCUO) VALUES (@p0, 'ZCAPE', 'Cuatro', 'ZC1', @p1)", L4, Init.bd.glbPlanInscriptos);
                Soporte.Ejecutar("INSERT INTO parte (P_MATRICU, P_CANT, P_FECHA, P_TIPO) VALUES (@p0, 1, '2025-03-04', 0)", L4);
                List<string> visto = null, filas = null;

                Soporte.Mostrar(new frmEstadistAsistencia(), f =>
                {
                    if (f is frmReporte)
                    {
                        visto = Soporte.Reporte(f);
                        filas = Filas("temp", "DOUBLE1, DOUBLE2, DOUBLE3, DOUBLE4, TEXT12, TEXT15", "DOUBLE1");
                        return;
                    }
                    Soporte.Marcar(f, "grdCursos", "ZC1");
                    Soporte.Campo<DateTimePicker>(f, "dtpDesde").Value = new DateTime(2025, 3, 3);
                    Soporte.Campo<DateTimePicker>(f, "dtpHasta").Value = new DateTime(2025, 3, 7);
                    Soporte.Click(f, "cmdImprimir");
                });

                Assert.Equal(new[] { "4|3|87.5|12.5|03/03/2025|07/03/2025" }, filas);
                Assert.Equal("Reporte: EstadistAsist.rpt", visto[0]);
                Assert.Contains("descCurso = Curso:  ZC1 - Curso ZC", visto);
                Assert.Contains("terminal = " + Terminal, visto);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Estadística de Aprobados over ZCP1 for two subjects with pass mark 6: ZCL1 passes both,
        /// ZCL2 fails one, ZCL3 is absent in one and blank in the other. Blank grades are left out
        /// (60% of 5 graded subjects passed) or, when checked, count as failed (50% of 6); one of the
        /// three students passes all. The pass mark is saved in paramcur.
        /// </summary>
        [Fact]
        public void EstadisticaAprobados_CalculaPorcentajesConYSinVacios()
        {
            Preparar();
            object notaAprob = Soporte.Valor("SELECT NOTAAPRO FROM paramcur");
            try
            {
                Nota(L1, 29871, "ZCP1", "7"); Nota(L1, 29872, "ZCP1", "8");
                Nota(L2, 29871, "ZCP1", "5"); Nota(L2, 29872, "ZCP1", "9");
                Nota(L3, 29871, "ZCP1", "AUS."); Nota(L3, 29872, "ZCP1", "");
                List<List<string>> vistos = new List<List<string>>();
                List<string> filas = new List<string>();

                Soporte.Mostrar(new frmEstadistAprobados(), f =>
                {
                    if (f is frmReporte)
                    {
                        vistos.Add(Soporte.Reporte(f));
                        filas.AddRange(Filas("temp", "DOUBLE1, DOUBLE2, ROUND(DOUBLE3, 2), DOUBLE4, DOUBLE5", "DOUBLE1"));
                        return;
                    }
                    Soporte.Marcar(f, "grdCursos", "ZC1");
                    Soporte.Llamar(f, "CargarPeriodosSeccion");
                    Soporte.Llamar(f, "CargarMateriasCurso");
                    Soporte.Marcar(f, "grdPeriodo", "ZCP1");
                    Soporte.Marcar(f, "grdMaterias", "29871", "29872");
                    Soporte.Campo<TextBox>(f, "txtNotaAprob").Text = "6";
                    Soporte.Click(f, "cmdImprimir");
                    Soporte.Campo<CheckBox>(f, "chkVaciosDesaprob").Checked = true;
                    Soporte.Click(f, "cmdImprimir");
                });

                Assert.Equal(new[] { "2|3|33.33|5|60", "2|3|33.33|6|50" }, filas);
                Assert.Equal("Reporte: EstadistAprob.rpt", vistos[0][0]);
                Assert.Contains("descCurso = Curso:  ZC1 - Curso ZC", vistos[0]);
                Assert.Contains("descMaterias = Materia/s: (29871) Lengua ZC; (29872) Matemática ZC; ", vistos[0]);
                Assert.Contains("terminal = " + Terminal, vistos[1]);
                Assert.Equal(6.0, Convert.ToDouble(Soporte.Valor("SELECT NOTAAPRO FROM paramcur")));
            }
            finally
            {
                Soporte.Ejecutar("UPDATE paramcur SET NOTAAPRO = @p0", notaAprob);
                Limpiar();
            }
        }

        /// <summary>
        /// Estadística de Materias a recuperar over ZCP1 with pass mark 6: ZCL1 fails none, ZCL2 two
        /// (5 and AUS.), ZCL3 one. The summary counts the course's students by number of failed
        /// subjects in rptcalif; the detailed list writes each failing student with his count to temp.
        /// </summary>
        [Fact]
        public void EstadisticaMateriasRecuperar_CuentaAlumnosPorMateriasDesaprobadas()
        {
            Preparar();
            object notaAprob = Soporte.Valor("SELECT NOTAAPRO FROM paramcur");
            try
            {
                Nota(L1, 29871, "ZCP1", "7"); Nota(L1, 29872, "ZCP1", "8");
                Nota(L2, 29871, "ZCP1", "5"); Nota(L2, 29872, "ZCP1", "AUS.");
                Nota(L3, 29871, "ZCP1", "3"); Nota(L3, 29872, "ZCP1", "9");
                List<List<string>> vistos = new List<List<string>>();
                List<string> resumen = null, detalle = null;

                Soporte.Mostrar(new frmEstadistMateriasRecup(), f =>
                {
                    if (f is frmReporte)
                    {
                        vistos.Add(Soporte.Reporte(f));
                        if (resumen == null)
                            resumen = Filas("rptcalif", "CURSO, NOTA01, NOTA02, NOTA03, NOTA04, NOTA05, NOTA06, NOTA07, NOTA08, NOTA09, NOTA10", "CURSO");
                        else
                            detalle = Filas("temp", "TRIM(TEXT12), TEXT6, LONG1", "TEXT12");
                        return;
                    }
                    Soporte.Marcar(f, "grdCursos", "ZC1");
                    Soporte.Llamar(f, "CargarPeriodosSeccion");
                    Soporte.Marcar(f, "grdPeriodo", "ZCP1");
                    Soporte.Campo<TextBox>(f, "txtNotaAprob").Text = "6";
                    Soporte.Click(f, "cmdImprimir");
                    Soporte.Campo<CheckBox>(f, "chkIncluyeListadoAlumnos").Checked = true;
                    Soporte.Click(f, "cmdImprimir");
                });

                Assert.Equal(new[] { "ZC1|1|1|0|0|0|0|0|0|0|0" }, resumen);
                Assert.Equal(new[] { "ZCL2|ZC1|2", "ZCL3|ZC1|1" }, detalle);
                Assert.Equal("Reporte: EstadistMateriasRec.rpt", vistos[0][0]);
                Assert.Contains("descCurso = Curso:  ZC1 - Curso ZC", vistos[0]);
                Assert.Equal("Reporte: EstadistMateriasRecAlum.rpt", vistos[1][0]);
                Assert.Contains("terminal = " + Terminal, vistos[1]);
            }
            finally
            {
                Soporte.Ejecutar("UPDATE paramcur SET NOTAAPRO = @p0", notaAprob);
                Limpiar();
            }
        }

        /// <summary>
        /// Estadística de Promedios over ZCP1 for two subjects: each student's average goes to temp
        /// (AUS. not counted, as paramcur is loaded) and the overall average of the single grades to
        /// the report; "Nota más alta" keeps only the best two.
        /// </summary>
        [Fact]
        public void EstadisticaPromedios_PromedioPorAlumnoGeneralYMejores()
        {
            Preparar();
            try
            {
                Nota(L1, 29871, "ZCP1", "8"); Nota(L1, 29872, "ZCP1", "7");
                Nota(L2, 29871, "ZCP1", "10"); Nota(L2, 29872, "ZCP1", "AUS.");
                Nota(L3, 29871, "ZCP1", "6"); Nota(L3, 29872, "ZCP1", "5");
                Nota(L3, 29873, "ZCP1", "1");
                List<List<string>> vistos = new List<List<string>>();
                List<List<string>> filas = new List<List<string>>();

                Soporte.Mostrar(new frmEstadistPromedios(), f =>
                {
                    if (f is frmReporte)
                    {
                        vistos.Add(Soporte.Reporte(f));
                        filas.Add(Filas("temp", "TRIM(TEXT12), DOUBLE1", "TEXT12"));
                        return;
                    }
                    Soporte.Marcar(f, "grdCursos", "ZC1");
                    Soporte.Llamar(f, "CargarPeriodosSeccion");
                    Soporte.Llamar(f, "CargarMateriasCurso");
                    Soporte.Marcar(f, "grdPeriodo", "ZCP1");
                    Soporte.Marcar(f, "grdMaterias", "29871", "29872");
                    Soporte.Click(f, "cmdImprimir");
                    Soporte.Campo<ComboBox>(f, "cboTipoNota").SelectedValue = "2";
                    Soporte.Campo<CheckBox>(f, "chkTodos").Checked = false;
                    Soporte.Campo<TextBox>(f, "txtCantMostrar").Text = "2";
                    Soporte.Click(f, "cmdImprimir");
                });

                Assert.Equal(new[] { "ZCL1|7.5", "ZCL2|10", "ZCL3|5.5" }, filas[0]);
                Assert.Equal(new[] { "ZCL1|7.5", "ZCL2|10" }, filas[1]);
                Assert.Equal("Reporte: EstadistPromedio.rpt", vistos[0][0]);
                Assert.Contains("descCurso = Curso:  ZC1 - Curso ZC", vistos[0]);
                Assert.Contains("periodo = ZCP1 - Primero", vistos[0]);
                Assert.Contains("total = " + 7.2.ToString(), vistos[0]);
                Assert.Contains("total = 0", vistos[1]);
                Assert.Contains("orden = 0", vistos[1]);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Pasaje de Previas from the definitive period ZCDF with at most 3 pending subjects: subjects
        /// without a definitive grade become pending subjects of the year, numbered after the ones the
        /// student already has; one already pending in the course is updated, not repeated; a student
        /// over the limit gets none and one with every grade none.
        /// </summary>
        [Fact]
        public void PasajePrevias_PasaLasMateriasSinNotaDefinitivaComoPrevias()
        {
            Preparar();
            try
            {
                Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, PLANCUO) VALUES (@p0, 'ZCAPE', 'Cuatro', 'ZC1', '')", L4);
                // ZCL1 has every definitive grade
                Nota(L1, 29871, "ZCDF", "8"); Nota(L1, 29872, "ZCDF", "7"); Nota(L1, 29873, "ZCDF", "9");
                // ZCL2: blank in 29872, none in 29873, one pending subject of an earlier course
                Nota(L2, 29871, "ZCDF", "6"); Nota(L2, 29872, "ZCDF", " ");
                Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 2024, 'ZC0', 29871, 1, 1)", L2);
                // ZCL3: no definitive grade; 29871 already pending in ZC1
                Nota(L3, 29871, "ZCP1", "2");
                Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 2024, 'ZC1', 29871, 1, 0)", L3);
                // ZCL4: two missing plus two earlier pending subjects, over the limit of 3
                Nota(L4, 29871, "ZCDF", "7");
                Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 2024, 'ZC0', 29871, 1, 1), (@p0, 2024, 'ZC0', 29872, 2, 1)", L4);

                List<string> msj = Soporte.Mostrar(new frmNuevoCicloPasajePrevias(), f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboSeccion").SelectedValue = "ZC";
                    Soporte.Marcar(f, "grdPerDest", "ZCDF");
                    Soporte.Marcar(f, "grdCursos", "ZC1");
                    Soporte.Campo<TextBox>(f, "txtAnio").Text = "2025";
                    Soporte.Campo<TextBox>(f, "txtCantPrevias").Text = "3";
                    Soporte.Click(f, "cmdAceptar");
                }).Mensajes;

                Assert.Empty(Previas(L1));
                Assert.Equal(new[] { "1|2024|ZC0|29871|1", "2|2025|ZC1|29872|1", "3|2025|ZC1|29873|1" }, Previas(L2));
                Assert.Equal(new[] { "1|2025|ZC1|29871|1", "2|2025|ZC1|29872|1", "3|2025|ZC1|29873|1" }, Previas(L3));
                Assert.Equal(new[] { "1|2024|ZC0|29871|1", "2|2024|ZC0|29872|1" }, Previas(L4));
                Assert.Contains(msj, m => m.Contains("Total de Alumnos: 4") && m.Contains("Alumnos Sin Previas: 1")
                    && m.Contains("más Previas del límite: 1") && m.Contains("Previas para pasar: 2") && m.Contains("materias Previas pasadas: 5"));
            }
            finally { Limpiar(); }
        }

        private static List<string> Previas(string mat)
        {
            return Lista("SELECT CONCAT_WS('|', ORDEN, ANIO, CURSO, MATERIA, TIPO_MAT) FROM previas WHERE MATRICULA = @p0 ORDER BY ORDEN", mat);
        }

        /// <summary>
        /// Copiar Datos a Cobranzas (Nuevo Año): the next-year Cobranzas base zc_cob_sig (the records
        /// tables, with last year's sections, courses and students and a stale grade) is listed in the
        /// Cobranzas manager base zc_manager_cob, which the user types and searches. The copy warns of
        /// the one student missing there, replaces its records tables with this year's and marks
        /// paramcob's copy year; it is not added to this program's list of bases.
        /// </summary>
        [Fact]
        public void CopiarCobranzas_ReemplazaLasTablasDeLaBaseDelNuevoAnio()
        {
            Preparar();
            string actual = Init.bd.baseSecretaria;
            try
            {
                Soporte.Ejecutar("DROP DATABASE IF EXISTS zc_cob_sig");
                Soporte.Ejecutar("DROP DATABASE IF EXISTS zc_manager_cob");
                Soporte.Ejecutar("CREATE DATABASE zc_cob_sig");
                Soporte.Ejecutar("CREATE DATABASE zc_manager_cob");
                List<string> tablas = Lista("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = @p0 AND TABLE_TYPE = 'BASE TABLE'", actual);
                foreach (string t in tablas)
                    Soporte.Ejecutar("CREATE TABLE zc_cob_sig.`" + t + "` LIKE `" + actual + "`.`" + t + "`");
                foreach (string t in new[] { "seccion", "cursos", "legajos", "paramcob" })
                    Soporte.Ejecutar("INSERT INTO zc_cob_sig.`" + t + "` SELECT * FROM `" + actual + "`.`" + t + "`");
                Soporte.Ejecutar("UPDATE zc_cob_sig.paramcob SET ANIO = 2027, ANIO_COPIA_SEC = 0");
                Soporte.Ejecutar("INSERT INTO zc_cob_sig.evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZC1', 29873, 'ZCP1', '1')", L2);
                Soporte.Ejecutar("CREATE TABLE zc_manager_cob.base LIKE manager_sec.base");
                Soporte.Ejecutar("INSERT INTO zc_manager_cob.base (bas_nombre, bas_servidor, bas_Anio, bas_descripcion) VALUES ('zc_cob_sig', @p0, 2027, 'Cobranzas ZC')", Init.bd.serverDatos);

                // This year's records: ZCL4 is new (not in the next-year base), with a grade and a pending subject
                Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, PLANCUO) VALUES (@p0, 'ZCAPE', 'Cuatro', 'ZC1', '')", L4);
                Nota(L1, 29871, "ZCDF", "8");
                Nota(L4, 29872, "ZCDF", "7");
                Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 2025, 'ZC1', 29873, 1, 1)", L4);

                List<string> msj = Soporte.Mostrar(new frmNuevoCicloCopiarCobranzas(), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtManager").Text = "zc_manager_cob";
                    Soporte.Click(f, "cmdBuscar");
                    Seleccionar(f, "grdBases", "zc_cob_sig");
                    Soporte.Click(f, "cmdAceptar");
                }, true, DialogResult.Yes, DialogResult.OK, DialogResult.No).Mensajes;

                Assert.Contains(msj, m => m.Contains("tiene 1 legajo/s faltante/s"));
                Assert.Contains(msj, m => m.Contains("Proceso finalizado."));
                Assert.Contains(msj, m => m.Contains("'zc_cob_sig'") && m.Contains("no existe en el Listado"));
                Assert.Equal("ZCL1|29871|8,ZCL4|29872|7", Soporte.Valor("SELECT GROUP_CONCAT(CONCAT_WS('|', TRIM(MATRICULA), M_CODIGO, NOTA) ORDER BY MATRICULA) FROM zc_cob_sig.evalua WHERE TRIM(MATRICULA) LIKE 'ZC%'"));
                Assert.Equal("2025|ZC1|29873", Soporte.Valor("SELECT CONCAT_WS('|', ANIO, CURSO, MATERIA) FROM zc_cob_sig.previas WHERE MATRICULA = @p0", L4));
                Assert.Equal(Soporte.Valor("SELECT COUNT(*) FROM evalua"), Soporte.Valor("SELECT COUNT(*) FROM zc_cob_sig.evalua"));
                Assert.Equal(Soporte.Valor("SELECT COUNT(*) FROM materias"), Soporte.Valor("SELECT COUNT(*) FROM zc_cob_sig.materias"));
                Assert.Equal("2027|2027", Soporte.Valor("SELECT CONCAT_WS('|', ANIO, ANIO_COPIA_SEC) FROM zc_cob_sig.paramcob"));
                // Students are not copied: the new one is still missing there
                Assert.Null(Soporte.Valor("SELECT 1 FROM zc_cob_sig.legajos WHERE MATRICULA = @p0", L4));
                Assert.Null(Soporte.ValorMan("SELECT 1 FROM base WHERE bas_nombre = 'zc_cob_sig'"));
            }
            finally
            {
                Soporte.Ejecutar("DROP DATABASE IF EXISTS zc_cob_sig");
                Soporte.Ejecutar("DROP DATABASE IF EXISTS zc_manager_cob");
                Limpiar();
            }
        }

        /// <summary>
        /// A year whose only certifi2 row has a TIPO other than '0' (as imported): accepting the
        /// header writes a TIPO '0' row, which is the one the form and the averages read.
        /// </summary>
        [Fact]
        public void AltaCertificado_CabeceraConOtroTipoGrabaLaDeTipoCero()
        {
            Preparar();
            try
            {
                Soporte.Ejecutar("INSERT INTO certifi2 (MATRICULA, NUM_ANIO, TIPO, NOM_CURSO, CURSO) VALUES (@p0, 1, '1', 'Viejo', 'V')", L1);
                Soporte.Mostrar(new frmCertifAlta(), f =>
                {
                    if (f is frmLegajosElegir)
                    {
                        Seleccionar(f, "grdLegajos", L1);
                        Soporte.Click(f, "cmdElegir");
                        return;
                    }
                    Soporte.Click(f, "cmdCambiar");
                    Soporte.Click(f, "cmdModificarCert");
                    Soporte.Campo<TextBox>(f, "txtNomCurso").Text = "Primer Año ZC";
                    Soporte.Campo<TextBox>(f, "txtEstCurso").Text = "1º ZC";
                    Soporte.Click(f, "cmdAceptarCert");
                });

                Assert.Equal("Primer Año ZC|1º ZC", Soporte.Valor("SELECT CONCAT_WS('|', NOM_CURSO, CURSO) FROM certifi2 WHERE MATRICULA = @p0 AND NUM_ANIO = 1 AND TIPO = '0'", L1));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// The order typed in the subject dialog is the one saved: a new subject given order 3
        /// instead of the proposed one, and an edited subject moved from order 2 to 5.
        /// </summary>
        [Fact]
        public void MateriaCertificado_GrabaElOrdenIngresado()
        {
            Preparar();
            try
            {
                Soporte.Ejecutar("INSERT INTO certifi (MATRICULA, NUM_ANIO, TIPO, ORDEN, ASIG, NOTA, MES, ANO) VALUES (@p0, 1, '0', 1, 'Lengua ZC', '8', '12', 2024), (@p0, 1, '0', 2, 'Matemática ZC', '6', '12', 2024)", L1);
                Soporte.Mostrar(new frmCertifAltaMateriaEdicion(L1, 1, 2, false), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtOrden").Text = "5";
                    Soporte.Click(f, "cmdAceptar");
                });
                Soporte.Mostrar(new frmCertifAltaMateriaEdicion(L1, 1, 0, true), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtOrden").Text = "3";
                    Soporte.Campo<TextBox>(f, "txtMateria").Text = "Historia ZC";
                    Soporte.Click(f, "cmdAceptar");
                });

                Assert.Equal(new[] { "1|Lengua ZC", "3|Historia ZC", "5|Matemática ZC" },
                    Lista("SELECT CONCAT_WS('|', ORDEN, ASIG) FROM certifi WHERE MATRICULA = @p0 AND NUM_ANIO = 1 ORDER BY ORDEN", L1));
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Estadística de Materias a recuperar by section, where the section's course ZC2 has no
        /// subjects: ZC2's student fails none, and ZC1 is counted as usual.
        /// </summary>
        [Fact]
        public void EstadisticaMateriasRecuperar_SeccionConCursoSinMaterias()
        {
            Preparar();
            object notaAprob = Soporte.Valor("SELECT NOTAAPRO FROM paramcur");
            try
            {
                Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('ZC2', 'Curso ZC2', 'ZC')");
                Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, PLANCUO) VALUES (@p0, 'ZCAPE', 'Cuatro', 'ZC2', '')", L4);
                Nota(L2, 29871, "ZCP1", "5");
                List<string> resumen = null;

                Soporte.Mostrar(new frmEstadistMateriasRecup(), f =>
                {
                    if (f is frmReporte)
                    {
                        resumen = Filas("rptcalif", "CURSO, NOTA01, NOTA02, NOTA10", "CURSO");
                        return;
                    }
                    Soporte.Campo<ComboBox>(f, "cboTipo").SelectedValue = "2";
                    Soporte.Marcar(f, "grdSecciones", "ZC");
                    Soporte.Llamar(f, "CargarPeriodosSeccion");
                    Soporte.Marcar(f, "grdPeriodo", "ZCP1");
                    Soporte.Campo<TextBox>(f, "txtNotaAprob").Text = "6";
                    Soporte.Click(f, "cmdImprimir");
                });

                Assert.Equal(new[] { "ZC1|1|0|0", "ZC2|0|0|0" }, resumen);
            }
            finally
            {
                Soporte.Ejecutar("UPDATE paramcur SET NOTAAPRO = @p0", notaAprob);
                Limpiar();
            }
        }

        /// <summary>
        /// Estadística de Promedios reads a grade stored with a decimal point as the same number
        /// as one stored with a comma: 7.5 and 8,5 average 8.
        /// </summary>
        [Fact]
        public void EstadisticaPromedios_NotaConPuntoDecimal()
        {
            Preparar();
            try
            {
                Nota(L1, 29871, "ZCP1", "7.5"); Nota(L1, 29872, "ZCP1", "8,5");
                List<string> filas = null;

                Soporte.Mostrar(new frmEstadistPromedios(), f =>
                {
                    if (f is frmReporte)
                    {
                        filas = Filas("temp", "TRIM(TEXT12), DOUBLE1", "TEXT12");
                        return;
                    }
                    Soporte.Marcar(f, "grdCursos", "ZC1");
                    Soporte.Llamar(f, "CargarPeriodosSeccion");
                    Soporte.Llamar(f, "CargarMateriasCurso");
                    Soporte.Marcar(f, "grdPeriodo", "ZCP1");
                    Soporte.Marcar(f, "grdMaterias", "29871", "29872");
                    Soporte.Click(f, "cmdImprimir");
                });

                Assert.Equal(new[] { "ZCL1|8" }, filas);
            }
            finally { Limpiar(); }
        }

        /// <summary>
        /// Pasaje de Previas over two courses where ZCL1 has grades in both: each course's
        /// students are counted and the transfer runs to the end.
        /// </summary>
        [Fact]
        public void PasajePrevias_AlumnoConNotasEnDosCursos()
        {
            Preparar();
            try
            {
                Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('ZC2', 'Curso ZC2', 'ZC')");
                Nota(L1, 29871, "ZCDF", "8"); Nota(L1, 29872, "ZCDF", "7");
                Soporte.Ejecutar("INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (@p0, 'ZC2', 29871, 'ZCDF', '9')", L1);

                List<string> msj = Soporte.Mostrar(new frmNuevoCicloPasajePrevias(), f =>
                {
                    Soporte.Campo<ComboBox>(f, "cboSeccion").SelectedValue = "ZC";
                    Soporte.Marcar(f, "grdPerDest", "ZCDF");
                    Soporte.Marcar(f, "grdCursos", "ZC1", "ZC2");
                    Soporte.Campo<TextBox>(f, "txtAnio").Text = "2025";
                    Soporte.Campo<TextBox>(f, "txtCantPrevias").Text = "3";
                    Soporte.Click(f, "cmdAceptar");
                }).Mensajes;

                Assert.Equal(new[] { "1|2025|ZC1|29873|1" }, Previas(L1));
                Assert.Contains(msj, m => m.Contains("Total de Alumnos: 2") && m.Contains("Alumnos Sin Previas: 1"));
            }
            finally { Limpiar(); }
        }
    }
}
