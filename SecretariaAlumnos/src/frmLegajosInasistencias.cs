/*
 * Shows and edits one student's initial justified absences, unjustified absences and sanctions,
 * keyed by the registration given to the constructor. On load it reads the three initial values
 * from legajos, then adds the row for the current year from iaxa to show accumulated totals, or
 * repeats the initial values when that row is missing. Accepting checks a permission, writes the
 * three initial values back to legajos, logs the action and closes. Leaving each editable box
 * tidies its text before it can be saved.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
	/// <summary>
	/// ControlBox is off in the designer, so the form has no title-bar close button; it closes
	/// through Aceptar after a successful save, or through Cancelar or the Escape key.
	/// </summary>
	public class frmLegajosInasistencias : FrmBase
	{
		#region Variables locales
		/// <summary>
		/// Student registration set once in the constructor; it is the key in both SELECTs, in the
		/// UPDATE and in the log message.
		/// </summary>
		private string mat;
		#endregion

		#region Constructores y destructores
		public frmLegajosInasistencias(string matricula)
		{
			//
			// Requerido para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

			//
			//	Cargar matrícula del alumno
			mat = matricula;
		}
		#endregion

		#region Eventos
		private void frmLegajoInasistencias_Load(object sender, EventArgs e)
		{
			//
			//	Cargar las inasistencias del alumno seleccionado
			CargarInasistencias();
		}

		/// <summary>
		/// Closes without saving; the button is also the form's CancelButton, so Escape runs this
		/// too.
		/// </summary>
		private void cmdCancelar_Click(object sender, EventArgs e)
		{
			//
			//	Cerrar el formulario
			Close();
		}

		/// <summary>
		/// The permission check comes first, so a denied user changes nothing and nothing is
		/// logged.
		/// </summary>
		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			//
			//	Control de seguridad: 1021 = Legajos - Inasistencias - Modificar
			if(!this.PermisoAcceso("1021", "Legajos - Inasistencias - Modificar"))
				return;
			//
			//	GRABAR LAS INASISTENCIAS
			string sentencia = "UPDATE legajos SET INASIS = " + SqlStr(txtJustIni.Text.Replace(",",".")) + ", ";
			// The boxes use a comma as decimal separator, so each value has it swapped for a point
			// before going into the SQL text, e.g. "2,5" becomes "2.5".
			sentencia = sentencia + "INASIS_I = " + SqlStr(txtInjustIni.Text.Replace(",",".")) + ", ";
			sentencia = sentencia + "AMONEST = " + SqlStr(txtSancionesIni.Text.Replace(",",".")) + " ";
			sentencia = sentencia + "WHERE MATRICULA = " + SqlStr(this.mat) + " ";

			// When the update fails, the error is shown and the form stays open, with nothing
			// logged.
			if(!Init.bd.EjecutarSentencia(sentencia))
			{
				MessageBox.Show("No se pudieron grabar las inasistencias", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			//	Grabar en registro de actividad
			this.RegistroAccion("Modificación de Inasistencias por Legajo: '" + mat + "'.");
			//
			//	Cerrar el formulario
			Close();
		}

		/// <summary>
		/// An empty box or a lone comma becomes "0"; parsable text is rewritten through double
		/// parsing and ToString in the current culture, e.g. "007" becomes "7".
		/// </summary>
		private void txtJustIni_Leave(object sender, EventArgs e)
		{
			//
			//	Ajustar valor ingresado
			if(this.txtJustIni.Text.Length == 0 || this.txtJustIni.Text == ",")
				this.txtJustIni.Text = "0";
			else
			{
				//	Text that is not a number (it can only be pasted) is left as typed.
				double valor;
				if(double.TryParse(this.txtJustIni.Text, out valor))
					this.txtJustIni.Text = valor.ToString();
			}
		}

		/// <summary>
		/// Same normalization as txtJustIni_Leave, applied to the unjustified-absence box.
		/// </summary>
		private void txtInjustIni_Leave(object sender, EventArgs e)
		{
			//
			//	Ajustar valor ingresado
			if(this.txtInjustIni.Text.Length == 0 || this.txtInjustIni.Text == ",")
				this.txtInjustIni.Text = "0";
			else
			{
				//	Text that is not a number (it can only be pasted) is left as typed.
				double valor;
				if(double.TryParse(this.txtInjustIni.Text, out valor))
					this.txtInjustIni.Text = valor.ToString();
			}
		}

		/// <summary>
		/// Same normalization as txtJustIni_Leave, applied to the sanctions box.
		/// </summary>
		private void txtSancionesIni_Leave(object sender, EventArgs e)
		{
			//
			//	Ajustar valor ingresado
			if(this.txtSancionesIni.Text.Length == 0 || this.txtSancionesIni.Text == ",")
				this.txtSancionesIni.Text = "0";
			else
			{
				//	Text that is not a number (it can only be pasted) is left as typed.
				double valor;
				if(double.TryParse(this.txtSancionesIni.Text, out valor))
					this.txtSancionesIni.Text = valor.ToString();
			}
		}
		#endregion

		#region Métodos privados
		/// <summary>
		/// The initial boxes must be filled before the second query, because the accumulated sums
		/// read those values back from the box text.
		/// </summary>
		private void CargarInasistencias()
		{
			//
			//	Variables
			MySqlDataReader res;
			string sentencia;
			double dbl;

			//	SQL: Inasistencias y Sanciones Iniciales
			sentencia = "SELECT INASIS, INASIS_I, AMONEST FROM legajos WHERE MATRICULA = " + SqlStr(this.mat) + " ";
					
			//	Consultar
			res = Init.bd.consultar(sentencia);

			//	Procesar los datos
			if(res.Read())
			{
				//	Cargar valores iniciales de inasistencias
				this.txtJustIni.Text = (res["INASIS"] is DBNull ? "0" : System.Convert.ToString(res["INASIS"]));
				// A null column shows as "0", so the sums below always have a number to parse.
				this.txtInjustIni.Text = (res["INASIS_I"] is DBNull ? "0" : System.Convert.ToString(res["INASIS_I"]));
				this.txtSancionesIni.Text = (res["AMONEST"] is DBNull ? "0" : System.Convert.ToString(res["AMONEST"]));
			}

			//	Cerrar result
			res.Close();
			//
			//	Taer AÑO
			int anio = this.traerAnio();
			// Keeps the last two digits of the year to match the ANIO column, e.g. 2024 gives
			// "24".
			string curAnio = anio.ToString().Substring(2, 2);
			//
			//	SQL: Inasistencias y Sanciones del año actual
			sentencia = "SELECT INASIS, INASIS_I, AMONEST FROM iaxa WHERE MATRICULA = " + SqlStr(this.mat) + " ";
			sentencia = sentencia + "AND ANIO = " + SqlStr(curAnio) + " ";

			//	Consultar
			res = Init.bd.consultar(sentencia);
			//
			//	Procesar los datos
			if(res.Read())
			{
				//	Calcular valores acumulados de inasistencias
				dbl = (res["INASIS"] is DBNull ? 0 : System.Convert.ToDouble(res["INASIS"]));
				// Accumulated value is this year's count plus the initial one, e.g. iaxa INASIS 3
				// and an initial 1.5 show 4.5.
				this.txtJustAcum.Text = System.Convert.ToString(dbl + System.Convert.ToDouble(this.txtJustIni.Text));
				dbl = (res["INASIS_I"] is DBNull ? 0 : System.Convert.ToDouble(res["INASIS_I"]));
				this.txtInjustAcum.Text = System.Convert.ToString(dbl + System.Convert.ToDouble(this.txtInjustIni.Text));
				dbl = (res["AMONEST"] is DBNull ? 0 : System.Convert.ToDouble(res["AMONEST"]));
				this.txtSancionesAcum.Text = System.Convert.ToString(dbl + System.Convert.ToDouble(this.txtSancionesIni.Text));
			}
			else
			{
				//	Mostrar los mismos valores iniciales
				this.txtJustAcum.Text = this.txtJustIni.Text;
				this.txtInjustAcum.Text = this.txtInjustIni.Text;
				this.txtSancionesAcum.Text = this.txtSancionesIni.Text;
			}

			//	Cerrar result
			res.Close();
		}
		#endregion

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Liberar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so this check is what keeps
				// Dispose from failing on null.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpIniciales;
		private System.Windows.Forms.Button cmdAceptar;
		private System.Windows.Forms.Button cmdCancelar;
		private System.Windows.Forms.Label lblSancionesIni;
		private System.Windows.Forms.Label lblInjustIni;
		private System.Windows.Forms.Label lblJustIni;
		private System.Windows.Forms.GroupBox grpAcumuladas;
		/// <summary>
		/// The Acum boxes are read-only, filled only by CargarInasistencias and never saved.
		/// </summary>
		private TextBoxConFormato.FormattedTextBox txtJustAcum;
		private System.Windows.Forms.Label lblSancionesAcum;
		private System.Windows.Forms.Label lblInjustAcum;
		private System.Windows.Forms.Label lblJustAcum;
		private TextBoxConFormato.FormattedTextBox txtSancionesAcum;
		private TextBoxConFormato.FormattedTextBox txtInjustAcum;
		/// <summary>
		/// The three Ini boxes are the only editable and saved values: decimal format, two
		/// decimals, comma separator, at most six characters.
		/// </summary>
		private TextBoxConFormato.FormattedTextBox txtSancionesIni;
		private TextBoxConFormato.FormattedTextBox txtInjustIni;
		private TextBoxConFormato.FormattedTextBox txtJustIni;

		/// <summary>
		/// Método necesario para admitir el Diseñador.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpIniciales = new System.Windows.Forms.GroupBox();
			this.txtSancionesIni = new TextBoxConFormato.FormattedTextBox();
			this.txtInjustIni = new TextBoxConFormato.FormattedTextBox();
			this.txtJustIni = new TextBoxConFormato.FormattedTextBox();
			this.lblSancionesIni = new System.Windows.Forms.Label();
			this.lblInjustIni = new System.Windows.Forms.Label();
			this.lblJustIni = new System.Windows.Forms.Label();
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.cmdCancelar = new System.Windows.Forms.Button();
			this.grpAcumuladas = new System.Windows.Forms.GroupBox();
			this.txtSancionesAcum = new TextBoxConFormato.FormattedTextBox();
			this.txtInjustAcum = new TextBoxConFormato.FormattedTextBox();
			this.txtJustAcum = new TextBoxConFormato.FormattedTextBox();
			this.lblSancionesAcum = new System.Windows.Forms.Label();
			this.lblInjustAcum = new System.Windows.Forms.Label();
			this.lblJustAcum = new System.Windows.Forms.Label();
			this.grpIniciales.SuspendLayout();
			this.grpAcumuladas.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpIniciales
			// 
			this.grpIniciales.Controls.Add(this.txtSancionesIni);
			this.grpIniciales.Controls.Add(this.txtInjustIni);
			this.grpIniciales.Controls.Add(this.txtJustIni);
			this.grpIniciales.Controls.Add(this.lblSancionesIni);
			this.grpIniciales.Controls.Add(this.lblInjustIni);
			this.grpIniciales.Controls.Add(this.lblJustIni);
			this.grpIniciales.Location = new System.Drawing.Point(7, 6);
			this.grpIniciales.Name = "grpIniciales";
			this.grpIniciales.Size = new System.Drawing.Size(183, 116);
			this.grpIniciales.TabIndex = 0;
			this.grpIniciales.TabStop = false;
			this.grpIniciales.Text = "Iniciales";
			// 
			// txtSancionesIni
			// 
			this.txtSancionesIni.Decimals = ((byte)(2));
			this.txtSancionesIni.DecSeparator = ',';
			this.txtSancionesIni.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtSancionesIni.Location = new System.Drawing.Point(114, 77);
			this.txtSancionesIni.MaxLength = 6;
			this.txtSancionesIni.Name = "txtSancionesIni";
			this.txtSancionesIni.Size = new System.Drawing.Size(46, 20);
			this.txtSancionesIni.TabIndex = 4;
			this.txtSancionesIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSancionesIni.UserValues = "";
			this.txtSancionesIni.Leave += new System.EventHandler(this.txtSancionesIni_Leave);
			// 
			// txtInjustIni
			// 
			this.txtInjustIni.Decimals = ((byte)(2));
			this.txtInjustIni.DecSeparator = ',';
			this.txtInjustIni.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtInjustIni.Location = new System.Drawing.Point(114, 51);
			this.txtInjustIni.MaxLength = 6;
			this.txtInjustIni.Name = "txtInjustIni";
			this.txtInjustIni.Size = new System.Drawing.Size(46, 20);
			this.txtInjustIni.TabIndex = 3;
			this.txtInjustIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInjustIni.UserValues = "";
			this.txtInjustIni.Leave += new System.EventHandler(this.txtInjustIni_Leave);
			// 
			// txtJustIni
			// 
			this.txtJustIni.Decimals = ((byte)(2));
			this.txtJustIni.DecSeparator = ',';
			this.txtJustIni.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtJustIni.Location = new System.Drawing.Point(114, 25);
			this.txtJustIni.MaxLength = 6;
			this.txtJustIni.Name = "txtJustIni";
			this.txtJustIni.Size = new System.Drawing.Size(46, 20);
			this.txtJustIni.TabIndex = 2;
			this.txtJustIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtJustIni.UserValues = "";
			this.txtJustIni.Leave += new System.EventHandler(this.txtJustIni_Leave);
			// 
			// lblSancionesIni
			// 
			this.lblSancionesIni.AutoSize = true;
			this.lblSancionesIni.Location = new System.Drawing.Point(22, 80);
			this.lblSancionesIni.Name = "lblSancionesIni";
			this.lblSancionesIni.Size = new System.Drawing.Size(57, 13);
			this.lblSancionesIni.TabIndex = 5;
			this.lblSancionesIni.Text = "Sanciones";
			// 
			// lblInjustIni
			// 
			this.lblInjustIni.AutoSize = true;
			this.lblInjustIni.Location = new System.Drawing.Point(22, 54);
			this.lblInjustIni.Name = "lblInjustIni";
			this.lblInjustIni.Size = new System.Drawing.Size(68, 13);
			this.lblInjustIni.TabIndex = 2;
			this.lblInjustIni.Text = "Injustificadas";
			// 
			// lblJustIni
			// 
			this.lblJustIni.AutoSize = true;
			this.lblJustIni.Location = new System.Drawing.Point(22, 28);
			this.lblJustIni.Name = "lblJustIni";
			this.lblJustIni.Size = new System.Drawing.Size(62, 13);
			this.lblJustIni.TabIndex = 1;
			this.lblJustIni.Text = "Justificadas";
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
			this.cmdAceptar.Location = new System.Drawing.Point(207, 128);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
			this.cmdAceptar.TabIndex = 8;
			this.cmdAceptar.Text = "Aceptar";
			this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAceptar.UseVisualStyleBackColor = true;
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
			this.cmdCancelar.Location = new System.Drawing.Point(296, 128);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
			this.cmdCancelar.TabIndex = 10;
			this.cmdCancelar.Text = "Cancelar";
			this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCancelar.UseVisualStyleBackColor = true;
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// grpAcumuladas
			// 
			this.grpAcumuladas.Controls.Add(this.txtSancionesAcum);
			this.grpAcumuladas.Controls.Add(this.txtInjustAcum);
			this.grpAcumuladas.Controls.Add(this.txtJustAcum);
			this.grpAcumuladas.Controls.Add(this.lblSancionesAcum);
			this.grpAcumuladas.Controls.Add(this.lblInjustAcum);
			this.grpAcumuladas.Controls.Add(this.lblJustAcum);
			this.grpAcumuladas.Location = new System.Drawing.Point(196, 6);
			this.grpAcumuladas.Name = "grpAcumuladas";
			this.grpAcumuladas.Size = new System.Drawing.Size(183, 116);
			this.grpAcumuladas.TabIndex = 1;
			this.grpAcumuladas.TabStop = false;
			this.grpAcumuladas.Text = "Acumuladas Actuales";
			// 
			// txtSancionesAcum
			// 
			this.txtSancionesAcum.Decimals = ((byte)(2));
			this.txtSancionesAcum.DecSeparator = ',';
			this.txtSancionesAcum.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtSancionesAcum.Location = new System.Drawing.Point(114, 77);
			this.txtSancionesAcum.MaxLength = 6;
			this.txtSancionesAcum.Name = "txtSancionesAcum";
			this.txtSancionesAcum.ReadOnly = true;
			this.txtSancionesAcum.Size = new System.Drawing.Size(46, 20);
			this.txtSancionesAcum.TabIndex = 7;
			this.txtSancionesAcum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSancionesAcum.UserValues = "";
			// 
			// txtInjustAcum
			// 
			this.txtInjustAcum.Decimals = ((byte)(2));
			this.txtInjustAcum.DecSeparator = ',';
			this.txtInjustAcum.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtInjustAcum.Location = new System.Drawing.Point(114, 51);
			this.txtInjustAcum.MaxLength = 6;
			this.txtInjustAcum.Name = "txtInjustAcum";
			this.txtInjustAcum.ReadOnly = true;
			this.txtInjustAcum.Size = new System.Drawing.Size(46, 20);
			this.txtInjustAcum.TabIndex = 6;
			this.txtInjustAcum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInjustAcum.UserValues = "";
			// 
			// txtJustAcum
			// 
			this.txtJustAcum.Decimals = ((byte)(2));
			this.txtJustAcum.DecSeparator = ',';
			this.txtJustAcum.Format = TextBoxConFormato.tbFormats.Decimal;
			this.txtJustAcum.Location = new System.Drawing.Point(114, 25);
			this.txtJustAcum.MaxLength = 6;
			this.txtJustAcum.Name = "txtJustAcum";
			this.txtJustAcum.ReadOnly = true;
			this.txtJustAcum.Size = new System.Drawing.Size(46, 20);
			this.txtJustAcum.TabIndex = 5;
			this.txtJustAcum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtJustAcum.UserValues = "";
			// 
			// lblSancionesAcum
			// 
			this.lblSancionesAcum.AutoSize = true;
			this.lblSancionesAcum.Location = new System.Drawing.Point(21, 80);
			this.lblSancionesAcum.Name = "lblSancionesAcum";
			this.lblSancionesAcum.Size = new System.Drawing.Size(57, 13);
			this.lblSancionesAcum.TabIndex = 4;
			this.lblSancionesAcum.Text = "Sanciones";
			// 
			// lblInjustAcum
			// 
			this.lblInjustAcum.AutoSize = true;
			this.lblInjustAcum.Location = new System.Drawing.Point(21, 54);
			this.lblInjustAcum.Name = "lblInjustAcum";
			this.lblInjustAcum.Size = new System.Drawing.Size(68, 13);
			this.lblInjustAcum.TabIndex = 3;
			this.lblInjustAcum.Text = "Injustificadas";
			// 
			// lblJustAcum
			// 
			this.lblJustAcum.AutoSize = true;
			this.lblJustAcum.Location = new System.Drawing.Point(21, 28);
			this.lblJustAcum.Name = "lblJustAcum";
			this.lblJustAcum.Size = new System.Drawing.Size(62, 13);
			this.lblJustAcum.TabIndex = 0;
			this.lblJustAcum.Text = "Justificadas";
			// 
			// frmLegajosInasistencias
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancelar;
			this.ClientSize = new System.Drawing.Size(387, 167);
			this.ControlBox = false;
			this.Controls.Add(this.grpAcumuladas);
			this.Controls.Add(this.cmdAceptar);
			this.Controls.Add(this.cmdCancelar);
			this.Controls.Add(this.grpIniciales);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLegajosInasistencias";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Detalle de Inasistencias y Sanciones";
			this.Load += new System.EventHandler(this.frmLegajoInasistencias_Load);
			this.grpIniciales.ResumeLayout(false);
			this.grpIniciales.PerformLayout();
			this.grpAcumuladas.ResumeLayout(false);
			this.grpAcumuladas.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
