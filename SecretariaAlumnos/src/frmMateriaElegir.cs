/*
 * Supplies the subject listing and the result handling for the frmElegir picker. ConsultaListado
 * builds its query from curso, and Elegido or SinEleccion writes the outcome to Init.ultMateria.
 */
using System;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Subject picker: leaves materias.M_CODIGO in Init.ultMateria, 0 when nothing is chosen.
    /// </summary>
    public class frmMateriaElegir : frmElegir
    {
        private string curso;

        public frmMateriaElegir()
        {
            curso = "";
            this.Text = "Elegir Materia";
            this.grpListado.Text = "Listado de Materias";
        }

        /// <summary>
        /// Only the subjects of the course codCurso (matxcur), in the course's order.
        /// </summary>
        public frmMateriaElegir(string codCurso) : this()
        {
            curso = codCurso;
        }

        protected override MySqlCommand ConsultaListado()
        {
            MySqlCommand comando = new MySqlCommand();

            // An empty curso lists every subject ordered by code; a null one still takes the
            // course branch, since null differs from the empty string.
            if (curso != "")
            {
                comando.CommandText = "SELECT M.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M " +
                    "WHERE MC.M_CODIGO = M.M_CODIGO AND MC.C_CODIGO = @curso ORDER BY MC.ORDEN ";
                comando.Parameters.AddWithValue("@curso", curso);
            }
            else
            {
                comando.CommandText = "SELECT M_CODIGO, M_DESCRIP FROM materias ORDER BY M_CODIGO ";
            }
            return comando;
        }

        protected override void Elegido(string codigo)
        {
            // codigo holds the M_CODIGO text, so "12" gives 12; text that is not a number makes
            // Convert.ToInt32 throw.
            Init.ultMateria = Convert.ToInt32(codigo);
        }

        protected override void SinEleccion()
        {
            Init.ultMateria = 0;
        }
    }
}
