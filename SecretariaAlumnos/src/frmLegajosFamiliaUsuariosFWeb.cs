/*
 * Shows one web user row, read-only, and up to three extra user rows linked to it, all held in a
 * separate web database reached through Init.bd. On load the form binds the document-type lists,
 * then reads the main user and the linked users. The first empty slot opens for entry and filled
 * slots only allow deletion. Each save or delete handler checks permission, acts on one numbered
 * slot, and then RefrescarUsuariosAdicionales clears all slots and reloads them. Every database
 * step gets the web database name, connects, runs its statements and disconnects;
 * CargarUsuariosAdicionales expects its caller to have connected already.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using FuncionesComunes;
using TextBoxConFormato;





namespace Secretaría_Alumnos
{
    /// <summary>
    /// 
    /// formulario para Legajos - Familia Usuarios FactuWeb
    /// 
    /// </summary>
    public partial class frmLegajosFamiliaUsuariosFWeb : FrmBase
    {

        #region Variables

        private string codFam;
        /// <summary>
        /// idResp is used as usr_ID to find the main user and as usr_ID_Principal to find and
        /// create the linked users.
        /// </summary>
        private int idResp;
        /// <summary>
        /// usr_ID of the row shown in slots 1 to 3, or 0 while a slot holds no stored user;
        /// EliminarUsuarioAdicional deletes by these values.
        /// </summary>
        private int idUser1, idUser2, idUser3;
        #endregion


        #region Inicializar

        /// <summary>
        /// Metodo constructor
        /// </summary>
        public frmLegajosFamiliaUsuariosFWeb(string fam, int idResponsable)
        {
            InitializeComponent();

            // Only stored here; the queries in this form filter by idResp.
            codFam = fam;
            idResp = idResponsable;
        }

        #endregion


        #region Eventos


        private void frmLegajosFamiliaUsuariosFWeb_Load(object sender, EventArgs e)
        {
            // Reset before loading so that a slot with no stored row keeps the id 0.
            idUser1 = 0;
            idUser2 = 0;
            idUser3 = 0;
            // The combos must be bound before CargarDatosUsuarioFW sets their SelectedValue, so
            // this order matters.
            CargarTipoDocumentos();
            CargarDatosUsuarioFW();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel, so a modal caller sees
            // Cancel when the form closes this way.
            this.Close();
        }

        private void cmdGrabar1_Click(object sender, EventArgs e)
        {
            // Permission is checked before validation, so a user without access gets no validation
            // messages; if PermisoAcceso returns false, nothing is written.
            if (!PermisoAcceso("1013", "Legajos - Familia - Usuarios FactuWeb - Modificar"))
            {
                return;
            }

            if (!ValidarDatos(1))
            {
                return;
            }

            // Every Grabar handler inserts a new row; none of them updates an existing one,
            // because filled slots are disabled for editing.
            AgregarNuevoUsuario(1);
        }

        private void cmdGrabar2_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1013", "Legajos - Familia - Usuarios FactuWeb - Modificar"))
            {
                return;
            }

            if (!ValidarDatos(2))
            {
                return;
            }

            AgregarNuevoUsuario(2);
        }

        private void cmdGrabar3_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1013", "Legajos - Familia - Usuarios FactuWeb - Modificar"))
            {
                return;
            }

            if (!ValidarDatos(3))
            {
                return;
            }

            AgregarNuevoUsuario(3);
        }

        private void cmdEliminar1_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1013", "Legajos - Familia - Usuarios FactuWeb - Modificar"))
            {
                return;
            }

            // The Eliminar handlers skip ValidarDatos because deletion uses only the stored id of
            // the slot.
            EliminarUsuarioAdicional(1);
        }

        private void cmdEliminar2_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1013", "Legajos - Familia - Usuarios FactuWeb - Modificar"))
            {
                return;
            }

            EliminarUsuarioAdicional(2);
        }

        private void cmdEliminar3_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1013", "Legajos - Familia - Usuarios FactuWeb - Modificar"))
            {
                return;
            }

            EliminarUsuarioAdicional(3);
        }

        #endregion


        #region Funciones

        /// <summary>
        /// Asks for confirmation before connecting, maps the slot number to its stored usr_ID and
        /// deletes that web_usuario row. Each outcome gets a message. The slots are reloaded only
        /// if the disconnect succeeds, so a failed disconnect leaves the form showing the old data.
        /// </summary>
        private void EliminarUsuarioAdicional(short nroUsuario)
        {
            string sql;
            int usr = 0;

            if (MessageBox.Show("¿Está seguro que desea eliminar el Usuario Adicional?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            string nombreBase = Init.bd.TraerNombreBaseFactuWeb();

            if (!Init.bd.ConectarBaseDatosFactuWeb(nombreBase))
            {
                return;
            }

            // nroUsuario is expected to be 1, 2 or 3; any other value leaves usr at 0.
            if (nroUsuario == 1)
            {
                usr = idUser1;
            }

            if (nroUsuario == 2)
            {
                usr = idUser2;
            }

            if (nroUsuario == 3)
            {
                usr = idUser3;
            }

            sql = "DELETE FROM web_usuario WHERE usr_ID = " + SqlStr(usr.ToString()) + " ";

            if (!Init.bd.EjecutarSentenciaFactuWeb(sql))
            {
                MessageBox.Show("Error al eliminar Usuario Adicional FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("Se eliminó correctamente el Usuario Adicional.", "Usuario eliminado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The disconnect runs after either outcome, so a failed delete still closes the
            // connection before the method returns.
            if (!Init.bd.DesconectarBaseDatosFactuWeb())
            {
                return;
            }

            RefrescarUsuariosAdicionales();
        }

        /// <summary>
        /// Reads the slot's fields, connects, and inserts a row linked to the main user through
        /// usr_ID_Principal = idResp. The error message appears before disconnecting; the success
        /// message appears only after a successful disconnect.
        /// </summary>
        private void AgregarNuevoUsuario(short nroUsuario)
        {
            string sql;
            string mail = "";
            string nombre = "";
            string dni = "";
            string pass = "";
            int tipoDoc = 0;

            string nombreBase = Init.bd.TraerNombreBaseFactuWeb();

            if (!Init.bd.ConectarBaseDatosFactuWeb(nombreBase))
            {
                return;
            }

            if (nroUsuario == 1)
            {
                mail = txtMail1.Text;
                nombre = txtNombre1.Text;
                dni = txtNroDoc1.Text;
                // The first password is the document number. For example, document 30123456 gives
                // a usr_Clave equal to SHA1('30123456'), and the hash is computed by the database
                // server inside the INSERT.
                pass = dni;
                // Convert.ToInt32 turns a null SelectedValue into 0.
                tipoDoc = Convert.ToInt32(cboTipoDoc1.SelectedValue);
            }

            if (nroUsuario == 2)
            {
                mail = txtMail2.Text;
                nombre = txtNombre2.Text;
                dni = txtNroDoc2.Text;
                pass = dni;
                tipoDoc = Convert.ToInt32(cboTipoDoc2.SelectedValue);
            }

            if (nroUsuario == 3)
            {
                mail = txtMail3.Text;
                nombre = txtNombre3.Text;
                dni = txtNroDoc3.Text;
                pass = dni;
                tipoDoc = Convert.ToInt32(cboTipoDoc3.SelectedValue);
            }

            sql = "INSERT INTO web_usuario (usr_Mail, usr_Nombre, usr_TipoDoc, usr_NroDoc, usr_Clave, usr_ClaveTemp, usr_ID_Principal) ";
            sql = sql + "VALUES (" + SqlStr(mail) + ", " + SqlStr(nombre) + ", " + SqlStr(tipoDoc.ToString()) + ", ";
            // usr_ClaveTemp is stored as an empty string for new users.
            sql = sql + SqlStr(dni) + ", SHA1(" + SqlStr(pass) + "), '', " + SqlStr(idResp.ToString()) + ") ";

            bool grabado = Init.bd.EjecutarSentenciaFactuWeb(sql);

            // The grabado result is kept so the success message can wait until the disconnect has
            // succeeded.
            if (!grabado)
            {
                MessageBox.Show("Error al grabar Usuario Adicional FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (!Init.bd.DesconectarBaseDatosFactuWeb())
            {
                return;
            }

            if (grabado)
            {
                MessageBox.Show("Se agregó correctamente el Usuario Adicional.", "Usuario agregado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            RefrescarUsuariosAdicionales();
        }

        /// <summary>
        /// Zeroes the stored ids and empties the fields before reading, so a slot that no longer
        /// has a row ends up blank with id 0. For example, deleting slot 1 when two users exist
        /// moves the former slot 2 user into slot 1. Unlike CargarDatosUsuarioFW, this method opens
        /// its own connection around CargarUsuariosAdicionales.
        /// </summary>
        private void RefrescarUsuariosAdicionales()
        {
            idUser1 = 0;
            idUser2 = 0;
            idUser3 = 0;

            LimpiarCamposAdicionales();

            string nombreBase = Init.bd.TraerNombreBaseFactuWeb();

            if (!Init.bd.ConectarBaseDatosFactuWeb(nombreBase))
            {
                return;
            }

            CargarUsuariosAdicionales();

            Init.bd.DesconectarBaseDatosFactuWeb();
        }

        private void LimpiarCamposAdicionales()
        {
            txtMail1.Text = "";
            txtMail2.Text = "";
            txtMail3.Text = "";

            txtNombre1.Text = "";
            txtNombre2.Text = "";
            txtNombre3.Text = "";

            txtNroDoc1.Text = "";
            txtNroDoc2.Text = "";
            txtNroDoc3.Text = "";

            // Setting SelectedIndex to 0 requires each combo to hold at least one document type
            // from CargarTipoDocumentos.
            cboTipoDoc1.SelectedIndex = 0;
            cboTipoDoc2.SelectedIndex = 0;
            cboTipoDoc3.SelectedIndex = 0;
        }

        /// <summary>
        /// Checks only the slot being saved: name, mail and document number must be filled, in that
        /// order. On the first missing value it shows a warning, moves focus to that field and
        /// returns false. The checks use Text.Length on the untrimmed text, so a value made only of
        /// spaces passes. The semicolon check runs on the trimmed mail of whichever slot was
        /// checked.
        /// </summary>
        private bool ValidarDatos(short nroUsuario)
        {
            string eMail = "";

            if (nroUsuario == 1)
            {
                if (txtNombre1.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar el Nombre del Usuario Adicional.", "Ingresar Nombre", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNombre1.Focus();
                    return false;
                }

                if (txtMail1.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar la Dirección de Mail del Usuario Adicional.", "Ingresar E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtMail1.Focus();
                    return false;
                }
                else
                {
                    eMail = txtMail1.Text.Trim();
                }

                // "0" counts as missing because the loaders write "0" into a document field when
                // the stored value is empty.
                if (txtNroDoc1.Text.Length == 0 || txtNroDoc1.Text == "0")
                {
                    MessageBox.Show("Debe ingresar el Nº de Documento del Usuario Adicional.", "Ingresar Documento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNroDoc1.Focus();
                    return false;
                }
            }

            if (nroUsuario == 2)
            {
                if (txtNombre2.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar el Nombre del Usuario Adicional.", "Ingresar Nombre", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNombre2.Focus();
                    return false;
                }

                if (txtMail2.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar la Dirección de Mail del Usuario Adicional.", "Ingresar E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtMail2.Focus();
                    return false;
                }
                else
                {
                    eMail = txtMail2.Text.Trim();
                }

                if (txtNroDoc2.Text.Length == 0 || txtNroDoc2.Text == "0")
                {
                    MessageBox.Show("Debe ingresar el Nº de Documento del Usuario Adicional.", "Ingresar Documento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNroDoc2.Focus();
                    return false;
                }
            }

            if (nroUsuario == 3)
            {
                if (txtNombre3.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar el Nombre del Usuario Adicional.", "Ingresar Nombre", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNombre3.Focus();
                    return false;
                }

                if (txtMail3.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar la Dirección de Mail del Usuario Adicional.", "Ingresar E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtMail3.Focus();
                    return false;
                }
                else
                {
                    eMail = txtMail3.Text.Trim();
                }

                if (txtNroDoc3.Text.Length == 0 || txtNroDoc3.Text == "0")
                {
                    MessageBox.Show("Debe ingresar el Nº de Documento del Usuario Adicional.", "Ingresar Documento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNroDoc3.Focus();
                    return false;
                }
            }

            // eMail stays empty when nroUsuario is not 1 to 3, so this check passes and the method
            // returns true.
            if (eMail.Contains(';'))
            {
                MessageBox.Show("No puede ingresar el caracter ';' en la dirección de mail.", "E-Mail inválido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs one query for the document types and binds it to all four combos. The web user
        /// combo receives the list itself.
        /// </summary>
        private void CargarTipoDocumentos()
        {
            String sql;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            sql = "SELECT CodDocumento AS CODIGO, TipoDocumento AS DESCRIPCIO FROM documentos ORDER BY CodDocumento ";

            Init.bd.CargarLista(ref lista, sql, false, false);

            cboTipoDocWeb.DisplayMember = "descripcion";
            cboTipoDocWeb.ValueMember = "codigo";
            cboTipoDocWeb.DataSource = lista;

            cboTipoDoc1.DisplayMember = "descripcion";
            cboTipoDoc1.ValueMember = "codigo";
            // Each extra combo gets its own copy of the list. If the same list object were bound
            // to several combos on one form, they would share one binding position through the
            // form's BindingContext, and choosing a type in one slot would change the others.
            cboTipoDoc1.DataSource = new List<RegistroCombo>(lista);

            cboTipoDoc2.DisplayMember = "descripcion";
            cboTipoDoc2.ValueMember = "codigo";
            cboTipoDoc2.DataSource = new List<RegistroCombo>(lista);

            cboTipoDoc3.DisplayMember = "descripcion";
            cboTipoDoc3.ValueMember = "codigo";
            cboTipoDoc3.DataSource = new List<RegistroCombo>(lista);
        }

        /// <summary>
        /// Disables all extra-user controls first, then connects and fills the read-only main user
        /// fields from the row whose usr_ID is idResp. Before disconnecting, it loads the linked
        /// users on the same open connection. If no row matches, the main user fields stay empty.
        /// </summary>
        private void CargarDatosUsuarioFW()
        {
            // Everything starts disabled; CargarUsuariosAdicionales then re-enables only the slots
            // that match the row count.
            HabilitarCamposAdic(false);
            MySqlDataReader row;
            string sql;

            string nombreBase = Init.bd.TraerNombreBaseFactuWeb();

            if (!Init.bd.ConectarBaseDatosFactuWeb(nombreBase))
            {
                return;
            }

            sql = "SELECT usr_ID, usr_Mail, usr_Nombre, usr_TipoDoc, usr_NroDoc FROM web_usuario ";
            sql = sql + "WHERE usr_ID = " + SqlStr(idResp.ToString()) + " ";
            row = Init.bd.consultarFactuWeb(sql);

            while (row.Read())
            {
                txtNombreWeb.Text = Convert.ToString(row["usr_Nombre"]);
                txtMailFactuWeb.Text = Convert.ToString(row["usr_Mail"]);
                // If no combo item matches the stored type, SelectedIndex stays -1 and the next
                // lines fall back to the first item.
                cboTipoDocWeb.SelectedValue = Convert.ToString(row["usr_TipoDoc"]);

                if (cboTipoDocWeb.SelectedIndex == -1)
                {
                    cboTipoDocWeb.SelectedIndex = 0;
                }

                txtNroDocWeb.Text = Convert.ToString(row["usr_NroDoc"]);

                if (txtNroDocWeb.Text.Length == 0)
                {
                    txtNroDocWeb.Text = "0";
                }
            }

            // The reader must be closed before CargarUsuariosAdicionales issues its own query on
            // the same connection.
            row.Close();

            CargarUsuariosAdicionales();

            Init.bd.DesconectarBaseDatosFactuWeb();
        }

        /// <summary>
        /// Reads the users linked to idResp in usr_ID order and puts the 1st, 2nd and 3rd rows into
        /// slots 1, 2 and 3, recording each usr_ID. It then sets which slots are editable. The
        /// connection must already be open.
        /// </summary>
        private void CargarUsuariosAdicionales()
        {
            MySqlDataReader row;
            string sql;
            short cantRegistros = 0;

            sql = "SELECT usr_ID, usr_Mail, usr_Nombre, usr_TipoDoc, usr_NroDoc FROM web_usuario ";
            sql = sql + "WHERE usr_ID_Principal = " + SqlStr(idResp.ToString()) + " ORDER BY usr_ID ";
            row = Init.bd.consultarFactuWeb(sql);

            while (row.Read())
            {
                // short + 1 produces an int, so the sum is converted back to short.
                cantRegistros = Convert.ToInt16(cantRegistros + 1);

                if (cantRegistros == 1)
                {
                    idUser1 = Convert.ToInt32(row["usr_ID"]);
                    txtNombre1.Text = Convert.ToString(row["usr_Nombre"]);
                    txtMail1.Text = Convert.ToString(row["usr_Mail"]);
                    cboTipoDoc1.SelectedValue = Convert.ToString(row["usr_TipoDoc"]);

                    if (cboTipoDoc1.SelectedIndex == -1)
                    {
                        cboTipoDoc1.SelectedIndex = 0;
                    }

                    txtNroDoc1.Text = Convert.ToString(row["usr_NroDoc"]);

                    if (txtNroDoc1.Text.Length == 0)
                    {
                        txtNroDoc1.Text = "0";
                    }
                }

                if (cantRegistros == 2)
                {
                    idUser2 = Convert.ToInt32(row["usr_ID"]);
                    txtNombre2.Text = Convert.ToString(row["usr_Nombre"]);
                    txtMail2.Text = Convert.ToString(row["usr_Mail"]);
                    cboTipoDoc2.SelectedValue = Convert.ToString(row["usr_TipoDoc"]);

                    if (cboTipoDoc2.SelectedIndex == -1)
                    {
                        cboTipoDoc2.SelectedIndex = 0;
                    }

                    txtNroDoc2.Text = Convert.ToString(row["usr_NroDoc"]);

                    if (txtNroDoc2.Text.Length == 0)
                    {
                        txtNroDoc2.Text = "0";
                    }
                }

                if (cantRegistros == 3)
                {
                    idUser3 = Convert.ToInt32(row["usr_ID"]);
                    txtNombre3.Text = Convert.ToString(row["usr_Nombre"]);
                    txtMail3.Text = Convert.ToString(row["usr_Mail"]);
                    cboTipoDoc3.SelectedValue = Convert.ToString(row["usr_TipoDoc"]);

                    if (cboTipoDoc3.SelectedIndex == -1)
                    {
                        cboTipoDoc3.SelectedIndex = 0;
                    }

                    txtNroDoc3.Text = Convert.ToString(row["usr_NroDoc"]);

                    if (txtNroDoc3.Text.Length == 0)
                    {
                        txtNroDoc3.Text = "0";
                    }
                }
            }

            row.Close();

            // The enabling rule: filled slots are locked except for Eliminar, and the next free
            // slot is editable with Eliminar off. For example, with 1 row, slot 1 is locked with
            // Eliminar on and slot 2 is open for entry. With 3 rows, all three slots are locked
            // and each can be deleted.
            if (cantRegistros == 0)
            {
                HabilitarCamposUsuarioAdic(true, 1);
                // This follows HabilitarCamposUsuarioAdic, which also set Eliminar, so this line
                // decides the final state of that button.
                cmdEliminar1.Enabled = false;
            }

            if (cantRegistros == 1)
            {
                HabilitarCamposUsuarioAdic(false, 1);
                cmdEliminar1.Enabled = true;
                HabilitarCamposUsuarioAdic(true, 2);
                cmdEliminar2.Enabled = false;
            }

            if (cantRegistros == 2)
            {
                HabilitarCamposUsuarioAdic(false, 1);
                cmdEliminar1.Enabled = true;
                HabilitarCamposUsuarioAdic(false, 2);
                cmdEliminar2.Enabled = true;
                HabilitarCamposUsuarioAdic(true, 3);
                cmdEliminar3.Enabled = false;
            }

            if (cantRegistros == 3)
            {
                HabilitarCamposUsuarioAdic(false, 1);
                cmdEliminar1.Enabled = true;
                HabilitarCamposUsuarioAdic(false, 2);
                cmdEliminar2.Enabled = true;
                HabilitarCamposUsuarioAdic(false, 3);
                cmdEliminar3.Enabled = true;
            }
        }

        /// <summary>
        /// Sets every extra-user control in all three slots to the same state. Only
        /// CargarDatosUsuarioFW calls it, before loading.
        /// </summary>
        private void HabilitarCamposAdic(bool hab)
        {
            txtNombre1.Enabled = hab;
            txtNombre2.Enabled = hab;
            txtNombre3.Enabled = hab;
            txtMail1.Enabled = hab;
            txtMail2.Enabled = hab;
            txtMail3.Enabled = hab;
            txtNroDoc1.Enabled = hab;
            txtNroDoc2.Enabled = hab;
            txtNroDoc3.Enabled = hab;
            cboTipoDoc1.Enabled = hab;
            cboTipoDoc2.Enabled = hab;
            cboTipoDoc3.Enabled = hab;
            cmdGrabar1.Enabled = hab;
            cmdGrabar2.Enabled = hab;
            cmdGrabar3.Enabled = hab;
            cmdEliminar1.Enabled = hab;
            cmdEliminar2.Enabled = hab;
            cmdEliminar3.Enabled = hab;
        }

        /// <summary>
        /// Sets every control of one slot, including both buttons, to the same state. Callers then
        /// set the Eliminar button on its own when it must differ from the fields. A nroUsuario
        /// outside 1 to 3 changes nothing.
        /// </summary>
        private void HabilitarCamposUsuarioAdic(bool hab, short nroUsuario)
        {
            if (nroUsuario == 1)
            {
                txtNombre1.Enabled = hab;
                txtMail1.Enabled = hab;
                cboTipoDoc1.Enabled = hab;
                txtNroDoc1.Enabled = hab;
                cmdGrabar1.Enabled = hab;
                cmdEliminar1.Enabled = hab;
            }

            if (nroUsuario == 2)
            {
                txtNombre2.Enabled = hab;
                txtMail2.Enabled = hab;
                cboTipoDoc2.Enabled = hab;
                txtNroDoc2.Enabled = hab;
                cmdGrabar2.Enabled = hab;
                cmdEliminar2.Enabled = hab;
            }

            if (nroUsuario == 3)
            {
                txtNombre3.Enabled = hab;
                txtMail3.Enabled = hab;
                cboTipoDoc3.Enabled = hab;
                txtNroDoc3.Enabled = hab;
                cmdGrabar3.Enabled = hab;
                cmdEliminar3.Enabled = hab;
            }
        }

        #endregion


    }
}
