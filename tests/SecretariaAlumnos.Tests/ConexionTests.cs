/*
 * Tests run against a live connection opened by Soporte.Conectar from Config.xml, and they check
 * the state left in Init.bd. They cover the database names, the schema version, the license check,
 * action logging and how grid queries behave after an error. Each test calls Conectar first, so
 * none depends on another test having run. The only test that writes a row deletes it in a finally
 * block.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    public class ConexionTests
    {
        [Fact]
        public void Conecta_desde_Config_xml_y_actualiza_ambas_bases_sin_errores()
        {
            Soporte.Conectar();

            // Config.xml must be in the test binaries' base directory, and an empty
            // MensajesConexion shows that connecting reported nothing.
            Assert.True(File.Exists(AppDomain.CurrentDomain.BaseDirectory + "/Config.xml"));
            Assert.Empty(Soporte.MensajesConexion);
            Assert.Equal("cursos", Init.bd.baseSecretaria);
            Assert.Equal("manager_Sec", Init.bd.baseManager);
            Assert.Equal("1.8.8", Soporte.Valor("SELECT VERSION_SEC FROM infocolegio"));
            // ActualizarBaseManager ran its blocks up to the newest one.
            Assert.NotNull(Soporte.ValorMan("SELECT 1 FROM acceso WHERE acc_codigo = '5410'"));
        }

        [Fact]
        public void La_licencia_rechaza_la_base_manager_entregada()
        {
            Soporte.Conectar();

            // Validation fails against the shipped manager base and leaves the client code as an
            // empty string, not null.
            Assert.False(Init.bd.ValidarCliente());
            Assert.Equal("", Init.bd.glbCodCliente);
        }

        [Fact]
        public void RegistroAccion_graba_y_BD_lo_lee()
        {
            Soporte.Conectar();
            // The Guid suffix makes the action text unique, so the lookup matches only this run's
            // row; the text holds only letters, spaces and hex digits, so it can be placed inside
            // the quoted SQL literal.
            string accion = "Prueba de registro " + Guid.NewGuid().ToString("N");
            try
            {
                new FrmBase().RegistroAccion(accion);

                MySqlDataReader dr = Init.bd.consultar("SELECT regusu_nombre FROM registro_sistema WHERE reg_accion = '" + accion + "'");
                Assert.True(dr.Read());
                // The row is expected to carry the user name admin, which is the user set after
                // Conectar.
                Assert.Equal("admin", dr["regusu_nombre"]);
                dr.Close();
            }
            finally
            {
                // Deleting in finally removes the row even when an assertion above fails.
                Soporte.Ejecutar("DELETE FROM registro_sistema WHERE reg_accion = @p0", accion);
            }
        }

        [Fact]
        public void Una_consulta_de_grilla_con_error_no_cierra_las_conexiones()
        {
            Soporte.Conectar();
            DataGridView grilla = new DataGridView { AllowUserToAddRows = false };
            using (Dialogos d = new Dialogos())
            {
                // One grid is reused for all four queries, and both failing queries run first, so
                // the later results show each connection still works after an error.
                Init.bd.consultar(ref grilla, "SELECT * FROM z1_no_existe");
                Init.bd.consultarMan(ref grilla, "SELECT * FROM z1_no_existe");
                Init.bd.consultar(ref grilla, "SELECT 'z1 datos'");
                Init.bd.consultarMan(ref grilla, "SELECT 'z1 manager'");
                // Only the two failed queries show an error.
                Assert.Equal(2, d.Mensajes.Count);
            }
            // The successful rows pile up in call order, data query at index 0 and manager query
            // at index 1, so each consultar call adds to the grid rather than replacing its rows.
            Assert.Equal("z1 datos", grilla.Rows[0].Cells[0].Value);
            Assert.Equal("z1 manager", grilla.Rows[1].Cells[0].Value);
        }
    }
}
