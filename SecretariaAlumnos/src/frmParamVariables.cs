/*
 * Edits general settings and one per-machine setting. On load it fills the absence-type combo
 * first, then reads the paramcur values into the controls, then reads this computer's PDF folder
 * from the excel table, where rows are keyed by Environment.MachineName. On Aceptar it validates
 * the two reincorporation counts, writes the paramcur columns, then inserts or updates this
 * machine's excel row, and closes the form. The paramcur UPDATE has no WHERE clause, so it applies
 * to every row, while loading reads only the first row returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FuncionesComunes;
using MySql.Data;
using Secretaría_Alumnos;

namespace Secretaría_Alumnos
{
    public class frmParamVariables : FrmBase
    {
        private IContainer components;
        private Button cmdAceptar;
        private Button cmdCancelar;
        private GroupBox grpSanciones;
        private Label lblSanciones;
        private TextBoxConFormato.FormattedTextBox txtSanciones;
        private GroupBox grpConvivencia;
        private GroupBox grpTitulos;
        private TextBoxConFormato.FormattedTextBox txtConvivencia;
        private Label lblConvivencia;
        private TextBoxConFormato.FormattedTextBox txtNotasParciales;
        private Label lblNotasParciales;
        private TextBoxConFormato.FormattedTextBox txtNotasFinales;
        private GroupBox grpReincorporaciones;
        private Label lblNotasFinales;
        private TextBoxConFormato.FormattedTextBox txtReincorp1;
        private Label lbl1erReincorp;
        private Label lblInasistencias2;
        private Label lblInasistencias1;
        private TextBoxConFormato.FormattedTextBox txtReincorp2;
        private Label lbl2daReincorp;
        private GroupBox grpInasistencias;
        private CheckBox chkInasistDuplicadas;
        /// <summary>
        /// Holds the default absence type; its items are bound by CargarComboInasistencias with
        /// codes "J" and "I".
        /// </summary>
        private Combo cboInasist;
        private Label lblInasistDefecto;
        private GroupBox grpOtras;
        private Label lblPathPDF;
        /// <summary>
        /// Per-terminal folder stored in excel.PATH_PDF_SEC for the row whose HOST is this
        /// machine's name.
        /// </summary>
        private TextBoxConFormato.FormattedTextBox txtRutaPDF;
        private Button cmdRutaPDF;

        public frmParamVariables()
        {
            this.InitializeComponent();
        }
        
        #region Events
        private void frmParamVariables_Load(object sender, System.EventArgs e)
        {
            // The combo must be bound before CargarDatosVariables sets SelectedValue, because that
            // assignment can only match an item that already exists.
            this.CargarComboInasistencias();
            this.CargarDatosVariables();
            this.CargarDatosTerminal();
        }
     
        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        
        private void cmdAceptar_Click(object sender, System.EventArgs e)
        {
            //Validamos algunos datos para evitar errores
            if (!this.ValidarDatos()) return;
            
            // Both writes run one after the other, and the terminal write runs even if the
            // paramcur update failed. Each failure only shows a message, and the form closes
            // either way.
            this.GrabarDatos();
            this.GrabarDatosTerminal();
            //Cerramos el formulario
            this.Close();
        }
        #endregion
        
        private void cmdRutaPDF_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog oFolder = new FolderBrowserDialog())
            {
                DialogResult result = oFolder.ShowDialog();

                // A cancelled dialog or an empty selection leaves the current path untouched.
                if (result == DialogResult.OK && !string.IsNullOrEmpty(oFolder.SelectedPath))
                {
                    this.txtRutaPDF.Text = oFolder.SelectedPath;
                }
            }
        }
        
        #region Modificar Registro
        private void GrabarDatos()
        {
            //Numérico del combo inasistencia
            string strSQL;
            // With ValueMember set to "codigo", this is the item's code ("J" or "I"), not its
            // displayed text.
            string vValorCombo = this.cboInasist.SelectedValue.ToString(); 
            string vInasist;
            // Stored as "1" or "0"; CargarDatosVariables checks the box only when the column reads
            // back as 1.
            if (this.chkInasistDuplicadas.Checked)
            {
                vInasist = "1";
            }
            else
            {
                vInasist = "0";
            }
            
            //Actualizamos en la BD
            strSQL = "UPDATE paramcur SET TX_AMONES = " + this.SqlStr(this.txtSanciones.Text) + ", ";
            strSQL += "TX_PARCIAL = " + this.SqlStr(this.txtNotasParciales.Text) + ", TX_FINAL = " + this.SqlStr(this.txtNotasFinales.Text) + ", ";
            strSQL += "CANTR1 = " + this.SqlStr(this.txtReincorp1.Text) + ", CANTR2 = " + this.SqlStr(this.txtReincorp2.Text) + ", ";
            strSQL += "CARGA_INA = " + this.SqlStr(vInasist) + ", CARGA_OPC = " + this.SqlStr(vValorCombo) + " ";

            // EjecutarSentencia reports failure through its boolean result, which is why the check
            // is done here.
            if (!Init.bd.EjecutarSentencia(strSQL))
            {
                MessageBox.Show("No se pudieron grabar las variables", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //Registramos la acción
            this.RegistroAccion("Modificación de Parámetros - Variables");
        }
        #endregion
        
        private void GrabarDatosTerminal()
        {
            //Nombre de la terminal
            string vHost = Environment.MachineName;
            string strSQL;

            //Primero averiguamos si existe
            strSQL = "SELECT 1 FROM excel WHERE HOST = " + this.SqlStr(vHost) + " ";

            // When no row exists for this host, a new one is inserted with empty paths and ';' as
            // separator, and only PATH_PDF_SEC gets the user's folder. Otherwise only PATH_PDF_SEC
            // is updated, so the row's other columns keep their values.
            if (!Init.bd.consultaNoVacia(strSQL))
            {
                strSQL = "INSERT INTO excel (HOST, PATH, SEPARADOR, PATH_PDF, PATH_REPORTES, PATH_PDF_SEC) VALUES ";
                strSQL += "(" + this.SqlStr(vHost) + ", '', ';', '', '', " + this.SqlStr(this.txtRutaPDF.Text) + ")";

                if (!Init.bd.EjecutarSentencia(strSQL))
                {
                    MessageBox.Show("No se pudieron grabar las variables", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                strSQL = "UPDATE excel SET PATH_PDF_SEC = " + this.SqlStr(this.txtRutaPDF.Text) + " ";
                strSQL += "WHERE HOST = " + this.SqlStr(vHost) + " ";

                if (!Init.bd.EjecutarSentencia(strSQL))
                {
                    MessageBox.Show("No se pudieron grabar las variables", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        
        #region Private Functions
        /// <summary>
        /// Returns false at the first problem, after warning the user and focusing the offending
        /// box, so the user fixes one field at a time. Both reincorporation boxes are checked in
        /// the same order: empty, then greater than 250.
        /// </summary>
        private bool ValidarDatos()
        {
            //Validamos que los campos no estén vacios
            //1era Reincorporación
            if (this.txtReincorp1.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar la cantidad de Inasistencias a la 1era Reincorporación.","Ingresar cantidad de inasistencias",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                this.txtReincorp1.Focus();
                return false;
            }
            
            //Validamos que no la cantidad de inasist. no sea mayor a 250
            short vCant = Convert.ToInt16(this.txtReincorp1.Text);
            // For example "250" passes and "251" is rejected. Convert.ToInt16 throws on text that
            // is not a number or does not fit in a short, so this relies on the box's OnlyNumbers
            // format and its three-character MaxLength.
            if (vCant > 250)
            {
                MessageBox.Show("La cantidad de inasistencias no puede ser mayor a 250.", "Valor fuera de rango", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtReincorp1.Focus();
                return false;
            }
            
            //2da Reincorporación
            if (this.txtReincorp2.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar la cantidad de Inasistencias a la 2da Reincorporación.", "Ingresar cantidad de inasistencias", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtReincorp2.Focus();
                return false;
            }
            
            //Validamos que no la cantidad de inasist. no sea mayor a 250
            vCant = Convert.ToInt16(this.txtReincorp2.Text);
            if (vCant > 250)
            {
                MessageBox.Show("La cantidad de inasistencias no puede ser mayor a 250.", "Valor fuera de rango", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtReincorp2.Focus();
                return false;
            }
            
            return true;
        }

        private void CargarDatosVariables()
        {
            string strSQL;
            
            MySql.Data.MySqlClient.MySqlDataReader rs;

            //Definimos la sentencia SELECT para consultar los datos
            strSQL = "SELECT TX_AMONES, TX_PARCIAL, TX_FINAL, CANTR1, CANTR2, CARGA_INA, CARGA_OPC FROM paramcur ";

            rs = Init.bd.consultar(strSQL);
            // If paramcur has no rows, the controls keep their designer defaults, such as "0" in
            // both reincorporation boxes.
            if (rs.Read())
            {
                //Sanciones y Títulos
                this.txtSanciones.Text = Convert.ToString(rs["TX_AMONES"]);
                this.txtNotasParciales.Text = Convert.ToString(rs["TX_PARCIAL"]);
                this.txtNotasFinales.Text = Convert.ToString(rs["TX_FINAL"]);

                //Reincorporaciones
                this.txtReincorp1.Text = Convert.ToString(rs["CANTR1"]);
                this.txtReincorp2.Text = Convert.ToString(rs["CANTR2"]);

                //Inasistencias
                if (Convert.ToInt16(rs["CARGA_INA"])==1)
                {
                    this.chkInasistDuplicadas.Checked = true;
                }
                else
                {
                    this.chkInasistDuplicadas.Checked = false;
                }

                // Only the codes "J" and "I" are selected by value. Any other stored value,
                // including an empty one, falls back to index 0, which is "J" (Justificadas), so
                // the next save writes "J".
                if (Convert.ToString(rs["CARGA_OPC"]) == "J" || Convert.ToString(rs["CARGA_OPC"]) == "I")
                {
                    this.cboInasist.SelectedValue = Convert.ToString(rs["CARGA_OPC"]);
                }
                else
                {
                    this.cboInasist.SelectedIndex = 0;
                }
            }
            // The reader is closed whether or not a row was read, before CargarDatosTerminal opens
            // its own query.
            rs.Close();
        }
        
        private void CargarDatosTerminal()
        {
            //Nombre de la terminal
            string vHost = Environment.MachineName;
            MySql.Data.MySqlClient.MySqlDataReader rs;
            string strSQL;
            
            //Definimos la sentencia SELECT para consultar los datos
            strSQL = "SELECT PATH_PDF_SEC FROM excel WHERE HOST = " + this.SqlStr(vHost) + " ";

            rs = Init.bd.consultar(strSQL);

            // With no row for this machine the path box stays empty. Saving then inserts the row.
            if (rs.Read())
            {
                //Path de pdf
                this.txtRutaPDF.Text = Convert.ToString(rs["PATH_PDF_SEC"]);
            }
            rs.Close();
        }
        
        private void CargarComboInasistencias()
        {
            //Cargamos Combo de Inasistenicas
            List<RegistroCombo> myCollection = new List<RegistroCombo>();

            myCollection.Add(new RegistroCombo("J", "Justificadas"));
            myCollection.Add(new RegistroCombo("I", "Injustificadas"));

            // These strings must match the property names of RegistroCombo. They are set before
            // DataSource so the binding uses them as soon as the list is attached.
            this.cboInasist.DisplayMember = "descripcion";
            this.cboInasist.ValueMember = "codigo"; 

            this.cboInasist.DataSource = myCollection;
        }
        #endregion
        
        #region Windows
        /// <summary>
        /// Disposes the designer container when it was created, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds and places the controls. cmdCancelar is the CancelButton, so Esc closes the form
        /// without saving. The ControlBox is off, so the two buttons are the usual ways out. The
        /// Convivencia group sits inside the Reincorporaciones group and starts hidden. Load is
        /// wired at the end, so the data load waits until the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpSanciones = new System.Windows.Forms.GroupBox();
            this.lblSanciones = new System.Windows.Forms.Label();
            this.txtSanciones = new TextBoxConFormato.FormattedTextBox();
            this.grpConvivencia = new System.Windows.Forms.GroupBox();
            this.txtConvivencia = new TextBoxConFormato.FormattedTextBox();
            this.lblConvivencia = new System.Windows.Forms.Label();
            this.grpTitulos = new System.Windows.Forms.GroupBox();
            this.lblNotasFinales = new System.Windows.Forms.Label();
            this.lblNotasParciales = new System.Windows.Forms.Label();
            this.txtNotasFinales = new TextBoxConFormato.FormattedTextBox();
            this.txtNotasParciales = new TextBoxConFormato.FormattedTextBox();
            this.grpReincorporaciones = new System.Windows.Forms.GroupBox();
            this.lblInasistencias2 = new System.Windows.Forms.Label();
            this.lblInasistencias1 = new System.Windows.Forms.Label();
            this.txtReincorp2 = new TextBoxConFormato.FormattedTextBox();
            this.lbl2daReincorp = new System.Windows.Forms.Label();
            this.txtReincorp1 = new TextBoxConFormato.FormattedTextBox();
            this.lbl1erReincorp = new System.Windows.Forms.Label();
            this.grpInasistencias = new System.Windows.Forms.GroupBox();
            this.cboInasist = new FuncionesComunes.Combo();
            this.lblInasistDefecto = new System.Windows.Forms.Label();
            this.chkInasistDuplicadas = new System.Windows.Forms.CheckBox();
            this.grpOtras = new System.Windows.Forms.GroupBox();
            this.cmdRutaPDF = new System.Windows.Forms.Button();
            this.lblPathPDF = new System.Windows.Forms.Label();
            this.txtRutaPDF = new TextBoxConFormato.FormattedTextBox();
            this.grpSanciones.SuspendLayout();
            this.grpConvivencia.SuspendLayout();
            this.grpTitulos.SuspendLayout();
            this.grpReincorporaciones.SuspendLayout();
            this.grpInasistencias.SuspendLayout();
            this.grpOtras.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(309, 387);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 18;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(398, 387);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 19;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // grpSanciones
            // 
            this.grpSanciones.Controls.Add(this.lblSanciones);
            this.grpSanciones.Controls.Add(this.txtSanciones);
            this.grpSanciones.Location = new System.Drawing.Point(6, 5);
            this.grpSanciones.Name = "grpSanciones";
            this.grpSanciones.Size = new System.Drawing.Size(475, 73);
            this.grpSanciones.TabIndex = 0;
            this.grpSanciones.TabStop = false;
            this.grpSanciones.Text = "Sanciones";
            // 
            // lblSanciones
            // 
            this.lblSanciones.AutoSize = true;
            this.lblSanciones.Location = new System.Drawing.Point(12, 16);
            this.lblSanciones.Name = "lblSanciones";
            this.lblSanciones.Size = new System.Drawing.Size(360, 26);
            this.lblSanciones.TabIndex = 1;
            this.lblSanciones.Text = "Escriba la palabra que identifique las sanciones por Ej. \"Amonestaciones\". \r\nLa m" +
                "isma aparecerá en todos los listados y pantallas necesarias.";
            this.lblSanciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSanciones
            // 
            this.txtSanciones.Decimals = ((byte)(0));
            this.txtSanciones.DecSeparator = '.';
            this.txtSanciones.Format = TextBoxConFormato.tbFormats.AllText;
            this.txtSanciones.Location = new System.Drawing.Point(15, 45);
            this.txtSanciones.MaxLength = 20;
            this.txtSanciones.Name = "txtSanciones";
            this.txtSanciones.Size = new System.Drawing.Size(256, 20);
            this.txtSanciones.TabIndex = 0;
            this.txtSanciones.UserValues = "";
            // 
            // grpConvivencia
            // 
            this.grpConvivencia.Controls.Add(this.txtConvivencia);
            this.grpConvivencia.Controls.Add(this.lblConvivencia);
            this.grpConvivencia.Location = new System.Drawing.Point(346, 45);
            this.grpConvivencia.Name = "grpConvivencia";
            this.grpConvivencia.Size = new System.Drawing.Size(162, 73);
            this.grpConvivencia.TabIndex = 1;
            this.grpConvivencia.TabStop = false;
            this.grpConvivencia.Text = "Convivencia";
            this.grpConvivencia.Visible = false;
            // 
            // txtConvivencia
            // 
            this.txtConvivencia.Decimals = ((byte)(0));
            this.txtConvivencia.DecSeparator = '.';
            this.txtConvivencia.Format = TextBoxConFormato.tbFormats.AllText;
            this.txtConvivencia.Location = new System.Drawing.Point(15, 45);
            this.txtConvivencia.MaxLength = 20;
            this.txtConvivencia.Name = "txtConvivencia";
            this.txtConvivencia.Size = new System.Drawing.Size(256, 20);
            this.txtConvivencia.TabIndex = 3;
            this.txtConvivencia.UserValues = "";
            // 
            // lblConvivencia
            // 
            this.lblConvivencia.AutoSize = true;
            this.lblConvivencia.Location = new System.Drawing.Point(12, 16);
            this.lblConvivencia.Name = "lblConvivencia";
            this.lblConvivencia.Size = new System.Drawing.Size(310, 26);
            this.lblConvivencia.TabIndex = 2;
            this.lblConvivencia.Text = "Escriba la palabra que identifique el concepto \"Convivencia\". \r\nLa misma aparecer" +
                "á en todos los listados y pantallas necesarias.";
            this.lblConvivencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpTitulos
            // 
            this.grpTitulos.Controls.Add(this.lblNotasFinales);
            this.grpTitulos.Controls.Add(this.lblNotasParciales);
            this.grpTitulos.Controls.Add(this.txtNotasFinales);
            this.grpTitulos.Controls.Add(this.txtNotasParciales);
            this.grpTitulos.Location = new System.Drawing.Point(6, 84);
            this.grpTitulos.Name = "grpTitulos";
            this.grpTitulos.Size = new System.Drawing.Size(475, 80);
            this.grpTitulos.TabIndex = 2;
            this.grpTitulos.TabStop = false;
            this.grpTitulos.Text = "Títulos de Boletines";
            // 
            // lblNotasFinales
            // 
            this.lblNotasFinales.AutoSize = true;
            this.lblNotasFinales.Location = new System.Drawing.Point(12, 49);
            this.lblNotasFinales.Name = "lblNotasFinales";
            this.lblNotasFinales.Size = new System.Drawing.Size(74, 13);
            this.lblNotasFinales.TabIndex = 3;
            this.lblNotasFinales.Text = "Notas Finales:";
            // 
            // lblNotasParciales
            // 
            this.lblNotasParciales.AutoSize = true;
            this.lblNotasParciales.Location = new System.Drawing.Point(12, 23);
            this.lblNotasParciales.Name = "lblNotasParciales";
            this.lblNotasParciales.Size = new System.Drawing.Size(84, 13);
            this.lblNotasParciales.TabIndex = 2;
            this.lblNotasParciales.Text = "Notas Parciales:";
            // 
            // txtNotasFinales
            // 
            this.txtNotasFinales.Decimals = ((byte)(0));
            this.txtNotasFinales.DecSeparator = '.';
            this.txtNotasFinales.Format = TextBoxConFormato.tbFormats.AllText;
            this.txtNotasFinales.Location = new System.Drawing.Point(102, 46);
            this.txtNotasFinales.MaxLength = 50;
            this.txtNotasFinales.Name = "txtNotasFinales";
            this.txtNotasFinales.Size = new System.Drawing.Size(357, 20);
            this.txtNotasFinales.TabIndex = 1;
            this.txtNotasFinales.UserValues = "";
            // 
            // txtNotasParciales
            // 
            this.txtNotasParciales.Decimals = ((byte)(0));
            this.txtNotasParciales.DecSeparator = '.';
            this.txtNotasParciales.Format = TextBoxConFormato.tbFormats.AllText;
            this.txtNotasParciales.Location = new System.Drawing.Point(102, 20);
            this.txtNotasParciales.MaxLength = 50;
            this.txtNotasParciales.Name = "txtNotasParciales";
            this.txtNotasParciales.Size = new System.Drawing.Size(357, 20);
            this.txtNotasParciales.TabIndex = 0;
            this.txtNotasParciales.UserValues = "";
            // 
            // grpReincorporaciones
            // 
            this.grpReincorporaciones.Controls.Add(this.lblInasistencias2);
            this.grpReincorporaciones.Controls.Add(this.lblInasistencias1);
            this.grpReincorporaciones.Controls.Add(this.txtReincorp2);
            this.grpReincorporaciones.Controls.Add(this.lbl2daReincorp);
            this.grpReincorporaciones.Controls.Add(this.txtReincorp1);
            this.grpReincorporaciones.Controls.Add(this.grpConvivencia);
            this.grpReincorporaciones.Controls.Add(this.lbl1erReincorp);
            this.grpReincorporaciones.Location = new System.Drawing.Point(6, 170);
            this.grpReincorporaciones.Name = "grpReincorporaciones";
            this.grpReincorporaciones.Size = new System.Drawing.Size(475, 80);
            this.grpReincorporaciones.TabIndex = 3;
            this.grpReincorporaciones.TabStop = false;
            this.grpReincorporaciones.Text = "Reincorporaciones";
            // 
            // lblInasistencias2
            // 
            this.lblInasistencias2.AutoSize = true;
            this.lblInasistencias2.Location = new System.Drawing.Point(184, 48);
            this.lblInasistencias2.Name = "lblInasistencias2";
            this.lblInasistencias2.Size = new System.Drawing.Size(67, 13);
            this.lblInasistencias2.TabIndex = 5;
            this.lblInasistencias2.Text = "inasistencias";
            // 
            // lblInasistencias1
            // 
            this.lblInasistencias1.AutoSize = true;
            this.lblInasistencias1.Location = new System.Drawing.Point(184, 22);
            this.lblInasistencias1.Name = "lblInasistencias1";
            this.lblInasistencias1.Size = new System.Drawing.Size(70, 13);
            this.lblInasistencias1.TabIndex = 4;
            this.lblInasistencias1.Text = "inasistencias.";
            // 
            // txtReincorp2
            // 
            this.txtReincorp2.Decimals = ((byte)(0));
            this.txtReincorp2.DecSeparator = '.';
            this.txtReincorp2.Format = TextBoxConFormato.tbFormats.OnlyNumbers;
            this.txtReincorp2.Location = new System.Drawing.Point(149, 45);
            this.txtReincorp2.MaxLength = 3;
            this.txtReincorp2.Name = "txtReincorp2";
            this.txtReincorp2.Size = new System.Drawing.Size(24, 20);
            this.txtReincorp2.TabIndex = 3;
            this.txtReincorp2.Text = "0";
            this.txtReincorp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReincorp2.UserValues = "";
            // 
            // lbl2daReincorp
            // 
            this.lbl2daReincorp.AutoSize = true;
            this.lbl2daReincorp.Location = new System.Drawing.Point(12, 48);
            this.lbl2daReincorp.Name = "lbl2daReincorp";
            this.lbl2daReincorp.Size = new System.Drawing.Size(134, 13);
            this.lbl2daReincorp.TabIndex = 2;
            this.lbl2daReincorp.Text = "2da Reincorporación a las ";
            // 
            // txtReincorp1
            // 
            this.txtReincorp1.Decimals = ((byte)(0));
            this.txtReincorp1.DecSeparator = '.';
            this.txtReincorp1.Format = TextBoxConFormato.tbFormats.OnlyNumbers;
            this.txtReincorp1.Location = new System.Drawing.Point(149, 19);
            this.txtReincorp1.MaxLength = 3;
            this.txtReincorp1.Name = "txtReincorp1";
            this.txtReincorp1.Size = new System.Drawing.Size(24, 20);
            this.txtReincorp1.TabIndex = 1;
            this.txtReincorp1.Text = "0";
            this.txtReincorp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReincorp1.UserValues = "";
            // 
            // lbl1erReincorp
            // 
            this.lbl1erReincorp.AutoSize = true;
            this.lbl1erReincorp.Location = new System.Drawing.Point(12, 23);
            this.lbl1erReincorp.Name = "lbl1erReincorp";
            this.lbl1erReincorp.Size = new System.Drawing.Size(131, 13);
            this.lbl1erReincorp.TabIndex = 0;
            this.lbl1erReincorp.Text = "1er Reincorporación a las ";
            // 
            // grpInasistencias
            // 
            this.grpInasistencias.Controls.Add(this.cboInasist);
            this.grpInasistencias.Controls.Add(this.lblInasistDefecto);
            this.grpInasistencias.Controls.Add(this.chkInasistDuplicadas);
            this.grpInasistencias.Location = new System.Drawing.Point(6, 256);
            this.grpInasistencias.Name = "grpInasistencias";
            this.grpInasistencias.Size = new System.Drawing.Size(475, 69);
            this.grpInasistencias.TabIndex = 4;
            this.grpInasistencias.TabStop = false;
            this.grpInasistencias.Text = "Inasistencias";
            // 
            // cboInasist
            // 
            this.cboInasist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInasist.FormattingEnabled = true;
            this.cboInasist.Location = new System.Drawing.Point(252, 39);
            this.cboInasist.Name = "cboInasist";
            this.cboInasist.Size = new System.Drawing.Size(134, 21);
            this.cboInasist.TabIndex = 2;
            // 
            // lblInasistDefecto
            // 
            this.lblInasistDefecto.AutoSize = true;
            this.lblInasistDefecto.Location = new System.Drawing.Point(12, 42);
            this.lblInasistDefecto.Name = "lblInasistDefecto";
            this.lblInasistDefecto.Size = new System.Drawing.Size(234, 13);
            this.lblInasistDefecto.TabIndex = 1;
            this.lblInasistDefecto.Text = "Seteo para carga de Inasistencias (por defecto):";
            // 
            // chkInasistDuplicadas
            // 
            this.chkInasistDuplicadas.AutoSize = true;
            this.chkInasistDuplicadas.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInasistDuplicadas.Location = new System.Drawing.Point(11, 19);
            this.chkInasistDuplicadas.Name = "chkInasistDuplicadas";
            this.chkInasistDuplicadas.Size = new System.Drawing.Size(179, 17);
            this.chkInasistDuplicadas.TabIndex = 0;
            this.chkInasistDuplicadas.Text = "Permite Inasistencias duplicadas";
            this.chkInasistDuplicadas.UseVisualStyleBackColor = true;
            // 
            // grpOtras
            // 
            this.grpOtras.Controls.Add(this.cmdRutaPDF);
            this.grpOtras.Controls.Add(this.lblPathPDF);
            this.grpOtras.Controls.Add(this.txtRutaPDF);
            this.grpOtras.Location = new System.Drawing.Point(6, 331);
            this.grpOtras.Name = "grpOtras";
            this.grpOtras.Size = new System.Drawing.Size(475, 50);
            this.grpOtras.TabIndex = 5;
            this.grpOtras.TabStop = false;
            this.grpOtras.Text = "Otras Variables";
            // 
            // cmdRutaPDF
            // 
            this.cmdRutaPDF.Image = global::Secretaría_Alumnos.Properties.Resources.folder_orange16;
            this.cmdRutaPDF.Location = new System.Drawing.Point(120, 16);
            this.cmdRutaPDF.Name = "cmdRutaPDF";
            this.cmdRutaPDF.Size = new System.Drawing.Size(24, 24);
            this.cmdRutaPDF.TabIndex = 8;
            this.cmdRutaPDF.UseVisualStyleBackColor = true;
            this.cmdRutaPDF.Click += new System.EventHandler(this.cmdRutaPDF_Click);
            // 
            // lblPathPDF
            // 
            this.lblPathPDF.AutoSize = true;
            this.lblPathPDF.Location = new System.Drawing.Point(14, 22);
            this.lblPathPDF.Name = "lblPathPDF";
            this.lblPathPDF.Size = new System.Drawing.Size(101, 13);
            this.lblPathPDF.TabIndex = 4;
            this.lblPathPDF.Text = "Ruta Archivos PDF:";
            // 
            // txtRutaPDF
            // 
            this.txtRutaPDF.Decimals = ((byte)(0));
            this.txtRutaPDF.DecSeparator = '.';
            this.txtRutaPDF.Format = TextBoxConFormato.tbFormats.AllText;
            this.txtRutaPDF.Location = new System.Drawing.Point(149, 19);
            this.txtRutaPDF.MaxLength = 200;
            this.txtRutaPDF.Name = "txtRutaPDF";
            this.txtRutaPDF.Size = new System.Drawing.Size(310, 20);
            this.txtRutaPDF.TabIndex = 3;
            this.txtRutaPDF.UserValues = "";
            // 
            // frmParamVariables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(486, 423);
            this.ControlBox = false;
            this.Controls.Add(this.grpOtras);
            this.Controls.Add(this.grpInasistencias);
            this.Controls.Add(this.grpReincorporaciones);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.grpTitulos);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpSanciones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParamVariables";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Variables";
            this.Load += new System.EventHandler(this.frmParamVariables_Load);
            this.grpSanciones.ResumeLayout(false);
            this.grpSanciones.PerformLayout();
            this.grpConvivencia.ResumeLayout(false);
            this.grpConvivencia.PerformLayout();
            this.grpTitulos.ResumeLayout(false);
            this.grpTitulos.PerformLayout();
            this.grpReincorporaciones.ResumeLayout(false);
            this.grpReincorporaciones.PerformLayout();
            this.grpInasistencias.ResumeLayout(false);
            this.grpInasistencias.PerformLayout();
            this.grpOtras.ResumeLayout(false);
            this.grpOtras.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
