using System;
using System.Windows.Forms;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// The import itself needs an Access (OLE DB) provider, which Linux lacks: these tests cover the
    /// form as the menu opens it and the MySQL-side look-ups the import rests on.
    /// </summary>
    public class ImportAccessTests
    {
        [Fact]
        public void SeAbreDesdeElMenuYRechazaUnArchivoInexistente()
        {
            Soporte.Conectar();
            string ruta = "/tmp/Z9_no_existe.mdb";
            bool aceptarDeshabilitado = false, progresoVisible = false, aceptarHabilitadoDespues = false;
            string registro = "";
            Exception error = null;

            using (Dialogos d = new Dialogos(f =>
            {
                try
                {
                    Button aceptar = Soporte.Campo<Button>(f, "cmdAceptar");
                    aceptarDeshabilitado = !aceptar.Enabled;
                    Soporte.Campo<TextBox>(f, "txtRutaArchAccess").Text = ruta;
                    aceptar.Enabled = true;     // as cmdElegir leaves it once a file is chosen
                    aceptar.PerformClick();
                    progresoVisible = Soporte.Campo<GroupBox>(f, "grpProgreso").Visible;
                    // An existing file: without an OLE DB provider it is refused before any connection
                    Soporte.Campo<TextBox>(f, "txtRutaArchAccess").Text = typeof(ImportAccessTests).Assembly.Location;
                    aceptar.PerformClick();
                    registro = Soporte.Campo<TextBox>(f, "txtRegistro").Text;
                    aceptarHabilitadoDespues = aceptar.Enabled;
                    Soporte.Campo<Button>(f, "cmdSalir").PerformClick();
                }
                catch (Exception ex) { error = ex; f.Close(); }
            }))
            {
                // As MDI's "Importación de Versión" handler does
                frmHerrBDImportAccess FrmHB = new frmHerrBDImportAccess();
                FrmHB.ShowDialog();
                FrmHB.Dispose();

                if (error != null)
                    throw error;
                Assert.Equal(new[] { "frmHerrBDImportAccess" }, d.Formularios);
                Assert.Equal(new[] { "ERROR: No se encontró el archivo: " + ruta,
                    "ERROR: La importación de Access necesita el proveedor OLE DB de Access, que sólo existe en Windows." }, d.Mensajes);
            }
            Assert.True(aceptarDeshabilitado);
            Assert.True(progresoVisible);
            Assert.Contains("No se encontró el archivo de Access.", registro);
            Assert.True(aceptarHabilitadoDespues);
        }

        [Fact]
        public void ConsultasSobreLaBaseDeDestino()
        {
            Soporte.Conectar();
            string mat = "Z9".PadLeft(12);
            try
            {
                Soporte.Ejecutar("INSERT INTO perxsec (P_CODIGO, P_DESCRIP, S_CODIGO, FECHA_INI, FECHA_FIN, CONDICION, CONDICION1, CONDICION2, ORDEN) " +
                                 "VALUES ('Z9A', 'Z9', 'Z9', '20240301', '20240630', '', '', '', 2), ('Z9B', 'Z9', 'Z9', '20240101', '20240228', '', '', '', 1)");
                Soporte.Ejecutar("INSERT INTO materias (M_CODIGO, M_DESCRIP, M_ABREV, TIPO_MAT) VALUES (29909, 'Materia Z9', 'Z9', 'P')");
                using (frmHerrBDImportAccess f = new frmHerrBDImportAccess())
                {
                    Assert.True((bool)Soporte.Llamar(f, "ExisteCodigoTablaString", "Z9", "S_CODIGO", "perxsec"));
                    Assert.False((bool)Soporte.Llamar(f, "ExisteCodigoTablaString", "Z9'", "S_CODIGO", "perxsec"));
                    Assert.True((bool)Soporte.Llamar(f, "ExisteCodigoTablaInt", 29909, "M_CODIGO", "materias"));
                    Assert.False((bool)Soporte.Llamar(f, "ExisteCodigoTablaInt", 29908, "M_CODIGO", "materias"));

                    // The first period is the lowest ORDEN, not the first code; none gives ""
                    Assert.Equal("Z9B", Soporte.Llamar(f, "TraerPrimerPeriodoSeccion", "Z9"));
                    Assert.Equal("", Soporte.Llamar(f, "TraerPrimerPeriodoSeccion", "Z9X"));

                    // Imported owed subjects are numbered after the student's highest ORDEN
                    Assert.Equal(1, Soporte.Llamar(f, "TraerProximoNroOrden", mat));
                    Soporte.Ejecutar("INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (@p0, 1, '1AAA', 1, 1, 1), (@p0, 1, '1AAA', 2, 3, 1)", mat);
                    Assert.Equal(4, Soporte.Llamar(f, "TraerProximoNroOrden", mat));
                }
            }
            finally
            {
                Soporte.Ejecutar("DELETE FROM perxsec WHERE S_CODIGO = 'Z9'");
                Soporte.Ejecutar("DELETE FROM materias WHERE M_CODIGO = 29909");
                Soporte.Ejecutar("DELETE FROM previas WHERE MATRICULA = @p0", mat);
            }
        }

        [Fact]
        public void TrasUnErrorDeGrabacionElUsuarioDecideSiSigue()
        {
            Soporte.Conectar();
            using (frmHerrBDImportAccess f = new frmHerrBDImportAccess())
            using (Dialogos d = new Dialogos())
            {
                d.Respuestas.Enqueue(DialogResult.Yes);
                d.Respuestas.Enqueue(DialogResult.No);
                Assert.True((bool)Soporte.Llamar(f, "ContinuarImportacion", "INSERT Z9", "AVISOS"));
                Assert.False((bool)Soporte.Llamar(f, "ContinuarImportacion", "INSERT Z9", "AVISOS"));
                Assert.EndsWith("Proceso de Importación Interrumpido.", Soporte.Campo<TextBox>(f, "txtRegistro").Text);
            }
        }
    }
}
