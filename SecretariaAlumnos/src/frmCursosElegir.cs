using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Course picker: leaves cursos.C_CODIGO in Init.ultCurso; "" when nothing is chosen (the field
    /// starts as null and callers test it against "").
    /// </summary>
    public class frmCursosElegir : frmElegir
    {
        private bool porEvaluaciones;
        private string menuEvaluaciones;

        public frmCursosElegir()
        {
            porEvaluaciones = false;
            menuEvaluaciones = "";
            this.Text = "Elegir Curso";
            this.grpListado.Text = "Listado de Cursos";
        }

        /// <summary>
        /// Evaluations mode: only the courses the user may work on for the menu group menuEval
        /// ("2100", "2200", "2400", "3000"), the same list as the caller's own course combo.
        /// </summary>
        public frmCursosElegir(bool porEval, string menuEval) : this()
        {
            porEvaluaciones = porEval;
            menuEvaluaciones = menuEval;
        }

        /// <summary>
        /// Plain mode lists every course. Evaluations mode copies the callers' CargarCursos: courses
        /// with a section and active students outside the enrolment plan; for the grade menus also
        /// with periods and subjects; and, except for ADMIN and the vendor user, only those granted to the
        /// user in permisosxcurso for the menu group.
        /// </summary>
        protected override MySqlCommand ConsultaListado()
        {
            MySqlCommand comando = new MySqlCommand();
            string sql;

            if (porEvaluaciones)
            {
                sql = "SELECT C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
                sql += "WHERE C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                // The partes (3000) combos do not ask for periods or subjects.
                if (menuEvaluaciones != "3000")
                {
                    sql += "AND C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                    sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                }
                sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                sql += "AND L.PLANCUO <> @plan) ";
                comando.Parameters.AddWithValue("@plan", Init.bd.glbPlanInscriptos);

                if (!EsUsuarioSinRestricciones())
                {
                    sql += "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC ";
                    sql += "WHERE PC.pcuusu_Nombre = @usuario AND PC.pcu_Menu = @menu) ";
                    comando.Parameters.AddWithValue("@usuario", Init.glbUsuCod);
                    comando.Parameters.AddWithValue("@menu", menuEvaluaciones);
                }
                sql += "ORDER BY C.C_CODIGO ";
            }
            else
            {
                sql = "SELECT C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";
            }

            comando.CommandText = sql;
            return comando;
        }

        protected override void Elegido(string codigo)
        {
            Init.ultCurso = codigo;
        }

        protected override void SinEleccion()
        {
            Init.ultCurso = "";
        }
    }
}
