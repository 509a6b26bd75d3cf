/*
 * Dialog for entering by hand the server and database names of the Manager and Secretaría
 * databases plus a port, prefilled from Config.xml beside the executable. On load the current
 * connection settings are kept when the form is not opened at login and the Secretaría connection
 * is open. Accept validates the fields, drops both connections and reconnects Manager first, then
 * Secretaría, saving the result as the default in XML. Cancel, if the Secretaría connection is not
 * open, reconnects with the kept settings. The port list must be loaded before the XML values so
 * the saved port can be selected.
 */
using System;
using System.Windows.Forms;
using FuncionesComunes;
using System.Xml;
using System.Collections.Generic;

namespace Secretaría_Alumnos
{
    public class frmHerrBDConexionManual : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.Label lblPuerto;
        private System.Windows.Forms.Label lblBaseDatos;
        private System.Windows.Forms.Label lblServerDatos;
        private System.Windows.Forms.Label lblBaseMan;
        private System.Windows.Forms.Label lblServerMan;

        private TextBoxConFormato.FormattedTextBox txtBaseDatos;
        private TextBoxConFormato.FormattedTextBox txtServerDatos;
        private TextBoxConFormato.FormattedTextBox txtBaseMan;
        private TextBoxConFormato.FormattedTextBox txtServerMan;

        private Combo cboPuerto;
        private System.Windows.Forms.Label lblMensaje;

        //utilizado cuando no entro al Sistema
        private string servMan;
        private string servDat;
        private string basMan;
        private string basDat;
        private string port;
        /// <summary>
        /// Set by the constructor; decides whether Load keeps the settings, whether Cancel
        /// reconnects, and whether the main window is refreshed after Accept.
        /// </summary>
        private bool esIngresoSistema;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region " Código generado por el Diseñador de Windows Forms "

        /// <summary>
        /// The Cancel button is also the form's CancelButton, so Escape runs the same handler; with
        /// no control box the two buttons are the only way to close.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.cboPuerto = new FuncionesComunes.Combo();
            this.lblPuerto = new System.Windows.Forms.Label();
            this.lblBaseDatos = new System.Windows.Forms.Label();
            this.lblServerDatos = new System.Windows.Forms.Label();
            this.lblBaseMan = new System.Windows.Forms.Label();
            this.lblServerMan = new System.Windows.Forms.Label();
            this.txtBaseDatos = new TextBoxConFormato.FormattedTextBox();
            this.txtServerDatos = new TextBoxConFormato.FormattedTextBox();
            this.txtBaseMan = new TextBoxConFormato.FormattedTextBox();
            this.txtServerMan = new TextBoxConFormato.FormattedTextBox();
            this.grpDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(310, 218);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 2;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(399, 218);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // grpDatos
            // 
            this.grpDatos.Controls.Add(this.lblMensaje);
            this.grpDatos.Controls.Add(this.cboPuerto);
            this.grpDatos.Controls.Add(this.lblPuerto);
            this.grpDatos.Controls.Add(this.lblBaseDatos);
            this.grpDatos.Controls.Add(this.lblServerDatos);
            this.grpDatos.Controls.Add(this.lblBaseMan);
            this.grpDatos.Controls.Add(this.lblServerMan);
            this.grpDatos.Controls.Add(this.txtBaseDatos);
            this.grpDatos.Controls.Add(this.txtServerDatos);
            this.grpDatos.Controls.Add(this.txtBaseMan);
            this.grpDatos.Controls.Add(this.txtServerMan);
            this.grpDatos.Location = new System.Drawing.Point(5, 5);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(477, 207);
            this.grpDatos.TabIndex = 1;
            this.grpDatos.TabStop = false;
            this.grpDatos.Text = "Parámetros de Conexión";
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.Location = new System.Drawing.Point(93, 165);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(295, 30);
            this.lblMensaje.TabIndex = 11;
            this.lblMensaje.Text = "IMPORTANTE: Se recomienda llamar al \r\nservicio técnico antes de utilizar esta opc" +
    "ión.";
            // 
            // cboPuerto
            // 
            this.cboPuerto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuerto.FormattingEnabled = true;
            this.cboPuerto.Location = new System.Drawing.Point(218, 130);
            this.cboPuerto.Name = "cboPuerto";
            this.cboPuerto.Size = new System.Drawing.Size(101, 21);
            this.cboPuerto.TabIndex = 10;
            // 
            // lblPuerto
            // 
            this.lblPuerto.AutoSize = true;
            this.lblPuerto.Location = new System.Drawing.Point(13, 133);
            this.lblPuerto.Name = "lblPuerto";
            this.lblPuerto.Size = new System.Drawing.Size(102, 13);
            this.lblPuerto.TabIndex = 9;
            this.lblPuerto.Text = "Puerto de conexión:";
            // 
            // lblBaseDatos
            // 
            this.lblBaseDatos.AutoSize = true;
            this.lblBaseDatos.Location = new System.Drawing.Point(13, 107);
            this.lblBaseDatos.Name = "lblBaseDatos";
            this.lblBaseDatos.Size = new System.Drawing.Size(199, 13);
            this.lblBaseDatos.TabIndex = 7;
            this.lblBaseDatos.Text = "Nombre de la Base de Datos Secretaría:";
            // 
            // lblServerDatos
            // 
            this.lblServerDatos.AutoSize = true;
            this.lblServerDatos.Location = new System.Drawing.Point(13, 81);
            this.lblServerDatos.Name = "lblServerDatos";
            this.lblServerDatos.Size = new System.Drawing.Size(181, 13);
            this.lblServerDatos.TabIndex = 5;
            this.lblServerDatos.Text = "Nombre o IP del Servidor Secretaría:";
            // 
            // lblBaseMan
            // 
            this.lblBaseMan.AutoSize = true;
            this.lblBaseMan.Location = new System.Drawing.Point(13, 55);
            this.lblBaseMan.Name = "lblBaseMan";
            this.lblBaseMan.Size = new System.Drawing.Size(191, 13);
            this.lblBaseMan.TabIndex = 3;
            this.lblBaseMan.Text = "Nombre de la Base de Datos Manager:";
            // 
            // lblServerMan
            // 
            this.lblServerMan.AutoSize = true;
            this.lblServerMan.Location = new System.Drawing.Point(13, 29);
            this.lblServerMan.Name = "lblServerMan";
            this.lblServerMan.Size = new System.Drawing.Size(173, 13);
            this.lblServerMan.TabIndex = 1;
            this.lblServerMan.Text = "Nombre o IP del Servidor Manager:";
            // 
            // txtBaseDatos
            // 
            this.txtBaseDatos.Decimals = ((byte)(0));
            this.txtBaseDatos.DecSeparator = '.';
            this.txtBaseDatos.Format = TextBoxConFormato.tbFormats.Alfanumerico_Sinsimbolos;
            this.txtBaseDatos.Location = new System.Drawing.Point(218, 104);
            this.txtBaseDatos.MaxLength = 30;
            this.txtBaseDatos.Name = "txtBaseDatos";
            this.txtBaseDatos.Size = new System.Drawing.Size(243, 20);
            this.txtBaseDatos.TabIndex = 8;
            this.txtBaseDatos.UserValues = "";
            // 
            // txtServerDatos
            // 
            this.txtServerDatos.Decimals = ((byte)(0));
            this.txtServerDatos.DecSeparator = '.';
            this.txtServerDatos.Format = TextBoxConFormato.tbFormats.Alfanumerico_Sinsimbolos;
            this.txtServerDatos.Location = new System.Drawing.Point(218, 78);
            this.txtServerDatos.MaxLength = 50;
            this.txtServerDatos.Name = "txtServerDatos";
            this.txtServerDatos.Size = new System.Drawing.Size(243, 20);
            this.txtServerDatos.TabIndex = 6;
            this.txtServerDatos.UserValues = "";
            // 
            // txtBaseMan
            // 
            this.txtBaseMan.Decimals = ((byte)(0));
            this.txtBaseMan.DecSeparator = '.';
            this.txtBaseMan.Format = TextBoxConFormato.tbFormats.Alfanumerico_Sinsimbolos;
            this.txtBaseMan.Location = new System.Drawing.Point(218, 52);
            this.txtBaseMan.MaxLength = 30;
            this.txtBaseMan.Name = "txtBaseMan";
            this.txtBaseMan.Size = new System.Drawing.Size(243, 20);
            this.txtBaseMan.TabIndex = 4;
            this.txtBaseMan.UserValues = "";
            // 
            // txtServerMan
            // 
            this.txtServerMan.Decimals = ((byte)(0));
            this.txtServerMan.DecSeparator = '.';
            this.txtServerMan.Format = TextBoxConFormato.tbFormats.Alfanumerico_Sinsimbolos;
            this.txtServerMan.Location = new System.Drawing.Point(218, 26);
            this.txtServerMan.MaxLength = 50;
            this.txtServerMan.Name = "txtServerMan";
            this.txtServerMan.Size = new System.Drawing.Size(243, 20);
            this.txtServerMan.TabIndex = 2;
            this.txtServerMan.UserValues = "";
            // 
            // frmHerrBDConexionManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(483, 252);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpDatos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrBDConexionManual";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conexion Manual a la Base de Datos";
            this.Load += new System.EventHandler(this.frmBDConexionManual_Load);
            this.grpDatos.ResumeLayout(false);
            this.grpDatos.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public frmHerrBDConexionManual(bool ingresoAlSistema)
        {
            this.InitializeComponent();
            this.esIngresoSistema = ingresoAlSistema;
        }

        /// <summary>
        /// Keeps the settings before the combo and text boxes are filled, so they show the file's
        /// values while the copy holds the live ones.
        /// </summary>
        private void frmBDConexionManual_Load(object sender, System.EventArgs e)
        {
            if (!this.esIngresoSistema && Init.bd.dbDat.State == System.Data.ConnectionState.Open)
            {
                this.servMan = Init.bd.serverManager;
                this.servDat = Init.bd.serverDatos;
                this.basMan = Init.bd.baseManager;
                this.basDat = Init.bd.baseSecretaria;
                this.port = Init.bd.puertoConexion;
            }
            CargarComboPuerto();
            CargarParametrosConfigXML();
        }

        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            // An open Secretaría connection means nothing was lost, so the form simply closes.
            if (Init.bd.dbDat.State != System.Data.ConnectionState.Open)
            {
                if(!esIngresoSistema)
                {
                    // Reached after a failed Accept, which already dropped both connections;
                    // restores Manager first, then Secretaría, as Accept does.
                    bool x = Init.bd.ConectarManagerManual(this.basMan, this.servMan, this.port);
                    if (x == false)
                    {
                        MessageBox.Show("No se pudo realizar la Conexión a la Base de Datos Manager.\nRevise los datos ingresados.", "Conexión Base Manager");
                        // The main window is closed along with this dialog when the previous
                        // connection cannot be restored.
                        Init.mdiPrincipal.Close();
                        this.Close();
                        return;
                    }
                    x = Init.bd.ConectarDatosManual(this.basDat, this.servDat, this.port);
                    if (x == false)
                    {
                        MessageBox.Show("No se pudo realizar la Conexión a la Base de Datos de Secretaría.\nRevise los datos ingresados.", "Conexión Base Secretaría");
                        Init.mdiPrincipal.Close();
                        this.Close();
                        return;
                    }
                    Init.mdiPrincipal.frmEst.ActualizarEstado();
                    this.Close();
                    return;
                }

                // At login there are no kept settings to fall back on, so the user is only warned.
                MessageBox.Show("No se estableció Conexión con ninguna Base de Datos. \nEl Sistema se cerrará.", "Secretaría de Alumnos");
            }

            this.Close();
        }

        private void cmdAceptar_Click(object sender, System.EventArgs e)
        {
            // Nothing is disconnected unless all four fields have text.
            if (!this.ValidarDatos())
                return;

            // Both connections are dropped before reconnecting; if a connect below fails the
            // dialog stays open and Cancel can restore the copy.
            Init.bd.DesconectarDatos();
            Init.bd.DesconectarManager();

            bool x = Init.bd.ConectarManagerManual(txtBaseMan.Text, txtServerMan.Text, cboPuerto.SelectedValue.ToString());
            if (x == false)
            {
                MessageBox.Show("No se pudo realizar la Conexión a la Base de Datos Manager.\nRevise los datos ingresados.", "Conexión Base Manager");
                return;
            }

            x = Init.bd.ConectarDatosManual(txtBaseDatos.Text, txtServerDatos.Text, cboPuerto.SelectedValue.ToString());
            if (x == false)
            {
                MessageBox.Show("No se pudo realizar la Conexión a la Base de Datos de Secretaría.\nRevise los datos ingresados.", "Conexión Base Secretaría");
                return;
            }

            // Only reached when both connections succeeded, so only working settings are saved.
            Init.bd.GrabarBasePorDefectoXML();

            // Outside login the main window must show the new database and status.
            if (!this.esIngresoSistema)
            {
                Init.mdiPrincipal.SetearBaseActual();
                Init.mdiPrincipal.frmEst.ActualizarEstado();
            }

            this.Close();
        }

        /// <summary>
        /// Checks the fields in screen order and focuses the first empty one; only length is
        /// tested, so text made of spaces passes.
        /// </summary>
        private bool ValidarDatos()
        {
            if (txtServerMan.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el nombre del Servidor de la Base Manager.", "Ingresar Servidor Manager");
                this.txtServerMan.Focus();
                return false;
            }
            if (txtBaseMan.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el nombre de la Base de Datos Manager.", "Ingresar Base Manager");
                this.txtBaseMan.Focus();
                return false;
            }
            if (txtServerDatos.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el nombre del Servidor de la Base de Datos de Secretaría.", "Ingresar Servidor Secretaría");
                this.txtServerDatos.Focus();
                return false;
            }
            if (txtBaseDatos.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el nombre de la Base de Datos de Secretaría.", "Ingresar Base Secretaría");
                this.txtBaseDatos.Focus();
                return false;
            }
            return true;
        }

        private void CargarComboPuerto()
        {
            // Code and description are the same string, so SelectedValue is the port text itself.
            List<FuncionesComunes.RegistroCombo> lst = new List<RegistroCombo>();
            lst.Add(new RegistroCombo("3306", "3306"));
            lst.Add(new RegistroCombo("3307", "3307"));
            lst.Add(new RegistroCombo("3308", "3308"));
            lst.Add(new RegistroCombo("3309", "3309"));
            // Display and value members are set before the data source so the binding uses them
            // from the start.
            this.cboPuerto.DisplayMember = "descripcion";
            this.cboPuerto.ValueMember = "codigo";
            this.cboPuerto.DataSource = lst;
        }

        private void CargarParametrosConfigXML()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + "\\Config.xml";
            if (!string.IsNullOrEmpty(path))
            {
                try
                {
                    XmlDocument doc;
                    XmlNodeList nodes;
                    
                    //Abro el documento
                    doc = new XmlDocument();
                    // A null resolver stops the document from loading external resources.
                    doc.XmlResolver = null;
                    doc.Load(path);
                    
                    //Recupero los datos
                    nodes = doc.GetElementsByTagName("ServidorManager");
                    // A missing tag leaves nodes[0] null; the exception is caught below and fields
                    // already set keep their file values.
                    this.txtServerMan.Text = nodes[0].InnerText;
                    nodes = doc.GetElementsByTagName("BaseManager");
                    this.txtBaseMan.Text = nodes[0].InnerText;
                    nodes = doc.GetElementsByTagName("ServidorDatos");
                    this.txtServerDatos.Text = nodes[0].InnerText;
                    nodes = doc.GetElementsByTagName("BaseDatos");
                    this.txtBaseDatos.Text = nodes[0].InnerText;
                    // Tag names are case-sensitive, so the port must be under a lowercase element.
                    nodes = doc.GetElementsByTagName("puerto");
                    string pto = nodes[0].InnerText;
                    // A port outside the four offered, e.g. "3310", selects the first item, 3306,
                    // since a DropDownList combo cannot hold other values.
                    if(pto == "3306" || pto == "3307" || pto == "3308" || pto =="3309")
                        this.cboPuerto.SelectedValue = pto;
                    else
                        this.cboPuerto.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    // A missing or malformed file is shown to the user instead of stopping the
                    // form from loading.
                    MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

    }
}
