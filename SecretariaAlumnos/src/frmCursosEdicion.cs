/*
 * Adds and edits course records in the cursos table. The constructor's flag picks the mode. In
 * new-course mode the user types a code whose characters after the second name a row in the
 * seccion table: validation checks it, the code box looks it up as it loses focus, and the insert
 * stores it as C_SEC. In edit mode Load fills the boxes from a join of cursos and seccion, and
 * saving runs an UPDATE keyed on the code passed in. Every query is built as text through SqlStr
 * and run through Init.bd, and each successful save is written to the action log with
 * RegistroAccion.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace Secretaría_Alumnos
{
    public partial class frmCursosEdicion : FrmBase
    {
        /// <summary>
        /// True for a new course and false for editing one. It controls Load, the code checks in
        /// ValidarDatos, and whether GrabarDatos inserts or updates.
        /// </summary>
        private bool esAlta;
        /// <summary>
        /// Code of the course being edited. It is read only on edit-mode paths: the load query and
        /// the UPDATE's WHERE clause. The code box is not used for those because it is disabled in
        /// that mode.
        /// </summary>
        private string codCurso;


        public frmCursosEdicion(string codCur, bool alta)
        {
            InitializeComponent();

            this.codCurso = codCur;
            this.esAlta = alta;
        }


        private void frmCursosEdicion_Load(object sender, EventArgs e)
        {
            // In new-course mode nothing is loaded, so the boxes keep their designer defaults:
            // empty text and "0" in the two order fields.
            if (!esAlta)
            {
                // The code is the key used by the UPDATE, so it cannot be changed here. Aplicar is
                // disabled because clearing the form after saving only makes sense when entering
                // new courses.
                this.txtCodigo.Enabled = false;
                this.cmdAplicar.Enabled = false;

                CargarDatosCurso(); 
            }
        }


        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void cmdAplicar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;
            
            // Aplicar saves and then clears the form so another course can be entered. The form
            // stays in new-course mode. A failed save keeps the entered data.
            if (!GrabarDatos())
                return;
            LimpiarCampos();
        }


        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;

            // Aceptar closes the form only when validation passes and the save succeeds.
            if (!GrabarDatos())
                return;
            this.Close();
        }


        /// <summary>
        /// Shows the section named by the code typed so far. For "3B05" the section code is "05". A
        /// code of two characters or fewer sends an empty code to the lookup instead. The event is
        /// never cancelled, so focus always moves on.
        /// </summary>
        private void txtCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string codigo;

            if (this.txtCodigo.Text.Length > 2)
            {
                codigo = this.txtCodigo.Text.Substring(2);
            }
            else
            {
                codigo = "";
            }
 
            CargarDatosSeccion(codigo);
        }


        private void txtOrdenPasaje_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty order field is reset to "0", so the value sent to ORD_PASAJE is never an
            // empty string. The same is done for txtRegistro below.
            if (this.txtOrdenPasaje.Text.Length == 0)
                this.txtOrdenPasaje.Text = "0";
        }


        private void txtRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.txtRegistro.Text.Length == 0)
                this.txtRegistro.Text = "0";
        }




        /// <summary>
        /// Returns the boxes to the state a fresh new-course form has, including "0" in the two
        /// order fields. It is called only after a successful Aplicar.
        /// </summary>
        private void LimpiarCampos()
        {
            this.txtCodigo.Text = "";
            this.txtSeccion.Text = "";
            this.txtDescripcion.Text = "";

            this.txtOrdenPasaje.Text = "0";
            this.txtRegistro.Text = "0";

            this.txtPlan.Text   = "";
            this.txtAprobado.Text       = "";
            this.txtCarreraLarga.Text   = "";
            this.txtCarreraCorta.Text   = "";
            this.txtTitulo.Text         = "";
            this.txtAprobTer.Text       = "";

            this.txtModalidad.Text      = "";
            this.txtOrientacion.Text    = "";
            this.txtNivel.Text          = "";
            this.txtDipregep.Text       = "";
            this.txtTrayecto.Text       = "";
        }


        /// <summary>
        /// Returns false after showing a message and focusing the box at fault. The checks run in
        /// order and stop at the first failure. The code checks run only for a new course. The
        /// description check runs in both modes.
        /// </summary>
        private bool ValidarDatos()
        {
            if (this.esAlta)
            {
                if (this.txtCodigo.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar el código del Curso.", "Código vacío");
                    this.txtCodigo.Focus();
                    return false;
                }

                // The first two characters are the course part, so a code must have at least three
                // characters before it can carry a section code.
                if (this.txtCodigo.Text.Length <= 2)
                {
                    MessageBox.Show("Debe ingresar la sección a la que pertenece el Curso." +
                        "\nRecuerde que los dos primeros caracteres corresponden al Curso, " +
                        "\nmientras que los dos últimos corresponden al Código de Sección ", "Ingresar sección");
                    this.txtCodigo.Focus();
                    return false;
                }

                // The duplicate check uses the whole code, and the section check below uses only
                // the part after the second character. Both must pass before an insert is tried.
                if (ExisteCurso(this.txtCodigo.Text))
                {
                    MessageBox.Show("Ya existe un curso con ese código.", "Código repetido");
                    this.txtCodigo.Focus();
                    return false;
                }

                string codSec = this.txtCodigo.Text.Substring(2);

                if (!ExisteSeccion(codSec))
                {
                    MessageBox.Show("No existe una sección con el código '"+codSec+"'" +
                        "\nDebe ingresar una sección válida en el código del curso.", "No existe sección");
                    this.txtCodigo.Focus();
                    return false;
                }
            }

            if (this.txtDescripcion.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar la descripción del Curso.", "Descripción vacía");
                this.txtDescripcion.Focus();
                return false;
            }
            
            return true;
        }


        /// <summary>
        /// True when the select returns at least one row for the code. Init.bd.consultaNoVacia does
        /// the row check.
        /// </summary>
        private bool ExisteCurso(string codCurso)
        {
            string sql = "SELECT 1 FROM cursos WHERE C_CODIGO = " + this.SqlStr(codCurso) + " ";
            if (Init.bd.consultaNoVacia(sql))
            {
                return true;
            }
            return false;
        }


        private bool ExisteSeccion(string codSec)
        {
            string sql = "SELECT 1 FROM seccion WHERE S_CODIGO = " + this.SqlStr(codSec) + " ";
            if (Init.bd.consultaNoVacia(sql))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Fills the read-only section box with "code - description", or with a not-found marker
        /// when no row matches. The reader is closed in both cases.
        /// </summary>
        private void CargarDatosSeccion(string codSeccion)
        {
            DbDataReader reader;

            string sql = "SELECT S_CODIGO, S_DESCRIP " +
                         "FROM seccion " +
                         "WHERE S_CODIGO = " + this.SqlStr(codSeccion) + " ";
            
            reader = Init.bd.consultar(sql);

            if (reader.Read())
            {
                this.txtSeccion.Text =
                    Convert.ToString(reader["S_CODIGO"]) + " - " +
                    Convert.ToString(reader["S_DESCRIP"]);
            }
            else
            {
                this.txtSeccion.Text = " < Sección no encontrada >";
            }

            reader.Close();
        }


        /// <summary>
        /// Loads the course together with its section through the C_SEC = S_CODIGO join. When no
        /// row matches, the boxes keep their defaults. Column names and box names differ: ORDEN
        /// goes to txtRegistro, DECRETO to txtAprobado, TITULO and TITULO1 to the long and short
        /// career boxes, and CERTIFI to txtTitulo.
        /// </summary>
        private void CargarDatosCurso()
        {
            DbDataReader reader;

            string sql = "SELECT C_DESCRIP, ORDEN, PLAN, DECRETO, TITULO, TITULO1, CERTIFI, AP_GRADO, MODALIDAD, ORIENTA, ";
            sql +=       "TRAYECTO_T, NIVEL, DIEGEP, ORD_PASAJE, S_CODIGO, S_DESCRIP FROM cursos, seccion WHERE ";
            sql +=       "C_SEC = S_CODIGO AND C_CODIGO = " + this.SqlStr(this.codCurso) + " ";

            reader = Init.bd.consultar(sql);

            if (reader.Read())
            {
                this.txtCodigo.Text          = this.codCurso;
                this.txtSeccion.Text =
                    Convert.ToString(reader["S_CODIGO"]) + " - " +
                    Convert.ToString(reader["S_DESCRIP"]);
                this.txtDescripcion.Text     = Convert.ToString(reader["C_DESCRIP"]);
                this.txtRegistro.Text        = Convert.ToString(reader["ORDEN"]);
                // A NULL ORDEN becomes an empty string under Convert.ToString, so it is shown as
                // "0", the same value the validating handler would put in. ORD_PASAJE gets the
                // same treatment below.
                if (this.txtRegistro.Text.Length == 0)
                    this.txtRegistro.Text    = "0";
                this.txtOrdenPasaje.Text     = Convert.ToString(reader["ORD_PASAJE"]);
                if (this.txtOrdenPasaje.Text.Length == 0)
                    this.txtOrdenPasaje.Text = "0";
                this.txtPlan.Text            = Convert.ToString(reader["PLAN"]);
                this.txtAprobado.Text        = Convert.ToString(reader["DECRETO"]);
                this.txtCarreraLarga.Text    = Convert.ToString(reader["TITULO"]);
                this.txtCarreraCorta.Text    = Convert.ToString(reader["TITULO1"]);
                this.txtTitulo.Text          = Convert.ToString(reader["CERTIFI"]);
                this.txtAprobTer.Text        = Convert.ToString(reader["AP_GRADO"]);
                this.txtModalidad.Text       = Convert.ToString(reader["MODALIDAD"]);
                this.txtOrientacion.Text     = Convert.ToString(reader["ORIENTA"]);
                this.txtNivel.Text           = Convert.ToString(reader["NIVEL"]);
                this.txtDipregep.Text        = Convert.ToString(reader["DIEGEP"]);
                this.txtTrayecto.Text        = Convert.ToString(reader["TRAYECTO_T"]);
            }

            reader.Close();
            
        }


        /// <summary>
        /// Runs the INSERT or the UPDATE chosen by esAlta. It returns false after showing an error
        /// when Init.bd.EjecutarSentencia reports failure, so the callers keep the form open.
        /// </summary>
        private bool GrabarDatos()
        {
            string sql;
            string codSec;


            if (this.esAlta)
            {
                // ValidarDatos has already ensured the code has more than two characters and that
                // this section exists.
                codSec = this.txtCodigo.Text.Substring(2);
                
                // The column list and the value list must stay in the same order. For example,
                // txtRegistro is the fourth value and goes into ORDEN. ARANCEL is always inserted
                // as the literal '0', and no box on this form sets it.
                sql  = "INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC, ORDEN, PLAN, DECRETO, TITULO, TITULO1, CERTIFI, AP_GRADO, ";
                sql += "MODALIDAD, ORIENTA, NIVEL, DIEGEP, TRAYECTO_T, ORD_PASAJE, ARANCEL) VALUES " +
                    "(" + this.SqlStr(this.txtCodigo.Text) + ", ";
                sql += this.SqlStr(this.txtDescripcion.Text) + ", " + this.SqlStr(codSec) + ", " + this.SqlStr(this.txtRegistro.Text) + ", ";
                sql +=  
                    this.SqlStr(this.txtPlan.Text) + ", " + this.SqlStr(this.txtAprobado.Text) + ", ";
                sql +=  
                    this.SqlStr(this.txtCarreraLarga.Text) + ", " +
                    this.SqlStr(this.txtCarreraCorta.Text) + ", ";
                sql +=  
                    this.SqlStr(this.txtTitulo.Text) + ", " + this.SqlStr(this.txtAprobTer.Text) + ", ";
                sql +=  
                    this.SqlStr(this.txtModalidad.Text) + 
                    ", " + this.SqlStr(this.txtOrientacion.Text) + ", ";
                sql +=  
                    this.SqlStr(this.txtNivel.Text) + 
                    ", " + this.SqlStr(this.txtDipregep.Text) + ", ";
                sql += 
                    this.SqlStr(this.txtTrayecto.Text) + ", " + this.SqlStr(this.txtOrdenPasaje.Text) + ", '0') ";

                if (!Init.bd.EjecutarSentencia(sql))
                {
                    MessageBox.Show("No se pudo agregar el curso", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // As with the update, the log entry is written only after the insert succeeds.
                RegistroAccion("Alta del Curso '" + this.txtCodigo.Text + " - " + this.txtDescripcion.Text + "'.");
                
                return true;
            }

            // C_CODIGO and C_SEC are not in the SET list, so editing never changes a course's code
            // or its section.
            sql = "UPDATE cursos SET C_DESCRIP = " + this.SqlStr(this.txtDescripcion.Text) + ", ";
            sql += "ORDEN = " + this.SqlStr(this.txtRegistro.Text) + ", ";
            sql += "PLAN = " + this.SqlStr(this.txtPlan.Text) + ", ";
            sql += "DECRETO = " + this.SqlStr(this.txtAprobado.Text) + ", ";
            sql += "TITULO = " + this.SqlStr(this.txtCarreraLarga.Text) + ", ";
            sql += "TITULO1 = " + this.SqlStr(this.txtCarreraCorta.Text) + ", ";
            sql += "CERTIFI = " + this.SqlStr(this.txtTitulo.Text) + ", ";
            sql += "AP_GRADO = " + this.SqlStr(this.txtAprobTer.Text) + ", ";
            sql += "MODALIDAD = " + this.SqlStr(this.txtModalidad.Text) + ", ";
            sql += "ORIENTA = " + this.SqlStr(this.txtOrientacion.Text) + ", ";
            sql += "NIVEL = " + this.SqlStr(this.txtNivel.Text) + ", ";
            sql += "DIEGEP = " + this.SqlStr(this.txtDipregep.Text) + ", ";
            sql += "TRAYECTO_T = " + this.SqlStr(this.txtTrayecto.Text) + ", ";
            sql += "ORD_PASAJE = " + this.SqlStr(this.txtOrdenPasaje.Text) + " ";
            sql += "WHERE C_CODIGO = " + this.SqlStr(this.codCurso) + " ";

            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("No se pudo actualizar el curso", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // The log entry is written only after the statement succeeds.
            RegistroAccion("Modificación del Curso '" + this.txtCodigo.Text + " - " + this.txtDescripcion.Text +"'.");
            return true;

        }

    }
}
