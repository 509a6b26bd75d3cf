/*
 * Adds or edits one sanction row in the parte table for a student. The constructor stores the
 * mode, date, student, record id and course. On Load the form either opens the student picker (new
 * entry) or fills the student and sanction fields from the database (edit). The quantity box is
 * normalised to two decimals with a comma when the user leaves it. Aceptar validates, writes with
 * INSERT or UPDATE, logs the action and closes; the student kept in mat is what the insert stores
 * and what both log messages show.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmParteSancionesCargaEdicion : FrmBase
    {
        /// <summary>
        /// True for a new sanction (insert) and false when editing the record identified by IdSanc.
        /// </summary>
        private bool esAlta;
        private int IdSanc;
        private DateTime fSanc;
        /// <summary>
        /// Student number; in new mode it is replaced by whatever the picker leaves in
        /// Init.ultimoLegajo.
        /// </summary>
        private string mat;
        /// <summary>
        /// Course code handed to the student picker.
        /// </summary>
        private string curso;
        private string descSanciones;

        public frmParteSancionesCargaEdicion(bool alta, DateTime fechaSancion, string matricula, int IdSancion, string codCurso)
        {
            InitializeComponent();
            esAlta = alta;
            fSanc = fechaSancion;
            IdSanc = IdSancion;
            mat = matricula;
            curso = codCurso;
        }

        private void frmParteSancionesCargaEdicion_Load(object sender, EventArgs e)
        {
            // The description fetched here is used only to build the window title.
            this.descSanciones = traerDescripcionSanciones();
            this.Text = "Carga de " + this.descSanciones;

            if (esAlta)
            {
                // In new mode the picker opens straight away; an empty Init.ultimoLegajo
                // afterwards is taken as no choice, and the form closes without saving.
                frmLegajosElegir legajosForm = new frmLegajosElegir(false, curso, "", false);
                legajosForm.ShowDialog(this);
                legajosForm.Dispose();

                if (Init.ultimoLegajo != "")
                {
                    this.cmdAceptar.Enabled = true;
                    mat = Init.ultimoLegajo;
                    CargarDatosLegajo(mat);
                }
                else
                    this.Close();
            }
            else
            {
                // When editing, the student cannot be changed, so the UPDATE never touches
                // P_MATRICU.
                this.cmdCambiar.Enabled = false;
                this.cmdAceptar.Enabled = true;
                CargarDatosLegajo(mat);
                CargarDatosSancion();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;

            GrabarDatos();
            Close();
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // Unlike Load, an empty pick here leaves the current student and the Aceptar state as
            // they were.
            frmLegajosElegir legajosForm = new frmLegajosElegir(false, curso, "", false);
            legajosForm.ShowDialog(this);
            legajosForm.Dispose();

            if (Init.ultimoLegajo != "")
            {
                this.cmdAceptar.Enabled = true;
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        private void txtCantidad_Validated(object sender, EventArgs e)
        {
            // An empty box or a lone comma becomes "0,00" instead of being parsed.
            if (this.txtCantidad.Text.Length == 0 ||this.txtCantidad.Text == ",")
            {
                this.txtCantidad.Text = "0,00";
                return;
            }

            // The comma is turned into a dot and read with the invariant culture, since the box
            // uses ',' as its decimal separator.
            double cant = Convert.ToDouble(this.txtCantidad.Text.Replace(",", "."), CultureInfo.InvariantCulture);
            // Values of 100 or more are capped at 99.99, so "123" is shown as "99,99"; "5,5"
            // becomes 5.5 and is shown as "5,50".
            if (cant >= 100)
                cant = 99.99;

            this.txtCantidad.Text = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", cant).Replace(".", ",");
        }

        private Boolean ValidarDatos()
        {
            // Only emptiness is checked here, since the Validated handler has already normalised
            // the number format.
            if (this.txtCantidad.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe ingresar el valor correspondiente a la Cantidad.");
                this.txtCantidad.Focus();
                return false;
            }

            return true;
        }

        private void CargarDatosSancion()
        {
            MySql.Data.MySqlClient.MySqlDataReader datos;
            string sql = "SELECT P_MATRICU, P_CANT, CAUSA FROM parte ";
            sql = sql + "WHERE ID_PARTE = " + SqlStr(IdSanc.ToString()) + " ";

            datos = Init.bd.consultar(sql);
            // With no matching row, the quantity and cause boxes keep their current values.
            if (datos.Read())
            {
                this.txtCantidad.Text = Convert.ToString(datos["P_CANT"]);
                this.txtCausa.Text = Convert.ToString(datos["CAUSA"]);
            }
            datos.Close();
        }

        private void CargarDatosLegajo(string mat)
        {
            MySql.Data.MySqlClient.MySqlDataReader datos;
            // Joins each student with its course so the course description can be shown; a student
            // whose course code has no match in cursos returns no row, and the fields stay
            // unchanged.
            string sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sql = sql + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";

            datos = Init.bd.consultar(sql);
            if (datos.Read())
            {
                this.txtLegajo.Text = mat.Trim();
                this.txtNombre.Text = Convert.ToString(datos["APELLIDO"]) + ", " + Convert.ToString(datos["NOMBRE"]);
                this.txtCurso.Text = Convert.ToString(datos["CURSO"]) + " - " + Convert.ToString(datos["C_DESCRIP"]);

            }
            datos.Close();
        }

        private void GrabarDatos()
        {
            string sql;
            string sqlQuery;
            // The sanction date is sent as yyyyMMdd text and the quantity with a dot as decimal
            // separator, so "7,50" becomes "7.50".
            string fechaBDStr = this.fSanc.ToString("yyyyMMdd");
            string cantStr = this.txtCantidad.Text.Replace(",",".");

            if (esAlta)
            {
                // New rows are stored with P_TIPO '1' and COD_INAS '0'.
                sql = "INSERT INTO parte (P_MATRICU, P_CANT, CAUSA, P_FECHA, P_TIPO, COD_INAS) VALUES (";

                sqlQuery = sql + SqlStr(mat) + ", " + SqlStr(cantStr) + ", ";
                sqlQuery = sqlQuery + SqlStr(this.txtCausa.Text) + ", "+ SqlStr(fechaBDStr) + ", '1', '0') ";

                if (!Init.bd.EjecutarSentencia(sqlQuery))
                    System.Windows.Forms.MessageBox.Show("No se pudo grabar la sanción", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                RegistroAccion("Alta de Sanción. Legajo: '" + mat + "'. Cant: '" + cantStr + "'. Fecha " + this.fSanc.ToString("dd/MM/yyyy") + ".");
            }
            else
            {
                // The update rewrites quantity, cause and date, but leaves the student and type as
                // stored.
                sql = "UPDATE parte SET P_CANT = " + SqlStr(cantStr) + ", ";
                sql = sql + "CAUSA = " + SqlStr(this.txtCausa.Text) + ", ";
				sql = sql + "P_FECHA = " + SqlStr(fechaBDStr) + " ";
                sql = sql + "WHERE ID_PARTE = " + SqlStr(IdSanc.ToString()) + " ";

                if (!Init.bd.EjecutarSentencia(sql))
                    System.Windows.Forms.MessageBox.Show("No se pudo grabar la sanción", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                RegistroAccion("Modificación de Sanción. Legajo: '" + mat + "'. Cant: '" + cantStr + "'. Fecha " + this.fSanc.ToString("dd/MM/yyyy") + ".");
            }
        }


    }


}
