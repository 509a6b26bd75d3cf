/*
 * Edits the certificate header values stored in the paramcert table through a fixed-size dialog.
 * On Load, CargarDatosCertificados reads the first row returned into fifteen text boxes, or
 * inserts a blank row when the query returns none. Aceptar builds an UPDATE from those boxes with
 * SqlStr, runs it through Init.bd, logs the action and closes the form. Cancelar closes without
 * writing. The text boxes are the only state shared between loading and saving, so edits persist
 * only through Aceptar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Permite configurar los datos del encabezado para la impresión de certificados
    /// </summary>
    public class frmParamDatosCertif : FrmBase
    {
        #region Declaraciones

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.Label lblEncabezado3;
        /// <summary>
        /// Each FormattedTextBox holds one paramcert column, filled by CargarDatosCertificados and
        /// read back by GrabarDatos. Some names differ from their column: txtEstablecimiento is
        /// INSTITUTO, txtPresentar is PRESENTA, txtObsFrente is OBSDELAN and txtRector is
        /// RECTOR_TX.
        /// </summary>
        private TextBoxConFormato.FormattedTextBox txtEncabezado3;
        private TextBoxConFormato.FormattedTextBox txtEncabezado2;
        private System.Windows.Forms.Label lblEncabezado2;
        private System.Windows.Forms.Label lblEncabezado1;
        private TextBoxConFormato.FormattedTextBox txtEncabezado1;
        private System.Windows.Forms.Label lblSecretario;
        private TextBoxConFormato.FormattedTextBox txtSecretario;
        private TextBoxConFormato.FormattedTextBox txtRector;
        private System.Windows.Forms.Label lblRector;
        private TextBoxConFormato.FormattedTextBox txtDomicilio;
        private System.Windows.Forms.Label lblProvincia;
        private System.Windows.Forms.Label lblLocalidad;
        private System.Windows.Forms.Label lblDomicilio;
        private TextBoxConFormato.FormattedTextBox txtProvincia;
        private TextBoxConFormato.FormattedTextBox txtLocalidad;
        private System.Windows.Forms.Label lblEstablecimiento;
        private TextBoxConFormato.FormattedTextBox txtEstablecimiento;
        private System.Windows.Forms.Label lblResolucion;
        private TextBoxConFormato.FormattedTextBox txtResolucion;
        private System.Windows.Forms.Label lblPresenta;
        private TextBoxConFormato.FormattedTextBox txtPresentar;
        private System.Windows.Forms.Label lblOrientacion;
        private TextBoxConFormato.FormattedTextBox txtOrientacion;
        private System.Windows.Forms.Label lblObsFrente;
        private TextBoxConFormato.FormattedTextBox txtObsFrente;
        private System.Windows.Forms.Label lblObsDorso;
        private TextBoxConFormato.FormattedTextBox txtObsDorso;
        private System.Windows.Forms.Label lblCarrera;
        private TextBoxConFormato.FormattedTextBox txtCarrera;
        #endregion
        #region Constructor

        /// <summary>
        /// Only builds the controls; the database is first read in the Load handler.
        /// </summary>
        public frmParamDatosCertif()
        {
            InitializeComponent();
        }

        #endregion
        #region Funciones

        /// <summary>
        /// Graba los datos de los certificados en la tabla de Configuración
        /// </summary>
        private void GrabarDatos()
        {
            // Every box is written on each save, even unchanged ones. Each value goes through
            // SqlStr before being concatenated into the statement text.
            string query = "UPDATE paramcert SET TITULO1 = " + SqlStr(txtEncabezado1.Text) + ", ";
            query = query + "TITULO2 = " + SqlStr(txtEncabezado2.Text) + ", TITULO3 = " + SqlStr(txtEncabezado3.Text) + ", ";
            query = query + "RECTOR_TX = " + SqlStr(txtRector.Text) + ", SECRETARIO = " + SqlStr(txtSecretario.Text) + ", ";
            query = query + "DOMICILIO = " + SqlStr(txtDomicilio.Text) + ", LOCALIDAD = " + SqlStr(txtLocalidad.Text) + ", ";
            query = query + "PROVINCIA = " + SqlStr(txtProvincia.Text) + ", INSTITUTO = " + SqlStr(txtEstablecimiento.Text) + ", ";
            query = query + "ORIENTACION = " + SqlStr(txtOrientacion.Text) + ", CARRERA = " + SqlStr(txtCarrera.Text) + ", ";
            query = query + "RESOLUCION = " + SqlStr(txtResolucion.Text) + ", PRESENTA = " + SqlStr(txtPresentar.Text) + ", ";
            // With no WHERE clause the UPDATE applies to every row of paramcert.
            // CargarDatosCertificados shows only the first row returned.
            query = query + "OBSDELAN = " + SqlStr(txtObsFrente.Text) + ", OBSDORSO = " + SqlStr(txtObsDorso.Text) + " ";
            // EjecutarSentencia reports failure by returning false, and a failure produces only a
            // message box.
            if (!Init.bd.EjecutarSentencia(query))
            {
                MessageBox.Show("No se pudieron actualizar los Datos", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs whether or not the update succeeded.
            RegistroAccion("Modificación de Parámetros - Datos para Certificados");
        }

        /// <summary>
        /// Recupera los datos configurados para la impresión de certificados
        /// </summary>
        private void CargarDatosCertificados()
        {
            string query = "SELECT TITULO1, TITULO2, TITULO3, RECTOR_TX, SECRETARIO, DOMICILIO, LOCALIDAD, PROVINCIA, INSTITUTO, ";
            query = query + "ORIENTACION, CARRERA, RESOLUCION, PRESENTA, OBSDELAN, OBSDORSO FROM paramcert ";
            MySqlDataReader data = Init.bd.consultar(query);
            // Reads only the first row returned. Convert.ToString turns a DBNull column into an
            // empty string, so NULL values show as blank boxes.
            if (data.Read())
            {
                txtEncabezado1.Text = Convert.ToString(data["TITULO1"]);
                txtEncabezado2.Text = Convert.ToString(data["TITULO2"]);
                txtEncabezado3.Text = Convert.ToString(data["TITULO3"]);
                txtRector.Text = Convert.ToString(data["RECTOR_TX"]);
                txtSecretario.Text = Convert.ToString(data["SECRETARIO"]);
                txtDomicilio.Text = Convert.ToString(data["DOMICILIO"]);
                txtLocalidad.Text = Convert.ToString(data["LOCALIDAD"]);
                txtProvincia.Text = Convert.ToString(data["PROVINCIA"]);
                txtEstablecimiento.Text = Convert.ToString(data["INSTITUTO"]);
                txtOrientacion.Text = Convert.ToString(data["ORIENTACION"]);
                txtCarrera.Text = Convert.ToString(data["CARRERA"]);
                txtResolucion.Text = Convert.ToString(data["RESOLUCION"]);
                txtPresentar.Text = Convert.ToString(data["PRESENTA"]);
                txtObsFrente.Text = Convert.ToString(data["OBSDELAN"]);
                txtObsDorso.Text = Convert.ToString(data["OBSDORSO"]);
            }
            else
            {
                // When the query returns no row, a blank row is inserted and the boxes keep the
                // empty text set in InitializeComponent. A later Aceptar then has a row to update.
                GenerarDatosCertificados();
            }
            // Closes the reader after either branch, including after the insert.
            data.Close();
        }

        /// <summary>
        /// Genera el registro con los datos para los certificados que luego se podrán configurar.
        /// </summary>
        private void GenerarDatosCertificados()
        {
            // Fills all 42 columns positionally. The first 14 values are empty strings for TITULO1
            // through OBSDORSO. The next six are '0' for NOMAD, NOMOBS, NOMINT, FECHA, POSINT and
            // NOMAPE. The remaining 22 are empty strings for ANIO1 through CARRERA. Adding a
            // column means inserting a value at the same position.
            string query = "INSERT INTO paramcert (TITULO1, TITULO2, TITULO3, RECTOR_TX, SECRETARIO, DOMICILIO, LOCALIDAD, PROVINCIA, INSTITUTO, ";
            query = query + "ORIENTACION, RESOLUCION, PRESENTA, OBSDELAN, OBSDORSO, NOMAD, NOMOBS, NOMINT, FECHA, POSINT, NOMAPE, ";
            query = query + "ANIO1, ANIO2, ANIO3, ANIO4, ANIO5, ANIO6, ESTAB_DIP1, ESTAB_DIP2, INSTITUTO1, INSTITUTO2, ";
            query = query + "OBS1, OBS1AD, OBS2, OBS2AD, OBS3, OBS3AD, OBS4, OBS4AD, OBS5, OBS5AD, RECTOR, CARRERA) VALUES ";
            query = query + "('', '', '', '', '', '', '', '', '', '', '', '', '', '', '0', '0', '0', '0', '0', '0', ";
            query = query + "'', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '') ";
            // Failure is reported only by a message box. The form still opens with blank boxes.
            if (!Init.bd.EjecutarSentencia2(query))
            {
                MessageBox.Show("No se pudieron crear los Datos para Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region Eventos

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when non-null.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmParamDatosCertif_Load(object sender, EventArgs e)
        {
            CargarDatosCertificados();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // cmdCancelar is also the form's CancelButton, so pressing Esc reaches this handler
            // too.
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Close follows even when the update failed. The error message box is shown first, and
            // the typed values are then discarded.
            GrabarDatos();
            this.Close();
        }

        #endregion

        #region Inicializaciones del Formulario

        /// <summary>
        /// MaxLength caps what each single-line box accepts; for example, txtRector takes 25
        /// characters and txtCarrera 255. txtObsFrente and txtObsDorso set no MaxLength. Tab order
        /// follows the layout from Encabezado 1 (TabIndex 1) to Observaciones al dorso (15).
        /// ControlBox is false, so the two buttons and Esc are the only ways to close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.lblObsDorso = new System.Windows.Forms.Label();
            this.txtObsDorso = new TextBoxConFormato.FormattedTextBox();
            this.lblObsFrente = new System.Windows.Forms.Label();
            this.txtObsFrente = new TextBoxConFormato.FormattedTextBox();
            this.lblPresenta = new System.Windows.Forms.Label();
            this.txtPresentar = new TextBoxConFormato.FormattedTextBox();
            this.lblOrientacion = new System.Windows.Forms.Label();
            this.txtOrientacion = new TextBoxConFormato.FormattedTextBox();
            this.lblResolucion = new System.Windows.Forms.Label();
            this.txtResolucion = new TextBoxConFormato.FormattedTextBox();
            this.lblEstablecimiento = new System.Windows.Forms.Label();
            this.txtEstablecimiento = new TextBoxConFormato.FormattedTextBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.lblLocalidad = new System.Windows.Forms.Label();
            this.lblDomicilio = new System.Windows.Forms.Label();
            this.txtProvincia = new TextBoxConFormato.FormattedTextBox();
            this.txtLocalidad = new TextBoxConFormato.FormattedTextBox();
            this.txtDomicilio = new TextBoxConFormato.FormattedTextBox();
            this.lblSecretario = new System.Windows.Forms.Label();
            this.txtSecretario = new TextBoxConFormato.FormattedTextBox();
            this.txtRector = new TextBoxConFormato.FormattedTextBox();
            this.lblRector = new System.Windows.Forms.Label();
            this.lblEncabezado3 = new System.Windows.Forms.Label();
            this.txtEncabezado3 = new TextBoxConFormato.FormattedTextBox();
            this.txtEncabezado2 = new TextBoxConFormato.FormattedTextBox();
            this.lblEncabezado2 = new System.Windows.Forms.Label();
            this.lblEncabezado1 = new System.Windows.Forms.Label();
            this.txtEncabezado1 = new TextBoxConFormato.FormattedTextBox();
            this.txtCarrera = new TextBoxConFormato.FormattedTextBox();
            this.lblCarrera = new System.Windows.Forms.Label();
            this.grpDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(406, 499);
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
            this.cmdCancelar.Location = new System.Drawing.Point(495, 499);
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
            this.grpDatos.Controls.Add(this.lblCarrera);
            this.grpDatos.Controls.Add(this.txtCarrera);
            this.grpDatos.Controls.Add(this.lblObsDorso);
            this.grpDatos.Controls.Add(this.txtObsDorso);
            this.grpDatos.Controls.Add(this.lblObsFrente);
            this.grpDatos.Controls.Add(this.txtObsFrente);
            this.grpDatos.Controls.Add(this.lblPresenta);
            this.grpDatos.Controls.Add(this.txtPresentar);
            this.grpDatos.Controls.Add(this.lblOrientacion);
            this.grpDatos.Controls.Add(this.txtOrientacion);
            this.grpDatos.Controls.Add(this.lblResolucion);
            this.grpDatos.Controls.Add(this.txtResolucion);
            this.grpDatos.Controls.Add(this.lblEstablecimiento);
            this.grpDatos.Controls.Add(this.txtEstablecimiento);
            this.grpDatos.Controls.Add(this.lblProvincia);
            this.grpDatos.Controls.Add(this.lblLocalidad);
            this.grpDatos.Controls.Add(this.lblDomicilio);
            this.grpDatos.Controls.Add(this.txtProvincia);
            this.grpDatos.Controls.Add(this.txtLocalidad);
            this.grpDatos.Controls.Add(this.txtDomicilio);
            this.grpDatos.Controls.Add(this.lblSecretario);
            this.grpDatos.Controls.Add(this.txtSecretario);
            this.grpDatos.Controls.Add(this.txtRector);
            this.grpDatos.Controls.Add(this.lblRector);
            this.grpDatos.Controls.Add(this.lblEncabezado3);
            this.grpDatos.Controls.Add(this.txtEncabezado3);
            this.grpDatos.Controls.Add(this.txtEncabezado2);
            this.grpDatos.Controls.Add(this.lblEncabezado2);
            this.grpDatos.Controls.Add(this.lblEncabezado1);
            this.grpDatos.Controls.Add(this.txtEncabezado1);
            this.grpDatos.Location = new System.Drawing.Point(5, 5);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(573, 488);
            this.grpDatos.TabIndex = 1;
            this.grpDatos.TabStop = false;
            // 
            // lblObsDorso
            // 
            this.lblObsDorso.AutoSize = true;
            this.lblObsDorso.Location = new System.Drawing.Point(19, 418);
            this.lblObsDorso.Name = "lblObsDorso";
            this.lblObsDorso.Size = new System.Drawing.Size(121, 13);
            this.lblObsDorso.TabIndex = 51;
            this.lblObsDorso.Text = "Observaciones al dorso:";
            // 
            // txtObsDorso
            // 
            this.txtObsDorso.Decimals = ((byte)(0));
            this.txtObsDorso.DecSeparator = '.';
            this.txtObsDorso.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtObsDorso.Location = new System.Drawing.Point(147, 415);
            this.txtObsDorso.Multiline = true;
            this.txtObsDorso.Name = "txtObsDorso";
            this.txtObsDorso.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObsDorso.Size = new System.Drawing.Size(416, 62);
            this.txtObsDorso.TabIndex = 15;
            this.txtObsDorso.UserValues = "";
            // 
            // lblObsFrente
            // 
            this.lblObsFrente.AutoSize = true;
            this.lblObsFrente.Location = new System.Drawing.Point(19, 350);
            this.lblObsFrente.Name = "lblObsFrente";
            this.lblObsFrente.Size = new System.Drawing.Size(122, 13);
            this.lblObsFrente.TabIndex = 49;
            this.lblObsFrente.Text = "Observaciones al frente:";
            // 
            // txtObsFrente
            // 
            this.txtObsFrente.Decimals = ((byte)(0));
            this.txtObsFrente.DecSeparator = '.';
            this.txtObsFrente.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtObsFrente.Location = new System.Drawing.Point(147, 347);
            this.txtObsFrente.Multiline = true;
            this.txtObsFrente.Name = "txtObsFrente";
            this.txtObsFrente.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObsFrente.Size = new System.Drawing.Size(416, 62);
            this.txtObsFrente.TabIndex = 14;
            this.txtObsFrente.UserValues = "";
            // 
            // lblPresenta
            // 
            this.lblPresenta.AutoSize = true;
            this.lblPresenta.Location = new System.Drawing.Point(19, 324);
            this.lblPresenta.Name = "lblPresenta";
            this.lblPresenta.Size = new System.Drawing.Size(88, 13);
            this.lblPresenta.TabIndex = 23;
            this.lblPresenta.Text = "Para presentar a:";
            // 
            // txtPresentar
            // 
            this.txtPresentar.Decimals = ((byte)(0));
            this.txtPresentar.DecSeparator = '.';
            this.txtPresentar.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtPresentar.Location = new System.Drawing.Point(147, 321);
            this.txtPresentar.MaxLength = 144;
            this.txtPresentar.Name = "txtPresentar";
            this.txtPresentar.Size = new System.Drawing.Size(416, 20);
            this.txtPresentar.TabIndex = 13;
            this.txtPresentar.UserValues = "";
            // 
            // lblOrientacion
            // 
            this.lblOrientacion.AutoSize = true;
            this.lblOrientacion.Location = new System.Drawing.Point(19, 204);
            this.lblOrientacion.Name = "lblOrientacion";
            this.lblOrientacion.Size = new System.Drawing.Size(64, 13);
            this.lblOrientacion.TabIndex = 21;
            this.lblOrientacion.Text = "Orientación:";
            // 
            // txtOrientacion
            // 
            this.txtOrientacion.Decimals = ((byte)(0));
            this.txtOrientacion.DecSeparator = '.';
            this.txtOrientacion.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtOrientacion.Location = new System.Drawing.Point(147, 201);
            this.txtOrientacion.MaxLength = 70;
            this.txtOrientacion.Name = "txtOrientacion";
            this.txtOrientacion.Size = new System.Drawing.Size(416, 20);
            this.txtOrientacion.TabIndex = 10;
            this.txtOrientacion.UserValues = "";
            // 
            // lblResolucion
            // 
            this.lblResolucion.AutoSize = true;
            this.lblResolucion.Location = new System.Drawing.Point(19, 256);
            this.lblResolucion.Name = "lblResolucion";
            this.lblResolucion.Size = new System.Drawing.Size(102, 13);
            this.lblResolucion.TabIndex = 19;
            this.lblResolucion.Text = "Resolución Anexo I:";
            // 
            // txtResolucion
            // 
            this.txtResolucion.Decimals = ((byte)(0));
            this.txtResolucion.DecSeparator = '.';
            this.txtResolucion.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtResolucion.Location = new System.Drawing.Point(147, 253);
            this.txtResolucion.MaxLength = 250;
            this.txtResolucion.Multiline = true;
            this.txtResolucion.Name = "txtResolucion";
            this.txtResolucion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResolucion.Size = new System.Drawing.Size(416, 62);
            this.txtResolucion.TabIndex = 12;
            this.txtResolucion.UserValues = "";
            // 
            // lblEstablecimiento
            // 
            this.lblEstablecimiento.AutoSize = true;
            this.lblEstablecimiento.Location = new System.Drawing.Point(19, 178);
            this.lblEstablecimiento.Name = "lblEstablecimiento";
            this.lblEstablecimiento.Size = new System.Drawing.Size(84, 13);
            this.lblEstablecimiento.TabIndex = 17;
            this.lblEstablecimiento.Text = "Establecimiento:";
            // 
            // txtEstablecimiento
            // 
            this.txtEstablecimiento.Decimals = ((byte)(0));
            this.txtEstablecimiento.DecSeparator = '.';
            this.txtEstablecimiento.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtEstablecimiento.Location = new System.Drawing.Point(147, 175);
            this.txtEstablecimiento.MaxLength = 76;
            this.txtEstablecimiento.Name = "txtEstablecimiento";
            this.txtEstablecimiento.Size = new System.Drawing.Size(416, 20);
            this.txtEstablecimiento.TabIndex = 9;
            this.txtEstablecimiento.UserValues = "";
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(342, 152);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(54, 13);
            this.lblProvincia.TabIndex = 15;
            this.lblProvincia.Text = "Provincia:";
            // 
            // lblLocalidad
            // 
            this.lblLocalidad.AutoSize = true;
            this.lblLocalidad.Location = new System.Drawing.Point(19, 152);
            this.lblLocalidad.Name = "lblLocalidad";
            this.lblLocalidad.Size = new System.Drawing.Size(56, 13);
            this.lblLocalidad.TabIndex = 14;
            this.lblLocalidad.Text = "Localidad:";
            // 
            // lblDomicilio
            // 
            this.lblDomicilio.AutoSize = true;
            this.lblDomicilio.Location = new System.Drawing.Point(19, 126);
            this.lblDomicilio.Name = "lblDomicilio";
            this.lblDomicilio.Size = new System.Drawing.Size(52, 13);
            this.lblDomicilio.TabIndex = 13;
            this.lblDomicilio.Text = "Domicilio:";
            // 
            // txtProvincia
            // 
            this.txtProvincia.Decimals = ((byte)(0));
            this.txtProvincia.DecSeparator = '.';
            this.txtProvincia.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtProvincia.Location = new System.Drawing.Point(402, 149);
            this.txtProvincia.MaxLength = 35;
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Size = new System.Drawing.Size(161, 20);
            this.txtProvincia.TabIndex = 8;
            this.txtProvincia.UserValues = "";
            // 
            // txtLocalidad
            // 
            this.txtLocalidad.Decimals = ((byte)(0));
            this.txtLocalidad.DecSeparator = '.';
            this.txtLocalidad.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtLocalidad.Location = new System.Drawing.Point(147, 149);
            this.txtLocalidad.MaxLength = 45;
            this.txtLocalidad.Name = "txtLocalidad";
            this.txtLocalidad.Size = new System.Drawing.Size(189, 20);
            this.txtLocalidad.TabIndex = 7;
            this.txtLocalidad.UserValues = "";
            // 
            // txtDomicilio
            // 
            this.txtDomicilio.Decimals = ((byte)(0));
            this.txtDomicilio.DecSeparator = '.';
            this.txtDomicilio.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtDomicilio.Location = new System.Drawing.Point(147, 123);
            this.txtDomicilio.MaxLength = 80;
            this.txtDomicilio.Name = "txtDomicilio";
            this.txtDomicilio.Size = new System.Drawing.Size(416, 20);
            this.txtDomicilio.TabIndex = 6;
            this.txtDomicilio.UserValues = "";
            // 
            // lblSecretario
            // 
            this.lblSecretario.AutoSize = true;
            this.lblSecretario.Location = new System.Drawing.Point(290, 100);
            this.lblSecretario.Name = "lblSecretario";
            this.lblSecretario.Size = new System.Drawing.Size(69, 13);
            this.lblSecretario.TabIndex = 9;
            this.lblSecretario.Text = "Secretario/a:";
            // 
            // txtSecretario
            // 
            this.txtSecretario.Decimals = ((byte)(0));
            this.txtSecretario.DecSeparator = '.';
            this.txtSecretario.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtSecretario.Location = new System.Drawing.Point(365, 97);
            this.txtSecretario.MaxLength = 45;
            this.txtSecretario.Name = "txtSecretario";
            this.txtSecretario.Size = new System.Drawing.Size(198, 20);
            this.txtSecretario.TabIndex = 5;
            this.txtSecretario.UserValues = "";
            // 
            // txtRector
            // 
            this.txtRector.Decimals = ((byte)(0));
            this.txtRector.DecSeparator = '.';
            this.txtRector.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtRector.Location = new System.Drawing.Point(147, 97);
            this.txtRector.MaxLength = 25;
            this.txtRector.Name = "txtRector";
            this.txtRector.Size = new System.Drawing.Size(137, 20);
            this.txtRector.TabIndex = 4;
            this.txtRector.UserValues = "";
            // 
            // lblRector
            // 
            this.lblRector.AutoSize = true;
            this.lblRector.Location = new System.Drawing.Point(19, 100);
            this.lblRector.Name = "lblRector";
            this.lblRector.Size = new System.Drawing.Size(53, 13);
            this.lblRector.TabIndex = 6;
            this.lblRector.Text = "Rector/a:";
            // 
            // lblEncabezado3
            // 
            this.lblEncabezado3.AutoSize = true;
            this.lblEncabezado3.Location = new System.Drawing.Point(19, 74);
            this.lblEncabezado3.Name = "lblEncabezado3";
            this.lblEncabezado3.Size = new System.Drawing.Size(79, 13);
            this.lblEncabezado3.TabIndex = 5;
            this.lblEncabezado3.Text = "Encabezado 3:";
            // 
            // txtEncabezado3
            // 
            this.txtEncabezado3.Decimals = ((byte)(0));
            this.txtEncabezado3.DecSeparator = '.';
            this.txtEncabezado3.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtEncabezado3.Location = new System.Drawing.Point(147, 71);
            this.txtEncabezado3.MaxLength = 120;
            this.txtEncabezado3.Name = "txtEncabezado3";
            this.txtEncabezado3.Size = new System.Drawing.Size(416, 20);
            this.txtEncabezado3.TabIndex = 3;
            this.txtEncabezado3.UserValues = "";
            // 
            // txtEncabezado2
            // 
            this.txtEncabezado2.Decimals = ((byte)(0));
            this.txtEncabezado2.DecSeparator = '.';
            this.txtEncabezado2.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtEncabezado2.Location = new System.Drawing.Point(147, 45);
            this.txtEncabezado2.MaxLength = 80;
            this.txtEncabezado2.Name = "txtEncabezado2";
            this.txtEncabezado2.Size = new System.Drawing.Size(416, 20);
            this.txtEncabezado2.TabIndex = 2;
            this.txtEncabezado2.UserValues = "";
            // 
            // lblEncabezado2
            // 
            this.lblEncabezado2.AutoSize = true;
            this.lblEncabezado2.Location = new System.Drawing.Point(19, 48);
            this.lblEncabezado2.Name = "lblEncabezado2";
            this.lblEncabezado2.Size = new System.Drawing.Size(79, 13);
            this.lblEncabezado2.TabIndex = 2;
            this.lblEncabezado2.Text = "Encabezado 2:";
            // 
            // lblEncabezado1
            // 
            this.lblEncabezado1.AutoSize = true;
            this.lblEncabezado1.Location = new System.Drawing.Point(19, 22);
            this.lblEncabezado1.Name = "lblEncabezado1";
            this.lblEncabezado1.Size = new System.Drawing.Size(79, 13);
            this.lblEncabezado1.TabIndex = 1;
            this.lblEncabezado1.Text = "Encabezado 1:";
            // 
            // txtEncabezado1
            // 
            this.txtEncabezado1.Decimals = ((byte)(0));
            this.txtEncabezado1.DecSeparator = '.';
            this.txtEncabezado1.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtEncabezado1.Location = new System.Drawing.Point(147, 19);
            this.txtEncabezado1.MaxLength = 80;
            this.txtEncabezado1.Name = "txtEncabezado1";
            this.txtEncabezado1.Size = new System.Drawing.Size(416, 20);
            this.txtEncabezado1.TabIndex = 1;
            this.txtEncabezado1.UserValues = "";
            // 
            // txtCarrera
            // 
            this.txtCarrera.Decimals = ((byte)(0));
            this.txtCarrera.DecSeparator = '.';
            this.txtCarrera.Format = TextBoxConFormato.tbFormats.AnyValue;
            this.txtCarrera.Location = new System.Drawing.Point(147, 227);
            this.txtCarrera.MaxLength = 255;
            this.txtCarrera.Name = "txtCarrera";
            this.txtCarrera.Size = new System.Drawing.Size(416, 20);
            this.txtCarrera.TabIndex = 11;
            this.txtCarrera.UserValues = "";
            // 
            // lblCarrera
            // 
            this.lblCarrera.AutoSize = true;
            this.lblCarrera.Location = new System.Drawing.Point(19, 230);
            this.lblCarrera.Name = "lblCarrera";
            this.lblCarrera.Size = new System.Drawing.Size(44, 13);
            this.lblCarrera.TabIndex = 4;
            this.lblCarrera.Text = "Carrera:";
            // 
            // frmParamDatosCertif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(584, 538);
            this.ControlBox = false;
            this.Controls.Add(this.grpDatos);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParamDatosCertif";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datos para Certificados";
            this.Load += new System.EventHandler(this.frmParamDatosCertif_Load);
            this.grpDatos.ResumeLayout(false);
            this.grpDatos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
