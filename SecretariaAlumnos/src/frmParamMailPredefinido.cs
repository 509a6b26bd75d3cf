/*
 * Shows the predefined mails in mail_predet (name and subject) in a read-only grid and lets the
 * user add, edit or delete them. Each button first checks its permission code through
 * PermisoAcceso and works on the selected row, whose first cell holds the NOMBRE key. Adding and
 * editing open the modal frmParamMailPredefinidoEdicion, while deleting runs a DELETE here and
 * records it with RegistroAccion. Each path that changes data ends in CargarPredefinidos, which
 * reloads the grid and sets the buttons again.
 */
using System;
using System.Windows.Forms;

namespace Secretaría_Alumnos {
    public partial class frmParamMailPredefinido : FrmBase {
        public frmParamMailPredefinido() {
            InitializeComponent();
        }

        private void frmParamMailPredefinido_Load(object sender, EventArgs e) {
            CargarPredefinidos();
        }

        private void cmdSalir_Click(object sender, EventArgs e) {
            Close();
        }

        private void cmdAgregar_Click(object sender, EventArgs e) {
            if (!PermisoAcceso("0831", "Mail - Predefinidos - Agregar"))
                return;
            // An empty name with true opens the editor for a new record, while Modificar passes
            // the selected name with false.
            frmParamMailPredefinidoEdicion f = new frmParamMailPredefinidoEdicion("", true);
            f.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // before the grid is reloaded.
            f.Dispose();
            CargarPredefinidos();
        }

        private void cmdModificar_Click(object sender, EventArgs e) {
            if (!PermisoAcceso("0832", "Mail - Predefinidos - Modificar"))
                return;
            if (grdPredef.SelectedRows.Count > 0) {
                String nomPredef = Convert.ToString(grdPredef.SelectedRows[0].Cells[0].Value);
                frmParamMailPredefinidoEdicion f = new frmParamMailPredefinidoEdicion(nomPredef, false);
                f.ShowDialog(this);
                f.Dispose();
                CargarPredefinidos();
            } else
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cmdEliminar_Click(object sender, EventArgs e) {
            if (!PermisoAcceso("0833", "Mail - Predefinidos - Eliminar"))
                return;
            // Only an explicit No stops here. With no row selected the question is skipped, and
            // the else branch below asks the user to select a row.
            if (grdPredef.SelectedRows.Count > 0 && MessageBox.Show("¿Está seguro que desea eliminar el Mail Predefinido: '" + grdPredef.SelectedRows[0].Cells[0].Value.ToString() + "'?", "Confirmar eliminación", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;

            if (grdPredef.SelectedRows.Count > 0) {
                String nomPredef = Convert.ToString(grdPredef.SelectedRows[0].Cells[0].Value);

                String strSql = "DELETE FROM mail_predet WHERE NOMBRE = " + SqlStr(nomPredef) + " ";
                if (!Init.bd.EjecutarSentencia(strSql))
                    MessageBox.Show("No se pudo eliminar el Mail Predefinido", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CargarPredefinidos();
                RegistroAccion("Eliminación de Mail Predefinido: '" + nomPredef + "'.");
            } else
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void CargarPredefinidos() {
            String strSql = "SELECT NOMBRE, ASUNTO FROM mail_predet ORDER BY NOMBRE ";
            // The grid is cleared first so that each reload starts from an empty grid.
            grdPredef.Rows.Clear();
            Init.bd.consultar(ref grdPredef, strSql);
            validarBotones();
        }

        private void validarBotones() {
            // AllowUserToAddRows is false, so there is no placeholder row and zero rows means
            // nothing was loaded. With no row to act on, Modificar and Eliminar are disabled.
            if (grdPredef.Rows.Count == 0) {
                cmdModificar.Enabled = false;
                cmdEliminar.Enabled = false;
            } else {
                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;
            }
        }
    }
}
