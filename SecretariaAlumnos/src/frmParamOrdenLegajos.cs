/*
 * Shows the stored order for student records as three radio buttons and saves the user's choice.
 * On load, the ORDENNOTA column of paramcur is read into the buttons. Aceptar writes the selected
 * code back, logs the action and closes. Cancelar closes without writing. Loading and saving must
 * use the same codes: 1 for Varón - Mujer, 2 for Mujer - Varón, 3 for Alfabético.
 */
using System;
using System.Windows.Forms;
using FuncionesComunes;
using MySql.Data;
using MySql.Data.MySqlClient;
using MySql.Data.Common;


namespace Secretaría_Alumnos
{
    using System.Windows.Forms;

    /// <summary>Parámetros de ordenamiento de los legajos.</summary>
    public partial class frmParamOrdenLegajos : FrmBase
    {
        /// <inheritdoc/>
        public frmParamOrdenLegajos()
        {
            this.InitializeComponent();
        }

        private void frmParamOrdenNotas_Load(object sender, EventArgs e)
        {
            this.CargarOrdenamiento();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            this.GrabarDatos();
            this.Close();
        }

        private void GrabarDatos()
        {
            string sqlselect;
            // The buttons share one group box, so only one can be checked and at most one of the
            // checks below changes this default.
            string strOrdenNota = "1";

            if (this.optVaronMujer.Checked)
            {
                strOrdenNota = "1";
            }

            if (this.optMujerVaron.Checked)
            {
                strOrdenNota = "2";
            }

            if (this.optAlfabetico.Checked)
            {
                strOrdenNota = "3";
            }

            // With no WHERE clause, every row of paramcur gets the new code.
            sqlselect = "UPDATE paramcur SET ORDENNOTA = " + SqlStr(strOrdenNota) + " ";

            if (!Init.bd.EjecutarSentencia(sqlselect))
            {
                MessageBox.Show("No se pudo grabar el ordenamiento de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            RegistroAccion("Modificación de Parámetros - Ordenamiento de Legajos");
        }

        private void CargarOrdenamiento()
        {
            MySqlDataReader mrd;
            string sqlselect = "SELECT ORDENNOTA FROM paramcur ";

            mrd = Init.bd.consultar(sqlselect);
            // Only the first row is read. If there is no row, or its code is not 1, 2 or 3,
            // Alfabético stays checked because the designer sets it by default.
            if (mrd.Read())
            {
                string strOrdenNota = Convert.ToString(mrd["ORDENNOTA"]);

                if (strOrdenNota == "1")
                {
                    this.optVaronMujer.Checked = true;
                }

                if (strOrdenNota == "2")
                {
                    this.optMujerVaron.Checked = true;
                }

                if (strOrdenNota == "3")
                {
                    this.optAlfabetico.Checked = true;
                }
            }

            mrd.Close();
        }
    }
}
