/*
 * Edits one row of the locali table in a dialog, either inserting a new one or updating the row
 * whose ID_LOCALI was passed to the constructor. On load, the province combo is filled from the
 * provincia table before any stored row is read. That way the row's PROVINCIA value can select an
 * entry. Aplicar and Aceptar share the same validate-then-save path: Aplicar then clears the
 * fields for another entry, and Aceptar closes the dialog. Each successful save is passed to
 * RegistroAccion with the code and description.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmLocalidadEdicion : FrmBase
    {
        #region "      ATRIBUTOS         "

        private bool esAlta;        // Indica si la edición es un ALTA o una modificación
        private int idLoc;        // Recibe el Nro. de registro que se editará --> se usa solamente si esAlta = FALSE

        #endregion

        #region "       CONSTRUCTOR      "

        /// <summary>
        /// Permite modificar o agregar una nueva Localidad
        /// </summary>
        /// <param name="idLocalidad">ID_LOCALI de los datos a modificar</param>
        /// <param name="alta">Indica si la edición es una Alta</param>
        public frmLocalidadEdicion(int idLocalidad, bool alta)
        {
            InitializeComponent();
            idLoc = idLocalidad;
            esAlta = alta;
        }

        #endregion

        #region "         EVENTOS         "

        private void frmLocalidadEdicion_Load(object sender, EventArgs e)
        {
            // This must run before CargarDatosLocalidad, because setting SelectedValue can only
            // match items already bound to the combo.
            CargarComboProvincia();

            if (!esAlta) // esModificacion
            {
                txtCodigo.Enabled = false;          // No queremos que se pueda modificar el Código de la Localidad
                // Aplicar empties the fields after saving, which only suits repeated inserts, so
                // in edit mode the dialog saves only through Aceptar.
                cmdAplicar.Enabled = false;
                CargarDatosLocalidad();
            }

        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAplicar_Click(object sender, EventArgs e)
        {
            // A validation failure or a failed save returns early, so the dialog stays open with
            // what was typed.
            if (ValidarDatos() == false) return;

            if (GrabarDatos() == false) return;
            // Reached only after a successful insert, so the next Localidad can be entered without
            // reopening the dialog.
            LimpiarCampos();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (ValidarDatos() == false) return;

            if (GrabarDatos() == false) return;
            this.Close();
        }

        #endregion

        #region "       FUNCIONES         "

        private void LimpiarCampos()
        {
            txtCodigo.Text = "";
            txtDescripcion.Text = "";
            cboProvincia.SelectedValue = 0;
        }

        /// <summary>
        /// Builds a single INSERT or UPDATE from the current field values and runs it through
        /// Init.bd.EjecutarSentencia. On failure it shows an error and returns false. Otherwise it
        /// records the action and returns true.
        /// </summary>
        private bool GrabarDatos()
        {
            string cmdSql;

            if (esAlta)
            {
                cmdSql = "INSERT INTO locali (CODIGO, DESCRIPCIO, PROVINCIA) VALUES (" + SqlStr(txtCodigo.Text) + ", ";
                cmdSql += "" + SqlStr(txtDescripcion.Text) + ", ";
                cmdSql += "" + SqlStr(cboProvincia.SelectedValue.ToString()) + ") ";
                // A failed insert shows the error and returns false: nothing is logged and the
                // dialog keeps the entered data.
                if (Init.bd.EjecutarSentencia(cmdSql) == false) { MessageBox.Show("No se pudo agregar la Localidad", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
                RegistroAccion("Alta de Localidad '" + txtCodigo.Text + " - " + txtDescripcion.Text + "'.");
            }
            else
            {
                // CODIGO is still written here, but the box is disabled in edit mode and holds the
                // value loaded by CargarDatosLocalidad, so the stored code is written back
                // unchanged.
                cmdSql = "UPDATE locali SET CODIGO = " + SqlStr(txtCodigo.Text) + ", ";
                cmdSql += "DESCRIPCIO = " + SqlStr(txtDescripcion.Text) + ", ";
                cmdSql += "PROVINCIA = " + SqlStr(cboProvincia.SelectedValue.ToString()) + " ";
                // idLoc is read only here and in CargarDatosLocalidad; inserts ignore it.
                cmdSql += "WHERE ID_LOCALI = " + SqlStr(idLoc.ToString()) + " ";
                if (Init.bd.EjecutarSentencia(cmdSql) == false) { MessageBox.Show("No se pudo actualizar la Localidad", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
                RegistroAccion("Modificación de Localidad '" + txtCodigo.Text + " - " + txtDescripcion.Text + "'.");
            }
            return true;
        }

        /// <summary>
        /// Checks run in order (code present, code unused, description present). The first failure
        /// shows a message, moves focus to that box and returns false.
        /// </summary>
        private bool ValidarDatos()
        {

            if (esAlta == true)
            {
                if (txtCodigo.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar el Código Postal de la Localidad.", "Código vacío");
                    txtCodigo.Focus();
                    return false;
                }

                // For example, typing 5000 when a row with CODIGO 5000 already exists stops the
                // insert here.
                if (ExisteLocalidad(txtCodigo.Text) == true)
                {
                    MessageBox.Show("Ya existe una Localidad con ese Código Postal.", "Código repetido");
                    txtCodigo.Focus();
                    return false;
                }
            }

            if (txtDescripcion.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar la descripción de la Localidad.", "Descripción vacía");
                txtDescripcion.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the result of Init.bd.consultaNoVacia for a SELECT 1 on the given CODIGO.
        /// </summary>
        private bool ExisteLocalidad(string codPostLocalidad)
        {
            string cmdSql = "SELECT 1 FROM locali WHERE CODIGO = " + SqlStr(codPostLocalidad) + " ";
            if (Init.bd.consultaNoVacia(cmdSql) == true) return true;
            return false;
        }

        private void CargarComboProvincia()
        {
            string cmdSql;

            List<FuncionesComunes.RegistroCombo> LstProvincias = new List<FuncionesComunes.RegistroCombo>(); // Lista de Provincias para cargar en el combo

            cmdSql = "SELECT pro_codigo AS CODIGO, pro_desc AS DESCRIPCION FROM provincia ORDER BY pro_codigo ";
            Init.bd.CargarLista(ref LstProvincias, cmdSql, true, false);
            cboProvincia.DisplayMember = "descripcion";
            cboProvincia.ValueMember = "codigo";
            // DataSource is assigned after DisplayMember and ValueMember, so the binding uses
            // those members from the start.
            cboProvincia.DataSource = LstProvincias;
        }

        private void CargarDatosLocalidad()
        {
            MySql.Data.MySqlClient.MySqlDataReader rsLocalidad;
            string cmdSql;

            // At most the first matching row is used; if none matches, all three fields keep their
            // loaded defaults.
            cmdSql = "SELECT CODIGO, DESCRIPCIO, PROVINCIA FROM locali WHERE ID_LOCALI = " + SqlStr(idLoc.ToString()) + " ";
            rsLocalidad = Init.bd.consultar(cmdSql);
            if (rsLocalidad.Read())
            {
                txtCodigo.Text = Convert.ToString(rsLocalidad["CODIGO"]);
                txtDescripcion.Text = Convert.ToString(rsLocalidad["DESCRIPCIO"]);
                // The value is converted to a string before it is matched against the combo's
                // values.
                cboProvincia.SelectedValue = Convert.ToString(rsLocalidad["PROVINCIA"]);
            }
            // The reader is closed whether or not a row was read.
            rsLocalidad.Close();
        }

        #endregion

    }
}
