using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmMateriaElegir : FrmBase
    {
        private string curso;

        public frmMateriaElegir()
        {
            InitializeComponent();
            curso = "";
            // 0 tells the caller nothing was chosen, whichever way the form is closed.
            Init.ultMateria = 0;
        }

        /// <summary>
        /// Only the subjects of the course codCurso (matxcur), in the course's order.
        /// </summary>
        public frmMateriaElegir(string codCurso)
        {
            InitializeComponent();
            curso = codCurso;
            Init.ultMateria = 0;
        }

        #region Eventos

        private void frmMateriaElegir_Load(object sender, EventArgs e)
        {
            CargarMaterias();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Escape also lands here: this button is the form's CancelButton.
            Init.ultMateria = 0;
            Close();
        }

        private void cmdElegir_Click(object sender, EventArgs e)
        {
            ElegirMateria();
        }

        private void grdMaterias_DoubleClick(object sender, EventArgs e)
        {
            DataGridView grd = sender as DataGridView;
            if (grd != null)
            {
                Point pt = grd.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = grd.HitTest(pt.X, pt.Y);
                // A double-click on a column header sorts the grid; it is not a choice.
                if (hit.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    ElegirMateria();
                }
            }
        }

        private void grdMaterias_KeyDown(object sender, KeyEventArgs e)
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

        private void ElegirMateria()
        {
            if (grdMaterias.SelectedRows.Count > 0)
            {
                // Cells[0] holds materias.M_CODIGO.
                Init.ultMateria = Convert.ToInt32(grdMaterias.SelectedRows[0].Cells[0].Value);
                Close();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CargarMaterias()
        {
            MySqlCommand comando = new MySqlCommand();
            MySqlDataReader dr;

            if (curso != "")
            {
                comando.CommandText = "SELECT M.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M " +
                    "WHERE MC.M_CODIGO = M.M_CODIGO AND MC.C_CODIGO = @curso ORDER BY MC.ORDEN ";
                comando.Parameters.AddWithValue("@curso", curso);
            }
            else
            {
                comando.CommandText = "SELECT M_CODIGO, M_DESCRIP FROM materias ORDER BY M_CODIGO ";
            }
            comando.Connection = Init.bd.dbDat;
            grdMaterias.Rows.Clear();

            try
            {
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    grdMaterias.Rows.Add(Convert.ToString(dr["M_CODIGO"]), Convert.ToString(dr["M_DESCRIP"]));
                }
                dr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // With no rows there is nothing to pick, so Elegir is disabled.
            cmdElegir.Enabled = grdMaterias.Rows.Count > 0;
        }

        #endregion
    }
}
