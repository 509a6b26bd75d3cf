/*
 * Drives frmLegajos, the students' record form, against the test database over course Z7L,
 * checking adding, modifying, deleting, searching, filtering and moving through the list. Preparar
 * inserts the course and the given students and sets the shared list filter; Limpiar removes those
 * rows and the log lines, and resets the filter, in every finally. Abrir shows the form
 * non-modally, runs the test's action on it, then closes it, while message boxes are answered and
 * recorded and forms it opens go to a second delegate. Keys are simulated by calling the form's
 * KeyDown handler directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// frmLegajos as MDI's "Alumnos" item opens it, over students of course Z7L (matrículas Z7...).
    /// </summary>
    public class LegajosTests
    {
        /// <summary>
        /// Pads to twelve characters as matrículas are stored: "Z7001" becomes seven spaces then
        /// Z7001, and its first nine characters, seven spaces and "Z7", are its family code.
        /// </summary>
        private static string Mat(string m) { return m.PadLeft(12); }

        /// <summary>The course Z7L and the given students in it, still enrolled.</summary>
        private static void Preparar(params string[] mats)
        {
            Soporte.Conectar();
            Limpiar();
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC) VALUES ('Z7L', 'Z7 Legajos', 'Z7')");
            foreach (string m in mats)
                Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, CODFAM, APELLIDO, NOMBRE, CURSO, SEXO, TD, DNI, MARCADO, LISTA, OBS3) " +
                                 "VALUES (@p0, @p1, 'Z7APE', @p2, 'Z7L', '1', '1', '1', 'N', 'N', @p3)", Mat(m), Mat(m).Substring(0, 9), m, "obs " + m);
            // The list shows course Z7L only, as frmLegajosFiltrar leaves it for a course
            Init.bd.filtroLegajos = 5;
            Init.bd.filtraLegCurSec = "Z7L";
        }

        /// <summary>
        /// TRIM is needed because the stored matrículas carry leading spaces.
        /// </summary>
        private static void Limpiar()
        {
            Soporte.Ejecutar("DELETE FROM legajos WHERE TRIM(MATRICULA) LIKE 'Z7%'");
            Soporte.Ejecutar("DELETE FROM f_medic WHERE TRIM(MATRICULA) LIKE 'Z7%'");
            Soporte.Ejecutar("DELETE FROM previas WHERE TRIM(MATRICULA) LIKE 'Z7%'");
            Soporte.Ejecutar("DELETE FROM familia WHERE TRIM(CODFAM) LIKE 'Z7%'");
            Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO = 'Z7L'");
            // Removes the log lines the form writes for Z7 students; the doubled quotes are
            // literal single quotes in SQL.
            Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion LIKE '%Alumno. Legajo: ''Z7%'");
            Init.bd.filtroLegajos = 0;
            Init.bd.filtraLegCurSec = "";
        }

        /// <summary>
        /// Shows the form (its Load runs as when MDI opens it) and drives it with accion on the test's
        /// thread; the message boxes are answered and recorded, the forms it opens go to otro (or
        /// are closed).
        /// </summary>
        private static List<string> Abrir(Action<frmLegajos> accion, Action<Form> otro = null)
        {
            // Dialogos records message boxes and passes other forms to otro; both objects are
            // disposed when Abrir returns.
            using (Dialogos d = new Dialogos(otro))
            using (frmLegajos f = new frmLegajos())
            {
                // Show, not ShowDialog, runs Load and returns at once, so accion can drive the
                // form on this thread.
                f.Show();
                accion(f);
                f.Close();
                return d.Mensajes;
            }
        }

        private static void Tecla(frmLegajos f, Keys k)
        {
            // KeyDown is raised by calling the form's handler by name with a KeyEventArgs, not by
            // sending keystrokes.
            Soporte.Llamar(f, "frmLegajos_KeyDown", f, new KeyEventArgs(k));
        }

        private static string Pantalla(frmLegajos f)
        {
            // The box shows the matrícula without its padding, e.g. "Z7001".
            return Soporte.Campo<TextBox>(f, "txtMatricula").Text;
        }

        [Fact]
        public void AgregaUnAlumno()
        {
            Preparar();
            try
            {
                bool vacioSinModificar = false;
                List<string> m = Abrir(f =>
                {
                    // With no student in the list, Modificar starts disabled.
                    vacioSinModificar = !Soporte.Campo<Button>(f, "cmdModificar").Enabled;
                    Soporte.Click(f, "cmdAgregar");
                    Soporte.Campo<TextBox>(f, "txtMatricula").Text = "Z7001";
                    Soporte.Campo<TextBox>(f, "txtApellido").Text = "Z7APE";
                    Soporte.Campo<TextBox>(f, "txtNombre").Text = "Nuevo";
                    Soporte.Campo<ComboBox>(f, "cboCurso").SelectedValue = "Z7L";
                    Soporte.Campo<TextBox>(f, "txtDNI").Text = "40111222";
                    Soporte.Click(f, "cmdAceptar");
                    Assert.Equal("Z7001", Pantalla(f));
                });
                Assert.Empty(m);
                Assert.True(vacioSinModificar);
                // The row must hold the padded matrícula, the first nine of its characters as
                // CODFAM, course Z7L and no leaving date.
                Assert.Equal("Nuevo", Soporte.Valor("SELECT NOMBRE FROM legajos WHERE MATRICULA = @p0 AND CODFAM = @p1 AND CURSO = 'Z7L' AND FECHA_EGR IS NULL", Mat("Z7001"), Mat("Z7001").Substring(0, 9)));
                Assert.NotNull(Soporte.Valor("SELECT 1 FROM familia WHERE CODFAM = @p0", Mat("Z7001").Substring(0, 9)));
                Assert.NotNull(Soporte.Valor("SELECT 1 FROM registro_sistema WHERE reg_accion = 'Alta de Alumno. Legajo: ''Z7001''. Nombre: ''Z7APE, Nuevo''.'"));
            }
            finally { Limpiar(); }
        }

        [Fact]
        public void ModificaUnAlumno()
        {
            // The only student in the course, so he is the one being modified.
            Preparar("Z7001");
            try
            {
                bool legajoBloqueado = false;
                List<string> m = Abrir(f =>
                {
                    Soporte.Click(f, "cmdModificar");
                    // The matrícula cannot be edited while modifying.
                    legajoBloqueado = !Soporte.Campo<TextBox>(f, "txtMatricula").Enabled;
                    Soporte.Campo<TextBox>(f, "txtNombre").Text = "Cambiado";
                    Soporte.Campo<CheckBox>(f, "chkEgreso").Checked = true;
                    // Ticking the box and setting a date must store that date as FECHA_EGR.
                    Soporte.Campo<DateTimePicker>(f, "dtpEgreso").Value = new DateTime(2024, 7, 15);
                    Soporte.Click(f, "cmdAceptar");
                });
                Assert.Empty(m);
                Assert.True(legajoBloqueado);
                Assert.Equal("Cambiado", Soporte.Valor("SELECT NOMBRE FROM legajos WHERE MATRICULA = @p0", Mat("Z7001")));
                Assert.Equal(new DateTime(2024, 7, 15), Soporte.Valor("SELECT FECHA_EGR FROM legajos WHERE MATRICULA = @p0", Mat("Z7001")));
            }
            finally { Limpiar(); }
        }

        [Fact]
        public void EncuentraUnAlumnoConElSelector()
        {
            Preparar("Z7001", "Z7002");
            try
            {
                string mostrado = "";
                Abrir(f =>
                {
                    // F3 opens the student picker, handled by the second delegate before the key
                    // call returns.
                    Tecla(f, Keys.F3);
                    mostrado = Pantalla(f);
                }, elegir =>
                {
                    DataGridView g = Soporte.Campo<DataGridView>(elegir, "grdLegajos");
                    foreach (DataGridViewRow r in g.Rows)
                        r.Selected = Convert.ToString(r.Cells[0].Value) == Mat("Z7002");
                    Soporte.Llamar(elegir, "cmdElegir_Click", elegir, EventArgs.Empty);
                });
                // The picked student is kept padded in Init.ultimoLegajo and shown unpadded.
                Assert.Equal(Mat("Z7002"), Init.ultimoLegajo);
                Assert.Equal("Z7002", mostrado);
            }
            finally { Limpiar(); }
        }

        [Fact]
        public void FiltraPorCursoConFrmLegajosFiltrar()
        {
            // The course filter leaves out the students who have left
            Preparar("Z7001", "Z7002");
            Soporte.Ejecutar("UPDATE legajos SET FECHA_EGR = '20240301' WHERE MATRICULA = @p0", Mat("Z7002"));
            Init.bd.filtroLegajos = 0;
            try
            {
                int total = 0;
                Abrir(f =>
                {
                    Soporte.Click(f, "cmdFiltrar");
                    total = Soporte.Campo<int>(f, "totalLegajos");
                }, filtro =>
                {
                    Soporte.Campo<RadioButton>(filtro, "optCurso").Checked = true;
                    foreach (DataGridViewRow r in Soporte.Campo<DataGridView>(filtro, "grdCursos").Rows)
                        r.Cells[0].Value = Convert.ToString(r.Cells[1].Value) == "Z7L";
                    Soporte.Campo<Button>(filtro, "cmdAceptar").PerformClick();
                });
                Assert.Equal(5, Init.bd.filtroLegajos);
                // Of the two students only Z7001 counts, since Z7002 has a leaving date.
                Assert.Equal(1, total);
            }
            finally { Limpiar(); }
        }

        [Fact]
        public void EliminaUnAlumnoYSuFichaMedica()
        {
            Preparar("Z7001");
            // The medical record must be deleted along with the student.
            Soporte.Ejecutar("INSERT INTO f_medic (MATRICULA) VALUES (@p0)", Mat("Z7001"));
            try
            {
                bool sinModificar = false;
                List<string> m = Abrir(f =>
                {
                    Soporte.Click(f, "cmdEliminar");
                    sinModificar = !Soporte.Campo<Button>(f, "cmdModificar").Enabled;
                });
                Assert.Equal(new[] { "Confirmar eliminación: ¿Está seguro que desea eliminar el Legajo: 'Z7001' - Z7APE, Z7001?" }, m);
                Assert.Null(Soporte.Valor("SELECT 1 FROM legajos WHERE MATRICULA = @p0", Mat("Z7001")));
                Assert.Null(Soporte.Valor("SELECT 1 FROM f_medic WHERE MATRICULA = @p0", Mat("Z7001")));
                Assert.True(sinModificar);
            }
            finally { Limpiar(); }
        }

        [Fact]
        public void AbreLasObservacionesDelAlumnoEnPantalla()
        {
            Preparar("Z7001", "Z7002");
            try
            {
                string obs = null;
                Abrir(f =>
                {
                    // End moves to the last student, Z7002, whose observations are then opened.
                    Tecla(f, Keys.End);
                    Soporte.Click(f, "cmdObservaciones");
                }, sub =>
                {
                    obs = Soporte.Campo<TextBox>(sub, "txtObs").Text;
                    sub.Close();
                });
                Assert.Equal("obs Z7002", obs);
            }
            finally { Limpiar(); }
        }

        [Fact]
        public void RechazaUnLegajoRepetido()
        {
            Preparar("Z7001");
            try
            {
                bool sigueEditando = false;
                List<string> m = Abrir(f =>
                {
                    Soporte.Click(f, "cmdAgregar");
                    // The leading space must not hide the duplicate: the padded value equals the
                    // existing Z7001.
                    Soporte.Campo<TextBox>(f, "txtMatricula").Text = " Z7001";
                    Soporte.Campo<TextBox>(f, "txtApellido").Text = "Otro";
                    Soporte.Campo<TextBox>(f, "txtNombre").Text = "Otro";
                    Soporte.Click(f, "cmdAceptar");
                    // Aceptar still visible means the form stayed in edit mode after the
                    // rejection; Cancelar then leaves it.
                    sigueEditando = Soporte.Campo<Button>(f, "cmdAceptar").Visible;
                    Soporte.Click(f, "cmdCancelar");
                });
                Assert.Equal(new[] { "Legajo repetido: Ya existe un Alumno con ese Legajo." }, m);
                Assert.True(sigueEditando);
                Assert.Equal(1L, Convert.ToInt64(Soporte.Valor("SELECT COUNT(*) FROM legajos WHERE TRIM(MATRICULA) = 'Z7001'")));
            }
            finally { Limpiar(); }
        }

        [Fact]
        public void NoEliminaUnAlumnoConMateriasPendientes()
        {
            Preparar("Z7001");
            // A pending subject for the student, which must stop the deletion.
            Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 1, 'Z7L', 1, 1, 1)", Mat("Z7001"));
            try
            {
                List<string> m = Abrir(f => Soporte.Click(f, "cmdEliminar"));
                Assert.Equal(2, m.Count);
                // The second message starts with "Alumno con datos: " and the student remains.
                Assert.StartsWith("Alumno con datos: ", m[1]);
                Assert.NotNull(Soporte.Valor("SELECT 1 FROM legajos WHERE MATRICULA = @p0", Mat("Z7001")));
            }
            finally { Limpiar(); }
        }

        [Fact]
        public void NavegaEntreLosLimitesDeLaLista()
        {
            Preparar("Z7001", "Z7002");
            try
            {
                List<string> vistos = new List<string>();
                List<string> m = Abrir(f =>
                {
                    // Trace: starts at Z7001; PageUp there shows "Primer Legajo"; PageDown moves
                    // to Z7002; End, already last, shows "Último Legajo"; Home returns to Z7001.
                    vistos.Add(Pantalla(f));
                    Tecla(f, Keys.PageUp);
                    Tecla(f, Keys.PageDown);
                    vistos.Add(Pantalla(f));
                    Tecla(f, Keys.End);
                    Tecla(f, Keys.Home);
                    vistos.Add(Pantalla(f));
                });
                Assert.Equal(new[] { "Z7001", "Z7002", "Z7001" }, vistos);
                Assert.Equal(new[] { "Primer Legajo: Ya se encuentra en el Primer Legajo.", "Último Legajo: Ya se encuentra en el Último Legajo." }, m);
            }
            finally { Limpiar(); }
        }
    }
}
