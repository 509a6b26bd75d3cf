using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Period picker: leaves perxsec.P_CODIGO, the text the caller's grid headers carry, in
    /// Init.ultPeriodo; "" when nothing is chosen (the field starts as null and the caller tests it
    /// against "").
    /// </summary>
    public class frmPeriodoElegir : frmElegir
    {
        private string curso;

        /// <summary>
        /// Lists the periods (perxsec) of the section of codCurso; titulo is the caption.
        /// </summary>
        public frmPeriodoElegir(string codCurso, string titulo)
        {
            curso = codCurso;
            this.Text = titulo;
            this.grpListado.Text = "Listado de Períodos";
        }

        /// <summary>
        /// Same periods, in the same order, as the caller's CargarPeriodosSeccion.
        /// </summary>
        protected override MySqlCommand ConsultaListado()
        {
            MySqlCommand comando = new MySqlCommand("SELECT P.P_CODIGO, P.P_DESCRIP FROM perxsec P, cursos C " +
                "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = @curso ORDER BY P.ORDEN ");
            comando.Parameters.AddWithValue("@curso", curso);
            return comando;
        }

        protected override void Elegido(string codigo)
        {
            Init.ultPeriodo = codigo;
        }

        protected override void SinEleccion()
        {
            Init.ultPeriodo = "";
        }
    }
}
