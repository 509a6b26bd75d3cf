using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmCursosElegir : FrmBase
    {
        private bool porEvaluaciones;
        private string menuEvaluaciones;

        public frmCursosElegir()
        {
            InitializeComponent();
            porEvaluaciones = false;
            menuEvaluaciones = "";
            // Init.ultCurso starts as null and callers test it against "", so it is cleared here:
            // any way of closing without a choice leaves "".
            Init.ultCurso = "";
        }

        /// <summary>
        /// Evaluations mode: only the courses the user may work on for the menu group menuEval
        /// ("2100", "2200", "2400", "3000"), the same list as the caller's own course combo.
        /// </summary>
        public frmCursosElegir(bool porEval, string menuEval)
        {
            InitializeComponent();
            porEvaluaciones = porEval;
            menuEvaluaciones = menuEval;
            Init.ultCurso = "";
        }

        #region Eventos

        private void frmCursosElegir_Load(object sender, EventArgs e)
        {
            CargarCursos();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Escape also lands here: this button is the form's CancelButton.
            Init.ultCurso = "";
            Close();
        }

        private void cmdElegir_Click(object sender, EventArgs e)
        {
            ElegirCurso();
        }

        private void grdCursos_DoubleClick(object sender, EventArgs e)
        {
            DataGridView grd = sender as DataGridView;
            if (grd != null)
            {
                Point pt = grd.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = grd.HitTest(pt.X, pt.Y);
                // A double-click on a column header sorts the grid; it is not a choice.
                if (hit.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    ElegirCurso();
                }
            }
        }

        private void grdCursos_KeyDown(object sender, KeyEventArgs e)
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

        private void ElegirCurso()
        {
            if (grdCursos.SelectedRows.Count > 0)
            {
                // Cells[0] holds cursos.C_CODIGO.
                Init.ultCurso = Convert.ToString(grdCursos.SelectedRows[0].Cells[0].Value);
                Close();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Plain mode lists every course. Evaluations mode copies the callers' CargarCursos: courses
        /// with a section and active students outside the enrolment plan; for the grade menus also
        /// with periods and subjects; and, except for ADMIN and the vendor user, only those granted to the
        /// user in permisosxcurso for the menu group.
        /// </summary>
        private void CargarCursos()
        {
            MySqlCommand comando = new MySqlCommand();
            MySqlDataReader dr;
            string sql;

            if (porEvaluaciones)
            {
                sql = "SELECT C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
                sql += "WHERE C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                // The partes (3000) combos do not ask for periods or subjects.
                if (menuEvaluaciones != "3000")
                {
                    sql += "AND C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                    sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                }
                sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                sql += "AND L.PLANCUO <> @plan) ";
                comando.Parameters.AddWithValue("@plan", Init.bd.glbPlanInscriptos);

                if (!EsUsuarioSinRestricciones())
                {
                    sql += "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC ";
                    sql += "WHERE PC.pcuusu_Nombre = @usuario AND PC.pcu_Menu = @menu) ";
                    comando.Parameters.AddWithValue("@usuario", Init.glbUsuCod);
                    comando.Parameters.AddWithValue("@menu", menuEvaluaciones);
                }
                sql += "ORDER BY C.C_CODIGO ";
            }
            else
            {
                sql = "SELECT C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";
            }

            comando.CommandText = sql;
            comando.Connection = Init.bd.dbDat;
            grdCursos.Rows.Clear();

            try
            {
                dr = comando.ExecuteReader();
                while (dr.Read())
                {
                    grdCursos.Rows.Add(Convert.ToString(dr["C_CODIGO"]), Convert.ToString(dr["C_DESCRIP"]));
                }
                dr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // With no rows there is nothing to pick, so Elegir is disabled.
            cmdElegir.Enabled = grdCursos.Rows.Count > 0;
        }

        #endregion
    }
}
