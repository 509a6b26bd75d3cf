/*
 * Maintains the usuario table from a grid. CargarUsuarios fills the grid, and CargarDatosUsuario
 * copies the selected row into the detail fields. Agregar and Modificar switch the form into an
 * editing state through habilitarControles; there the grid is disabled, and enEdicion stops
 * selection events from overwriting typed values. Aceptar runs ValidarDatos and then GrabarDatos,
 * which picks an INSERT or one of two UPDATEs from esAlta and whether a password was typed. Each
 * successful write or delete is logged through RegistroAccion and followed by a grid reload;
 * passwords are written with AES_ENCRYPT keyed by Init.glbClaveEncriptar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    //*** FRM HERR. SEGURIDAD / USUARIOS ***************************************************************

    public partial class frmHerrUsuario : FrmBase
    {
        /// <summary>
        /// Must be set before habilitarControles is called, because that method reads it to enable
        /// the name box and to show the password note.
        /// </summary>
        private bool esAlta;      // Indica el modo en que se modificarán los datos: TRUE-->Alta - FALSE-->Edición.
        /// <summary>
        /// Changed only inside habilitarControles; while true, grdUsuarios_SelectionChanged skips
        /// CargarDatosUsuario, so typed values survive selection events.
        /// </summary>
        private bool enEdicion;   // Mientras se edita, la grilla no cambia los datos en pantalla.

        public frmHerrUsuario()
        {
            InitializeComponent();
            enEdicion = false;
        }

        private void frmHerrUsuario_Load(object sender, EventArgs e)
        {
            // The combo is bound before the users load, because CargarDatosUsuario sets
            // cboPerfil.SelectedValue from the selected row and needs the profile list in place.
            CargarComboPerfiles();
            CargarUsuarios("");
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdUsuarios_SelectionChanged(object sender, EventArgs e)
        {
            if (!enEdicion) CargarDatosUsuario();
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            // Set first so habilitarControles enables txtUsuario and hides lblNotaPassword for a
            // new user.
            esAlta = true;
            habilitarControles(true);
            // Only the name and description are cleared. The profile combo keeps its current
            // value, and the password boxes were left empty by the last CargarDatosUsuario call.
            txtUsuario.Text = "";
            txtDescripcion.Text = "";
            txtUsuario.Focus();
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if (grdUsuarios.SelectedRows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The user name is the key, so it cannot be changed; an empty password keeps the
            // current one.
            esAlta = false;
            // With esAlta false, txtUsuario stays disabled and lblNotaPassword is shown.
            habilitarControles(true);
            txtDescripcion.Focus();
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (grdUsuarios.SelectedRows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Cell 0 holds usu_nombre, the first column of the query in CargarUsuarios.
            string usuario = Convert.ToString(grdUsuarios.SelectedRows[0].Cells[0].Value);

            // The Security menus only open for ADMIN, so that user is kept.
            if (usuario.ToUpper() == "ADMIN")
            {
                MessageBox.Show("El Usuario ADMIN no puede eliminarse.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The DELETE runs only when the answer is Yes.
            if (MessageBox.Show("¿Está seguro que desea eliminar el Usuario: '" + usuario + "'?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            MySqlCommand comando = new MySqlCommand("DELETE FROM usuario WHERE usu_nombre = @usuario ", Init.bd.dbMan);
            comando.Parameters.AddWithValue("@usuario", usuario);
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                // On a database error the method returns before logging and reloading, so the grid
                // still lists the user.
                MessageBox.Show("No se pudo eliminar el Usuario\n\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RegistroAccion("Eliminación de Usuario: '" + usuario + "'.");
            // The deleted name can no longer match, so an empty name is passed and the grid keeps
            // its default row.
            CargarUsuarios("");
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Edit mode is left first, which clears enEdicion; CargarDatosUsuario then restores
            // the selected row's stored values over whatever was typed.
            habilitarControles(false);
            CargarDatosUsuario();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // If either step fails, the form stays in edit mode with the typed data, so the user
            // can correct it and retry.
            if (!ValidarDatos()) return;
            if (!GrabarDatos()) return;

            habilitarControles(false);
            // The trimmed name is the one GrabarDatos stored, so the reload reselects the user
            // just saved.
            CargarUsuarios(txtUsuario.Text.Trim());
        }

        //*** SUBRUTINAS PRIVADAS ***

        private bool ValidarDatos()
        {
            // Only a new user needs a non-empty, unused name and a password; when editing, the
            // name is fixed and an empty password keeps the current one.
            if (esAlta)
            {
                if (txtUsuario.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Debe ingresar el nombre de Usuario.", "Usuario vacío");
                    txtUsuario.Focus();
                    return false;
                }
                MySqlCommand comando = new MySqlCommand("SELECT 1 FROM usuario WHERE usu_nombre = @usuario ", Init.bd.dbMan);
                comando.Parameters.AddWithValue("@usuario", txtUsuario.Text.Trim());
                // ExecuteScalar returns null when SELECT 1 finds no row, so any non-null result
                // means the name is already taken.
                if (comando.ExecuteScalar() != null)
                {
                    MessageBox.Show("Ya existe un Usuario con ese nombre.", "Usuario repetido");
                    txtUsuario.Focus();
                    return false;
                }
                if (txtPassword.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar la contraseña.", "Contraseña vacía");
                    txtPassword.Focus();
                    return false;
                }
            }
            if (cboPerfil.SelectedValue == null)
            {
                MessageBox.Show("Debe seleccionar un Perfil.", "Perfil vacío");
                cboPerfil.Focus();
                return false;
            }
            // When editing, two empty boxes compare equal and pass; GrabarDatos then leaves
            // usu_Pass untouched.
            if (txtPassword.Text != txtConfirmar.Text)
            {
                MessageBox.Show("La contraseña y su confirmación no coinciden.", "Contraseña no confirmada");
                txtConfirmar.Focus();
                return false;
            }
            return true;
        }

        private bool GrabarDatos()
        {
            string usuario = txtUsuario.Text.Trim();
            MySqlCommand comando;

            // Example: adding runs the INSERT; editing with "abc" typed runs the UPDATE that
            // re-encrypts usu_Pass; editing with both boxes empty runs the last UPDATE, which
            // changes only the description and profile.
            if (esAlta)
            {
                comando = new MySqlCommand("INSERT INTO usuario (usu_nombre, usu_descripcion, usu_Pass, usuprf_codigo) VALUES (@usuario, @descripcion, AES_ENCRYPT(@pass, @clave), @perfil) ", Init.bd.dbMan);
            }
            else if (txtPassword.Text.Length > 0)
            {
                comando = new MySqlCommand("UPDATE usuario SET usu_descripcion = @descripcion, usuprf_codigo = @perfil, usu_Pass = AES_ENCRYPT(@pass, @clave) WHERE usu_nombre = @usuario ", Init.bd.dbMan);
            }
            else
            {
                comando = new MySqlCommand("UPDATE usuario SET usu_descripcion = @descripcion, usuprf_codigo = @perfil WHERE usu_nombre = @usuario ", Init.bd.dbMan);
            }
            // All five parameters are bound for each statement, although the last UPDATE does not
            // reference @pass or @clave.
            comando.Parameters.AddWithValue("@usuario", usuario);
            comando.Parameters.AddWithValue("@descripcion", txtDescripcion.Text);
            // The profile code is sent as text, the same form CargarDatosUsuario uses when it sets
            // SelectedValue.
            comando.Parameters.AddWithValue("@perfil", Convert.ToString(cboPerfil.SelectedValue));
            comando.Parameters.AddWithValue("@pass", txtPassword.Text);
            comando.Parameters.AddWithValue("@clave", Init.glbClaveEncriptar);
            try
            {
                comando.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("No se pudo grabar el Usuario\n\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The log records cboPerfil.Text, the visible profile description, not the code.
            if (esAlta)
                RegistroAccion("Alta de Usuario: '" + usuario + "'. Perfil: '" + cboPerfil.Text + "'.");
            else
                RegistroAccion("Modificación de Usuario: '" + usuario + "'. Perfil: '" + cboPerfil.Text + "'.");
            return true;
        }

        private void CargarComboPerfiles()
        {
            List<RegistroCombo> lst = new List<RegistroCombo>();
            // prf_codigo is aliased to codigo to match the ValueMember set below.
            Init.bd.CargarListaMan(ref lst, "SELECT prf_codigo AS codigo, prf_descripcion FROM perfil ORDER BY prf_codigo ", true, false);
            cboPerfil.DisplayMember = "descripcion";
            cboPerfil.ValueMember = "codigo";
            cboPerfil.DataSource = lst;
        }

        /// <summary>
        /// Reloads the grid and selects the given user (the first row when it is not found). The
        /// lock marker row 'XYZ' is not a person and stays out of the list.
        /// </summary>
        private void CargarUsuarios(string usuario)
        {
            // Column order matters: cell 0 is read as the name, cell 1 as the description and cell
            // 3 as the profile code, while cell 2 only shows the profile description.
            string sql = "SELECT U.usu_nombre, U.usu_descripcion, P.prf_descripcion, U.usuprf_codigo ";
            // The LEFT JOIN keeps users whose profile code has no perfil row; their profile
            // description comes back empty.
            sql = sql + "FROM usuario U LEFT JOIN perfil P ON P.prf_codigo = U.usuprf_codigo ";
            sql = sql + "WHERE U.usu_nombre <> 'XYZ' ORDER BY U.usu_nombre ";

            grdUsuarios.Rows.Clear();
            Init.bd.consultarMan(ref grdUsuarios, sql);

            // Setting CurrentCell moves the selection to the matching row; the loop stops at the
            // first match.
            foreach (DataGridViewRow r in grdUsuarios.Rows)
            {
                if (Convert.ToString(r.Cells[0].Value) == usuario)
                {
                    grdUsuarios.CurrentCell = r.Cells[0];
                    break;
                }
            }
            // Modify and delete need a selected row, so both are disabled when the grid is empty.
            cmdModificar.Enabled = grdUsuarios.Rows.Count > 0;
            cmdEliminar.Enabled = grdUsuarios.Rows.Count > 0;
            // Called directly so the fields match the final selection whether or not the grid
            // raised SelectionChanged during the reload.
            CargarDatosUsuario();
        }

        private void CargarDatosUsuario()
        {
            // The password boxes are emptied on every call, because stored passwords are never
            // read back into the form.
            txtPassword.Text = "";
            txtConfirmar.Text = "";
            // With no selection the name and description are cleared, but the profile combo keeps
            // its value.
            if (grdUsuarios.SelectedRows.Count == 0)
            {
                txtUsuario.Text = "";
                txtDescripcion.Text = "";
                return;
            }
            DataGridViewRow fila = grdUsuarios.SelectedRows[0];
            txtUsuario.Text = Convert.ToString(fila.Cells[0].Value);
            txtDescripcion.Text = Convert.ToString(fila.Cells[1].Value);
            // Cell 3 holds usuprf_codigo; setting SelectedValue selects the combo entry with that
            // code.
            cboPerfil.SelectedValue = Convert.ToString(fila.Cells[3].Value);
        }

        private void habilitarControles(bool hab)
        {
            // true enters edit mode: data fields on, grid and browse buttons off, Aceptar and
            // Cancelar shown. false reverses each of these.
            enEdicion = hab;
            // The name is editable only when adding, because it is the WHERE key of the UPDATE and
            // DELETE.
            txtUsuario.Enabled = hab && esAlta;
            txtDescripcion.Enabled = hab;
            cboPerfil.Enabled = hab;
            txtPassword.Enabled = hab;
            txtConfirmar.Enabled = hab;
            grdUsuarios.Enabled = !hab;
            cmdAgregar.Visible = !hab;
            cmdModificar.Visible = !hab;
            cmdEliminar.Visible = !hab;
            cmdSalir.Visible = !hab;
            cmdAceptar.Visible = hab;
            cmdCancelar.Visible = hab;
            lblNotaPassword.Visible = hab && !esAlta;
        }
    }
}
