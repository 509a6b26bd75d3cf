using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    //*** FRM HERR. MANTENIMIENTO GENERAL / EQUIPARAR FECHAS DE EGRESO COBRANZAS **********************

    public partial class frmHerrMantEquipararFechasEgr : FrmBase
    {
        /// <summary>
        /// Both stay empty until a base is picked in cmdBuscar_Click, and cmdAceptar refuses to run
        /// while nomBaseCobranzas is empty.
        /// </summary>
        private string nomBaseCobranzas;     //* Base de Cobranzas elegida
        private string nomServerCobranzas;   //* Servidor de la Base de Cobranzas elegida

        public frmHerrMantEquipararFechasEgr()
        {
            InitializeComponent();
            nomBaseCobranzas = "";
            nomServerCobranzas = "";
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            // The picker hands back its choice through Init.ultBaseDatos and Init.ultServerDatos,
            // which are read once it has closed. A cancelled pick keeps the previous choice and
            // text.
            frmHerrBDElegir frmElegir = new frmHerrBDElegir();
            frmElegir.ShowDialog(this);
            frmElegir.Dispose();

            // The picker leaves both values empty when nothing was chosen.
            if (Init.ultBaseDatos != "")
            {
                nomBaseCobranzas = Init.ultBaseDatos;
                nomServerCobranzas = Init.ultServerDatos;
                txtBase.Text = nomBaseCobranzas + " (" + nomServerCobranzas + ")";
            }
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (nomBaseCobranzas == "")
            {
                MessageBox.Show("Debe seleccionar la Base de Cobranzas.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both databases are named in one statement on the current connection, so they must
            // be on the same server.
            if (nomServerCobranzas.ToLower() != Init.bd.serverDatos.ToLower())
            {
                MessageBox.Show("La Base de Cobranzas debe pertenecer al mismo Servidor.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("¿Confirma equiparar las Fechas de Egreso de la Base '" + nomBaseCobranzas + "' con las de la Base actual?", "Confirmar proceso", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // Each student of the Cobranzas base takes the exit date this base has for the same
            // MATRICULA; only the rows that differ are written.
            string sql = "UPDATE `" + nomBaseCobranzas.Replace("`", "``") + "`.legajos C, legajos L ";
            sql = sql + "SET C.FECHA_EGR = L.FECHA_EGR ";
            // <=> is null-safe, so two NULL dates count as equal, and a NULL on one side only
            // counts as different and gets copied.
            sql = sql + "WHERE C.MATRICULA = L.MATRICULA AND NOT (C.FECHA_EGR <=> L.FECHA_EGR) ";

            int cantidad;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The unqualified legajos resolves to the database of the dbDat connection, which
                // is the current base.
                cantidad = new MySqlCommand(sql, Init.bd.dbDat).ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("No se pudieron equiparar las Fechas de Egreso\n\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Cursor.Current = Cursors.Default;

            // The count is logged even when it is zero.
            RegistroAccion("Equiparar Fechas de Egreso con Base de Cobranzas '" + nomBaseCobranzas + "'. Legajos actualizados: " + cantidad + ".");
            MessageBox.Show("Proceso finalizado. Legajos actualizados: " + cantidad + ".", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
