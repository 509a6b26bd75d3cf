/*
 * A dialog that creates a new database on a server the user enters. The database can start empty,
 * be copied from an existing base or be restored from a chosen backup file. On load the form fills
 * in the server and year. Aceptar runs ValidarDatos and then the creation path for the checked
 * radio button. Each path issues CREATE DATABASE through a temporary connection to "test" on the
 * entered server, restores a backup file into the new database, inserts a row in table base
 * through the Man connection and logs the action with RegistroAccion. All of them share Init.bd,
 * and MostrarBarraProgreso resets the progress bar between stages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;

namespace Secretaría_Alumnos
{
    public class frmHerrBDCrearBase : FrmBase
    {  
 #region Controles del Formulario
        /// <summary>
        /// Designer container; Dispose releases it only when it was created, so it may stay null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.GroupBox grpNuevaBD;
        private System.Windows.Forms.Label lblDescripcion;
        private TextBoxConFormato.FormattedTextBox txtDescripcion;
        private System.Windows.Forms.Label lblAnio;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblServidor;
        private TextBoxConFormato.FormattedTextBox txtAnio;
        private TextBoxConFormato.FormattedTextBox txtServidor;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private System.Windows.Forms.GroupBox grpOrigen;
        private System.Windows.Forms.RadioButton optBackUp;
        private System.Windows.Forms.RadioButton optCopia;
        private System.Windows.Forms.RadioButton optBlanco;
        /// <summary>
        /// Hidden until a creation path calls MostrarBarraProgreso(true), which also resets it to 0
        /// of 100.
        /// </summary>
        private System.Windows.Forms.ProgressBar prgBarraReg;
 #endregion Controles del Formulario

 #region Construcción y Destrucción del Formulario
        public frmHerrBDCrearBase()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Field limits set here: Nombre holds up to 30 upper-case characters, Servidor up to 50
        /// upper-case characters, Año up to 4 numeric characters and Descripción up to 50.
        /// optBlanco starts checked. ControlBox is false, so the dialog closes only through
        /// Cancelar (also bound to Esc via CancelButton) or after Aceptar finishes.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpNuevaBD = new System.Windows.Forms.GroupBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new TextBoxConFormato.FormattedTextBox();
            this.lblAnio = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblServidor = new System.Windows.Forms.Label();
            this.txtAnio = new TextBoxConFormato.FormattedTextBox();
            this.txtServidor = new TextBoxConFormato.FormattedTextBox();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.grpOrigen = new System.Windows.Forms.GroupBox();
            this.optBackUp = new System.Windows.Forms.RadioButton();
            this.optCopia = new System.Windows.Forms.RadioButton();
            this.optBlanco = new System.Windows.Forms.RadioButton();
            this.prgBarraReg = new System.Windows.Forms.ProgressBar();
            this.grpNuevaBD.SuspendLayout();
            this.grpOrigen.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(177, 246);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(266, 246);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // grpNuevaBD
            // 
            this.grpNuevaBD.Controls.Add(this.lblDescripcion);
            this.grpNuevaBD.Controls.Add(this.txtDescripcion);
            this.grpNuevaBD.Controls.Add(this.lblAnio);
            this.grpNuevaBD.Controls.Add(this.lblNombre);
            this.grpNuevaBD.Controls.Add(this.lblServidor);
            this.grpNuevaBD.Controls.Add(this.txtAnio);
            this.grpNuevaBD.Controls.Add(this.txtServidor);
            this.grpNuevaBD.Controls.Add(this.txtNombre);
            this.grpNuevaBD.Location = new System.Drawing.Point(5, 5);
            this.grpNuevaBD.Name = "grpNuevaBD";
            this.grpNuevaBD.Size = new System.Drawing.Size(344, 130);
            this.grpNuevaBD.TabIndex = 1;
            this.grpNuevaBD.TabStop = false;
            this.grpNuevaBD.Text = "Nueva Base de Datos";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(18, 100);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 7;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Decimals = ((byte)(0));
            this.txtDescripcion.DecSeparator = '.';
            this.txtDescripcion.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDescripcion.Location = new System.Drawing.Point(90, 97);
            this.txtDescripcion.MaxLength = 50;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(233, 20);
            this.txtDescripcion.TabIndex = 4;
            this.txtDescripcion.UserValues = "";
            // 
            // lblAnio
            // 
            this.lblAnio.AutoSize = true;
            this.lblAnio.Location = new System.Drawing.Point(18, 74);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.Size = new System.Drawing.Size(29, 13);
            this.lblAnio.TabIndex = 5;
            this.lblAnio.Text = "Año:";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(18, 22);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 4;
            this.lblNombre.Text = "Nombre:";
            // 
            // lblServidor
            // 
            this.lblServidor.AutoSize = true;
            this.lblServidor.Location = new System.Drawing.Point(18, 48);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(49, 13);
            this.lblServidor.TabIndex = 3;
            this.lblServidor.Text = "Servidor:";
            // 
            // txtAnio
            // 
            this.txtAnio.Decimals = ((byte)(0));
            this.txtAnio.DecSeparator = '.';
            this.txtAnio.Format = TextBoxConFormato.tbFormats.Numeric;
            this.txtAnio.Location = new System.Drawing.Point(90, 71);
            this.txtAnio.MaxLength = 4;
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new System.Drawing.Size(50, 20);
            this.txtAnio.TabIndex = 3;
            this.txtAnio.UserValues = "";
            // 
            // txtServidor
            // 
            this.txtServidor.Decimals = ((byte)(0));
            this.txtServidor.DecSeparator = '.';
            this.txtServidor.Format = TextBoxConFormato.tbFormats.UpperCase;
            this.txtServidor.Location = new System.Drawing.Point(90, 45);
            this.txtServidor.MaxLength = 50;
            this.txtServidor.Name = "txtServidor";
            this.txtServidor.Size = new System.Drawing.Size(148, 20);
            this.txtServidor.TabIndex = 2;
            this.txtServidor.UserValues = "";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.UpperCase;
            this.txtNombre.Location = new System.Drawing.Point(90, 19);
            this.txtNombre.MaxLength = 30;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(148, 20);
            this.txtNombre.TabIndex = 1;
            this.txtNombre.UserValues = "";
            // 
            // grpOrigen
            // 
            this.grpOrigen.Controls.Add(this.optBackUp);
            this.grpOrigen.Controls.Add(this.optCopia);
            this.grpOrigen.Controls.Add(this.optBlanco);
            this.grpOrigen.Location = new System.Drawing.Point(5, 141);
            this.grpOrigen.Name = "grpOrigen";
            this.grpOrigen.Size = new System.Drawing.Size(344, 99);
            this.grpOrigen.TabIndex = 2;
            this.grpOrigen.TabStop = false;
            this.grpOrigen.Text = "Origen de Datos";
            // 
            // optBackUp
            // 
            this.optBackUp.AutoSize = true;
            this.optBackUp.Location = new System.Drawing.Point(90, 68);
            this.optBackUp.Name = "optBackUp";
            this.optBackUp.Size = new System.Drawing.Size(133, 17);
            this.optBackUp.TabIndex = 3;
            this.optBackUp.Text = "A partir de un Back-Up";
            this.optBackUp.UseVisualStyleBackColor = true;
            // 
            // optCopia
            // 
            this.optCopia.AutoSize = true;
            this.optCopia.Location = new System.Drawing.Point(90, 45);
            this.optCopia.Name = "optCopia";
            this.optCopia.Size = new System.Drawing.Size(163, 17);
            this.optCopia.TabIndex = 2;
            this.optCopia.Text = "Copiar de una Base existente";
            this.optCopia.UseVisualStyleBackColor = true;
            // 
            // optBlanco
            // 
            this.optBlanco.AutoSize = true;
            this.optBlanco.Checked = true;
            this.optBlanco.Location = new System.Drawing.Point(90, 22);
            this.optBlanco.Name = "optBlanco";
            this.optBlanco.Size = new System.Drawing.Size(146, 17);
            this.optBlanco.TabIndex = 1;
            this.optBlanco.TabStop = true;
            this.optBlanco.Text = "Base de Datos en Blanco";
            this.optBlanco.UseVisualStyleBackColor = true;
            // 
            // prgBarraReg
            // 
            this.prgBarraReg.Location = new System.Drawing.Point(5, 251);
            this.prgBarraReg.Name = "prgBarraReg";
            this.prgBarraReg.Size = new System.Drawing.Size(166, 19);
            this.prgBarraReg.TabIndex = 16;
            this.prgBarraReg.Visible = false;
            // 
            // frmHerrBDCrearBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(351, 282);
            this.ControlBox = false;
            this.Controls.Add(this.prgBarraReg);
            this.Controls.Add(this.grpOrigen);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpNuevaBD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrBDCrearBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Crear Base de Datos";
            this.Load += new System.EventHandler(this.frmHerrBDCrearBase_Load);
            this.grpNuevaBD.ResumeLayout(false);
            this.grpNuevaBD.PerformLayout();
            this.grpOrigen.ResumeLayout(false);
            this.grpOrigen.PerformLayout();
            this.ResumeLayout(false);
        }
 #endregion Construcción y Destrucción del Formulario

 #region Eventos del Formulario
        private void frmHerrBDCrearBase_Load(System.Object sender, System.EventArgs e)
        {
            // The server defaults to the one the data connection already uses, and the year
            // defaults to the current year, so ValidarDatos passes on those fields unless the user
            // changes them.
            txtServidor.Text = Init.bd.serverDatos;
            txtAnio.Text = DateTime.Now.Year.ToString();
        }
 #endregion Eventos del Formulario

 #region Eventos de los Controles
        //Cancelar el ingreso de registros
        private void cmdCancelar_Click(System.Object sender, System.EventArgs e)
        {
            // Restores the cursor in case a creation path left the wait cursor showing.
            Cursor = Cursors.Default;
            Close();
        }

        //Aceptar proceso Crear BD
        private void cmdAceptar_Click(System.Object sender, System.EventArgs e)
        {
            //1) Validar los datos  
            if (!ValidarDatos())
                return;

            //2) Crear los datos
            cmdAceptar.Enabled = false;
            // The three radio buttons share grpOrigen, so only one is checked and only one
            // creation path runs.
            if (optBlanco.Checked)
                CrearBaseEnBlanco();

            if (optCopia.Checked)
                CrearBaseDesdeCopia();

            if (optBackUp.Checked)
                CrearBaseDesdeBackUp();

            // Hides the bar that the chosen path left visible. Close below runs even when the path
            // returned early, for example after a cancelled file or base chooser, so the dialog
            // ends either way.
            MostrarBarraProgreso(false);

            //3) Salir del formulario
            Cursor = Cursors.Default;
            Close();

        }
 #endregion Eventos de los Controles

 #region Validaciones de usuario

        //Siempre el componente es valido a menos que se demuestre lo contrario
        private bool ValidarDatos()
        {
            //0) Validar Año
            if (txtAnio.Text.Length < 4)
            {
                // Any year shorter than 4 digits is rejected before Convert.ToInt32 runs.
                MessageBox.Show("Debe ingresar un año válido.", "Ingresar Año");
                txtAnio.Focus();
                return false;
            }
            //El año de la BD no puede superar en más de 5 años al año en curso
            //ni ser anterior en más de 15 años al año en curso
            int anioBD = Convert.ToInt32(txtAnio.Text);
            // With today's year Y, only years Y-15 through Y+5 pass: Y+6 fails the first test and
            // Y-16 fails the second.
            if ((anioBD - DateTime.Today.Year > 5) || (DateTime.Today.Year - anioBD > 15))
            {
                MessageBox.Show("Debe ingresar un año válido.", "Ingresar Año");
                txtAnio.Focus();
                return false;
            }


            //1) Validar el Nombre no vacio
            if (txtNombre.Text.Length == 0)
            {
                // Name checks run in order: empty, purely numeric, then containing a hyphen; the
                // first failure returns and focuses the name box.
                MessageBox.Show("Debe ingresar el Nombre de la Base de Datos.", "Ingresar Nombre de la Base");
                txtNombre.Focus();
                return false;
            }
            //El nombre de la BD no puede contener sólo números
            if (EsTextoSoloNumerico(txtNombre.Text))
            {
                MessageBox.Show("El nombre de la Base de Datos no puede contener sólo números.", "Nombre Incorrecto");
                txtNombre.Focus();
                return false;
            }
            //El nombre de la BD no puede contener un guion medio (-) por incompatibilidades con la terminación de BD
            if (txtNombre.Text.IndexOf("-") >= 0)
            {
                MessageBox.Show("El nombre de la Base de Datos no puede contener guiones.", "Nombre Incorrecto");
                txtNombre.Focus();
                return false;
            }

            //2) Validar la descripcion no vacia
            if (txtDescripcion.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar una Descripción para la Base de Datos.", "Ingresar Descripción");
                txtDescripcion.Focus();
                return false;
            }

            //3) Validar el Servidor no vacio y existente
            if (txtServidor.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el Servidor de la Base de Datos.", "Ingresar Servidor");
                txtServidor.Focus();
                return false;
            }
            // Reached only after the cheap local checks pass, so the server is contacted last
            // among the field checks except the existence test below.
            if (!Init.bd.ExisteServidor(txtServidor.Text))
            {
                MessageBox.Show("El servidor indicado no existe o no se puede acceder.", "Servidor inválido");
                txtServidor.Focus();
                return false;
            }

            //4) Validar que la Base no exista
            if (ExisteBaseDeDatos(txtNombre.Text))
            {
                // Runs last because it opens a temporary connection to the server already
                // confirmed by ExisteServidor.
                MessageBox.Show("Ya existe una Base de Datos con ese nombre.", "Base de Datos existente");
                txtNombre.Focus();
                return false;
            }

            return true; //si llego aqui el componente es válido
        }

        //metodo para verificar si existe la base ingresada
        private bool ExisteBaseDeDatos(String nombreBD)
        {
            // The name counts as taken if either the server or the management table base knows it.
            bool existe = false;

            //primero se chequea fisicamente que exista en el servidor, 
            //pues es posible que se perdiera la tabla de bases
            Init.bd.ConectarBaseTemp("test", txtServidor.Text, Init.bd.puertoConexion);
            // SHOW DATABASES LIKE and the later SELECT use LIKE, so a '_' or '%' in the name
            // matches any character or run of characters rather than itself.
            string sql = "SHOW DATABASES LIKE " + SqlStr(nombreBD) + " ";
            if (Init.bd.consultaNoVaciaTemp(sql)) 
                existe = true;
            else
            {
                //no existe fisicamente la Base en ese servidor
                sql = "SELECT 1 FROM base WHERE bas_Nombre LIKE " + SqlStr(nombreBD) + " ";
                // Queried only when the server has no such database, so a name left in table base
                // still blocks reuse.
                if (Init.bd.consultaNoVaciaMan(sql))
                    existe = true;
            } 
            // Closes the temporary connection whichever branch decided the result.
            Init.bd.DesconectarBaseTemp();

            return existe;
        }

        //validar que una cadena sólo tiene números
        internal static bool EsTextoSoloNumerico(string cadena)
        {
            // Replaces '.' with ',' and tries float.Parse under the current culture. "2024" parses
            // and returns true, while "BASE1" throws and returns false. A null input also lands in
            // the catch and returns false.
            try
            {
                float.Parse(cadena.Replace('.', ','));
                return true;
            }
            catch
            {
                return false;
            }

        }

        //nombre de base entre comillas invertidas para usar en una sentencia
        private string IdentificadorSql(string nombre)
        {
            // Wraps the name in backticks and doubles any backtick inside it, so a`b becomes
            // `a``b` and null becomes an empty quoted identifier.
            return "`" + (nombre ?? "").Replace("`", "``") + "`";
        }

        //metodo para crear una base de datos en blanco
        private void CrearBaseEnBlanco()
        {
            // The wait cursor stays on until the success message, and the loops below keep the
            // form repainting with DoEvents.
            Cursor = Cursors.WaitCursor;

            string sql;

            //crear el origen en blanco
            string serverBk = "cobOrig";
            // The backup source is base cobOrig on Init.bd.serverDatos, not the entered server.
            // The file is written under Init.glbPathMySQL and reused by RestaurarBackUp below.
            string pathBk = Init.glbPathMySQL + "BK_Orig_Sec.mhg";
            Init.bd.Backup(pathBk, serverBk, Init.bd.serverDatos, false);

            MostrarBarraProgreso(true);
            // Each loop raises the bar 99 times from the 0 set by MostrarBarraProgreso: about 9.9
            // seconds at 100 ms per step, or about 19.8 seconds at 200 ms.
            for (int i = 1; i < 100; i++)
            {
                System.Threading.Thread.Sleep(100);
                prgBarraReg.Value += 1;
                this.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }

            //crear la base a partir de "test" en el servidor indicado
            Init.bd.ConectarBaseTemp("test", txtServidor.Text, Init.bd.puertoConexion);
            // The database must exist before RestaurarBackUp loads the tables into it.
            sql = "CREATE DATABASE " + IdentificadorSql(txtNombre.Text) + " ";
            Init.bd.EjecutarSentenciaTemp(sql);
            Init.bd.DesconectarBaseTemp();

            MostrarBarraProgreso(true);
            for (int i = 1; i < 100; i++)
            {
                System.Threading.Thread.Sleep(100);
                prgBarraReg.Value += 1;
                this.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }

            //creo las tablas a partir del backup en la base creada
            Init.bd.RestaurarBackUp(pathBk, txtNombre.Text, txtServidor.Text);

            MostrarBarraProgreso(true);
            for (int i = 1; i < 100; i++)
            {
                System.Threading.Thread.Sleep(200);
                prgBarraReg.Value += 1;
                this.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }

            //Insertar la base en la tabla de bases del visual de herramientas
            sql = "INSERT INTO base (bas_Nombre, bas_servidor, bas_Anio, bas_descripcion) VALUES ( ";
            sql += SqlStr(txtNombre.Text) + ", ";
            sql += SqlStr(txtServidor.Text) + ", ";
            sql += SqlStr(txtAnio.Text) + ", ";
            sql += SqlStr(txtDescripcion.Text) + ") ";
            Init.bd.EjecutarSentenciaMan(sql);

            //registrar la acción
            RegistroAccion("Creación Base en Blanco. Base: '" + txtNombre.Text + "'. Servidor: '" + 
                            txtServidor.Text + "'. Año: '" + txtAnio.Text + "'");

            Cursor = Cursors.Default;
            MessageBox.Show("Se ha creado correctamente la Base de Datos.", "Proceso finalizado");
        }

        //metodo para crear una base de datos desde un back-up
        private void CrearBaseDesdeBackUp()
        {
            // If the user cancels this dialog, nothing is created or logged and cmdAceptar_Click
            // still closes the form.
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "BackUp de Datos (*.sql;*.mhg;*.7z)|*.sql;*.mhg;*.7z|Todos los archivos (*.*)|*.*";
            dlgOpen.FilterIndex = 1;
            // Starts browsing in the same folder where the other paths write their backup files;
            // the filter lists .sql, .mhg and .7z.
            dlgOpen.InitialDirectory = Init.glbPathMySQL;
            dlgOpen.Title = "Seleccionar archivo de BackUp";

            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                string pathBk = dlgOpen.FileName;
                string sql;

                Cursor = Cursors.WaitCursor;

                //crear la base a partir de "test" en el servidor indicado
                Init.bd.ConectarBaseTemp("test", txtServidor.Text, Init.bd.puertoConexion);
                // Same creation step as the blank path; here the restored file is the one the user
                // picked.
                sql = "CREATE DATABASE " + IdentificadorSql(txtNombre.Text) + " ";
                Init.bd.EjecutarSentenciaTemp(sql);
                Init.bd.DesconectarBaseTemp();

                MostrarBarraProgreso(true);
                for (int i = 1; i < 100; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    prgBarraReg.Value += 1;
                    this.Refresh();
                    System.Windows.Forms.Application.DoEvents();
                }

                //creo las tablas a partir del backup en la base creada
                Init.bd.RestaurarBackUp(pathBk, txtNombre.Text, txtServidor.Text);

                MostrarBarraProgreso(true);
                for (int i = 1; i < 100; i++)
                {
                    System.Threading.Thread.Sleep(200);
                    prgBarraReg.Value += 1;
                    this.Refresh();
                    System.Windows.Forms.Application.DoEvents();
                }

                //Insertar la base en la tabla de bases del visual de herramientas
                sql = "INSERT INTO base (bas_Nombre, bas_servidor, bas_Anio, bas_descripcion) VALUES ( ";
                sql += SqlStr(txtNombre.Text) + ", ";
                sql += SqlStr(txtServidor.Text) + ", ";
                sql += SqlStr(txtAnio.Text) + ", ";
                sql += SqlStr(txtDescripcion.Text) + ") ";
                Init.bd.EjecutarSentenciaMan(sql);

                //registrar la acción
                RegistroAccion("Creación Base desde Back-Up. Base: '" + txtNombre.Text + "'. Servidor: '" +
                               txtServidor.Text + "'. Año: '" + txtAnio.Text + "'. Ruta: '" + pathBk + "'.");

                Cursor = Cursors.Default;
                MessageBox.Show("Se ha creado correctamente la Base de Datos.", "Proceso finalizado");
            }
        }

        private void CrearBaseDesdeCopia()
        {
            string sql;
            string baseOrigen;
            string serveOrigen;

            // The chooser is modal and disposed straight away; its result is read afterwards from
            // Init.ultServerDatos and Init.ultBaseDatos.
            frmHerrBDElegir frmElegir = new frmHerrBDElegir();
            frmElegir.ShowDialog(this);
            frmElegir.Dispose();

            //salió sin elegir instancia y base
            if (Init.ultServerDatos == "")
                return;

            Cursor = Cursors.WaitCursor;

            //generar un backup provisorio de la base o instancia seleccionada
            baseOrigen = Init.ultBaseDatos;
            serveOrigen = Init.ultServerDatos;
            // A provisional backup of the chosen base and server is written to this file and then
            // restored into the new database.
            string pathBkProv = Init.glbPathMySQL + "BK_Sec.mhg";
            Init.bd.Backup(pathBkProv, baseOrigen, serveOrigen, false);

            MostrarBarraProgreso(true);
            for (int i = 1; i < 100; i++)
            {
                System.Threading.Thread.Sleep(200);
                prgBarraReg.Value += 1;
                this.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }

            //crear la base a partir de "test" en el servidor indicado
            Init.bd.ConectarBaseTemp("test", txtServidor.Text, Init.bd.puertoConexion);
            // Created on the entered server, which may differ from the origin server read above.
            sql = "CREATE DATABASE " + IdentificadorSql(txtNombre.Text) + " ";
            Init.bd.EjecutarSentenciaTemp(sql);
            Init.bd.DesconectarBaseTemp();

            MostrarBarraProgreso(true);
            for (int i = 1; i < 100; i++)
            {
                System.Threading.Thread.Sleep(100);
                prgBarraReg.Value += 1;
                this.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }

            //creo las tablas a partir del backup en la base creada
            Init.bd.RestaurarBackUp(pathBkProv, txtNombre.Text, txtServidor.Text);

            MostrarBarraProgreso(true);
            for (int i = 1; i < 100; i++)
            {
                System.Threading.Thread.Sleep(200);
                prgBarraReg.Value += 1;
                this.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }

            //Insertar la base en la tabla de bases del visual de herramientas
            sql = "INSERT INTO base (bas_Nombre, bas_servidor, bas_Anio, bas_descripcion) VALUES ( ";
            sql += SqlStr(txtNombre.Text) + ", ";
            sql += SqlStr(txtServidor.Text) + ", ";
            sql += SqlStr(txtAnio.Text) + ", ";
            sql += SqlStr(txtDescripcion.Text) + ") ";
            Init.bd.EjecutarSentenciaMan(sql);

            //registrar la acción
            RegistroAccion("Creación Base desde Copia. Base: '" + txtNombre.Text + "'. Servidor: '" +
                            txtServidor.Text + "'. Año: '" + txtAnio.Text +
                            "'. Origen: '" + baseOrigen + " - " + serveOrigen + "'.");

            Cursor = Cursors.Default;
            MessageBox.Show("Se ha creado correctamente la Base de Datos.", "Proceso finalizado");
        }

        //barra de progreso
        private void MostrarBarraProgreso(bool mostrar)
        {
            // Showing the bar resets Value to 0 and Maximum to 100 each time, so every 99-step
            // loop starts from empty. Hiding it leaves Value as it was.
            prgBarraReg.Visible = mostrar;
            if (mostrar)
            {
                prgBarraReg.Value = 0;
                prgBarraReg.Maximum = 100;
            }

            // Forces an immediate repaint because the callers block the UI thread with Sleep
            // between updates.
            prgBarraReg.Refresh();
        }

        #endregion Validaciones de usuario

  }
}
