/*
 * Filters the system transaction log by date range, user and action text, then opens a modal view
 * of the matching entries. Load fills the user list from the log itself. Accept checks that the
 * dates are in order, replaces this machine's rows in comodin with the matching log entries, and
 * opens the view only if that query succeeded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    //*** FRM HERR. SEGURIDAD / VER REGISTRO DE TRANSACCIONES *****************************************

    public partial class frmHerrRegistroTransacciones : FrmBase
    {
        public frmHerrRegistroTransacciones()
        {
            InitializeComponent();
        }

        private void frmHerrRegistroTransacciones_Load(object sender, EventArgs e)
        {
            // Every user that has entries in the log, so entries of deleted users can be found too.
            List<RegistroCombo> lst = new List<RegistroCombo>();
            lst.Add(new RegistroCombo("", "< Todos >"));
            // The user name is used as both code and text, so SelectedValue is the name that is
            // compared with regusu_nombre.
            Init.bd.CargarLista(ref lst, "SELECT DISTINCT regusu_nombre AS codigo, regusu_nombre FROM registro_sistema ORDER BY regusu_nombre ", false, false);
            cboUsuario.DisplayMember = "descripcion";
            cboUsuario.ValueMember = "codigo";
            cboUsuario.DataSource = lst;
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so the time of day held by the pickers does not matter.
            if (dtpDesde.Value.Date > dtpHasta.Value.Date)
            {
                MessageBox.Show("La Fecha Desde no puede ser mayor a la Fecha Hasta.", "Fechas incorrectas");
                dtpDesde.Focus();
                return;
            }

            // The entries go to this terminal's rows of comodin, which is what the view reads:
            // CAMPO1 user, CAMPO2 time, CAMPO21 action, CAMPO25 date.
            string sql = "DELETE FROM comodin WHERE TERMINAL = @terminal; ";
            sql = sql + "INSERT INTO comodin (CAMPO1, CAMPO2, CAMPO21, CAMPO25, TERMINAL) ";
            sql = sql + "SELECT regusu_nombre, reg_hora, reg_accion, reg_fecha, @terminal FROM registro_sistema ";
            sql = sql + "WHERE reg_fecha >= @desde AND reg_fecha <= @hasta ";
            // Conditions are appended only when a filter is set, but all parameters are added
            // anyway.
            if (Convert.ToString(cboUsuario.SelectedValue) != "")
                sql = sql + "AND regusu_nombre = @usuario ";
            if (txtAccion.Text.Trim() != "")
                sql = sql + "AND reg_accion LIKE @accion ";

            MySqlCommand comando = new MySqlCommand(sql, Init.bd.dbDat);
            // The machine name keys the rows, so the DELETE clears only this terminal's previous
            // result.
            comando.Parameters.AddWithValue("@terminal", System.Environment.MachineName);
            // Both bounds use the yyyyMMdd format and both comparisons are inclusive, so a single
            // day is selected by choosing the same date twice.
            comando.Parameters.AddWithValue("@desde", dtpDesde.Value.ToString("yyyyMMdd"));
            comando.Parameters.AddWithValue("@hasta", dtpHasta.Value.ToString("yyyyMMdd"));
            comando.Parameters.AddWithValue("@usuario", Convert.ToString(cboUsuario.SelectedValue));
            // The % wildcards on both sides make LIKE match the text anywhere in reg_accion.
            comando.Parameters.AddWithValue("@accion", "%" + txtAccion.Text.Trim() + "%");
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("No se pudo cargar el Registro de Transacciones\n\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Opened only after the insert succeeded, so the view reads freshly loaded rows.
            frmHerrRegistroTransaccionesVista frmVista = new frmHerrRegistroTransaccionesVista();
            frmVista.ShowDialog(this);
            frmVista.Dispose();
        }
    }
}
