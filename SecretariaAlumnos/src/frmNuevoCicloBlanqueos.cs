/*
 * Clears chosen categories of last year's data for a new cycle. cmdAceptar_Click rejects an empty
 * selection, then hands each checked category, in a fixed order, to Blanquear. Blanquear asks for
 * confirmation, runs that category's statements on Init.bd.dbDat and records the action. The
 * closing message counts the categories that Blanquear reported as done.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

// Nuevo Ciclo - Blanqueos

namespace Secretaría_Alumnos
{
    public partial class frmNuevoCicloBlanqueos : FrmBase
    {
        public frmNuevoCicloBlanqueos()
        {
            InitializeComponent();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Blanquea, para el nuevo ciclo, cada dato marcado del año anterior, previa confirmación de cada uno.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            int cant = 0;

            if (!chkNotasParciales.Checked && !chkNotasFinales.Checked && !chkNotasOrient.Checked && !chkInasistencias.Checked && !chkSanciones.Checked)
            {
                MessageBox.Show("Debe seleccionar al menos un dato a blanquear.", "Blanqueos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // && short-circuits, so an unchecked box never reaches Blanquear and never shows its
            // confirmation.
            if (chkNotasParciales.Checked && Blanquear("las Notas Parciales", "DELETE FROM parcial "))
                cant++;
            if (chkNotasFinales.Checked && Blanquear("las Notas Finales", "DELETE FROM evalua "))
                cant++;
            if (chkNotasOrient.Checked && Blanquear("las Notas Orientadoras", "DELETE FROM orixalum "))
                cant++;
            // Absences and sanctions share the parte table and are told apart by P_TIPO 0 and 1,
            // so each category deletes only its own rows and then zeroes its own counters in
            // legajos.
            if (chkInasistencias.Checked && Blanquear("las Inasistencias", "DELETE FROM parte WHERE P_TIPO = 0 ",
                    "UPDATE legajos SET INASIS = 0, INASIS_I = 0, EMITIO_R1 = 'N', EMITIO_R2 = 'N' "))
                cant++;
            if (chkSanciones.Checked && Blanquear("las Sanciones", "DELETE FROM parte WHERE P_TIPO = 1 ", "UPDATE legajos SET AMONEST = 0 "))
                cant++;

            // For example, three boxes checked with one confirmation declined shows 2.
            MessageBox.Show("Terminó el Blanqueo. Datos blanqueados: " + cant.ToString() + ".", "Blanqueos", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private bool Blanquear(string dato, params string[] sentencias)
        {
            if (MessageBox.Show("¿Está seguro de blanquear " + dato + " de todos los alumnos?\n\n" +
                "Este proceso no se puede deshacer.", "Confirmar Blanqueo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;

            // Statements run one at a time in the given order; if one throws, those before it have
            // already run, the error is shown and false is returned before anything is logged.
            foreach (string sentencia in sentencias)
            {
                try
                {
                    new MySqlCommand(sentencia, Init.bd.dbDat).ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al blanquear " + dato + ": " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            RegistroAccion("Blanqueo de Nuevo Ciclo: " + dato + ".");
            return true;
        }
    }
}
