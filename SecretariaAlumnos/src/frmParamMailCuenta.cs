/*
 * Shows the mail accounts from the mail_cuenta table in a read-only grid and lets the user add,
 * edit, delete or reset the password of one. Each action first checks a permission code through
 * PermisoAcceso and returns silently if it is denied. Adding and editing open
 * frmParamMailCuentaEdicion as a modal dialog. Deleting and resetting run SQL through Init.bd
 * after a Yes/No confirmation. After each change CargarCuentasMail reloads the grid and updates
 * which buttons are enabled.
 */
using System;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmParamMailCuenta : Secretaría_Alumnos.FrmBase
    {
        #region Constructor

        public frmParamMailCuenta()
        {
            InitializeComponent();
        }

        #endregion

        // Handles Methods

        private void frmParamMailCuenta_Load(object sender, EventArgs e)
        {
            // Filling the grid on load also sets the button state before the user can click
            // anything.
            CargarCuentasMail();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            if (!this.PermisoAcceso("0821", "Mail - Cuentas - Agregar")) return;

            // An empty key with true opens the editor for a new account. The dialog is modal, so
            // the reload below runs only after it closes.
            frmParamMailCuentaEdicion vFrm = new frmParamMailCuentaEdicion("", true);
            vFrm.ShowDialog(this);
            vFrm.Dispose();

            CargarCuentasMail();
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if (!this.PermisoAcceso("0822", "Mail - Cuentas - Modificar")) return;

            // MultiSelect is off and whole rows are selected, so at most one row is selected and
            // index 0 is that row.
            if (this.grdCuenta.SelectedRows.Count > 0)
            {
                // Cell 0 holds MAIL, the first field the query selects, and it is the key passed
                // to the editor along with false.
                string vLinea = Convert.ToString(this.grdCuenta.SelectedRows[0].Cells[0].Value);
                
                frmParamMailCuentaEdicion vFrm = new frmParamMailCuentaEdicion(vLinea, false);
                vFrm.ShowDialog(this);
                vFrm.Dispose();

                CargarCuentasMail();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (!this.PermisoAcceso("0823", "Mail - Cuentas - Eliminar")) return;

            if (this.grdCuenta.SelectedRows.Count > 0)
            {
                DialogResult vSino = MessageBox.Show("¿Está seguro que desea eliminar la Cuenta de Mail: '" + this.grdCuenta.SelectedRows[0].Cells[0].Value.ToString() + "'?", "Confirmar eliminación", MessageBoxButtons.YesNo);
                // The dialog offers only Yes and No, so anything but No goes ahead.
                if (vSino == DialogResult.No) return;

                string vLinea = Convert.ToString(this.grdCuenta.SelectedRows[0].Cells[0].Value);
                
                // Removes the row whose MAIL matches the value in cell 0 of the selected row.
                string vSql = "DELETE FROM mail_cuenta WHERE MAIL = " + this.SqlStr(vLinea) + " ";
                if (!Init.bd.EjecutarSentencia(vSql)) MessageBox.Show("No se pudo eliminar la Cuenta de Mail", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                CargarCuentasMail();

                this.RegistroAccion("Eliminación de Cuenta de Mail: '" + vLinea + "'.");
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdLimpiarClave_Click(object sender, EventArgs e)
        {
            if (!this.PermisoAcceso("0823", "Mail - Cuentas - Limpiar")) return;

            if (this.grdCuenta.SelectedRows.Count > 0)
            {
                DialogResult vSino = MessageBox.Show("¿Está seguro que desea Restablecer la contraseña de la Cuenta de Mail: '" + this.grdCuenta.SelectedRows[0].Cells[0].Value.ToString() + "'?", "Confirmar restablecer", MessageBoxButtons.YesNo);
                if (vSino == DialogResult.No) return;

                string vLinea = Convert.ToString(this.grdCuenta.SelectedRows[0].Cells[0].Value);

                // Setting CLAVE to Null makes the Clave column show 'NO' for this account after
                // the reload.
                string vSql = "UPDATE mail_cuenta SET CLAVE = Null WHERE MAIL = " + this.SqlStr(vLinea) + " ";
                if (!Init.bd.EjecutarSentencia(vSql)) MessageBox.Show("No se pudo restablecer la constraseña la Cuenta de Mail", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                CargarCuentasMail();

                this.RegistroAccion("Restablecer contraseña de la Cuenta de Mail: '" + vLinea + "'.");
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        // Private Methods

        private void CargarCuentasMail()
        {
            // The query returns only 'SI' or 'NO' for CLAVE, so the stored password never reaches
            // the grid.
            string vSql = "SELECT MAIL, DESCRIPCION, SERVIDOR, IF(CLAVE is null, 'NO', 'SI') as CLAVE ";
            vSql += "FROM mail_cuenta ORDER BY MAIL ";

            // Clearing first makes the grid start empty before consultar fills it from the query.
            this.grdCuenta.Rows.Clear();
            Init.bd.consultar(ref this.grdCuenta, vSql);

            // Runs after the reload so the button state matches the new row count.
            this.validarBotones();
        }

        private void validarBotones()
        {
            // AllowUserToAddRows is false, so the grid has no placeholder row and Count is 0
            // exactly when no accounts were loaded. Agregar is left untouched here, so adding
            // stays possible when the list is empty.
            if (this.grdCuenta.Rows.Count == 0)
            {
                this.cmdModificar.Enabled = false;
                this.cmdEliminar.Enabled = false;
                this.cmdLimpiarClave.Enabled = false;
            }
            else
            {
                this.cmdModificar.Enabled = true;
                this.cmdEliminar.Enabled = true;
                this.cmdLimpiarClave.Enabled = true;
            }
        }
    }
}
