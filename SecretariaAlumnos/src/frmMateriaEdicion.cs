/*
 * Edits one row of the materias table, in create or update mode as chosen by the constructor. Load
 * fills the type combo with two fixed entries and, in update mode, locks the code box and the
 * Aplicar button, then reads the row into the fields. Aceptar and Aplicar both run ValidarDatos
 * and then GrabarDatos and stop at the first false. After a save, Aceptar closes the form while
 * Aplicar clears the fields for another entry. The combo must be filled before CargarDatosMateria
 * sets its SelectedValue, which is why Load calls them in that order.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmMateriaEdicion : FrmBase
    {
        /// <summary>
        /// Chooses insert or update in Load, ValidarDatos and GrabarDatos, and never changes after
        /// construction.
        /// </summary>
        private bool esAlta;
        /// <summary>
        /// Key of the row being edited in update mode, used for both the read and the WHERE clause;
        /// in create mode the code comes from txtCodigo instead.
        /// </summary>
        private int codMat;
    
        public frmMateriaEdicion(int codMateria , bool alta)
        {
            InitializeComponent();
            codMat = codMateria;
            esAlta = alta;
        }

        private void frmMateriaEdicion_Load(object sender, EventArgs e)
        {
            CargarComboTipoMateria();

            if (esAlta)
            {
                //Estamos por dar un alta
            }
            else
            {
                //Estamos editando una materia
                txtCodigo.Enabled = false;
                // Aplicar keeps the form open and clears the fields for a new entry, which only
                // fits create mode.
                cmdAplicar.Enabled = false;
                CargarDatosMateria();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAplicar_Click(object sender, EventArgs e)
        {
            if (ValidarDatos() == false)
                return;
            if (!GrabarDatos())
                return;
            // The form stays in create mode, so the next entry is validated and inserted as a new
            // subject.
            LimpiarCampos();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (ValidarDatos() == false)
                return;
            if (!GrabarDatos())
                return;
            this.Close();
        }

        private void LimpiarCampos()
        {
            txtCodigo.Text = "";
            txtDescripcion.Text = "";
            txtAbreviatura.Text = "";
            // P is the first combo entry and the same fallback that CargarDatosMateria uses.
            cboTipo.SelectedValue = "P";
        }

        private bool GrabarDatos()
        {
            string Consulta;

            if (esAlta)
            {
                Consulta = "INSERT INTO materias (M_CODIGO, M_DESCRIP, M_ABREV, TIPO_MAT) " +
                    "VALUES (" + SqlStr(txtCodigo.Text) + ", " +
                    SqlStr(txtDescripcion.Text) + ", " +
                    SqlStr(txtAbreviatura.Text) + ", " +
                    SqlStr(cboTipo.SelectedValue.ToString()) + ") ";
                // A failed insert shows a message and stops here, so nothing is logged and the
                // form keeps the entered data.
                if (Init.bd.EjecutarSentencia(Consulta) == false)
                {
                    MessageBox.Show("No se pudo agregar la materia", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                RegistroAccion("Alta de Materia '" + txtCodigo.Text + " - " + txtDescripcion.Text + "'.");
            }
            else
            {
                // The key comes from codMat, not txtCodigo, so the code itself can't be changed
                // through this form.
                Consulta = "UPDATE materias SET M_DESCRIP = " + SqlStr(txtDescripcion.Text) + ", ";
                Consulta += "M_ABREV = " + SqlStr(txtAbreviatura.Text) + ", ";
                Consulta += "TIPO_MAT = " + SqlStr(cboTipo.SelectedValue.ToString()) + " ";
                Consulta += "WHERE M_CODIGO = " + SqlStr(codMat.ToString()) + " ";
                // As with the insert, a failed update stops here and is not logged.
                if (Init.bd.EjecutarSentencia(Consulta) == false)
                {
                    MessageBox.Show("No se pudo actualizar la materia", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                RegistroAccion("Modificación de Materia '" + codMat.ToString() + " - " + txtDescripcion.Text + "'.");
            }
            return true;
        }

        private bool ValidarDatos()
        {
            //Estos campos solo se deben ingresar al crear una nueva materia.
            if (esAlta)
            {
                // The empty check comes first, so ExisteMateria is never queried with an empty
                // code.
                if (txtCodigo.Text.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Debe ingresar el código de la Materia.", "Código vacío");
                    txtCodigo.Focus();
                    return false;
                }
                else if (ExisteMateria(txtCodigo.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Ya existe una materia con ese código.", "Código repetido");
                    txtCodigo.Focus();
                    return false;
                }
            }

            // Each check shows one message, focuses the offending box and returns, so a click
            // reports only the first problem found.
            if (txtDescripcion.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe ingresar la descripción de la materia.", "Descripción vacía");
                txtDescripcion.Focus();
                return false;
            }

            if (txtAbreviatura.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe ingresar la abreviatura de la materia.", "Abreviatura vacía");
                txtAbreviatura.Focus();
                return false;
            }

            return true;
        }

        private bool ExisteMateria(string codMat)
        {
            string Consulta = "SELECT 1 FROM materias WHERE M_CODIGO = " + SqlStr(codMat.ToString()) + " ";
            // Returns exactly what consultaNoVacia reports for the lookup by code.
            if (Init.bd.consultaNoVacia(Consulta))
                return true;
            else
                return false;
        }

        private void CargarDatosMateria()
        {
            string Consulta = "SELECT M_DESCRIP, M_ABREV, TIPO_MAT FROM materias WHERE M_CODIGO = " + SqlStr(codMat.ToString()) + " ";
            MySqlDataReader reader = Init.bd.consultar(Consulta);
            // If no row matches, the boxes stay empty and the combo keeps its first entry; the
            // reader is closed in both cases.
            if (reader.Read())
            {
                txtCodigo.Text = codMat.ToString();
                txtDescripcion.Text = Convert.ToString(reader["M_DESCRIP"]);
                txtAbreviatura.Text = Convert.ToString(reader["M_ABREV"]);
                // A NULL column converts to an empty string, so it falls to the P branch, as does
                // any value other than E.
                if (Convert.ToString(reader["TIPO_MAT"]) == "E")
                {
                    cboTipo.SelectedValue = "E";
                }
                else  //Por defecto, si no es 'E' es 'P'
                {
                    cboTipo.SelectedValue = "P";
                }
            }
            reader.Close();
        }

        private void CargarComboTipoMateria()
        {
            List<RegistroCombo> Lista = new List<RegistroCombo>();

            Lista.Add(new RegistroCombo("P", "Programática"));
            Lista.Add(new RegistroCombo("E", "Extraprogramática"));

            // These names must match properties of RegistroCombo; the codigo values P and E are
            // what GrabarDatos stores in TIPO_MAT.
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = Lista;
        }
    }
}
