/*
 * Lets the user pick a teacher from the docentes table and leaves the chosen legajo in
 * Init.ultDocente, or an empty string when the dialog is left with Salir. On load the grid is
 * filled first, then each filter combo is built from the grid rows right after sorting the grid by
 * that combo's column, so a combo item's index is a grid row index. Entering a combo re-sorts the
 * grid by the same column to keep that mapping, and picking an item selects the matching row. The
 * Elegir button or a double-click on a row confirms the selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmDocentesElegir : FrmBase
    {
        public frmDocentesElegir()
        {
            InitializeComponent();
        }

        private void frmDocentesElegir_Load( object sender, EventArgs e )
        {
            // The order matters: both combo loaders read their items from the grid rows, so the
            // grid must be filled first.
            CargarDocentes();
            CargarComboLegajos();
            CargarComboNombreLeg();
        }

        private void cmdSalir_Click( object sender, EventArgs e )
        {
            // Cleared so that leaving without a choice leaves no legajo from an earlier pick.
            Init.ultDocente = "";
            Close();
        }

        private void cmdElegir_Click( object sender, EventArgs e )
        {
            // With MultiSelect off there is at most one selected row, and cell 0 holds the legajo.
            if( grdLegajos.SelectedRows.Count > 0 )
            {
                Init.ultDocente = Convert.ToString( grdLegajos.SelectedRows[0].Cells[0].Value );
                Close();
            }
            else
            {
                MessageBox.Show( "Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
        }

        private void cboNombre_SelectedValueChanged( object sender, EventArgs e )
        {
            // The combo index is used directly as a grid row index; this relies on the grid being
            // sorted by colNombre, as cboNombre_Enter and CargarComboNombreLeg leave it. For
            // example, the third name alphabetically has index 2 and sits in row 2 of the
            // name-sorted grid.
            int selectedRow = cboNombre.SelectedIndex;

            // SelectedIndex is -1 when nothing is chosen, so no row is touched.
            if( selectedRow >= 0 )
            {
                grdLegajos.Rows[selectedRow].Selected = true;
                // Setting CurrentCell also scrolls the grid so the matched row is visible.
                grdLegajos.CurrentCell = grdLegajos.Rows[selectedRow].Cells[0];
            }
        }

        private void cboNombre_KeyDown( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Enter )
            {
                // Enter moves focus to Elegir rather than confirming directly, so the user
                // confirms with a second key press.
                cmdElegir.Focus();
            }
        }

        private void cboNombre_Enter( object sender, EventArgs e )
        {
            // Restores the name order the combo's item indexes were built on.
            grdLegajos.Sort( colNombre, ListSortDirection.Ascending );
        }

        private void cboLegajo_SelectedValueChanged( object sender, EventArgs e )
        {
            int selectedRow = cboLegajo.SelectedIndex;

            if( selectedRow >= 0 )
            {
                grdLegajos.Rows[selectedRow].Selected = true;
                grdLegajos.CurrentCell = grdLegajos.Rows[selectedRow].Cells[0];
            }
        }

        private void cboLegajo_KeyDown( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Enter )
            {
                cmdElegir.Focus();
            }
        }

        private void cboLegajo_Enter( object sender, EventArgs e )
        {
            // Restores the legajo order the combo's item indexes were built on.
            grdLegajos.Sort( colLeg, ListSortDirection.Ascending );
        }

        private void grdLegajos_DoubleClick( object sender, EventArgs e )
        {
            DataGridView grd;
            grd = sender as DataGridView;

            if( grd != null )
            {
                // DoubleClick carries no coordinates, so the current mouse position is converted
                // to grid coordinates for the hit test.
                Point clickPoint = grd.PointToClient( Control.MousePosition );
                DataGridView.HitTestInfo hit = grd.HitTest( clickPoint.X, clickPoint.Y );

                // A double-click on a column header only sorts the grid and does not choose a
                // teacher.
                if( hit.Type != DataGridViewHitTestType.ColumnHeader )
                {
                    if( grdLegajos.SelectedRows.Count > 0 )
                    {
                        Init.ultDocente = Convert.ToString( grdLegajos.SelectedRows[0].Cells[0].Value );
                        Close();
                    }
                    else
                    {
                        MessageBox.Show( "Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    }
                }
            }
        }

        private void grdLegajos_KeyDown( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Enter )
            {
                cmdElegir.Focus();
            }
        }

        private void CargarDocentes()
        {
            MySqlDataReader dr;
            string sql;

            sql = "SELECT LEGAJO, APELLIDO, FECHA_EGR ";
            sql = sql + "FROM docentes ORDER BY LEGAJO ";

            // The grid is emptied before the query, so a failed query leaves it empty or holding
            // only the rows read before the error.
            grdLegajos.Rows.Clear();

            try
            {
                dr = Init.bd.consultar( sql );

                if( dr.HasRows == true )
                {
                    // Only slots 0 and 1 are filled, matching colLeg and colNombre.
                    object[] registro = new object[5];

                    while( dr.Read() )
                    {
                        registro[0] = Convert.ToString( dr["LEGAJO"] );
                        registro[1] = Convert.ToString( dr["APELLIDO"] );
                        grdLegajos.Rows.Add( registro );
                    }
                }

                dr.Close();

            }
            catch( Exception err )
            {
                MessageBox.Show( err.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }

            // Elegir is disabled whenever the grid ends up empty, including after a failed query.
            if( grdLegajos.Rows.Count == 0 )
            {
                cmdElegir.Enabled = false;
            }
            else
            {
                cmdElegir.Enabled = true;
            }
        }

        private void CargarComboLegajos()
        {
            int i;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            // Sorting first makes list index i match grid row i in legajo order; the codigo stored
            // is that row index, not the legajo.
            grdLegajos.Sort( colLeg, ListSortDirection.Ascending );

            for( i = 0; i < grdLegajos.Rows.Count; i++ )
            {
                // The legajo is trimmed for display; grid cells hold strings because
                // Convert.ToString produced them.
                lista.Add( new RegistroCombo( i.ToString(), grdLegajos.Rows[i].Cells[0].Value.ToString().Trim() ) );
            }

            cboLegajo.DisplayMember = "descripcion";
            cboLegajo.ValueMember = "codigo";
            cboLegajo.DataSource = lista;

            // Suggestions come from a separate query, so they only help typing; selecting a grid
            // row still goes through the combo's items.
            cboLegajo.AutoCompleteCustomSource = LoadAutoCompleteLegajo();
            cboLegajo.AutoCompleteMode = AutoCompleteMode.Suggest;
            cboLegajo.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void CargarComboNombreLeg()
        {
            int i;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            // Re-sorts by name so list index i matches grid row i in name order, leaving the grid
            // name-sorted when the form opens.
            grdLegajos.Sort( colNombre, ListSortDirection.Ascending );

            for( i = 0; i < grdLegajos.Rows.Count; i++ )
            {
                lista.Add( new RegistroCombo( i.ToString(), grdLegajos.Rows[i].Cells[1].Value.ToString() ) );
            }

            cboNombre.DisplayMember = "descripcion";
            cboNombre.ValueMember = "codigo";
            cboNombre.DataSource = lista;
            
            cboNombre.AutoCompleteCustomSource = LoadAutoComplete();
            cboNombre.AutoCompleteMode = AutoCompleteMode.Suggest;
            cboNombre.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private AutoCompleteStringCollection LoadAutoComplete()
        {
            MySqlDataReader dr;
            string sql;
            AutoCompleteStringCollection stringCol = new AutoCompleteStringCollection();

            // On a query error the message is shown and whatever names were read so far, possibly
            // none, are returned.
            sql = "SELECT APELLIDO FROM docentes ORDER BY APELLIDO ";

            try
            {
                dr = Init.bd.consultar( sql );

                if( dr.HasRows == true )
                {
                    while( dr.Read() )
                    {
                        stringCol.Add( Convert.ToString( dr["APELLIDO"] ) );
                    }
                }

                dr.Close();
            }
            catch( Exception err )
            {
                MessageBox.Show( err.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }

            return stringCol;
        }

        private AutoCompleteStringCollection LoadAutoCompleteLegajo()
        {
            MySqlDataReader dr;
            string sql;
            AutoCompleteStringCollection stringCol = new AutoCompleteStringCollection();

            // On a query error the message is shown and whatever legajos were read so far,
            // possibly none, are returned.
            sql = "SELECT LEGAJO FROM docentes ORDER BY LEGAJO ";

            try
            {
                dr = Init.bd.consultar( sql );

                if( dr.HasRows == true )
                {
                    while( dr.Read() )
                    {
                        // Trimmed the same way as the combo items so suggestions match their
                        // display text.
                        stringCol.Add( Convert.ToString( dr["LEGAJO"] ).Trim() );
                    }
                }

                dr.Close();
            }
            catch( Exception err )
            {
                MessageBox.Show( err.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }

            return stringCol;
        }
    }
}
