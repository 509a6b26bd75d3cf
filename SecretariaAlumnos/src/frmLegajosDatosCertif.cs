/*
 * Edits the certificate fields of one student record, identified by the enrollment key passed to
 * the constructor. The key is stored before the form is shown, so the Load handler can use it to
 * fill the six numeric boxes from the matching legajos row. Aceptar checks a permission, runs an
 * UPDATE keyed on the same value and closes the form only when that succeeds. Salir closes without
 * writing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TextBoxConFormato;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Datos de Certificado de un Legajo
    /// </summary>
    public class frmLegajosDatosCertif : FrmBase
    {
        private IContainer components;
        private GroupBox grpDatos;
        private Button cmdSalir;
        private Button cmdAceptar;
        private Label lblCertificado;
        private Label lblLegajo;
        private Label lblFolio;
        private Label lblMatriz;
        private Label lblSerie;
        /// <summary>
        /// Legajo allows at most 6 characters; the other five numeric boxes allow 8.
        /// </summary>
        private FormattedTextBox txtLegajo;
        private FormattedTextBox txtFolio;
        private FormattedTextBox txtMatriz;
        private FormattedTextBox txtSerie;
        /// <summary>
        /// Maps to the SERIE_NUM column, not SERIE, which txtSerie holds.
        /// </summary>
        private FormattedTextBox txtCertificado;
        private Label lblRegEgresado;
        /// <summary>
        /// Maps to the NUMERO column.
        /// </summary>
        private FormattedTextBox txtRegEgr;

        //Matrícula alumno
        private string mat;

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Diseña el formulario
        /// </summary>
        private void InitializeComponent()
        {
            grpDatos = new GroupBox();
            lblRegEgresado = new Label();
            txtRegEgr = new FormattedTextBox();
            txtCertificado = new FormattedTextBox();
            txtLegajo = new FormattedTextBox();
            txtFolio = new FormattedTextBox();
            txtMatriz = new FormattedTextBox();
            txtSerie = new FormattedTextBox();
            lblCertificado = new Label();
            lblLegajo = new Label();
            lblFolio = new Label();
            lblMatriz = new Label();
            lblSerie = new Label();
            cmdSalir = new Button();
            cmdAceptar = new Button();
            grpDatos.SuspendLayout();
            SuspendLayout();
            //
            //grpDatos
            //
            grpDatos.Controls.Add(lblRegEgresado);
            grpDatos.Controls.Add(txtRegEgr);
            grpDatos.Controls.Add(txtCertificado);
            grpDatos.Controls.Add(txtLegajo);
            grpDatos.Controls.Add(txtFolio);
            grpDatos.Controls.Add(txtMatriz);
            grpDatos.Controls.Add(txtSerie);
            grpDatos.Controls.Add(lblCertificado);
            grpDatos.Controls.Add(lblLegajo);
            grpDatos.Controls.Add(lblFolio);
            grpDatos.Controls.Add(lblMatriz);
            grpDatos.Controls.Add(lblSerie);
            grpDatos.Location = new System.Drawing.Point(7, 4);
            grpDatos.Name = "grpDatos";
            grpDatos.Size = new System.Drawing.Size(224, 189);
            grpDatos.TabIndex = 0;
            grpDatos.TabStop = false;
            //
            //lblRegEgresado
            //
            lblRegEgresado.AutoSize = true;
            lblRegEgresado.Location = new System.Drawing.Point(19, 157);
            lblRegEgresado.Name = "lblRegEgresado";
            lblRegEgresado.Size = new System.Drawing.Size(96, 13);
            lblRegEgresado.TabIndex = 11;
            lblRegEgresado.Text = "Reg. de Egresado:";
            //
            //txtRegEgr
            //
            txtRegEgr.Decimals = ((byte)(0));
            txtRegEgr.DecSeparator = '.';
            txtRegEgr.Format = TextBoxConFormato.tbFormats.Numbers;
            txtRegEgr.Location = new System.Drawing.Point(122, 154);
            txtRegEgr.MaxLength = 8;
            txtRegEgr.Name = "txtRegEgr";
            txtRegEgr.Size = new System.Drawing.Size(83, 20);
            txtRegEgr.TabIndex = 12;
            txtRegEgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtRegEgr.UserValues = "";
            //
            //txtCertificado
            //
            txtCertificado.Decimals = ((byte)(0));
            txtCertificado.DecSeparator = '.';
            txtCertificado.Format = TextBoxConFormato.tbFormats.Numbers;
            txtCertificado.Location = new System.Drawing.Point(122, 127);
            txtCertificado.MaxLength = 8;
            txtCertificado.Name = "txtCertificado";
            txtCertificado.Size = new System.Drawing.Size(83, 20);
            txtCertificado.TabIndex = 10;
            txtCertificado.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCertificado.UserValues = "";
            //
            //txtLegajo
            //
            txtLegajo.Decimals = ((byte)(0));
            txtLegajo.DecSeparator = '.';
            txtLegajo.Format = TextBoxConFormato.tbFormats.Numbers;
            txtLegajo.Location = new System.Drawing.Point(122, 100);
            txtLegajo.MaxLength = 6;
            txtLegajo.Name = "txtLegajo";
            txtLegajo.Size = new System.Drawing.Size(83, 20);
            txtLegajo.TabIndex = 8;
            txtLegajo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtLegajo.UserValues = "";
            //
            //txtFolio
            //
            txtFolio.Decimals = ((byte)(0));
            txtFolio.DecSeparator = '.';
            txtFolio.Format = TextBoxConFormato.tbFormats.Numbers;
            txtFolio.Location = new System.Drawing.Point(122, 73);
            txtFolio.MaxLength = 8;
            txtFolio.Name = "txtFolio";
            txtFolio.Size = new System.Drawing.Size(83, 20);
            txtFolio.TabIndex = 6;
            txtFolio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtFolio.UserValues = "";
            //
            //txtMatriz
            //
            txtMatriz.Decimals = ((byte)(0));
            txtMatriz.DecSeparator = '.';
            txtMatriz.Format = TextBoxConFormato.tbFormats.Numbers;
            txtMatriz.Location = new System.Drawing.Point(122, 46);
            txtMatriz.MaxLength = 8;
            txtMatriz.Name = "txtMatriz";
            txtMatriz.Size = new System.Drawing.Size(83, 20);
            txtMatriz.TabIndex = 4;
            txtMatriz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtMatriz.UserValues = "";
            //
            //txtSerie
            //
            txtSerie.Decimals = ((byte)(0));
            txtSerie.DecSeparator = '.';
            txtSerie.Format = TextBoxConFormato.tbFormats.Numbers;
            txtSerie.Location = new System.Drawing.Point(122, 19);
            txtSerie.MaxLength = 8;
            txtSerie.Name = "txtSerie";
            txtSerie.Size = new System.Drawing.Size(83, 20);
            txtSerie.TabIndex = 2;
            txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtSerie.UserValues = "";
            //
            //lblCertificado
            //
            lblCertificado.AutoSize = true;
            lblCertificado.Location = new System.Drawing.Point(19, 130);
            lblCertificado.Name = "lblCertificado";
            lblCertificado.Size = new System.Drawing.Size(75, 13);
            lblCertificado.TabIndex = 9;
            lblCertificado.Text = "Certificado Nº:";
            //
            //lblLegajo
            //
            lblLegajo.AutoSize = true;
            lblLegajo.Location = new System.Drawing.Point(19, 103);
            lblLegajo.Name = "lblLegajo";
            lblLegajo.Size = new System.Drawing.Size(57, 13);
            lblLegajo.TabIndex = 7;
            lblLegajo.Text = "Legajo Nº:";
            //
            //lblFolio
            //
            lblFolio.AutoSize = true;
            lblFolio.Location = new System.Drawing.Point(19, 76);
            lblFolio.Name = "lblFolio";
            lblFolio.Size = new System.Drawing.Size(47, 13);
            lblFolio.TabIndex = 5;
            lblFolio.Text = "Folio Nº:";
            //
            //lblMatriz
            //
            lblMatriz.AutoSize = true;
            lblMatriz.Location = new System.Drawing.Point(19, 49);
            lblMatriz.Name = "lblMatriz";
            lblMatriz.Size = new System.Drawing.Size(79, 13);
            lblMatriz.TabIndex = 3;
            lblMatriz.Text = "Libro Matriz Nº:";
            //
            //lblSerie
            //
            lblSerie.AutoSize = true;
            lblSerie.Location = new System.Drawing.Point(19, 22);
            lblSerie.Name = "lblSerie";
            lblSerie.Size = new System.Drawing.Size(34, 13);
            lblSerie.TabIndex = 1;
            lblSerie.Text = "Serie:";
            //
            //cmdSalir
            //
            cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdSalir.Image = Secretaría_Alumnos.Properties.Resources.cancel_24;
            cmdSalir.Location = new System.Drawing.Point(149, 199);
            cmdSalir.Name = "cmdSalir";
            cmdSalir.Size = new System.Drawing.Size(82, 32);
            cmdSalir.TabIndex = 14;
            cmdSalir.Text = "Salir";
            cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cmdSalir.UseVisualStyleBackColor = true;
            cmdSalir.Click += new System.EventHandler(cmdSalir_Click);
            //
            //cmdAceptar
            //
            cmdAceptar.Image = Secretaría_Alumnos.Properties.Resources.ok_24;
            cmdAceptar.Location = new System.Drawing.Point(61, 199);
            cmdAceptar.Name = "cmdAceptar";
            cmdAceptar.Size = new System.Drawing.Size(82, 32);
            cmdAceptar.TabIndex = 13;
            cmdAceptar.Text = "Aceptar";
            cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cmdAceptar.UseVisualStyleBackColor = true;
            cmdAceptar.Click += new System.EventHandler(cmdAceptar_Click);
            //
            //frmLegajosDatosCertif
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmdSalir;
            ClientSize = new System.Drawing.Size(239, 239);
            ControlBox = false;
            Controls.Add(cmdSalir);
            Controls.Add(cmdAceptar);
            Controls.Add(grpDatos);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "frmLegajosDatosCertif";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Datos Certificado";
            Load += new System.EventHandler(frmLegajosDatosCertif_Load);
            grpDatos.ResumeLayout(false);
            grpDatos.PerformLayout();
            ResumeLayout(false);
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="matricula"></param>
        public frmLegajosDatosCertif(string matricula)
        {
            InitializeComponent();

            // This is set in the constructor, so it is already available when Load fires later on
            // Show and queries with it.
            mat = matricula;
        }
        #region Load/Cerrar

        /// <summary>
        /// Carga los datos del Certificado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLegajosDatosCertif_Load(object sender, EventArgs e)
        {
            CargarDatosCertif();   
        }
        /// <summary>
        /// Salir/Cancelar sin grabar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // cmdSalir is also the CancelButton, so Escape reaches this handler and discards any
            // edits.
            Close();
        }
        #endregion
        /// <summary>
        /// Grabar datos de certificado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // ***** VALIDA PERMISO EN GRILLA DE PERMISOS
            if (!PermisoAcceso("1041", "Legajos - Datos Certificado - Modificar")) { return; }
            // The dialog closes only after a successful save; a failed one leaves it open.
            if (!GrabarDatos()) { return; }
            Close();        //cierra form
        }

        /// <summary>
        /// Grabar datos en Bd
        /// </summary>
        private bool GrabarDatos()
        {
            string sql;
            // Each box writes back to the column it was loaded from, so this mapping must stay in
            // step with CargarDatosCertif.
            sql = "UPDATE legajos SET SERIE = " + SqlStr(txtSerie.Text) + ", LIBRO = " + SqlStr(txtMatriz.Text) + ", ";
            sql = sql + "FOLIO = " + SqlStr(txtFolio.Text) + ", LEGAJO = " + SqlStr(txtLegajo.Text) + ", ";
            sql = sql + "SERIE_NUM = " + SqlStr(txtCertificado.Text) + ", NUMERO = " + SqlStr(txtRegEgr.Text) + " ";
            sql = sql + "WHERE MATRICULA = " + SqlStr(mat) + " ";
            // On failure it shows the error and returns false before logging, so no audit entry is
            // recorded for a failed write.
            if (!Init.bd.EjecutarSentencia(sql))
                { MessageBox.Show("Error al grabar Datos de Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
            // Logged only after a successful update.
            RegistroAccion("Modificación Datos Certificado del Legajo '" + mat + "'.");
            return true;
        }

        /// <summary>
        /// Carga datos del certificado
        /// </summary>
        private void CargarDatosCertif()
        {
            MySqlDataReader rs;
            string sql = "SELECT SERIE, LIBRO, FOLIO, LEGAJO, SERIE_NUM, NUMERO " + "FROM legajos " + "WHERE MATRICULA = " + SqlStr(mat) + " ";
            rs = Init.bd.consultar(sql);
            // Only the first matching row is read; if there is none, the boxes keep their empty
            // designer text.
            if (rs.Read())
            {
                txtSerie.Text = Convert.ToString(rs["SERIE"]);
                txtMatriz.Text = Convert.ToString(rs["LIBRO"]);
                txtFolio.Text = Convert.ToString(rs["FOLIO"]);
                txtLegajo.Text = Convert.ToString(rs["LEGAJO"]);
                txtCertificado.Text = Convert.ToString(rs["SERIE_NUM"]);
                txtRegEgr.Text = Convert.ToString(rs["NUMERO"]);
            }
            // The reader is closed on both paths, whether or not a row was found.
            rs.Close();
        }
    }
}
