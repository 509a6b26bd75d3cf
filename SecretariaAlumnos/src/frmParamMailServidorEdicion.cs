/*
 * Adds or edits a mail server row in the mail_servidor table (name, address, port and SSL flag)
 * and saves, for the current machine, the path to an executable in the excel table. The
 * constructor takes the server name and whether this is a new record. Load fills the SSL combo
 * and, when editing, locks the name and loads the stored values. Accept runs ValidarDatos, then
 * GrabarDatos, which writes the server row and then calls GrabarDatosTerminal for the machine row,
 * and then closes the form; Cancel only closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
	public class frmParamMailServidorEdicion : FrmBase
	{

        /// <summary>
        /// True means insert mode: the name can be typed, is checked for being empty or a
        /// duplicate, and an INSERT is issued. False means an UPDATE keyed on nomServidor.
        /// </summary>
        private bool esAlta;
        /// <summary>
        /// Key of the row being edited. In edit mode the WHERE clauses use this value, not
        /// txtNombre.
        /// </summary>
        private string nomServidor;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpMateria;
        private FuncionesComunes.Combo cboSSL;
		private System.Windows.Forms.Label lblSSL;
		private TextBoxConFormato.FormattedTextBox txtPuerto;
		private System.Windows.Forms.Label lblPuerto;
		private System.Windows.Forms.Label lblDireccion;
		private System.Windows.Forms.Label lblNombre;
		private TextBoxConFormato.FormattedTextBox txtDireccion;
		private TextBoxConFormato.FormattedTextBox txtNombre;
		private System.Windows.Forms.Button cmdAceptar;
		private System.Windows.Forms.Button cmdCancelar;
		private System.Windows.Forms.Button cmdRutaGmail;
		private System.Windows.Forms.Label lblPathGmail;
		private TextBoxConFormato.FormattedTextBox txtRutaGmail;

		public frmParamMailServidorEdicion(string nombreServidor, bool alta)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

            nomServidor = nombreServidor;
            esAlta = alta;
        }

        private void frmParamMailServidorEdicion_Load(object sender, System.EventArgs e)
        {
            // The combo must be bound before CargarDatosServidor sets SelectedValue to "1" or "0",
            // because those values only match once the DataSource is in place.
            CargarComboSSL();

            if (!esAlta)
            {
                // The name is the key used in the UPDATE's WHERE clause, so the field is locked to
                // keep it the same as nomServidor.
                txtNombre.Enabled = false;
                CargarDatosServidor();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // On a failed check the handler returns and the form stays open, with focus on the
            // field that failed.
            if (!ValidarDatos())
                return;

            GrabarDatos();

            this.Close();
        }

        private void cmdRutaGmail_Click(object sender, EventArgs e)
        {
            // The dialog only offers .exe files. The chosen path goes into the text box and is
            // written only when Accept saves.
            OpenFileDialog f = new OpenFileDialog();

            f.Filter = "Archivo ejecutable (*.exe)|*.exe";
            f.FilterIndex = 1;
            f.Title = "Buscar archivo  GmailAuthDRABERIX \\ OAuth2_DRABERIX.exe";
            f.Multiselect = false;

            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtRutaGmail.Text = f.FileName;
            }
        }

        private void GrabarDatos()
        {
            string sql;

            if (esAlta)
            {
                // The port is quoted through SqlStr like the text fields. The SSL value is the
                // combo's "1" or "0" code.
                sql = "INSERT INTO mail_servidor (SERVIDOR, DIRECCION, PUERTO, USA_SSL) VALUES (" + SqlStr(txtNombre.Text) + ", ";
                sql += SqlStr(txtDireccion.Text) + ", " + SqlStr(txtPuerto.Text) + ", ";
                sql += SqlStr(cboSSL.SelectedValue.ToString()) + ") ";

                // A failure shows a message but execution goes on, so the action log entry and the
                // terminal row are still written.
                if (!Init.bd.EjecutarSentencia(sql))
                    MessageBox.Show("No se pudo agregar el Servidor de Mail", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                RegistroAccion("Alta de Servidor de Mail '" + txtNombre.Text + " - " + txtDireccion.Text +  "'.");
                
            }
            else
            {
                sql = "UPDATE mail_servidor SET DIRECCION = " + SqlStr(txtDireccion.Text) + ", ";
                sql += "PUERTO = " + SqlStr(txtPuerto.Text) + ", ";
                sql += "USA_SSL = " + SqlStr(cboSSL.SelectedValue.ToString()) + " ";
                sql += "WHERE SERVIDOR = " + SqlStr(nomServidor) + " ";

                if (!Init.bd.EjecutarSentencia(sql))
                    MessageBox.Show("No se pudo actualizar el Servidor de Mail", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                RegistroAccion("Modificación de Servidor de Mail '" + nomServidor + " - " + txtDireccion.Text + "'.");
               
            }

            // This runs in both insert and edit mode, after the server row has been written.
            GrabarDatosTerminal();
        }

        private void GrabarDatosTerminal()
        {
            string sql;
            // The machine name is the key of the excel row, so each workstation keeps its own
            // executable path.
            string terminal = System.Environment.MachineName;

            sql = "SELECT 1 FROM excel WHERE HOST = " + SqlStr(terminal) + " ";

            // The SELECT 1 query only tests whether a row exists, which decides between INSERT and
            // UPDATE.
            if (!Init.bd.consultaNoVacia(sql))
            {
                //El registro de la terminal no existe -> hacer alta.
                sql = "INSERT INTO excel (HOST, PATH, SEPARADOR, PATH_PDF, PATH_REPORTES, PATH_PDF_SEC, PATH_GMAIL) VALUES ";
                // A new row gets ';' as the separator and empty strings for the other paths. Only
                // PATH_GMAIL takes the form's value.
                sql = sql + "("+ SqlStr(terminal) + ", '', ';', '', '', '',"+ SqlStr(txtRutaGmail.Text) + ")";

                if (!Init.bd.EjecutarSentencia(sql))
                    MessageBox.Show("No se pudo actualizar el Servidor de Mail", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                //El registro de la terminal existe -> hacer update.
                sql = "UPDATE excel SET PATH_GMAIL = " + SqlStr(txtRutaGmail.Text) + " ";
                // Only PATH_GMAIL changes here; the machine's other columns are left as they are.
                sql += "WHERE HOST = " + SqlStr(terminal) + " ";

                if (!Init.bd.EjecutarSentencia(sql)) 
                    MessageBox.Show("No se pudo actualizar el Servidor de Mail", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks stop at the first failure. Name checks apply only when adding. The port box
        /// allows at most four characters, so 587 passes but a five-digit port such as 65535 cannot
        /// be typed.
        /// </summary>
        private bool ValidarDatos()
        {
            //Verifico antes de grabar, que los campos no esten vacíos.

            if (esAlta)
            {
                if (txtNombre.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar un nombre para el Servidor de Mail.", "Nombre vacío");
                    txtNombre.Focus();
                    return false;
                }

                // The duplicate check looks for an exact match on SERVIDOR through
                // ExisteServidorMail.
                if (ExisteServidorMail(txtNombre.Text))
                {
                    MessageBox.Show("Ya existe un Servidor de Mail con ese nombre.", "Nombre repetido");
                    txtNombre.Focus();
                    return false;
                }
            }

            if (txtDireccion.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar una dirección para el Servidor SMTP.", "Falta Dirección del Servidor");
                txtDireccion.Focus();
                return false;
            }

            if (txtPuerto.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el puerto que va a utilizar el Servidor SMTP.", "Puerto vacío");
                txtPuerto.Focus();
                return false;
            }
           
            return true;
        }

        private bool ExisteServidorMail(string server)
        {
            string sql = "SELECT 1 FROM mail_servidor WHERE SERVIDOR = " + SqlStr(server) + " ";

            // True as soon as the query returns any row for that name.
            if (Init.bd.consultaNoVacia(sql))
               return true;

            return false;
        }

        private void CargarDatosServidor()
        {
            MySql.Data.MySqlClient.MySqlDataReader reader;
            string sql;
            string terminal = System.Environment.MachineName;

            sql = "SELECT DIRECCION, PUERTO, USA_SSL FROM mail_servidor WHERE SERVIDOR = " + SqlStr(nomServidor) + " ";
            reader = Init.bd.consultar(sql);
            // If no row matches, every field stays empty, including the name.
            if (reader.Read())
            {
                txtNombre.Text = nomServidor;
                txtDireccion.Text = System.Convert.ToString(reader["DIRECCION"]);
                txtPuerto.Text = System.Convert.ToString(reader["PUERTO"]);

                // Any stored value other than "1" maps to "0", so the combo always has one of its
                // two items selected.
                if (System.Convert.ToString(reader["USA_SSL"]) == "1")
                    cboSSL.SelectedValue = "1";
                else
                    cboSSL.SelectedValue = "0";
            }

            // Closed before the same Init.bd object runs the next query.
            reader.Close();

            sql = "SELECT PATH_GMAIL FROM excel WHERE HOST = " + SqlStr(terminal)  + " ";
            reader = Init.bd.consultar(sql);
            // If this machine has no row, the path box stays empty. Saving later creates the row
            // through GrabarDatosTerminal.
            if (reader.Read())
            {
                txtRutaGmail.Text = Convert.ToString(reader["PATH_GMAIL"]);
            }
            reader.Close();
        }

        private void CargarComboSSL()
        {

            // The codes "1" and "0" are what gets stored in USA_SSL. "SI" and "NO" are only the
            // displayed text.
            System.Collections.Generic.List<FuncionesComunes.RegistroCombo> Lista = new System.Collections.Generic.List<FuncionesComunes.RegistroCombo>();

            Lista.Add(new FuncionesComunes.RegistroCombo("1", "SI"));
            Lista.Add(new FuncionesComunes.RegistroCombo("0", "NO"));

            // DisplayMember and ValueMember name properties that are looked up on each
            // RegistroCombo item when binding.
            cboSSL.DisplayMember = "descripcion";
            cboSSL.ValueMember = "codigo";
            cboSSL.DataSource = Lista;

        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose. The base call runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.grpMateria = new System.Windows.Forms.GroupBox();            
            this.cmdRutaGmail = new System.Windows.Forms.Button();
            this.lblPathGmail = new System.Windows.Forms.Label();
            this.txtRutaGmail = new TextBoxConFormato.FormattedTextBox();
            this.cboSSL = new FuncionesComunes.Combo();
			this.lblSSL = new System.Windows.Forms.Label();
			this.txtPuerto = new TextBoxConFormato.FormattedTextBox();
			this.lblPuerto = new System.Windows.Forms.Label();
			this.lblDireccion = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
			this.txtDireccion = new TextBoxConFormato.FormattedTextBox();
			this.txtNombre = new TextBoxConFormato.FormattedTextBox();
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.cmdCancelar = new System.Windows.Forms.Button();
			this.grpMateria.SuspendLayout();
            this.SuspendLayout();
			// 
			// grpMateria
			// 
			this.grpMateria.Controls.Add(this.cmdRutaGmail);
			this.grpMateria.Controls.Add(this.lblPathGmail);
			this.grpMateria.Controls.Add(this.txtRutaGmail);
			this.grpMateria.Controls.Add(this.cboSSL);
			this.grpMateria.Controls.Add(this.lblSSL);
			this.grpMateria.Controls.Add(this.txtPuerto);
			this.grpMateria.Controls.Add(this.lblPuerto);
			this.grpMateria.Controls.Add(this.lblDireccion);
            this.grpMateria.Controls.Add(this.lblNombre);
            this.grpMateria.Controls.Add(this.txtDireccion);
			this.grpMateria.Controls.Add(this.txtNombre);
			this.grpMateria.Location = new System.Drawing.Point(5, 5);
			this.grpMateria.Name = "grpMateria";
			this.grpMateria.Size = new System.Drawing.Size(501, 177);
			this.grpMateria.TabIndex = 0;
			this.grpMateria.TabStop = false;
			// 
			// cmdRutaGmail
			// 
			this.cmdRutaGmail.Image = global::Secretaría_Alumnos.Properties.Resources.folder_orange16;
			this.cmdRutaGmail.Location = new System.Drawing.Point(64, 142);
			this.cmdRutaGmail.Name = "cmdRutaGmail";
			this.cmdRutaGmail.Size = new System.Drawing.Size(24, 24);
			this.cmdRutaGmail.TabIndex = 5;
			this.cmdRutaGmail.UseVisualStyleBackColor = true;
			this.cmdRutaGmail.Click += new System.EventHandler(this.cmdRutaGmail_Click);
			// 
			// lblPathGmail
			// 
			this.lblPathGmail.AutoSize = true;
			this.lblPathGmail.Location = new System.Drawing.Point(36, 126);
			this.lblPathGmail.Name = "lblPathGmail";
			this.lblPathGmail.Size = new System.Drawing.Size(351, 13);
			this.lblPathGmail.TabIndex = 31;
			this.lblPathGmail.Text = "Ruta al ejecutable de envíos de Gmail DRABERIX (sólo si el servidor es Gmail):";
			// 
			// txtRutaGmail
			// 
			this.txtRutaGmail.Decimals = ((byte)(0));
			this.txtRutaGmail.DecSeparator = '.';
			this.txtRutaGmail.Format = TextBoxConFormato.tbFormats.None;
			this.txtRutaGmail.Location = new System.Drawing.Point(94, 146);
			this.txtRutaGmail.MaxLength = 200;
			this.txtRutaGmail.Name = "txtRutaGmail";
			this.txtRutaGmail.Size = new System.Drawing.Size(394, 20);
			this.txtRutaGmail.TabIndex = 6;
			this.txtRutaGmail.UserValues = "";
			// 
			// cboSSL
			// 
			this.cboSSL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSSL.FormattingEnabled = true;
			this.cboSSL.Location = new System.Drawing.Point(94, 97);
			this.cboSSL.Name = "cboSSL";
			this.cboSSL.Size = new System.Drawing.Size(52, 21);
			this.cboSSL.TabIndex = 4;
			// 
			// lblSSL
			// 
			this.lblSSL.AutoSize = true;
			this.lblSSL.Location = new System.Drawing.Point(36, 100);
			this.lblSSL.Name = "lblSSL";
			this.lblSSL.Size = new System.Drawing.Size(52, 13);
			this.lblSSL.TabIndex = 29;
			this.lblSSL.Text = "Usa SSL:";
			// 
			// txtPuerto
			// 
			this.txtPuerto.Decimals = ((byte)(0));
			this.txtPuerto.DecSeparator = '.';
			this.txtPuerto.Format = TextBoxConFormato.tbFormats.Integer;
			this.txtPuerto.Location = new System.Drawing.Point(94, 71);
			this.txtPuerto.MaxLength = 4;
			this.txtPuerto.Name = "txtPuerto";
			this.txtPuerto.Size = new System.Drawing.Size(52, 20);
			this.txtPuerto.TabIndex = 3;
			this.txtPuerto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtPuerto.UserValues = "";
			// 
			// lblPuerto
			// 
			this.lblPuerto.AutoSize = true;
			this.lblPuerto.Location = new System.Drawing.Point(47, 74);
			this.lblPuerto.Name = "lblPuerto";
			this.lblPuerto.Size = new System.Drawing.Size(41, 13);
			this.lblPuerto.TabIndex = 25;
			this.lblPuerto.Text = "Puerto:";
			// 
			// lblDireccion
			// 
			this.lblDireccion.AutoSize = true;
			this.lblDireccion.Location = new System.Drawing.Point(33, 48);
			this.lblDireccion.Name = "lblDireccion";
			this.lblDireccion.Size = new System.Drawing.Size(55, 13);
			this.lblDireccion.TabIndex = 7;
			this.lblDireccion.Text = "Dirección:";
			// 
			// lblNombre
			// 
			this.lblNombre.AutoSize = true;
			this.lblNombre.Location = new System.Drawing.Point(41, 22);
			this.lblNombre.Name = "lblNombre";
			this.lblNombre.Size = new System.Drawing.Size(47, 13);
			this.lblNombre.TabIndex = 6;
			this.lblNombre.Text = "Nombre:";
			// 
			// txtDireccion
			// 
			this.txtDireccion.Decimals = ((byte)(0));
			this.txtDireccion.DecSeparator = '.';
			this.txtDireccion.Format = TextBoxConFormato.tbFormats.None;
			this.txtDireccion.Location = new System.Drawing.Point(94, 45);
			this.txtDireccion.MaxLength = 50;
			this.txtDireccion.Name = "txtDireccion";
			this.txtDireccion.Size = new System.Drawing.Size(243, 20);
			this.txtDireccion.TabIndex = 2;
			this.txtDireccion.UserValues = "";
			// 
			// txtNombre
			// 
			this.txtNombre.Decimals = ((byte)(0));
			this.txtNombre.DecSeparator = '.';
			this.txtNombre.Format = TextBoxConFormato.tbFormats.None;
			this.txtNombre.Location = new System.Drawing.Point(94, 19);
			this.txtNombre.MaxLength = 20;
			this.txtNombre.Name = "txtNombre";
			this.txtNombre.Size = new System.Drawing.Size(128, 20);
			this.txtNombre.TabIndex = 1;
			this.txtNombre.UserValues = "";
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
			this.cmdAceptar.Location = new System.Drawing.Point(334, 188);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
			this.cmdAceptar.TabIndex = 7;
			this.cmdAceptar.Text = "Aceptar";
			this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
			this.cmdCancelar.Location = new System.Drawing.Point(423, 188);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
			this.cmdCancelar.TabIndex = 8;
			this.cmdCancelar.Text = "Cancelar";
			this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// frmParamMailServidorEdicion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancelar;
			this.ClientSize = new System.Drawing.Size(511, 225);
			this.ControlBox = false;
			this.Controls.Add(this.cmdAceptar);
			this.Controls.Add(this.cmdCancelar);
			this.Controls.Add(this.grpMateria);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmParamMailServidorEdicion";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edición de Servidores de Mail";
            this.Load += new System.EventHandler(this.frmParamMailServidorEdicion_Load);
			this.grpMateria.ResumeLayout(false);
			this.grpMateria.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
