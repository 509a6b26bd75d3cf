/*
 * Lists the terminal PC names stored in the terminal table in a read-only grid and lets the user
 * delete the selected one. Loading the form fills the grid. A confirmed delete runs a DELETE keyed
 * on the PC name, logs the action through RegistroAccion, then reloads the grid from the table.
 */
using System;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmAyudaAcercaDeTerminales : FrmBase
    {
        public frmAyudaAcercaDeTerminales()
        {
            InitializeComponent();
        }

        private void frmAyudaAcercaDeTerminales_Load(object sender, EventArgs e)
        {
            CargarTerminales();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            // The grid allows only single full-row selection, so at most one row is handled here.
            if (grdTerminales.SelectedRows.Count > 0)
            {
                string sql = "";
                // Cell 0 holds the ter_nombre_pc value loaded by CargarTerminales.
                string terminal = Convert.ToString(grdTerminales.SelectedRows[0].Cells[0].Value.ToString());

                if (MessageBox.Show("¿Está seguro de eliminar la Terminal seleccionada?" + "\n" + "\n" + "\n" + "¿Desea continuar?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                sql = "DELETE FROM terminal " +
                      "WHERE ter_nombre_pc = " + SqlStr(terminal) + " ";
                Init.bd.EjecutarSentenciaMan(sql);

                RegistroAccion("Se eliminó la Terminal '" + terminal + "' del Sistema.");

                // Reloading the grid from the table drops the deleted name from the list.
                CargarTerminales();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CargarTerminales()
        {
            // Names come back sorted alphabetically.
            string sql = "SELECT ter_nombre_pc " +
                         "FROM terminal " +
                         "ORDER BY ter_nombre_pc ";

            grdTerminales.Rows.Clear();
            Init.bd.consultarMan(ref grdTerminales, sql);
        }
    }
}
