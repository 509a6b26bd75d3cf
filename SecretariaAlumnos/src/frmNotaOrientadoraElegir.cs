/*
 * Lists guidance-note codes and descriptions from the comunori table in a grid and returns the
 * chosen code through the shared Init.ultNotaOrient field. The Load event fills the grid. Choosing
 * by the Elegir button or a double-click stores the selected row's code and closes the form. Salir
 * stores an empty string instead.
 */
using System;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmNotaOrientadoraElegir : FrmBase
    {
        public frmNotaOrientadoraElegir()
        {
            InitializeComponent();
        }

        #region Eventos

        private void frmNotaOrientadoraElegir_Load(object sender, EventArgs e)
        {
            CargarNotasOrientadoras();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Resets the shared field so a code left by an earlier choice is not read after
            // cancelling.
            Init.ultNotaOrient = "";
            Close();
        }

        private void cmdElegir_Click(object sender, EventArgs e)
        {
            if (grdNotasOrient.SelectedRows.Count > 0)
            {
                // Cells[0] is the Código column. MultiSelect is off, so index 0 is the only
                // selected row.
                Init.ultNotaOrient = grdNotasOrient.SelectedRows[0].Cells[0].Value.ToString();
                Close();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void grdNotasOrient_DoubleClick(object sender, EventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView != null)
            {
                System.Drawing.Point pt = dataGridView.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo info = dataGridView.HitTest(pt.X, pt.Y);
                // A double-click on a column header does not count as choosing a row.
                if (info.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    if (grdNotasOrient.SelectedRows.Count > 0)
                    {
                        Init.ultNotaOrient = grdNotasOrient.SelectedRows[0].Cells[0].Value.ToString();
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        #endregion

        #region Funciones

        private void CargarNotasOrientadoras()
        {
            string strSQL = "SELECT CODIGO, DESCRIPCION FROM comunori ORDER BY CODIGO ";
            // Cleared first so only the rows from this query are shown.
            grdNotasOrient.Rows.Clear();
            Init.bd.consultar(ref grdNotasOrient, strSQL);
            // With no rows Elegir is disabled; a double-click on the empty grid still reaches the
            // selection message.
            if (grdNotasOrient.Rows.Count == 0)
            {
                cmdElegir.Enabled = false;
            }
            else
            {
                cmdElegir.Enabled = true;
            }
        }

        #endregion
    }
}
