/*
 * About dialog that shows the application version and the client data held in the global Init.bd
 * state. For one specific login, Load widens the form to reveal a maintenance panel: change the
 * client code and revalidate it, reset the admin password, open the terminals dialog, toggle the
 * related-system flag in paramcob, and show the expiry date. The cargandoControles flag keeps the
 * checkbox handler from writing to the database while Load fills the controls, so CargarParametros
 * must run before the flag is cleared.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Secretaría_Alumnos.Properties;
using FuncionesComunes;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmAyudaAcercaDe : FrmBase
    {
        #region Variables
        /// <summary>
        /// True from construction until the end of Load; chkSistRel_CheckedChanged returns early
        /// while it is set.
        /// </summary>
        bool cargandoControles;
        #endregion

        #region Constructores
        public frmAyudaAcercaDe()
        {
            InitializeComponent();
            // Set before Load runs so that CargarSistemaRelacionado can set chkSistRel.Checked
            // without firing an UPDATE or showing messages.
            this.cargandoControles = true;
        }
        #endregion

        #region Eventos-Botones
        private void frmAyudaAcercaDe_Load(object sender, EventArgs e)
        {
            // The URL travels in the link's LinkData, which linkDRABERIX_LinkClicked reads; the
            // displayed text is not what gets opened.
            LinkLabel.Link enlace = new LinkLabel.Link();
            enlace.LinkData = "http://www.softwarehouse.example/";
            this.linkDRABERIX.Links.Add(enlace);
            CargarParametros();
            // Case-insensitive login match. Widening to 596 uncovers grpDRABERIX (x 330, width 255)
            // beside the base 329-wide layout, and moves cmdSalir to the new right edge.
            if (Init.glbUsuCod.ToUpper() == "DRABERIX" )
            {
                this.grpDRABERIX.Visible = true;
                this.Width = 596;
                this.cmdSalir.Left = 502;
                this.cmdVersion.Visible = true;
            }
            // From here on, every checkbox change made by the user is saved and announced.
            this.cargandoControles = false;
        }
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void linkDRABERIX_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a URL string hands it to the shell's default handler; the `as`
            // cast yields null if LinkData is not a string.
            Process.Start(e.Link.LinkData as string);
        }
        private void cmdCambiarCliente_Click(object sender, EventArgs e)
        {
            // The statement has no WHERE clause, so the code is written to every row of
            // parametros.
            string consulta = "UPDATE parametros SET par_leyenda_adic = " + this.SqlStr(this.txtCodCliente.Text) + " ";
            if (!Init.bd.EjecutarSentenciaMan(consulta))
            {
                MessageBox.Show("Error al actualizar Cliente", "ERROR",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // ValidarCliente is called after the update whatever its result; an invalid code is
            // logged, reported and closes the dialog.
            if (!Init.bd.ValidarCliente())
            {
                this.RegistroAccion("Se cambió el Código de Cliente del Sistema. Código inhabilitado.");
                MessageBox.Show("Cliente no encontrado o inhabilitado.", "Cliente inválido",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            else
            {
                this.RegistroAccion("Se cambió exitosamente el Código de Cliente del Sistema.");
                MessageBox.Show("Nro. de Cliente Modificado correctamente.", "Cliente modificado",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading shows the name and terminal count of the new client, then the main
                // window's status form is refreshed to match.
                CargarParametros();
                Init.mdiPrincipal.frmEst.ActualizarEstado();
            }
        }
        private void cmdResetAdmin_Click(object sender, EventArgs e)
        {
            string consulta;
            string pass = "admin";
            // Stores the password through MySQL AES_ENCRYPT with the global key, affecting only
            // rows whose usu_nombre is 'admin'.
            consulta = "UPDATE usuario SET usu_Pass = AES_ENCRYPT(" + this.SqlStr(pass) + ", " + this.SqlStr(Init.glbClaveEncriptar) + ") ";
            consulta += "WHERE usu_nombre = 'admin' ";
            if (!Init.bd.EjecutarSentenciaMan(consulta))
            {
                MessageBox.Show("Error al Resetear Clave de Administrador", "ERROR",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.RegistroAccion("Se reseteó la clave de ADMIN desde Menú.");
            MessageBox.Show("La clave de Administrador ha sido reseteada correctamente.", "Clave reseteada",
             MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void cmdLimpiarTerminales_Click(object sender, EventArgs e)
        {
            frmAyudaAcercaDeTerminales pp = new frmAyudaAcercaDeTerminales();
            pp.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the modal loop returns.
            pp.Dispose();
        }
        private void chkSistRel_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cargandoControles)
            {
                return;
            }
            string consulta;
            if (chkSistRel.Checked)
            {
                this.chkSistRel.BackColor = Color.Orange;
                // The flag is stored as the text '1' or '0', and glbSistemaRelacionado mirrors it
                // in memory for code that does not re-read the table.
                consulta = "UPDATE paramcob SET SIST_REL_SEC = '1' ";
                Init.bd.glbSistemaRelacionado = true;
            }
            else
            {
                this.chkSistRel.BackColor = Color.LightGray;
                consulta = "UPDATE paramcob SET SIST_REL_SEC = '0' ";
                Init.bd.glbSistemaRelacionado = false;
            }
            if (!Init.bd.EjecutarSentencia(consulta))
            {
                MessageBox.Show("Error al Relacionar Sistema con Secretaría", "ERROR",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            MessageBox.Show("Se ha modificado la Relación del Sistema.", "Sistema relacionado",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            Init.mdiPrincipal.frmEst.ActualizarEstado();
            // Menus that depend on the related-system flag are rebuilt so they reflect the new
            // value at once.
            Init.mdiPrincipal.RefrescarMenuesSistemaRelacionado();
        }
        #endregion

        #region Funciones
        private void CargarParametros()
        {
            int i = 0;
            int[] vporciones = new int[4];
            string[] porciones = (System.Windows.Forms.Application.ProductVersion).Split('.');
            foreach (String porcion in porciones)
            {
                vporciones[i] = Convert.ToInt32(porcion);
                i++;
            }

            lblVersion.Text = "Versión " + vporciones[0] + "." + vporciones[1] + "." + vporciones[2];
            this.txtCodCliente.Text = Init.bd.glbCliente.codCliente;
            this.txtDescCliente.Text = Init.bd.glbCliente.nombre;
            this.txtTerminales.Text = Init.bd.glbCliente.terminales.ToString();
            CargarSistemaRelacionado();
        }
        private void CargarSistemaRelacionado()
        {
            MySqlDataReader MyDatar;
            string consulta;
            consulta = "SELECT SIST_REL_SEC FROM paramcob ";
            MyDatar = Init.bd.consultar(consulta);
            if (MyDatar.Read())
            {
                // Only the first row is read; any nonzero value checks the box and paints it
                // orange, while zero leaves the designer's background colour.
                if (Convert.ToInt16(MyDatar["SIST_REL_SEC"]) == 0)
                    this.chkSistRel.Checked = false;
                else
                {
                    this.chkSistRel.Checked = true;
                    this.chkSistRel.BackColor = Color.Orange;
                }
            }
            MyDatar.Close();
        }
        private void cmdVersion_Click(object sender, EventArgs e)
        {
            // Shows the date returned by Traer_Fecha_Vto_EXE in day/month/year form.
            DateTime fecha = Init.bd.Traer_Fecha_Vto_EXE();
            MessageBox.Show("Fecha Vto: " + fecha.ToString("dd/MM/yyyy"), "Vto. Sistema",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion        
    }
}
