/*
 * Dialog that adds or edits one absence row in the `parte` table for a single student. The
 * constructor stores the mode, date, student key and row id. Load reads the `paramcur` settings,
 * fills the absence-type combo from `inasis`, shows the student's data and, when editing, loads
 * the stored row. Choosing an absence type copies that type's default quantity into the quantity
 * box. Accept requires a selected type, runs an INSERT or UPDATE, logs the action, then totals the
 * student's absences and warns when a reincorporation threshold is reached.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

using Secretaría_Alumnos.Properties;

namespace Secretaría_Alumnos
{
	public class frmParteInasistenciasCargaEdicion : FrmBase
	{
		private System.ComponentModel.IContainer components;
		private Button cmdAceptar;
		private Button cmdCancelar;
		private GroupBox grpLegajo;
		private Label lblNombre;
		private Label lblCurso;
		private Label lblLegajo;
		private TextBoxConFormato.FormattedTextBox txtCurso;
		private TextBoxConFormato.FormattedTextBox txtNombre;
		private TextBoxConFormato.FormattedTextBox txtLegajo;
		private GroupBox grpInasist;
		private Combo cboInasistencia;
		private Label lblInasistencia;
		private CheckBox chkJustificada;
		private TextBoxConFormato.FormattedTextBox txtCantidad;
		private Label lblCantidad;
		private TextBoxConFormato.FormattedTextBox txtCausa;
		private Label lblCausa;
		
		//	Flag de alta/modificación
		private bool esAlta;
		
		/// <summary>
		/// Key of the `parte` row; it is read only in edit mode, by the SELECT and the UPDATE.
		/// </summary>
		private int IdInas;
		private DateTime fInas;
		private string mat;
		/// <summary>
		/// Starts true in the constructor and is then overwritten from CARGA_OPC when `paramcur`
		/// has a row.
		/// </summary>
		private bool inasistJustifPorDefecto;
		/// <summary>
		/// Reincorporation thresholds, reset to 0 before `paramcur` is read. If that table has no
		/// row, both stay 0, so any total (even 0) meets them.
		/// </summary>
		private double cantR1;
		private double cantR2;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.cmdCancelar = new System.Windows.Forms.Button();
			this.grpLegajo = new System.Windows.Forms.GroupBox();
			this.lblNombre = new System.Windows.Forms.Label();
			this.lblCurso = new System.Windows.Forms.Label();
			this.lblLegajo = new System.Windows.Forms.Label();
			this.txtCurso = new TextBoxConFormato.FormattedTextBox();
			this.txtNombre = new TextBoxConFormato.FormattedTextBox();
			this.txtLegajo = new TextBoxConFormato.FormattedTextBox();
			this.grpInasist = new System.Windows.Forms.GroupBox();
			this.txtCausa = new TextBoxConFormato.FormattedTextBox();
			this.lblCausa = new System.Windows.Forms.Label();
			this.txtCantidad = new TextBoxConFormato.FormattedTextBox();
			this.lblCantidad = new System.Windows.Forms.Label();
			this.chkJustificada = new System.Windows.Forms.CheckBox();
			this.cboInasistencia = new FuncionesComunes.Combo();
			this.lblInasistencia = new System.Windows.Forms.Label();
			this.grpLegajo.SuspendLayout();
			this.grpInasist.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
			this.cmdAceptar.Location = new System.Drawing.Point(172, 261);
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
			this.cmdCancelar.Location = new System.Drawing.Point(261, 261);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
			this.cmdCancelar.TabIndex = 3;
			this.cmdCancelar.Text = "Cancelar";
			this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCancelar.UseVisualStyleBackColor = true;
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// grpLegajo
			// 
			this.grpLegajo.Controls.Add(this.lblNombre);
			this.grpLegajo.Controls.Add(this.lblCurso);
			this.grpLegajo.Controls.Add(this.lblLegajo);
			this.grpLegajo.Controls.Add(this.txtCurso);
			this.grpLegajo.Controls.Add(this.txtNombre);
			this.grpLegajo.Controls.Add(this.txtLegajo);
			this.grpLegajo.Location = new System.Drawing.Point(5, 5);
			this.grpLegajo.Name = "grpLegajo";
			this.grpLegajo.Size = new System.Drawing.Size(339, 105);
			this.grpLegajo.TabIndex = 0;
			this.grpLegajo.TabStop = false;
			this.grpLegajo.Text = "Alumno";
			// 
			// lblNombre
			// 
			this.lblNombre.AutoSize = true;
			this.lblNombre.Location = new System.Drawing.Point(33, 47);
			this.lblNombre.Name = "lblNombre";
			this.lblNombre.Size = new System.Drawing.Size(47, 13);
			this.lblNombre.TabIndex = 12;
			this.lblNombre.Text = "Nombre:";
			// 
			// lblCurso
			// 
			this.lblCurso.AutoSize = true;
			this.lblCurso.Location = new System.Drawing.Point(43, 73);
			this.lblCurso.Name = "lblCurso";
			this.lblCurso.Size = new System.Drawing.Size(37, 13);
			this.lblCurso.TabIndex = 11;
			this.lblCurso.Text = "Curso:";
			// 
			// lblLegajo
			// 
			this.lblLegajo.AutoSize = true;
			this.lblLegajo.Location = new System.Drawing.Point(38, 21);
			this.lblLegajo.Name = "lblLegajo";
			this.lblLegajo.Size = new System.Drawing.Size(42, 13);
			this.lblLegajo.TabIndex = 3;
			this.lblLegajo.Text = "Legajo:";
			// 
			// txtCurso
			// 
			this.txtCurso.Decimals = ((byte)(0));
			this.txtCurso.DecSeparator = '.';
			this.txtCurso.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtCurso.Location = new System.Drawing.Point(86, 70);
			this.txtCurso.Name = "txtCurso";
			this.txtCurso.ReadOnly = true;
			this.txtCurso.Size = new System.Drawing.Size(232, 20);
			this.txtCurso.TabIndex = 4;
			this.txtCurso.UserValues = "";
			// 
			// txtNombre
			// 
			this.txtNombre.Decimals = ((byte)(0));
			this.txtNombre.DecSeparator = '.';
			this.txtNombre.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtNombre.Location = new System.Drawing.Point(86, 44);
			this.txtNombre.Name = "txtNombre";
			this.txtNombre.ReadOnly = true;
			this.txtNombre.Size = new System.Drawing.Size(232, 20);
			this.txtNombre.TabIndex = 3;
			this.txtNombre.UserValues = "";
			// 
			// txtLegajo
			// 
			this.txtLegajo.Decimals = ((byte)(0));
			this.txtLegajo.DecSeparator = '.';
			this.txtLegajo.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtLegajo.Location = new System.Drawing.Point(86, 18);
			this.txtLegajo.Name = "txtLegajo";
			this.txtLegajo.ReadOnly = true;
			this.txtLegajo.Size = new System.Drawing.Size(81, 20);
			this.txtLegajo.TabIndex = 2;
			this.txtLegajo.UserValues = "";
			// 
			// grpInasist
			// 
			this.grpInasist.Controls.Add(this.txtCausa);
			this.grpInasist.Controls.Add(this.lblCausa);
			this.grpInasist.Controls.Add(this.txtCantidad);
			this.grpInasist.Controls.Add(this.lblCantidad);
			this.grpInasist.Controls.Add(this.chkJustificada);
			this.grpInasist.Controls.Add(this.cboInasistencia);
			this.grpInasist.Controls.Add(this.lblInasistencia);
			this.grpInasist.Location = new System.Drawing.Point(5, 116);
			this.grpInasist.Name = "grpInasist";
			this.grpInasist.Size = new System.Drawing.Size(339, 139);
			this.grpInasist.TabIndex = 1;
			this.grpInasist.TabStop = false;
			this.grpInasist.Text = "Datos Inasistencia";
			// 
			// txtCausa
			// 
			this.txtCausa.Decimals = ((byte)(0));
			this.txtCausa.DecSeparator = '.';
			this.txtCausa.Format = TextBoxConFormato.tbFormats.Normal;
			this.txtCausa.Location = new System.Drawing.Point(86, 103);
			this.txtCausa.MaxLength = 60;
			this.txtCausa.Name = "txtCausa";
			this.txtCausa.Size = new System.Drawing.Size(232, 20);
			this.txtCausa.TabIndex = 4;
			this.txtCausa.UserValues = "";
			// 
			// lblCausa
			// 
			this.lblCausa.AutoSize = true;
			this.lblCausa.Location = new System.Drawing.Point(40, 106);
			this.lblCausa.Name = "lblCausa";
			this.lblCausa.Size = new System.Drawing.Size(40, 13);
			this.lblCausa.TabIndex = 27;
			this.lblCausa.Text = "Causa:";
			// 
			// txtCantidad
			// 
			this.txtCantidad.Decimals = ((byte)(2));
			this.txtCantidad.DecSeparator = ',';
			this.txtCantidad.Format = TextBoxConFormato.tbFormats.CustomInt;
			this.txtCantidad.Location = new System.Drawing.Point(86, 53);
			this.txtCantidad.MaxLength = 5;
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(37, 20);
			this.txtCantidad.TabIndex = 2;
			this.txtCantidad.Text = "0";
			this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCantidad.UserValues = "";
			this.txtCantidad.Validated += new System.EventHandler(this.txtCantidad_Validated);
			// 
			// lblCantidad
			// 
			this.lblCantidad.AutoSize = true;
			this.lblCantidad.Location = new System.Drawing.Point(28, 56);
			this.lblCantidad.Name = "lblCantidad";
			this.lblCantidad.Size = new System.Drawing.Size(52, 13);
			this.lblCantidad.TabIndex = 21;
			this.lblCantidad.Text = "Cantidad:";
			// 
			// chkJustificada
			// 
			this.chkJustificada.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkJustificada.Location = new System.Drawing.Point(19, 80);
			this.chkJustificada.Name = "chkJustificada";
			this.chkJustificada.Size = new System.Drawing.Size(81, 17);
			this.chkJustificada.TabIndex = 3;
			this.chkJustificada.Text = "Justificada:";
			this.chkJustificada.UseVisualStyleBackColor = true;
			// 
			// cboInasistencia
			// 
			this.cboInasistencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboInasistencia.FormattingEnabled = true;
			this.cboInasistencia.Location = new System.Drawing.Point(86, 26);
			this.cboInasistencia.Name = "cboInasistencia";
			this.cboInasistencia.Size = new System.Drawing.Size(232, 21);
			this.cboInasistencia.TabIndex = 1;
			this.cboInasistencia.SelectedValueChanged += new System.EventHandler(this.cboInasistencia_SelectedValueChanged);
			// 
			// lblInasistencia
			// 
			this.lblInasistencia.AutoSize = true;
			this.lblInasistencia.Location = new System.Drawing.Point(14, 29);
			this.lblInasistencia.Name = "lblInasistencia";
			this.lblInasistencia.Size = new System.Drawing.Size(66, 13);
			this.lblInasistencia.TabIndex = 15;
			this.lblInasistencia.Text = "Inasistencia:";
			// 
			// frmParteInasistenciasCargaEdicion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancelar;
			this.ClientSize = new System.Drawing.Size(349, 300);
			this.ControlBox = false;
			this.Controls.Add(this.grpInasist);
			this.Controls.Add(this.grpLegajo);
			this.Controls.Add(this.cmdAceptar);
			this.Controls.Add(this.cmdCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmParteInasistenciasCargaEdicion";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Carga de Inasistencias";
			this.Load += new System.EventHandler(this.frmParteInasistenciasCargaEdicion_Load);
			this.grpLegajo.ResumeLayout(false);
			this.grpLegajo.PerformLayout();
			this.grpInasist.ResumeLayout(false);
			this.grpInasist.PerformLayout();
			this.ResumeLayout(false);

		}
		
		public frmParteInasistenciasCargaEdicion(bool alta, DateTime fechaInasist, string matricula, int IdInasistencia)
		{
			InitializeComponent();
			esAlta = alta;
			fInas = fechaInasist;
			IdInas = IdInasistencia;
			mat = matricula;
			inasistJustifPorDefecto = true;
			if (! esAlta) {
				this.Text = "Modificación de Inasistencias";
			}
		}
		private void frmParteInasistenciasCargaEdicion_Load(object sender, System.EventArgs e)
		{
			// Parameters must load first because the default-justified flag is used below. The
			// combo must be bound before CargarDatosInasistencia, since selecting a value needs
			// the DataSource.
			CargarParametrosInasistencias();
			CargarComboInasistencias();
			CargarDatosLegajo(mat);
			// For a new entry the box is only ticked when the default is justified; otherwise it
			// keeps the designer's unchecked state.
			if (esAlta) {
				if (inasistJustifPorDefecto) {
					chkJustificada.Checked = true;
				}
			} else {
				CargarDatosInasistencia();
			}
		}
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		private void cmdAceptar_Click(object sender, System.EventArgs e)
		{
			if (! ValidarDatos())
				return;
			GrabarDatos();
			this.Close();
		}
		
		void txtCantidad_Validated(object sender, System.EventArgs e)
		{
			double cant;
			
			// An empty box or a lone comma becomes "0,00".
			if ((txtCantidad.Text.Length == 0) || (txtCantidad.Text == ",")) {
				txtCantidad.Text = "0,00";
			} else {
				// The box uses ',' as its decimal separator, so the comma is turned into a dot and
				// read with the invariant culture.
				cant = Convert.ToDouble(txtCantidad.Text.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
				// Values are capped below 100 to fit the box. For example, "150" becomes 99.99 and
				// shows as "99,99", while "3,5" reads as 3.5 and shows as "3,50".
				if (cant >= 100) {
					cant = 99.99;
				}
				txtCantidad.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.00}", cant).Replace(".", ",");
			}
		}
		
		void cboInasistencia_SelectedValueChanged(object sender, EventArgs e)
		{
			string cod;
			
			// This event also fires while the DataSource is being bound, which is why an empty
			// list or a null value is skipped.
			if ((cboInasistencia.Items.Count > 0) & (cboInasistencia.SelectedValue != null)) {
				cod = cboInasistencia.SelectedValue.ToString();
				CargarCantidadInasistencia(cod);
			}
		}

		private void GrabarDatos()
		{
			string sql, cod, just, f, c;
			
			// ValidarDatos has already ensured a value is selected.
			cod = cboInasistencia.SelectedValue.ToString();
			just = "I";
			if (chkJustificada.Checked)
				just = "J";
			// The date is stored as yyyyMMdd, and the quantity is changed back to a dot decimal
			// for SQL.
			f = fInas.ToString("yyyyMMdd");
			c = txtCantidad.Text.Replace(",", ".");
			if (esAlta) {
				sql = "INSERT INTO parte (P_MATRICU, COD_INAS, P_CANT, CAUSA, JUSTIFI, P_FECHA, P_TIPO) VALUES (";
				sql = sql + SqlStr(mat) + ", ";
				sql = sql + SqlStr(cod) + ", ";
				sql = sql + SqlStr(c) + ", ";
				sql = sql + SqlStr(txtCausa.Text) + ", ";
				sql = sql + SqlStr(just) + ", ";
				// New rows get P_TIPO '0', the only type TraerCantidadInasistenciasLegajo sums, so
				// they count toward the reincorporation total.
				sql = sql + SqlStr(f) + ", '0') ";
				if (! Init.bd.EjecutarSentencia(sql))
					MessageBox.Show("No se pudo grabar la inasistencia", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				RegistroAccion("Alta de Inasistencia. Legajo: '" + mat + "'. Just: '" + just + "'. Fecha " + fInas.ToString("dd/MM/yyyy") + ".");
			} else {
				sql = "UPDATE parte SET COD_INAS = " + SqlStr(cod) + ", ";
				sql += "P_CANT = " + SqlStr(c) + ", ";
				sql += "CAUSA = " + SqlStr(txtCausa.Text) + ", ";
				sql += "JUSTIFI = " + SqlStr(just) + ", ";
				sql += "P_FECHA = " + SqlStr(f) + " ";
				sql += "WHERE ID_PARTE = " + SqlStr(IdInas.ToString()) + " ";
				if (! Init.bd.EjecutarSentencia(sql))
					MessageBox.Show("No se pudo grabar la inasistencia", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				RegistroAccion("Modificación de Inasistencia. Legajo: '" + mat + "'. Just: '" + just + "'. Fecha " + fInas.ToString("dd/MM/yyyy") + ".");
			}
			// This runs after both insert and update, so the total includes the row just written.
			ChequearReincorporacionesLegajo();		//	Muestra alerta en el caso que el alumno supere los límites
		}
		private bool ValidarDatos()
		{
			if (cboInasistencia.Items.Count == 0 || cboInasistencia.SelectedValue == null) {
				MessageBox.Show("Seleccione una inasistencia", "Inasistencia vacía");
				cboInasistencia.Focus();
				return false;
			} else {
				return true;
			}
		}
		
		private void CargarComboInasistencias()
		{
			MySqlDataReader reg;
			string sql;
			string cod;
			string inasis;
			
			var combo = new List<RegistroCombo>();
			sql = "SELECT ID_INAS, DESCRIPCIO, CANTIDAD FROM inasis ORDER BY ID_INAS ";
			reg = Init.bd.consultar(sql);
			while (reg.Read()) {
				cod = Convert.ToString(reg["ID_INAS"]);
				inasis = Convert.ToString(reg["DESCRIPCIO"]);
				// The display text is the description followed by its default CANTIDAD in
				// parentheses.
				inasis += " (" + Convert.ToString(reg["CANTIDAD"]) + ")";
				combo.Add(new RegistroCombo(cod, inasis));
			}
			reg.Close();
			
			// The value member holds ID_INAS as a string; selecting a value elsewhere must use the
			// same string form.
			cboInasistencia.DisplayMember = "descripcion";
			cboInasistencia.ValueMember = "codigo";
			cboInasistencia.DataSource = combo;
		}

		private void CargarParametrosInasistencias()
		{
			MySqlDataReader reg;
			string sql;
			
			cantR1 = 0;
			cantR2 = 0;
			sql = "SELECT CARGA_OPC, CANTR1, CANTR2 FROM paramcur ";
			reg = Init.bd.consultar(sql);
			if (reg.Read()) {
				// A CARGA_OPC of "I" leaves the box unchecked by default; any other value ticks
				// it. Only the first row is read.
				if (Convert.ToString(reg["CARGA_OPC"]) == "I")
					inasistJustifPorDefecto = false;
				else
					inasistJustifPorDefecto = true;
				cantR1 = Convert.ToDouble(reg["CANTR1"]);
				cantR2 = Convert.ToDouble(reg["CANTR2"]);
			}
			reg.Close();
		}

		void CargarDatosInasistencia()
		{
			MySqlDataReader reg;
			string sql;
			int cod;
			
			sql = "SELECT P_MATRICU, COD_INAS, P_CANT, CAUSA, JUSTIFI, P_FECHA FROM parte ";
			sql += "WHERE ID_PARTE = " + SqlStr(IdInas.ToString()) + " ";
			reg = Init.bd.consultar(sql); 
			if (reg.Read()) {	
				cod = Convert.ToInt32(reg["COD_INAS"]);
				// The code goes through int and then to string so it matches the string codes
				// bound in the combo. Setting it fires SelectedValueChanged, which loads the
				// type's default quantity.
				cboInasistencia.SelectedValue = cod.ToString();
				if (Convert.ToString(reg["JUSTIFI"]) == "J") {
					chkJustificada.Checked = true;
				} else {
					chkJustificada.Checked = false;
				}
				// This overwrites the default quantity just loaded by the selection event with the
				// stored P_CANT, so it must stay after the combo selection.
				txtCantidad.Text = Convert.ToString(reg["P_CANT"]);
				txtCausa.Text = Convert.ToString(reg["CAUSA"]);
			}
			reg.Close();
		}
		
		void CargarCantidadInasistencia(string codIna)
		{
			MySqlDataReader reg;
			string sql;
			
			sql = "SELECT CANTIDAD FROM inasis WHERE ID_INAS = " + SqlStr(codIna) + " ";
			reg = Init.bd.consultar2(sql);
			if (reg.Read()) {
				txtCantidad.Text = Convert.ToString(reg["CANTIDAD"]);
			}
			reg.Close();
		}

		private void CargarDatosLegajo(string mat)
		{
			MySqlDataReader reg;
			string sql;
			
			sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP ";
			sql += "FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
			sql += "AND L.MATRICULA = " + SqlStr(mat) + " ";
			reg = Init.bd.consultar(sql);
			if (reg.Read()) {	
				txtLegajo.Text = mat.Trim();
				txtNombre.Text = Convert.ToString(reg["APELLIDO"]) + ", " + Convert.ToString(reg["NOMBRE"]);
				txtCurso.Text = Convert.ToString(reg["CURSO"]) + " - " + Convert.ToString(reg["C_DESCRIP"]);
			}
			reg.Close();
		}

		private void ChequearReincorporacionesLegajo()
		{
			MySqlDataReader reg;
			string sql;
			double cantLeg;
			bool emitioPrimera, emitioSegunda;
			
			emitioPrimera = false;
			emitioSegunda = false;
			cantLeg = TraerCantidadInasistenciasLegajo(mat);
			//	Chequeo si emitió la 1º reincorporación
			//	y/o la 2º reincorporación
			sql = "SELECT EMITIO_R1, EMITIO_R2 FROM legajos WHERE MATRICULA = " + SqlStr(mat) + " ";
			reg = Init.bd.consultar(sql);
			if (reg.Read()) {
				if (Convert.ToString(reg["EMITIO_R1"]) == "S") {
					emitioPrimera = true;
				}
				if (Convert.ToString(reg["EMITIO_R2"]) == "S") {
					emitioSegunda = true;
				}
			}
			reg.Close();
			// For example, with cantR1=10 and cantR2=20, a total of 12 with R1 not emitted shows
			// only the first notice. A total of 22 with R1 emitted and R2 not shows only the
			// second. A total of 22 with neither emitted shows only the first.
			if ((cantLeg >= cantR1) && (! emitioPrimera)) {
				MessageBox.Show("El alumno " + txtNombre.Text + " está listo para su Primera Reincorporación", "1º Reincorporación");
			}
			if (cantLeg >= cantR2) {
				if (emitioPrimera && (! emitioSegunda)) {
					MessageBox.Show("El alumno " + txtNombre.Text + " está listo para su Segunda Reincorporación", "2º Reincorporación");
				}
			}
		}

		double TraerCantidadInasistenciasLegajo(string mat)
		{
			MySqlDataReader reg;
			string sql;
			double cant;

			cant = 0;
			sql = "SELECT SUM(P_CANT) AS CANT FROM parte WHERE P_TIPO = 0 ";
			sql += "AND P_MATRICU = " + SqlStr(mat) + " ";
			reg = Init.bd.consultar2(sql); 
			if (reg.Read()) {	
				// SUM yields NULL when the student has no type-0 rows; that is treated as 0.
				cant = Convert.IsDBNull(reg["CANT"]) ? 0 : Convert.ToDouble(reg["CANT"]);
			}
			reg.Close();
			return cant;
		}
		
	}
}
