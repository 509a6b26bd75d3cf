/*
 * Drives the student-tables and listing-generator forms against a live MySQL database, calling
 * their private handlers directly and then checking the rows with SQL queries. Each test connects
 * first and creates its data under Z8-prefixed codes. A finally block deletes those rows, so
 * cleanup runs even when an assertion fails. Editar and Eliminar wrap a handler call in a Dialogos
 * scope whose Mensajes the tests read to see what the form reported. Fila and Elegir find and
 * select grid rows by their first cell, and several steps rely on the tab and selection left by
 * the step before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// frmTablas (Parámetros > Tablas de Alumnos) and frmInformesGeneradorListados
    /// (Informes > Generador de Listados). Data codes start with Z8.
    /// </summary>
    public class TablasListadosTests
    {
        /// <summary>
        /// Adds a section and a course through frmTablas, then shows each delete is refused while a
        /// dependent row exists and accepted once that row is gone.
        /// </summary>
        [Fact]
        public void TablasAgregaSeccionYCursoYNoLosEliminaEnUso()
        {
            Soporte.Conectar();
            // As MDI's "Tablas de Alumnos" opens it, a non-modal child.
            frmTablas f = new frmTablas();
            // The controls are fetched by the field names passed in, so renaming them on the forms
            // breaks these lookups.
            TabControl tct = Soporte.Campo<TabControl>(f, "tctTablas");
            DataGridView secciones = Soporte.Campo<DataGridView>(f, "grdSecciones");
            DataGridView cursos = Soporte.Campo<DataGridView>(f, "grdCursos");
            try
            {
                // Showing the form raises its Load event, which comes before any tab or handler is
                // used below.
                f.Show();

                // The current tab decides which edit form cmdAgregar_Click opens, as the IsType
                // checks for frmSeccionesEdicion here and frmCursosEdicion on the course tab show.
                tct.SelectedTab = Soporte.Campo<TabPage>(f, "tabSecciones");
                Editar(f, "cmdAgregar_Click", d =>
                {
                    Assert.IsType<frmSeccionesEdicion>(d);
                    Soporte.Campo<TextBox>(d, "txtCodigo").Text = "Z8";
                    Soporte.Campo<TextBox>(d, "txtDescripcion").Text = "Z8 Sección";
                    Soporte.Campo<TextBox>(d, "txtProxOrden").Text = "1";
                });
                // Valor returning null is read as "no row", which the later Assert.Null checks
                // depend on.
                Assert.Equal("Z8 Sección", Soporte.Valor("SELECT S_DESCRIP FROM seccion WHERE S_CODIGO = 'Z8'"));

                tct.SelectedTab = Soporte.Campo<TabPage>(f, "tabCursos");
                Editar(f, "cmdAgregar_Click", d =>
                {
                    Assert.IsType<frmCursosEdicion>(d);
                    Soporte.Campo<TextBox>(d, "txtCodigo").Text = "Z8Z8";
                    Soporte.Campo<TextBox>(d, "txtDescripcion").Text = "Z8 Curso";
                });
                // No section is typed in the course dialog, yet C_SEC is expected to be 'Z8'.
                Assert.Equal("Z8", Soporte.Valor("SELECT C_SEC FROM cursos WHERE C_CODIGO = 'Z8Z8'"));
                // Elegir returns false when no row carries the code, so true here shows the grid
                // now lists the new course.
                Assert.True(Elegir(cursos, "Z8Z8"));        // the list was reloaded

                // The course has a subject, and the section a course: neither goes.
                Soporte.Ejecutar("INSERT INTO matxcur (C_CODIGO, M_CODIGO) VALUES ('Z8Z8', 0)");
                // The course tab is still current and Z8Z8 is still selected from the Elegir call
                // above, so this delete targets the course.
                Assert.Equal("Existen Materias asignadas a este Curso. Imposible eliminar.", Eliminar(f));
                tct.SelectedTab = Soporte.Campo<TabPage>(f, "tabSecciones");
                Elegir(secciones, "Z8");
                Assert.Equal("Existen Cursos de esta Sección. Imposible eliminar.", Eliminar(f));
                // Both rows must remain after the two refusals.
                Assert.NotNull(Soporte.Valor("SELECT 1 FROM cursos WHERE C_CODIGO = 'Z8Z8'"));
                Assert.NotNull(Soporte.Valor("SELECT 1 FROM seccion WHERE S_CODIGO = 'Z8'"));

                // Once free, they go.
                Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO = 'Z8Z8'");
                tct.SelectedTab = Soporte.Campo<TabPage>(f, "tabCursos");
                Elegir(cursos, "Z8Z8");
                // Null means no message followed the confirmation, so the delete went through.
                Assert.Null(Eliminar(f));
                tct.SelectedTab = Soporte.Campo<TabPage>(f, "tabSecciones");
                Elegir(secciones, "Z8");
                // The section is deleted only after its course; in the other order the section
                // would still have a course and be refused again.
                Assert.Null(Eliminar(f));
                Assert.Null(Soporte.Valor("SELECT 1 FROM cursos WHERE C_CODIGO = 'Z8Z8'"));
                Assert.Null(Soporte.Valor("SELECT 1 FROM seccion WHERE S_CODIGO = 'Z8'"));
                // False shows the section grid was reloaded without the deleted row.
                Assert.False(Elegir(secciones, "Z8"));
            }
            finally
            {
                f.Close();
                // Dependents are deleted before the rows they point to; deleting rows the test
                // already removed simply affects nothing.
                Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO = 'Z8Z8'; DELETE FROM cursos WHERE C_CODIGO = 'Z8Z8'; DELETE FROM seccion WHERE S_CODIGO = 'Z8'");
            }
        }

        /// <summary>
        /// Periods added to a section on a server that refuses a bare column beside MAX() (MySQL's
        /// default ONLY_FULL_GROUP_BY) get orders 1 and 2.
        /// </summary>
        [Fact]
        public void PeriodosSeNumeranConAgrupamientoEstricto()
        {
            Soporte.Conectar();
            MySql.Data.MySqlClient.MySqlConnection conexion = Init.bd.dbDat;
            // The session's current mode is saved so the finally block can put it back exactly.
            string modo = Convert.ToString(new MySql.Data.MySqlClient.MySqlCommand("SELECT @@SESSION.sql_mode", conexion).ExecuteScalar());
            // Appending keeps the existing flags and adds the stricter grouping rule, only for
            // this session on Init.bd.dbDat.
            new MySql.Data.MySqlClient.MySqlCommand("SET SESSION sql_mode = CONCAT(@@SESSION.sql_mode, ',ONLY_FULL_GROUP_BY')", conexion).ExecuteNonQuery();
            try
            {
                // Both periods are entered in one visit: cmdAplicar saves the first and leaves the
                // dialog open for the second, which cmdAceptar saves.
                Dialogos d = Soporte.Mostrar(new frmSeccionesPeriodosEdicion("Z8", "", true), f =>
                {
                    Soporte.Campo<DateTimePicker>(f, "dtpInicio").Value = new DateTime(2025, 3, 1);
                    Soporte.Campo<DateTimePicker>(f, "dtpFin").Value = new DateTime(2025, 6, 30);
                    Soporte.Campo<TextBox>(f, "txtCodigo").Text = "Z81";
                    Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "Z8 Primero";
                    Soporte.Click(f, "cmdAplicar");
                    Soporte.Campo<TextBox>(f, "txtCodigo").Text = "Z82";
                    Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "Z8 Segundo";
                    Soporte.Click(f, "cmdAceptar");
                });
                Assert.Empty(d.Mensajes);
                // Expected "Z81|1;Z82|2": each P_CODIGO is joined to its ORDEN by '|', and the
                // rows are joined by ';' in ORDEN order.
                Assert.Equal("Z81|1;Z82|2", Soporte.Valor("SELECT GROUP_CONCAT(CONCAT_WS('|', P_CODIGO, ORDEN) ORDER BY ORDEN SEPARATOR ';') FROM perxsec WHERE S_CODIGO = 'Z8'"));
            }
            finally
            {
                MySql.Data.MySqlClient.MySqlCommand restaurar = new MySql.Data.MySqlClient.MySqlCommand("SET SESSION sql_mode = @modo", conexion);
                // Passing the saved mode as a parameter restores the original string unchanged.
                restaurar.Parameters.AddWithValue("@modo", modo);
                restaurar.ExecuteNonQuery();
                // No seccion row is created here, so only the periods need deleting.
                Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'Z8'");
            }
        }

        /// <summary>
        /// A subject whose code the five-digit box takes but the column does not (40000 is past
        /// SMALLINT): the insert fails, and the dialog stays open with the typed data, nothing logged.
        /// </summary>
        [Fact]
        public void MateriaQueNoSeGrabaDejaElDialogoAbierto()
        {
            Soporte.Conectar();
            bool abierto = false;
            string descripcion = null;
            Dialogos d = Soporte.Mostrar(new frmMateriaEdicion(0, true), f =>
            {
                Soporte.Campo<TextBox>(f, "txtCodigo").Text = "40000";
                Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "Z8 Materia";
                Soporte.Campo<TextBox>(f, "txtAbreviatura").Text = "Z8";
                Soporte.Click(f, "cmdAceptar");
                // Visibility and text are read inside the callback, while the dialog is still up.
                abierto = f.Visible;
                descripcion = Soporte.Campo<TextBox>(f, "txtDescripcion").Text;
            });
            // The WHERE fragment matching the log entry a successful insert would write; the
            // doubled quotes escape the single quotes inside the SQL literal.
            const string alta = "reg_accion = 'Alta de Materia ''40000 - Z8 Materia''.'";
            try
            {
                Assert.Contains("ERROR: No se pudo agregar la materia", d.Mensajes);
                Assert.True(abierto);
                Assert.Equal("Z8 Materia", descripcion);
                Assert.Null(Soporte.Valor("SELECT 1 FROM registro_sistema WHERE " + alta));
            }
            finally
            {
                // Removes such an entry in case one was logged despite the failure.
                Soporte.Ejecutar("DELETE FROM registro_sistema WHERE " + alta);
            }
        }

        /// <summary>
        /// A 10-character abbreviation (the box takes 10, the column 8): the titles are not saved,
        /// the dialog stays open, and the section keeps its saved titles.
        /// </summary>
        [Fact]
        public void TitulosDeColumnasQueNoSeGrabanDejanLosGuardados()
        {
            Soporte.Conectar();
            // Produces one "NRO_COL|DESCRIPCION|ABREV" item per title, joined by ';' in column
            // order.
            const string titulos = "SELECT GROUP_CONCAT(CONCAT_WS('|', NRO_COL, DESCRIPCION, ABREV) ORDER BY NRO_COL SEPARATOR ';') FROM tit_col_np WHERE S_CODIGO = 'Z8'";
            try
            {
                // The section and its two titles are seeded directly, so the dialog starts from
                // stored titles.
                Soporte.Ejecutar("INSERT INTO seccion (S_CODIGO, S_DESCRIP, COLUMNAS_NP) VALUES ('Z8', 'Z8 Sección', 5)");
                Soporte.Ejecutar("INSERT INTO tit_col_np (S_CODIGO, NRO_COL, DESCRIPCION, ABREV) VALUES ('Z8', 1, 'Z8 Primera', 'Z8P'), ('Z8', 2, 'Z8 Segunda', 'Z8S')");
                bool abierto = false;
                // As frmTablas' Columnas de Notas Parciales opens it, for the chosen section.
                Dialogos d = Soporte.Mostrar(new frmSeccionesColumnasNotParc("Z8"), f =>
                {
                    // "Z8Abrevia1" is ten characters, two more than the column holds.
                    Soporte.Campo<TextBox>(f, "txtAbrev01").Text = "Z8Abrevia1";
                    Soporte.Click(f, "cmdAceptar");
                    abierto = f.Visible;
                });
                Assert.Contains("ERROR: Error al Grabar Títulos de Columnas de la Sección", d.Mensajes);
                Assert.True(abierto);
                // An exact match with the seeded rows shows the failed save neither removed nor
                // changed the stored titles.
                Assert.Equal("1|Z8 Primera|Z8P;2|Z8 Segunda|Z8S", Soporte.Valor(titulos));
            }
            finally
            {
                Soporte.Ejecutar("DELETE FROM tit_col_np WHERE S_CODIGO = 'Z8'; DELETE FROM seccion WHERE S_CODIGO = 'Z8'");
            }
        }

        /// <summary>
        /// Lists three students filtered on course Z8A. Z81 and Z82 are expected, Z83 is left out
        /// by the filter, and Z82 stays in although he has no family.
        /// </summary>
        [Fact]
        public void GeneradorListaLosAlumnosDelFiltro()
        {
            Soporte.Conectar();
            // MDI shows it modal; here it is shown so that the filter dialog it opens is the modal one.
            frmInformesGeneradorListados f = new frmInformesGeneradorListados();
            try
            {
                CrearAlumnos();
                f.Show();
                DataGridView campos = Soporte.Campo<DataGridView>(f, "grdCampos");
                // colMostrar marks which fields become result columns; the rows are found by their
                // number in the first cell.
                Fila(campos, "53").Cells["colMostrar"].Value = true;     // Número de Legajo
                Fila(campos, "54").Cells["colMostrar"].Value = true;     // Apellido del Alumno
                // Selecting the row tells cmdFiltro_Click which field the filter dialog edits.
                Elegir(campos, "57");                                     // Curso, filtered on Z8A
                // The callback fills the filter dialog and accepts it while cmdFiltro_Click is
                // running inside this scope.
                using (new Dialogos(d =>
                {
                    Soporte.Campo<ComboBox>(d, "cboValor").SelectedValue = "Z8A";
                    Soporte.Llamar(d, "cmdAceptar_Click", d, EventArgs.Empty);
                }))
                    Soporte.Llamar(f, "cmdFiltro_Click", f, EventArgs.Empty);
                // The chosen value is kept on the grid as filter text.
                Assert.Equal("= 'Z8A'", Fila(campos, "57").Cells["colFiltro"].Value);

                using (Dialogos d = new Dialogos())
                {
                    Soporte.Llamar(f, "cmdGenerar_Click", f, EventArgs.Empty);
                    Assert.Empty(d.Mensajes);
                }
                DataGridView resultado = Soporte.Campo<DataGridView>(f, "grdResultado");
                // The result order is not under test, so the first column's values are sorted
                // before comparing.
                Assert.Equal(new[] { "Z81", "Z82" }, resultado.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).OrderBy(l => l));
            }
            finally
            {
                f.Close();
                BorrarAlumnos();
            }
        }

        /// <summary>
        /// Saves a query from one generator form and loads it back into a second one.
        /// </summary>
        [Fact]
        public void GeneradorGrabaYRecuperaUnaConsulta()
        {
            Soporte.Conectar();
            frmInformesGeneradorListados f = new frmInformesGeneradorListados();
            frmInformesGeneradorListados g = new frmInformesGeneradorListados();
            try
            {
                f.Show();
                DataGridView campos = Soporte.Campo<DataGridView>(f, "grdCampos");
                Fila(campos, "54").Cells["colMostrar"].Value = true;
                // The filter text is set directly in the same form the filter dialog would leave
                // it.
                Fila(campos, "56").Cells["colFiltro"].Value = "= '2'";   // as the filter dialog leaves it
                Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "Z8 Consulta";
                using (Dialogos d = new Dialogos())
                {
                    Soporte.Llamar(f, "cmdGrabar_Click", f, EventArgs.Empty);
                    Assert.Empty(d.Mensajes);
                }
                object nro = Soporte.Valor("SELECT gco_Nro FROM gen_consulta WHERE gco_Descripcion = 'Z8 Consulta'");
                Assert.NotNull(nro);

                // Reset before g is shown; the assert below then expects g's field 54 unchecked,
                // so g opens without the saved query applied.
                Init.ultConsultaGen = 0;
                g.Show();
                campos = Soporte.Campo<DataGridView>(g, "grdCampos");
                Assert.False(Convert.ToBoolean(Fila(campos, "54").Cells["colMostrar"].Value));
                // Choosing the saved number in the combo is what loads the description, the shown
                // fields and the filters.
                Soporte.Campo<ComboBox>(g, "cboConsulta").SelectedValue = nro.ToString();
                Assert.Equal("Z8 Consulta", Soporte.Campo<TextBox>(g, "txtDescripcion").Text);
                Assert.Equal(new[] { "54" }, campos.Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToBoolean(r.Cells["colMostrar"].Value)).Select(r => r.Cells["colNro"].Value));
                Assert.Equal("= '2'", Fila(campos, "56").Cells["colFiltro"].Value);
            }
            finally
            {
                f.Close();
                g.Close();
                // This multi-table DELETE removes the field and filter rows of the query;
                // gen_consulta itself is left for the next statement because it is the join's
                // anchor.
                Soporte.Ejecutar("DELETE C, F FROM gen_consulta G LEFT JOIN gen_consulta_campo C ON C.gccgco_Nro = G.gco_Nro " +
                                 "LEFT JOIN gen_consulta_filtro F ON F.gcfgco_Nro = G.gco_Nro WHERE G.gco_Descripcion = 'Z8 Consulta'");
                Soporte.Ejecutar("DELETE FROM gen_consulta WHERE gco_Descripcion = 'Z8 Consulta'");
                // Reset again so later tests don't start from this query.
                Init.ultConsultaGen = 0;
            }
        }

        /// <summary>Runs a handler of frmTablas that opens an edit form, fills it and accepts it.</summary>
        private static void Editar(Form f, string handler, Action<Form> llenar)
        {
            // The callback fills the edit form and then calls its accept handler directly, saving
            // as a click on Aceptar would.
            using (Dialogos d = new Dialogos(e => { llenar(e); Soporte.Llamar(e, "cmdAceptar_Click", e, EventArgs.Empty); }))
            {
                Soporte.Llamar(f, handler, f, EventArgs.Empty);
                Assert.Empty(d.Mensajes);
            }
        }

        /// <summary>Eliminar on the current tab, confirmed; returns the message that refused it, or null.</summary>
        private static string Eliminar(Form f)
        {
            using (Dialogos d = new Dialogos())
            {
                Soporte.Llamar(f, "cmdEliminar_Click", f, EventArgs.Empty);
                // The first message must be the confirmation; if there are no messages at all,
                // indexing throws.
                Assert.StartsWith("Confirmar eliminación", d.Mensajes[0]);
                // Any later message is taken as the refusal, with the text after ": " kept:
                // "ERROR: Existen…" yields "Existen…". If there is no ": ", IndexOf gives -1, so
                // only the first character is dropped.
                return d.Mensajes.Skip(1).Select(m => m.Substring(m.IndexOf(": ") + 2)).FirstOrDefault();
            }
        }

        private static DataGridViewRow Fila(DataGridView grd, string cod)
        {
            // Compares the first cell as text and returns the first match, or null when none
            // matches.
            return grd.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[0].Value) == cod);
        }

        private static bool Elegir(DataGridView grd, string cod)
        {
            DataGridViewRow fila = Fila(grd, cod);
            // Clearing first leaves exactly one row selected, or none when the code is absent.
            grd.ClearSelection();
            if (fila != null)
                fila.Selected = true;
            return fila != null;
        }

        private static void CrearAlumnos()
        {
            // Two courses, so the filter has a student to exclude.
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP) VALUES ('Z8A', 'Z8 Primero'), ('Z8B', 'Z8 Segundo')");
            Soporte.Ejecutar("INSERT INTO familia (CODFAM, RESPONS) VALUES ('Z8', 'Z8')");
            // Z82 has no family record: he is still a student of the list.
            Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, CODFAM, APELLIDO, NOMBRE, CURSO) VALUES " +
                             "('Z81', 'Z8', 'Z8 Uno', 'A', 'Z8A'), ('Z82', NULL, 'Z8 Dos', 'B', 'Z8A'), ('Z83', 'Z8', 'Z8 Tres', 'C', 'Z8B')");
        }

        private static void BorrarAlumnos()
        {
            // Students are deleted before the family and courses they refer to.
            Soporte.Ejecutar("DELETE FROM legajos WHERE MATRICULA IN ('Z81', 'Z82', 'Z83'); DELETE FROM familia WHERE CODFAM = 'Z8'; " +
                             "DELETE FROM cursos WHERE C_CODIGO IN ('Z8A', 'Z8B')");
        }
    }
}
