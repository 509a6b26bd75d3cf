/*
 * Seeds course ZI1 with one student, opens frmInformesListadoAlumnos modally and lets a form
 * callback tick the course and press print. When frmReporte opens, the callback records its
 * listing and the number of rptcalif rows staged for this machine. The seeded rows are deleted in
 * the finally block whether or not the assertions pass.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    public class InformesTests
    {
        /// <summary>
        /// A report as the Informes menu prints it: the form stages its rows for this terminal,
        /// loads the layout from Reportes beside the exe and shows it in frmReporte with its
        /// parameters.
        /// </summary>
        [Fact]
        public void Listado_de_alumnos_se_muestra_en_el_visor_con_sus_parametros()
        {
            Soporte.Conectar();
            Soporte.Ejecutar("INSERT INTO cursos (C_CODIGO, C_DESCRIP) VALUES ('ZI1', 'Curso ZI')");
            Soporte.Ejecutar("INSERT INTO legajos (MATRICULA, APELLIDO, NOMBRE, CURSO, PLANCUO) VALUES ('ZI1', 'Alumno', 'ZI', 'ZI1', '')");
            List<string> visto = null;
            int filas = 0;
            try
            {
                // The same callback receives both the listing form and the viewer, so it checks
                // the form type to tell which one it has.
                using (new Dialogos(f =>
                {
                    if (f is frmReporte)
                    {
                        visto = Soporte.Reporte(f);
                        filas = System.Convert.ToInt32(Soporte.Valor("SELECT COUNT(*) FROM rptcalif WHERE TERMINAL = @p0", System.Environment.MachineName));
                        f.Close();
                        return;
                    }
                    DataGridView cursos = Soporte.Campo<DataGridView>(f, "grdCursos");
                    // Column 1 holds the course code and column 0 the tick box; First throws if
                    // ZI1 is missing from the grid.
                    cursos.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == "ZI1").Cells[0].Value = true;
                    Soporte.Llamar(f, "cmdImprimir_Click", f, System.EventArgs.Empty);
                    f.Close();
                }))
                {
                    new frmInformesListadoAlumnos().ShowDialog();
                }
                Assert.Equal("Reporte: ListadoAlum01.rpt", visto[0]);
                Assert.Contains("terminal = " + System.Environment.MachineName, visto);
                Assert.True(filas > 0);
            }
            finally
            {
                // The student row refers to course ZI1, so it is deleted before the course.
                Soporte.Ejecutar("DELETE FROM legajos WHERE MATRICULA = 'ZI1'");
                Soporte.Ejecutar("DELETE FROM cursos WHERE C_CODIGO = 'ZI1'");
            }
        }
    }
}
