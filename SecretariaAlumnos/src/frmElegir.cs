using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// What the course, subject and period pickers share: a list of code and description, Elegir
    /// (also Enter and double-click) and Salir (also Escape). Each picker gives its query and
    /// leaves the chosen code, or nothing, in its own Init field.
    /// </summary>
    public partial class frmElegir : FrmBase
    {
        public frmElegir()
        {
            InitializeComponent();
            // Any way of closing without a choice leaves the caller's field empty.
            SinEleccion();
        }

        /// <summary>The query of the list: code first, description second.</summary>
        protected virtual MySqlCommand ConsultaListado()
        {
            return new MySqlCommand();
        }

        /// <summary>Hands the chosen code to the caller.</summary>
        protected virtual void Elegido(string codigo)
        {
        }

        /// <summary>Tells the caller that nothing was chosen.</summary>
        protected virtual void SinEleccion()
        {
        }

        #region Eventos

        protected void frmElegir_Load(object sender, EventArgs e)
        {
            CargarListado();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Escape also lands here: this button is the form's CancelButton.
            SinEleccion();
            Close();
        }

        private void cmdElegir_Click(object sender, EventArgs e)
        {
            Elegir();
        }

        private void grdListado_DoubleClick(object sender, EventArgs e)
        {
            DataGridView grd = sender as DataGridView;
            if (grd != null)
            {
                Point pt = grd.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = grd.HitTest(pt.X, pt.Y);
                // A double-click on a column header sorts the grid; it is not a choice.
                if (hit.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    Elegir();
                }
            }
        }

        private void grdListado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Handled, so the grid does not move to the next row before Elegir is pressed.
                e.Handled = true;
                cmdElegir.Focus();
            }
        }

        #endregion

        #region Funciones

        private void Elegir()
        {
            if (grdListado.SelectedRows.Count > 0)
            {
                Elegido(Convert.ToString(grdListado.SelectedRows[0].Cells[0].Value));
                Close();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CargarListado()
        {
            MySqlCommand comando = ConsultaListado();
            MySqlDataReader dr;

            comando.Connection = Init.bd.dbDat;
            grdListado.Rows.Clear();

            try
            {
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    grdListado.Rows.Add(Convert.ToString(dr[0]), Convert.ToString(dr[1]));
                }
                dr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // With no rows there is nothing to pick, so Elegir is disabled.
            cmdElegir.Enabled = grdListado.Rows.Count > 0;
        }

        #endregion
    }
}
