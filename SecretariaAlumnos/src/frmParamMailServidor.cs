/*
 * Shows the SMTP servers in mail_servidor (name, address, port and SSL flag) in a read-only grid
 * and lets the user add, edit or delete them. Each button first checks its permission code through
 * PermisoAcceso and works on the selected row, whose first cell is the SERVIDOR key. Each path
 * that changes data ends in CargarServidores, which reloads the grid and sets Modificar and
 * Eliminar again. A server can't be deleted while ServidorMailConCuentas finds accounts in
 * mail_cuenta that point at it.
 */
using System;
using System.Windows.Forms;

namespace Secretaría_Alumnos {
    public partial class frmParamMailServidor : FrmBase {
        public frmParamMailServidor() {
            InitializeComponent();
        }

        private void frmParamMailServidor_Load(object sender, EventArgs e) {
            CargarServidores();
        }

        private void cmdSalir_Click(object sender, EventArgs e) {
            Close();
        }

        private void cmdAgregar_Click(object sender, EventArgs e) {
            if (!PermisoAcceso("0811", "Mail - Servidores - Agregar"))
                return;
            // An empty name with true opens the editor in add mode, while Modificar passes the
            // selected server name with false.
            frmParamMailServidorEdicion f = new frmParamMailServidorEdicion("", true);
            f.ShowDialog(this);
            // A form shown with ShowDialog stays alive after it closes, so it is disposed here
            // before the grid is reloaded.
            f.Dispose();
            CargarServidores();
        }

        private void cmdModificar_Click(object sender, EventArgs e) {
            if (!PermisoAcceso("0812", "Mail - Servidores - Modificar"))
                return;
            if (grdServidor.SelectedRows.Count > 0) {
                String nomServidorMail = Convert.ToString(grdServidor.SelectedRows[0].Cells[0].Value);
                frmParamMailServidorEdicion f = new frmParamMailServidorEdicion(nomServidorMail, false);
                f.ShowDialog(this);
                f.Dispose();
                CargarServidores();
            } else
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cmdEliminar_Click(object sender, EventArgs e) {
            if (!PermisoAcceso("0813", "Mail - Servidores - Eliminar"))
                return;
            // Only a No answer stops here. Without a selection the flow reaches the else branch,
            // which asks the user to select a row.
            if (grdServidor.SelectedRows.Count > 0 && MessageBox.Show("¿Está seguro que desea eliminar el Servidor de Mail: '" + grdServidor.SelectedRows[0].Cells[0].Value.ToString() + "'?", "Confirmar eliminación", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;

            if (grdServidor.SelectedRows.Count > 0) {
                String nomServidorMail = Convert.ToString(grdServidor.SelectedRows[0].Cells[0].Value);
                // This check runs before the DELETE so that a server still used by mail accounts
                // is kept. In that case the method returns without reloading the grid or logging.
                if (ServidorMailConCuentas(nomServidorMail)) {
                    MessageBox.Show("Existen Cuentas de Mail asociadas a este Servidor. Imposible eliminar.", "Servidor de Mail en uso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                String strSql = "DELETE FROM mail_servidor WHERE SERVIDOR = " + SqlStr(nomServidorMail) + " ";
                if (!Init.bd.EjecutarSentencia(strSql))
                    MessageBox.Show("No se pudo eliminar el Servidor de Mail", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CargarServidores();
                RegistroAccion("Eliminación de Servidor de Mail: '" + nomServidorMail + "'.");
            } else
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private Boolean ServidorMailConCuentas(String nomServidorMail) {
            String strSql = "SELECT 1 FROM mail_cuenta WHERE SERVIDOR = " + SqlStr(nomServidorMail) + " ";
            // The query returns one row for each linked account, so any result means the server is
            // in use. For example, a single account on the server gives true and blocks the
            // deletion.
            if (Init.bd.consultaNoVacia(strSql))
                return true;
            else
                return false;
        }

        private void CargarServidores() {
            // The selected columns follow the order of colNom, colDir, colPort and colSSL, which
            // is why Cells[0] in the handlers is SERVIDOR.
            String strSql = "SELECT SERVIDOR, DIRECCION, PUERTO, USA_SSL FROM mail_servidor ORDER BY SERVIDOR ";
            grdServidor.Rows.Clear();
            Init.bd.consultar(ref grdServidor, strSql);
            validarBotones();
        }

        private void validarBotones() {
            // AllowUserToAddRows is off, so the count is the number of loaded servers. Zero
            // disables the buttons that need a selected row.
            if (grdServidor.Rows.Count == 0) {
                cmdModificar.Enabled = false;
                cmdEliminar.Enabled = false;
            } else {
                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;
            }
        }
    }
}
