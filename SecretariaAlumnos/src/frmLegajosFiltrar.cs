/*
 * Dialog for choosing one legajo filter and, for the course or section options, one row from a
 * grid. On Aceptar it writes a code from 0 to 6 into Init.bd.filtroLegajos, one code per radio
 * button from optTodos to optSeccion. For codes 5 and 6 it also writes the checked row's code into
 * Init.bd.filtraLegCurSec, then it closes. Every radio button goes through AnalizarOption, which
 * widens the form and shows the matching grid. Checkbox clicks in either grid go through
 * UnItemCheckeado, which keeps at most one row checked, and ValidarDatos requires one checked row
 * before saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace Secretaría_Alumnos
{
    public partial class frmLegajosFiltrar : Form
    {
        public frmLegajosFiltrar()
        {
            InitializeComponent();
        }

        private void frmLegajosFiltrar_Load(object sender, EventArgs e)
        {
            //Default todos los Legajos
            Init.bd.filtroLegajos = 0;
            // Both grids are filled on load even though at most one is shown, so switching options
            // runs no further query.
            CargarCursos();
            CargarSecciones();
        }

        //boton Aceptar
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Nothing is saved and the form stays open when a visible grid has no checked row;
            // ValidarDatos shows the message itself.
            if(!ValidarDatos())
                return;
         
            //Guardar en la clase de Base de datos el valor de lo seleccionado
            if (optTodos.Checked)
                Init.bd.filtroLegajos = 0;
            // These are separate ifs, not else-ifs, but all seven radio buttons share grpOpciones,
            // so only one is checked and only one code is written.
            if (optMarcados.Checked)
                Init.bd.filtroLegajos = 1;
            if (optNoMarcados.Checked)
                Init.bd.filtroLegajos = 2;
            if (optActivos.Checked)
                Init.bd.filtroLegajos = 3;
            if (optInactivos.Checked)
                Init.bd.filtroLegajos = 4;
            if (optCurso.Checked)
            {
                Init.bd.filtroLegajos = 5;
                // Column 1 of the checked row holds the code; if several rows were checked the
                // last would win, but UnItemCheckeado keeps at most one.
                foreach (DataGridViewRow fila in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value) == true)
                        Init.bd.filtraLegCurSec = fila.Cells[1].Value.ToString();
                }
            }
            if (optSeccion.Checked)
            {
                Init.bd.filtroLegajos = 6;
                foreach (DataGridViewRow fila in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value) == true)
                        Init.bd.filtraLegCurSec = fila.Cells[1].Value.ToString();
                }
            }
            //cerrar la actual
            Close();
        }

        //checks
        private void optTodos_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button losing the check and for the one gaining it, so
            // AnalizarOption runs twice per switch and ends with the same layout.
            AnalizarOption();
        }
        private void optMarcados_CheckedChanged(object sender, EventArgs e)
        {
            AnalizarOption();
        }
        private void optNoMarcados_CheckedChanged(object sender, EventArgs e)
        {
            AnalizarOption();
        }
        private void optActivos_CheckedChanged(object sender, EventArgs e)
        {
            AnalizarOption();
        }

        private void optInactivos_CheckedChanged(object sender, EventArgs e)
        {
            AnalizarOption();
        }
        private void optCurso_CheckedChanged(object sender, EventArgs e)
        {
            AnalizarOption();
        }
        private void optSeccion_CheckedChanged(object sender, EventArgs e)
        {
            AnalizarOption();
        }


        //check de las grillas
        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = sender as DataGridView;
            if (dg != null)
            {
                // The click is located again from the current mouse position, and it goes on only
                // for a data row (index 0 or more) in checkbox column 0. This also gives
                // UnItemCheckeado a valid row index.
                Point p = dg.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = dg.HitTest(p.X, p.Y);
                if ((hit.RowIndex >= 0) && (hit.ColumnIndex == 0))
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }
        }
        private void grdSecciones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = sender as DataGridView;
            if (dg != null)
            {
                Point p = dg.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = dg.HitTest(p.X, p.Y);
                if ((hit.RowIndex >= 0) && (hit.ColumnIndex == 0))
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }
        }

        //out de los grids
        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }
        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }
        #region Metodos Privados
        private bool ValidarDatos()
        {
            // Both blocks share contar; AnalizarOption never shows both groups at once, so the
            // count never mixes the two grids.
            int contar = 0;
            //cursos
            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow fila in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value) == true)
                        contar ++;
                }
                //no hay asignado
                if (contar == 0)
                {
                    MessageBox.Show("Debe seleccionar un Curso para aplicar el Filtro", "Seleccionar Curso", MessageBoxButtons.OK);
                    return false;
                }
            }


            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow fila in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(fila.Cells[0].Value) == true)
                        contar++;
                }
                //no hay asignado
                if (contar == 0)
                {
                    MessageBox.Show("Debe seleccionar una Sección para aplicar el Filtro", "Seleccionar Sección", MessageBoxButtons.OK);
                    return false;
                }
            }
            return true;
        }
        private void AnalizarOption()
        {
            // Widths match the layout: the grid groups start at x 216 and are 332 wide, so they
            // end at 548, and the button at 465 with width 83 also ends at 548. In narrow mode the
            // button at 127 ends at 210, the right edge of grpOpciones (5 plus 205).
            if (optCurso.Checked || optSeccion.Checked)
            {
                this.Width = 561;
                cmdAceptar.Left = 465;
                if (optCurso.Checked)
                {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                }
                else
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                }
                CenterToScreen();
            }
            else
            {
                this.Width = 221;
                cmdAceptar.Left = 127;
                grpCursos.Visible = false;
                grpSecciones.Visible = false;
                CenterToScreen();
            }
        }
        private void CargarCursos()
        {
            // The selected columns follow the grid's column order: a literal 0 for the checkbox,
            // then the code and the description, sorted by code.
            string select = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, select);
        }
        private void CargarSecciones()
        {
            string select = "SELECT 0, S_CODIGO, S_DESCRIP FROM seccion ORDER BY S_CODIGO ";
            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, select);
        }
        private void UnItemCheckeado(DataGridView grilla)
        {
            if (grilla != null)
            {
                int fila;
                bool valor;
                Point p = grilla.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = grilla.HitTest(p.X, p.Y);
                fila = hit.RowIndex;
                // The old value is read before every row is cleared. Clicking the checked row
                // unchecks it and leaves none checked, while clicking another row moves the single
                // check there: with row 2 checked, a click on row 4 leaves only row 4 checked.
                valor = Convert.ToBoolean(grilla.Rows[fila].Cells[0].Value);
                foreach (DataGridViewRow filas in grilla.Rows)
                {
                    filas.Cells[0].Value = false;
                }
                grilla.Rows[fila].Cells[0].Value = !valor;
                // RefreshEdit reloads the current cell's display from its value, so a checkbox
                // still in edit mode does not show its old state.
                grilla.RefreshEdit();
                grilla.ClearSelection();
            }
        }
        #endregion
    }
}
