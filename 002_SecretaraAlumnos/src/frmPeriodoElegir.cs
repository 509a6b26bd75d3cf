using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmPeriodoElegir : FrmBase
    {
        private string curso;

        /// <summary>
        /// Lists the periods (perxsec) of the section of codCurso; titulo is the caption.
        /// </summary>
        public frmPeriodoElegir(string codCurso, string titulo)
        {
            InitializeComponent();
            curso = codCurso;
            this.Text = titulo;
            // Init.ultPeriodo starts as null and the caller tests it against "", so it is cleared
            // here: any way of closing without a choice leaves "".
            Init.ultPeriodo = "";
        }

        #region Eventos

        private void frmPeriodoElegir_Load(object sender, EventArgs e)
        {
            CargarPeriodos();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Escape also lands here: this button is the form's CancelButton.
            Init.ultPeriodo = "";
            Close();
        }

        private void cmdElegir_Click(object sender, EventArgs e)
        {
            ElegirPeriodo();
        }

        private void grdPeriodos_DoubleClick(object sender, EventArgs e)
        {
            DataGridView grd = sender as DataGridView;
            if (grd != null)
            {
                Point pt = grd.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = grd.HitTest(pt.X, pt.Y);
                // A double-click on a column header sorts the grid; it is not a choice.
                if (hit.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    ElegirPeriodo();
                }
            }
        }

        private void grdPeriodos_KeyDown(object sender, KeyEventArgs e)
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

        private void ElegirPeriodo()
        {
            if (grdPeriodos.SelectedRows.Count > 0)
            {
                // Cells[0] holds perxsec.P_CODIGO, the text the caller's grid headers carry.
                Init.ultPeriodo = Convert.ToString(grdPeriodos.SelectedRows[0].Cells[0].Value);
                Close();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same periods, in the same order, as the caller's CargarPeriodosSeccion.
        /// </summary>
        private void CargarPeriodos()
        {
            MySqlCommand comando = new MySqlCommand("SELECT P.P_CODIGO, P.P_DESCRIP FROM perxsec P, cursos C " +
                "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = @curso ORDER BY P.ORDEN ", Init.bd.dbDat);
            MySqlDataReader dr;

            comando.Parameters.AddWithValue("@curso", curso);
            grdPeriodos.Rows.Clear();

            try
            {
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    grdPeriodos.Rows.Add(Convert.ToString(dr["P_CODIGO"]), Convert.ToString(dr["P_DESCRIP"]));
                }
                dr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // With no rows there is nothing to pick, so Elegir is disabled.
            cmdElegir.Enabled = grdPeriodos.Rows.Count > 0;
        }

        #endregion
    }
}
