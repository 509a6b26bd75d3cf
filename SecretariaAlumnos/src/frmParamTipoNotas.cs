/*
 * Lets the user choose how grades are expressed (numbers only, letters only, or both) and set a
 * numeric range, all kept in the paramcur table. On load, CargarTipoNotas reads the stored
 * settings, checks the matching option and fills the range boxes. AnalizarOpcion then shows or
 * hides the range fields, and it runs again on every option change. Accept validates the range
 * only while it is visible, writes one UPDATE, logs the action and closes. Cancel just closes.
 */
using System;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmParamTipoNotas : FrmBase
    {
        public frmParamTipoNotas()
        {
            InitializeComponent();
        }

        private void frmParamTipoNotas_Load(object sender, EventArgs e)
        {
            CargarTipoNotas();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Failed validation keeps the form open with focus on the offending box. Once validation
        /// passes, the form closes whether or not the save succeeded, because GrabarDatos only
        /// reports a failure.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
            {
                return;
            }

            GrabarDatos();
            Close();
        }

        /// <summary>
        /// Switching options raises CheckedChanged on both the old and the new button.
        /// AnalizarOpcion reads the current state, so the order of the two calls doesn't matter.
        /// </summary>
        private void optNumeros_CheckedChanged(object sender, EventArgs e)
        {
            AnalizarOpcion();
        }

        private void optLetras_CheckedChanged(object sender, EventArgs e)
        {
            AnalizarOpcion();
        }

        private void optNumLetras_CheckedChanged(object sender, EventArgs e)
        {
            AnalizarOpcion();
        }

        /// <summary>
        /// Maps the checked option to code "1", "2" or "3", defaulting to "1" if none is checked.
        /// With letters only, the range columns are left out, so the stored NOTA_MENOR and
        /// NOTA_MAYOR stay unchanged.
        /// </summary>
        private void GrabarDatos()
        {
            string sentencia;
            string tipoNota = "1";

            if (optNumeros.Checked)
            {
                tipoNota = "1";
            }

            if (optLetras.Checked)
            {
                tipoNota = "2";
            }

            if (optNumLetras.Checked)
            {
                tipoNota = "3";
            }

            sentencia = "UPDATE paramcur SET ";

            if (optNumeros.Checked || optNumLetras.Checked)
            {
                sentencia += "NOTA_MENOR = " + SqlStr(txtMinNota.Text) +
                             ", NOTA_MAYOR = " + SqlStr(txtMaxNota.Text) + ", ";
            }

            // The statement has no WHERE clause, so every row of paramcur receives these values.
            sentencia += "TIPONOTA = " + SqlStr(tipoNota.ToString()) + " ";

            if (!Init.bd.EjecutarSentencia(sentencia))
            {
               MessageBox.Show("No se pudieron los Tipos de Notas",
                                  "ERROR",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Error);
            }

            // The action is logged even when the update failed.
            RegistroAccion("Modificación de Parámetros - Tipo de Notas");
        }

        /// <summary>
        /// Range checks apply only when the range is shown. Comparing as Int16 rather than as text
        /// matters: min "10" and max "9" give 10 &gt; 9 and are rejected.
        /// </summary>
        private bool ValidarDatos()
        {
            if (optNumeros.Checked || optNumLetras.Checked)
            {
                if (txtMinNota.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar la Nota menor.",
                                        "Ingresar Nota menor",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);

                    txtMinNota.Focus();

                    return false;
                }

                if (txtMaxNota.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar la Nota mayor.",
                                        "Ingresar Nota mayor",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);

                    txtMaxNota.Focus();

                    return false;
                }

                if (Convert.ToInt16(txtMinNota.Text) > Convert.ToInt16(txtMaxNota.Text))
                {
                    MessageBox.Show("La Nota menor no puede ser superior a la Nota mayor.",
                                        "Valor inválido",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);

                    txtMinNota.Focus();

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only the first returned row is used. An unrecognised TIPONOTA leaves the designer
        /// default (numbers only) checked. The range boxes are filled even for letters only, so
        /// switching back shows the stored values.
        /// </summary>
        private void CargarTipoNotas()
        {
            MySql.Data.MySqlClient.MySqlDataReader dr;
            string sentencia = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR FROM paramcur ";

            dr = Init.bd.consultar(sentencia);

            if (dr.Read())
            {
                string tipoNota = Convert.ToString(dr["TIPONOTA"]);

                if (tipoNota == "1")
                {
                    optNumeros.Checked = true;
                }

                if (tipoNota == "2")
                {
                    optLetras.Checked = true;
                }

                if (tipoNota == "3")
                {
                    optNumLetras.Checked = true;
                }

                txtMinNota.Text = Convert.ToString(dr["NOTA_MENOR"]);
                txtMaxNota.Text = Convert.ToString(dr["NOTA_MAYOR"]);
            }

            dr.Close();

            // Called explicitly because setting Checked to the value it already has, such as the
            // default optNumeros, raises no CheckedChanged event.
            AnalizarOpcion();
        }

        /// <summary>
        /// The range labels and boxes are visible for numbers and numbers-with-letters, and hidden
        /// for letters only.
        /// </summary>
        private void AnalizarOpcion()
        {
            if (optLetras.Checked == true)
            {
                lblMinNota.Visible = false;
                txtMinNota.Visible = false;
                lblMaxNota.Visible = false;
                txtMaxNota.Visible = false;
            }
            else
            {
                lblMinNota.Visible = true;
                txtMinNota.Visible = true;
                lblMaxNota.Visible = true;
                txtMaxNota.Visible = true;
            }
        }
    }
}
