/*
 * Lists the courses whose pass order (ORD_PASAJE) is positive, lets the user tick some, and on
 * confirmation moves their students to the next course by order. Students of a course that has no
 * next course instead get an exit date and cause. Column 0 of the grid is the tick box and column
 * 1 the course code. CargarCursos fills the grid on load and again after the pass. PasajeCursos
 * walks the ticked codes from last to first, sums the updated rows per outcome, logs a summary
 * through RegistroAccion and shows the totals.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

// Nuevo Ciclo - Pasaje de Cursos

namespace Secretaría_Alumnos
{
    public partial class frmNuevoCicloPasajeCursos : FrmBase
    {
        public frmNuevoCicloPasajeCursos()
        {
            InitializeComponent();
        }

        private void frmNuevoCicloPasajeCursos_Load(object sender, EventArgs e)
        {
            // The exit date defaults to today; only its date part is written, and only for courses
            // whose students exit.
            dtpFechaEgr.Value = DateTime.Today;
            CargarCursos();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            List<string> cursos = new List<string>();

            foreach (DataGridViewRow row in grdCursos.Rows)
            {
                // The query fills column 0 with 0, so unticked rows convert to false.
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    cursos.Add(Convert.ToString(row.Cells[1].Value));
                }
            }

            if (cursos.Count == 0)
            {
                MessageBox.Show("Debe seleccionar al menos un Curso para realizar el Pasaje de Cursos", "Seleccionar Curso", MessageBoxButtons.OK);
                return;
            }

            if (MessageBox.Show("¿Está seguro de realizar el Pasaje de Cursos?\n" +
                "Los alumnos activos de los cursos seleccionados pasarán al curso siguiente y los del último curso egresarán.\n\n" +
                "Este proceso no se puede deshacer.", "Pasaje de Cursos", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            PasajeCursos(cursos);
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }

        private void grdCursos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0 && grdCursos.Rows.Count > 0)
            {
                // The first row decides the toggle: if it is ticked, every row is unticked,
                // otherwise every row is ticked.
                bool marca = Convert.ToBoolean(grdCursos.Rows[0].Cells[0].Value);
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    row.Cells[0].Value = !marca;
                }
                // Without this, a tick box cell that is in edit mode would keep showing its old
                // value.
                grdCursos.RefreshEdit();
                grdCursos.ClearSelection();
            }
        }

        /// <summary>
        /// El curso siguiente es el de Nº de orden de pasaje (cursos.ORD_PASAJE) inmediato superior;
        /// si no existe, el curso es el último y sus alumnos egresan.
        /// Los cursos se procesan del último al primero, para que ningún alumno pase dos veces.
        /// </summary>
        private void PasajeCursos(List<string> cursos)
        {
            MySqlCommand cmd;
            object destino;
            int pasados = 0, egresados = 0, cant;
            string causa = txtCausaEgr.Text;

            // Codes arrive in grid order, that is, ascending ORD_PASAJE. Example: ticked A (order
            // 1) and B (order 2). B is handled first, so its students exit. Then A's students move
            // into B, and B is not visited again.
            for (int i = cursos.Count - 1; i >= 0; i--)
            {
                // Finds the course whose order is one higher. If several share that order, the
                // lowest code wins, matching the target CargarCursos shows. No row means null, and
                // the students exit.
                cmd = new MySqlCommand("SELECT D.C_CODIGO FROM cursos C, cursos D WHERE C.C_CODIGO = @curso " +
                                       "AND C.ORD_PASAJE > 0 AND D.ORD_PASAJE = C.ORD_PASAJE + 1 ORDER BY D.C_CODIGO LIMIT 1 ", Init.bd.dbDat);
                cmd.Parameters.AddWithValue("@curso", cursos[i]);
                destino = cmd.ExecuteScalar();

                if (destino == null)
                {
                    // Only rows with no exit date whose PLANCUO differs from
                    // Init.bd.glbPlanInscriptos are touched, in both branches.
                    cmd = new MySqlCommand("UPDATE legajos SET FECHA_EGR = @fecha, CAUSA_EGR = @causa WHERE CURSO = @curso " +
                                           "AND FECHA_EGR IS NULL AND PLANCUO <> @plan ", Init.bd.dbDat);
                    cmd.Parameters.AddWithValue("@fecha", dtpFechaEgr.Value.Date);
                    cmd.Parameters.AddWithValue("@causa", causa);
                }
                else
                {
                    cmd = new MySqlCommand("UPDATE legajos SET CURSO = @destino WHERE CURSO = @curso " +
                                           "AND FECHA_EGR IS NULL AND PLANCUO <> @plan ", Init.bd.dbDat);
                    cmd.Parameters.AddWithValue("@destino", Convert.ToString(destino));
                }
                // Both statements share these two parameters, so they are added after the branch
                // picks the command.
                cmd.Parameters.AddWithValue("@curso", cursos[i]);
                cmd.Parameters.AddWithValue("@plan", Init.bd.glbPlanInscriptos);

                try
                {
                    cant = cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error en el Pasaje del Curso " + cursos[i] + ": " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On a failed update the loop goes on with the remaining courses, and this
                    // course adds nothing to either count.
                    continue;
                }

                if (destino == null)
                {
                    // ExecuteNonQuery returns the number of affected rows, so the totals count
                    // students, not courses.
                    egresados += cant;
                }
                else
                {
                    pasados += cant;
                }
            }

            RegistroAccion("Pasaje de Cursos. Cursos: " + string.Join(", ", cursos) + ". Alumnos pasados: " + pasados.ToString()
                + ". Alumnos egresados: " + egresados.ToString() + ".");

            MessageBox.Show("Terminó el Pasaje de Cursos. \nCursos seleccionados: " + cursos.Count.ToString()
                + ".\nAlumnos pasados al curso siguiente: " + pasados.ToString()
                + ".\nAlumnos egresados: " + egresados.ToString() + ".", "Pasaje de Cursos", MessageBoxButtons.OK);

            // The reload shows the new state and leaves every row unticked.
            CargarCursos();
        }

        /// <summary>
        /// Cursos con Nº de orden de pasaje, en ese orden, con el curso al que pasan sus alumnos.
        /// </summary>
        private void CargarCursos()
        {
            string sql;

            // The leading 0 fills the tick box column. The last column shows the target as "code -
            // description", or 'Egresa' when the course has no next course.
            sql = "SELECT 0, C.C_CODIGO, C.C_DESCRIP, C.ORD_PASAJE, ";
            sql += "IFNULL((SELECT CONCAT(D.C_CODIGO, ' - ', D.C_DESCRIP) FROM cursos D WHERE D.ORD_PASAJE = C.ORD_PASAJE + 1 ";
            sql += "ORDER BY D.C_CODIGO LIMIT 1), 'Egresa') FROM cursos C WHERE C.ORD_PASAJE > 0 ORDER BY C.ORD_PASAJE, C.C_CODIGO ";

            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, sql);
        }
    }
}
