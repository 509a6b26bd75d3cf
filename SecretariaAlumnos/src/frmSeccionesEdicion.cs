/*
 * Dialog that creates or edits one row of the seccion table. The constructor takes a section code
 * and a create/edit flag. In edit mode, Load locks the code field and fills the controls from the
 * database. Aceptar and Aplicar both run ValidarDatos and then GrabarDatos. Aplicar then clears
 * the form so another section can be entered, while Aceptar closes it. GrabarDatos builds SQL text
 * from SqlStr-wrapped control values, runs it through Init.bd, and copies the admission day/month
 * to legajos rows whose curso belongs to codSeccion.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using FuncionesComunes;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
	public class frmSeccionesEdicion : FrmBase
	{

        #region Elementos del formulario
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpSeccion;
        private System.Windows.Forms.Label lblCodigo;
        private TextBoxConFormato.FormattedTextBox txtCodigo;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblDescripcion;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private TextBoxConFormato.FormattedTextBox txtDescripcion;
        private System.Windows.Forms.Label lblDistrito;
        private TextBoxConFormato.FormattedTextBox txtDistrito;
        private System.Windows.Forms.Label lblProxOrden;
        private System.Windows.Forms.Label lblAdmision;
        private System.Windows.Forms.DateTimePicker dtpAdmision;
        private TextBoxConFormato.FormattedTextBox txtProxOrden;
        private System.Windows.Forms.Label lblEscuela;
        private TextBoxConFormato.FormattedTextBox txtEscuela;
        private System.Windows.Forms.Label lblLeyenda;
        private TextBoxConFormato.FormattedTextBox txtLeyenda;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdAplicar;
        private TextBoxConFormato.FormattedTextBox txtReconLegal;
        private System.Windows.Forms.Label label1;
        #endregion
        private TextBoxConFormato.FormattedTextBox txtDireccion;
        private System.Windows.Forms.Label lblProvincia;
        private System.Windows.Forms.Label lblLocalidad;
        private System.Windows.Forms.Label lblDireccion;
        private TextBoxConFormato.FormattedTextBox txtProvincia;
        private TextBoxConFormato.FormattedTextBox txtLocalidad;
        /// <summary>
        /// True when the form creates a new section. It decides which validations run and whether
        /// GrabarDatos inserts or updates.
        /// </summary>
        private bool esAlta;
        /// <summary>
        /// Code passed by the caller. In edit mode it is the key for loading, for the UPDATE's
        /// WHERE and for the legajos update, even though the text box shows it too.
        /// </summary>
        private string codSeccion;
        #region Funciones de inicio
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.grpSeccion = new System.Windows.Forms.GroupBox();
            this.txtReconLegal = new TextBoxConFormato.FormattedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLeyenda = new System.Windows.Forms.Label();
            this.txtLeyenda = new TextBoxConFormato.FormattedTextBox();
            this.lblProxOrden = new System.Windows.Forms.Label();
            this.lblAdmision = new System.Windows.Forms.Label();
            this.dtpAdmision = new System.Windows.Forms.DateTimePicker();
            this.txtProxOrden = new TextBoxConFormato.FormattedTextBox();
            this.lblEscuela = new System.Windows.Forms.Label();
            this.txtEscuela = new TextBoxConFormato.FormattedTextBox();
            this.lblDistrito = new System.Windows.Forms.Label();
            this.txtDistrito = new TextBoxConFormato.FormattedTextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtDescripcion = new TextBoxConFormato.FormattedTextBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new TextBoxConFormato.FormattedTextBox();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdAplicar = new System.Windows.Forms.Button();
            this.txtDireccion = new TextBoxConFormato.FormattedTextBox();
            this.txtLocalidad = new TextBoxConFormato.FormattedTextBox();
            this.txtProvincia = new TextBoxConFormato.FormattedTextBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.lblLocalidad = new System.Windows.Forms.Label();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.grpSeccion.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSeccion
            // 
            this.grpSeccion.Controls.Add(this.lblProvincia);
            this.grpSeccion.Controls.Add(this.lblLocalidad);
            this.grpSeccion.Controls.Add(this.lblDireccion);
            this.grpSeccion.Controls.Add(this.txtProvincia);
            this.grpSeccion.Controls.Add(this.txtLocalidad);
            this.grpSeccion.Controls.Add(this.txtDireccion);
            this.grpSeccion.Controls.Add(this.txtReconLegal);
            this.grpSeccion.Controls.Add(this.label1);
            this.grpSeccion.Controls.Add(this.lblLeyenda);
            this.grpSeccion.Controls.Add(this.txtLeyenda);
            this.grpSeccion.Controls.Add(this.lblProxOrden);
            this.grpSeccion.Controls.Add(this.lblAdmision);
            this.grpSeccion.Controls.Add(this.dtpAdmision);
            this.grpSeccion.Controls.Add(this.txtProxOrden);
            this.grpSeccion.Controls.Add(this.lblEscuela);
            this.grpSeccion.Controls.Add(this.txtEscuela);
            this.grpSeccion.Controls.Add(this.lblDistrito);
            this.grpSeccion.Controls.Add(this.txtDistrito);
            this.grpSeccion.Controls.Add(this.lblNombre);
            this.grpSeccion.Controls.Add(this.lblDescripcion);
            this.grpSeccion.Controls.Add(this.txtNombre);
            this.grpSeccion.Controls.Add(this.txtDescripcion);
            this.grpSeccion.Controls.Add(this.lblCodigo);
            this.grpSeccion.Controls.Add(this.txtCodigo);
            this.grpSeccion.Location = new System.Drawing.Point(12, 12);
            this.grpSeccion.Name = "grpSeccion";
            this.grpSeccion.Size = new System.Drawing.Size(460, 480);
            this.grpSeccion.TabIndex = 0;
            this.grpSeccion.TabStop = false;
            // 
            // txtReconLegal
            // 
            this.txtReconLegal.Decimals = ((byte)(0));
            this.txtReconLegal.DecSeparator = '.';
            this.txtReconLegal.Format = TextBoxConFormato.tbFormats.Default;
            this.txtReconLegal.Location = new System.Drawing.Point(162, 149);
            this.txtReconLegal.MaxLength = 20;
            this.txtReconLegal.Name = "txtReconLegal";
            this.txtReconLegal.Size = new System.Drawing.Size(179, 20);
            this.txtReconLegal.TabIndex = 5;
            this.txtReconLegal.UserValues = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Reconocimiento Legal:";
            // 
            // lblLeyenda
            // 
            this.lblLeyenda.AutoSize = true;
            this.lblLeyenda.Location = new System.Drawing.Point(105, 306);
            this.lblLeyenda.Name = "lblLeyenda";
            this.lblLeyenda.Size = new System.Drawing.Size(51, 13);
            this.lblLeyenda.TabIndex = 46;
            this.lblLeyenda.Text = "Leyenda:";
            // 
            // txtLeyenda
            // 
            this.txtLeyenda.Decimals = ((byte)(0));
            this.txtLeyenda.DecSeparator = '.';
            this.txtLeyenda.Format = TextBoxConFormato.tbFormats.Default;
            this.txtLeyenda.Location = new System.Drawing.Point(18, 328);
            this.txtLeyenda.Multiline = true;
            this.txtLeyenda.Name = "txtLeyenda";
            this.txtLeyenda.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLeyenda.Size = new System.Drawing.Size(430, 142);
            this.txtLeyenda.TabIndex = 11;
            this.txtLeyenda.UserValues = "";
            // 
            // lblProxOrden
            // 
            this.lblProxOrden.AutoSize = true;
            this.lblProxOrden.Location = new System.Drawing.Point(47, 256);
            this.lblProxOrden.Name = "lblProxOrden";
            this.lblProxOrden.Size = new System.Drawing.Size(109, 13);
            this.lblProxOrden.TabIndex = 44;
            this.lblProxOrden.Text = "Próximo Nº de Orden:";
            // 
            // lblAdmision
            // 
            this.lblAdmision.AutoSize = true;
            this.lblAdmision.Location = new System.Drawing.Point(104, 283);
            this.lblAdmision.Name = "lblAdmision";
            this.lblAdmision.Size = new System.Drawing.Size(52, 13);
            this.lblAdmision.TabIndex = 43;
            this.lblAdmision.Text = "Admisión:";
            // 
            // dtpAdmision
            // 
            this.dtpAdmision.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmision.Location = new System.Drawing.Point(162, 279);
            this.dtpAdmision.Name = "dtpAdmision";
            this.dtpAdmision.Size = new System.Drawing.Size(57, 20);
            this.dtpAdmision.TabIndex = 10;
            // 
            // txtProxOrden
            // 
            this.txtProxOrden.Decimals = ((byte)(0));
            this.txtProxOrden.DecSeparator = '.';
            this.txtProxOrden.Format = TextBoxConFormato.tbFormats.Integer;
            this.txtProxOrden.Location = new System.Drawing.Point(162, 253);
            this.txtProxOrden.MaxLength = 7;
            this.txtProxOrden.Name = "txtProxOrden";
            this.txtProxOrden.Size = new System.Drawing.Size(57, 20);
            this.txtProxOrden.TabIndex = 9;
            this.txtProxOrden.Text = "0";
            this.txtProxOrden.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProxOrden.UserValues = "";
            // 
            // lblEscuela
            // 
            this.lblEscuela.AutoSize = true;
            this.lblEscuela.Location = new System.Drawing.Point(108, 126);
            this.lblEscuela.Name = "lblEscuela";
            this.lblEscuela.Size = new System.Drawing.Size(48, 13);
            this.lblEscuela.TabIndex = 12;
            this.lblEscuela.Text = "Escuela:";
            // 
            // txtEscuela
            // 
            this.txtEscuela.Decimals = ((byte)(0));
            this.txtEscuela.DecSeparator = '.';
            this.txtEscuela.Format = TextBoxConFormato.tbFormats.Default;
            this.txtEscuela.Location = new System.Drawing.Point(162, 123);
            this.txtEscuela.MaxLength = 40;
            this.txtEscuela.Name = "txtEscuela";
            this.txtEscuela.Size = new System.Drawing.Size(286, 20);
            this.txtEscuela.TabIndex = 4;
            this.txtEscuela.UserValues = "";
            // 
            // lblDistrito
            // 
            this.lblDistrito.AutoSize = true;
            this.lblDistrito.Location = new System.Drawing.Point(76, 100);
            this.lblDistrito.Name = "lblDistrito";
            this.lblDistrito.Size = new System.Drawing.Size(80, 13);
            this.lblDistrito.TabIndex = 10;
            this.lblDistrito.Text = "Distrito Escolar:";
            // 
            // txtDistrito
            // 
            this.txtDistrito.Decimals = ((byte)(0));
            this.txtDistrito.DecSeparator = '.';
            this.txtDistrito.Format = TextBoxConFormato.tbFormats.Default;
            this.txtDistrito.Location = new System.Drawing.Point(162, 97);
            this.txtDistrito.MaxLength = 30;
            this.txtDistrito.Name = "txtDistrito";
            this.txtDistrito.Size = new System.Drawing.Size(286, 20);
            this.txtDistrito.TabIndex = 3;
            this.txtDistrito.UserValues = "";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(15, 74);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(141, 13);
            this.lblNombre.TabIndex = 8;
            this.lblNombre.Text = "Nombre del Establecimiento:";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(90, 48);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 7;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.Default;
            this.txtNombre.Location = new System.Drawing.Point(162, 71);
            this.txtNombre.MaxLength = 40;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(286, 20);
            this.txtNombre.TabIndex = 2;
            this.txtNombre.UserValues = "";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Decimals = ((byte)(0));
            this.txtDescripcion.DecSeparator = '.';
            this.txtDescripcion.Format = TextBoxConFormato.tbFormats.Default;
            this.txtDescripcion.Location = new System.Drawing.Point(162, 45);
            this.txtDescripcion.MaxLength = 25;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(286, 20);
            this.txtDescripcion.TabIndex = 1;
            this.txtDescripcion.UserValues = "";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(113, 22);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 4;
            this.lblCodigo.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Decimals = ((byte)(0));
            this.txtCodigo.DecSeparator = '.';
            this.txtCodigo.Format = TextBoxConFormato.tbFormats.Letter;
            this.txtCodigo.Location = new System.Drawing.Point(162, 19);
            this.txtCodigo.MaxLength = 2;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(57, 20);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.UserValues = "";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(389, 498);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(300, 498);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 2;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdAplicar
            // 
            this.cmdAplicar.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdAplicar.Location = new System.Drawing.Point(211, 498);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size(83, 33);
            this.cmdAplicar.TabIndex = 1;
            this.cmdAplicar.Text = "Aplicar";
            this.cmdAplicar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAplicar.UseVisualStyleBackColor = true;
            this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
            // 
            // txtDireccion
            // 
            this.txtDireccion.Decimals = ((byte)(0));
            this.txtDireccion.DecSeparator = '.';
            this.txtDireccion.Format = TextBoxConFormato.tbFormats.Default;
            this.txtDireccion.Location = new System.Drawing.Point(162, 175);
            this.txtDireccion.MaxLength = 30;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(179, 20);
            this.txtDireccion.TabIndex = 6;
            this.txtDireccion.UserValues = "";
            // 
            // txtLocalidad
            // 
            this.txtLocalidad.Decimals = ((byte)(0));
            this.txtLocalidad.DecSeparator = '.';
            this.txtLocalidad.Format = TextBoxConFormato.tbFormats.Default;
            this.txtLocalidad.Location = new System.Drawing.Point(162, 201);
            this.txtLocalidad.MaxLength = 30;
            this.txtLocalidad.Name = "txtLocalidad";
            this.txtLocalidad.Size = new System.Drawing.Size(179, 20);
            this.txtLocalidad.TabIndex = 7;
            this.txtLocalidad.UserValues = "";
            // 
            // txtProvincia
            // 
            this.txtProvincia.Decimals = ((byte)(0));
            this.txtProvincia.DecSeparator = '.';
            this.txtProvincia.Format = TextBoxConFormato.tbFormats.Default;
            this.txtProvincia.Location = new System.Drawing.Point(162, 227);
            this.txtProvincia.MaxLength = 15;
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Size = new System.Drawing.Size(179, 20);
            this.txtProvincia.TabIndex = 8;
            this.txtProvincia.UserValues = "";
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Location = new System.Drawing.Point(101, 178);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(55, 13);
            this.lblDireccion.TabIndex = 51;
            this.lblDireccion.Text = "Dirección:";
            // 
            // lblLocalidad
            // 
            this.lblLocalidad.AutoSize = true;
            this.lblLocalidad.Location = new System.Drawing.Point(100, 204);
            this.lblLocalidad.Name = "lblLocalidad";
            this.lblLocalidad.Size = new System.Drawing.Size(56, 13);
            this.lblLocalidad.TabIndex = 52;
            this.lblLocalidad.Text = "Localidad:";
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(102, 230);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(54, 13);
            this.lblProvincia.TabIndex = 53;
            this.lblProvincia.Text = "Provincia:";
            // 
            // frmSeccionesEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(478, 535);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAplicar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpSeccion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSeccionesEdicion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edición de Secciones";
            this.Load += new System.EventHandler(this.frmSeccionesEdicion_Load);
            this.grpSeccion.ResumeLayout(false);
            this.grpSeccion.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
		
		/// <summary>
		/// Both values are stored before Load runs, because Load reads esAlta to pick the mode.
		/// </summary>
		public frmSeccionesEdicion(string codSec, bool alta)
		{
			InitializeComponent();
			codSeccion = codSec;
			esAlta = alta;
		}
		
		private void frmSeccionesEdicion_Load(object sender, System.EventArgs e)
		{
			// dtpAdmision uses the Custom format, so this string sets what it shows. Only day and
			// month appear, which matches the five-character DMADMISION text that is read and
			// written.
			dtpAdmision.CustomFormat = "dd/MM";
			if (!esAlta)
			{
				// Editing must not change the key used by the UPDATE. Aplicar is disabled because
				// clearing the form only makes sense when adding several sections.
				txtCodigo.ReadOnly = true;
				cmdAplicar.Enabled = false;
				CargarDatosSeccion();
			}
		}
		
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Saves without closing. If validation or saving fails, the form keeps its data so the
		/// user can correct it.
		/// </summary>
		private void cmdAplicar_Click(object sender, System.EventArgs e)
		{
			if (!ValidarDatos())
			{
				return;
			}
			if (!GrabarDatos())
			{
				return;
			}
			LimpiarCampos();
		}
		
		private void cmdAceptar_Click(object sender, System.EventArgs e)
		{
			if (!ValidarDatos())
			{
				return;
			}
			if (!GrabarDatos())
			{
				return;
			}
			Close();
		}
		
		/// <summary>
		/// txtProxOrden is left empty, not "0", so ValidarDatos rejects the next save until a
		/// number is typed. Admission resets to today's date.
		/// </summary>
		private void LimpiarCampos()
		{
			this.txtCodigo.Text = "";
			this.txtDescripcion.Text = "";
			this.txtNombre.Text = "";
			this.txtDistrito.Text = "";
			this.txtEscuela.Text = "";
			this.dtpAdmision.Value = DateTime.Now.Date;
			this.txtProxOrden.Text = "";
			this.txtLeyenda.Text = "";
		}
		
		private void CargarDatosSeccion()
		{
			MySqlDataReader reader;
			string sql = "SELECT S_CODIGO, S_DESCRIP, S_NOMBRE, DISTRITO, ESCUELA, DENO, DIRECCION, LOCALIDAD, PROVINCIA, ";
			// No matching row leaves every control at its designer default.
			sql += "DMADMISION, NRO_ORDEN, LEYENDA FROM seccion WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
			
			reader = Init.bd.consultar(sql);
			if (reader.Read())
			{
				this.txtCodigo.Text = Convert.ToString(reader["S_CODIGO"]);
				this.txtDescripcion.Text = Convert.ToString(reader["S_DESCRIP"]);
				this.txtNombre.Text = Convert.ToString(reader["S_NOMBRE"]);
				this.txtDistrito.Text = Convert.ToString(reader["DISTRITO"]);
				this.txtEscuela.Text = Convert.ToString(reader["ESCUELA"]);
				this.txtReconLegal.Text = Convert.ToString(reader["DENO"]);
				this.txtDireccion.Text = Convert.ToString(reader["DIRECCION"]);
				this.txtLocalidad.Text = Convert.ToString(reader["LOCALIDAD"]);
				this.txtProvincia.Text = Convert.ToString(reader["PROVINCIA"]);
				string fecha = Convert.ToString(reader["DMADMISION"]);
				// Only a value like "15/03" is parsed: month = Substring(3,2) = 3, day =
				// Substring(0,2) = 15. Year 2000 is a fixed filler, and being a leap year it
				// accepts 29/02. Any other length keeps the picker's current value.
				if (fecha.Length == 5)
				{
					this.dtpAdmision.Value = new DateTime(2000, Convert.ToInt16(fecha.Substring(3, 2)), Convert.ToInt16(fecha.Substring(0, 2)));
				}
				this.txtProxOrden.Text = Convert.ToString(reader["NRO_ORDEN"]);
				// A null or empty NRO_ORDEN converts to "", which is shown as 0 so the required
				// field starts filled.
				if (this.txtProxOrden.Text == "")
				{
					this.txtProxOrden.Text = "0";
				}
				this.txtLeyenda.Text = Convert.ToString(reader["LEYENDA"]);
			}
			reader.Close();
		}
		
		private bool ValidarDatos()
		{
			// The code field is checked only when adding, since in edit mode it is read-only and
			// already exists.
			if (esAlta)
			{
				if (this.txtCodigo.Text.Length == 0)
				{
					MessageBox.Show("Debe ingresar el código de la Sección.");
					txtCodigo.Focus();
					return false;
				}
				if (ExisteSeccion(this.txtCodigo.Text))
				{
					MessageBox.Show("Ya existe una sección con ese código.");
					txtCodigo.Focus();
					return false;
				}
			}
			if (this.txtDescripcion.Text.Length == 0)
			{
				MessageBox.Show("Debe ingresar la descripción de la Sección.");
				txtDescripcion.Focus();
				return false;
			}
			if (this.txtProxOrden.Text.Length == 0)
			{
				MessageBox.Show("Debe ingresar el Próximo Nº de Orden.");
				txtProxOrden.Focus();
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Returns true when the query finds at least one row with that code. This keeps the insert
		/// from duplicating a key.
		/// </summary>
		private bool ExisteSeccion(string codSec)
		{
			string sql = "SELECT 1 FROM seccion WHERE S_CODIGO = " + SqlStr(codSec) + " ";
			
			if (Init.bd.consultaNoVacia(sql))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		private bool GrabarDatos()
		{
			string sql;
			// The custom "/" is replaced by the current culture's date separator, and the
			// resulting text is what gets stored in both tables.
			string fechaAdmision = dtpAdmision.Value.ToString("dd/MM");
			
			if (esAlta)
			{
				sql = "INSERT INTO seccion (S_CODIGO, S_DESCRIP, S_NOMBRE, DISTRITO, ESCUELA, DENO, DMADMISION, ";
				sql += "DIRECCION, LOCALIDAD, PROVINCIA, NRO_ORDEN, LEYENDA) ";
				sql += "VALUES (" + SqlStr(this.txtCodigo.Text) + ", " + SqlStr(this.txtDescripcion.Text) + ", ";
				sql += SqlStr(this.txtNombre.Text) + ", " + SqlStr(this.txtDistrito.Text) + ", ";
				sql += SqlStr(this.txtEscuela.Text) + ", " + SqlStr(this.txtReconLegal.Text) + ", " + SqlStr(fechaAdmision) + ", ";
				sql += SqlStr(txtDireccion.Text) + ", " + SqlStr(txtLocalidad.Text) + ", " + SqlStr(txtProvincia.Text) + ", ";
				sql += SqlStr(this.txtProxOrden.Text) + ", " + SqlStr(this.txtLeyenda.Text) + ") ";
				// A failed statement shows an error and returns false, so the caller neither
				// clears nor closes the form.
				if (!Init.bd.EjecutarSentencia(sql))
				{
					MessageBox.Show("No se pudo agregar la sección", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return false;
				}
				// The action is logged only after the insert succeeded.
				RegistroAccion("Alta de Sección: '" + this.txtCodigo.Text + " - " + this.txtDescripcion.Text + "'.");
			}
			else
			{
				sql = "UPDATE seccion SET S_DESCRIP = " + SqlStr(this.txtDescripcion.Text) + ", ";
				sql += "S_NOMBRE = " + SqlStr(this.txtNombre.Text) + ", ";
				sql += "DISTRITO = " + SqlStr(this.txtDistrito.Text) + ", ";
				sql += "ESCUELA = " + SqlStr(this.txtEscuela.Text) + ", ";
				sql += "DENO = " + SqlStr(this.txtReconLegal.Text) + ", ";
				sql += "DIRECCION = " + SqlStr(this.txtDireccion.Text) + ", ";
				sql += "LOCALIDAD = " + SqlStr(this.txtLocalidad.Text) + ", ";
				sql += "PROVINCIA = " + SqlStr(this.txtProvincia.Text) + ", ";
				sql += "DMADMISION = " + SqlStr(fechaAdmision) + ", ";
				sql += "NRO_ORDEN = " + SqlStr(this.txtProxOrden.Text) + ", ";
				sql += "LEYENDA = " + SqlStr(this.txtLeyenda.Text) + " ";
				sql += "WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
				if (!Init.bd.EjecutarSentencia(sql))
				{
					MessageBox.Show("No se pudo actualizar la sección", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return false;
				}
				RegistroAccion("Modificación de Sección: '" + codSeccion + " - " + this.txtDescripcion.Text + "'.");
			}
			
			// Actualización de Admisión de Secciones.
			sql = "UPDATE legajos SET ADMISION = " + SqlStr(fechaAdmision) + " WHERE CURSO IN ";
			// Every legajos row whose CURSO is a cursos entry with C_SEC equal to codSeccion gets
			// the same admission day/month.
			sql += "(SELECT C_CODIGO FROM cursos WHERE C_SEC = " + SqlStr(codSeccion) + ") ";
			// A failure here only warns the user. The method still returns true, because the
			// seccion row is already saved.
			if (!Init.bd.EjecutarSentencia(sql))
			{
				MessageBox.Show("No se pudo actualizar la fecha de admisión", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			return true;
		}
	}
}
