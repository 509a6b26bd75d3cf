/*
 * A dialog that adds or edits one subject row of a student's certificate in the certifi table.
 * Each row is identified by matricula, certificate year and order number, with TIPO '0'. The
 * constructor stores that key and the mode. On Load, edit mode copies the stored row into the
 * controls, while add mode proposes the next order number. Accept runs ValidarDatos and then
 * GrabarDatos, which picks an INSERT or an UPDATE from the mode and the equivalence checkbox, then
 * logs through RegistroAccion. The checkbox switches between the grade inputs and the equivalence
 * input, and F3 in the subject box opens a picker whose choice is read back from Init.ultMateria.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using TextBoxConFormato;

namespace Secretaría_Alumnos
{
	public class frmCertifAltaMateriaEdicion : FrmBase
	{
		#region "Atributos"

		/// <summary>
		/// Student matricula; it is part of the key in every query the form runs.
		/// </summary>
		private string mat;
		/// <summary>
		/// Certificate year, stored in NUM_ANIO and used in every query.
		/// </summary>
		private int nroAnio;
		/// <summary>
		/// In edit mode, the order number the row had when opened; UPDATE uses it in WHERE to find
		/// the row. In add mode, Load replaces it with the proposed next number.
		/// </summary>
		private int ordenMat;
		/// <summary>
		/// True inserts a new row; false edits the row at ordenMat.
		/// </summary>
		private bool esAlta;
		
		#endregion
		
		#region "Inicializacion"

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpDatos;
		private System.Windows.Forms.Button cmdAceptar;
		private System.Windows.Forms.Button cmdCancelar;
		private System.Windows.Forms.Label lblMateria;
		private TextBoxConFormato.FormattedTextBox txtMateria;
		private TextBoxConFormato.FormattedTextBox txtCondicion;
		private TextBoxConFormato.FormattedTextBox txtNotaLetras;
		private TextBoxConFormato.FormattedTextBox txtNota;
		private System.Windows.Forms.Label lblNota;
		private System.Windows.Forms.Label lblEstablecimiento;
		private TextBoxConFormato.FormattedTextBox txtEstablecimiento;
		private System.Windows.Forms.Label lblMes;
		private System.Windows.Forms.Label lblAnio;
		private TextBoxConFormato.FormattedTextBox txtAnio;
		private TextBoxConFormato.FormattedTextBox txtMes;
		private System.Windows.Forms.Label lblCondicion;
		private System.Windows.Forms.Label lblEquivalencia;
		private TextBoxConFormato.FormattedTextBox txtEquivalencia;
		private System.Windows.Forms.Label lblEsEquiv;
		private System.Windows.Forms.CheckBox chkEquivalencia;
		private System.Windows.Forms.Label lblOrden;
		private TextBoxConFormato.FormattedTextBox txtOrden;
		private System.Windows.Forms.Label lblF3materia;
		
		#endregion

		#region "Métodos"
		
		#region "Constructor"
		/// <summary>
		/// ordenMateria only matters for editing, because in add mode Load overwrites it.
		/// </summary>
		public frmCertifAltaMateriaEdicion(string matricula, int anioCertif, int ordenMateria, bool alta)
		{
			InitializeComponent();
			
			this.mat = matricula;
			this.nroAnio = anioCertif;
			this.esAlta = alta;
			this.ordenMat = ordenMateria;
		}
		#endregion
		
		#region "frmCertifAltaMateriaEdicion_Load"
		/// <summary>
		/// Runs once when the form loads, so the controls exist before being filled.
		/// </summary>
		private void frmCertifAltaMateriaEdicion_Load(object sender, System.EventArgs e)
		{
			if (!esAlta)
			{
				CargarDatosMateria();
			}
			else
			{
				// MAX(ORDEN) plus one; with stored orders 1, 2 and 5 the proposal is 6.
				this.ordenMat = TraerProximoOrdenMateriaCertif(mat, nroAnio);
				txtOrden.Text = ordenMat.ToString();
			}
		}
		#endregion
		
		#region "cmdCancelar_Click"
		private void cmdCancelar_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion
		
		#region "cmdAceptar_Click"
		/// <summary>
		/// If validation fails, the form stays open with focus on the bad field. If GrabarDatos
		/// fails, it only shows a message, and the form closes anyway.
		/// </summary>
		private void cmdAceptar_Click(System.Object sender, System.EventArgs e)
		{
			if (!this.ValidarDatos())
			{
				return;
			}
			
			this.GrabarDatos();
			this.Close();
		}
		#endregion
		
		#region "chkEquivalencia_CheckedChanged"
		private void chkEquivalencia_CheckedChanged(object sender, System.EventArgs e)
		{
			// The visible fields always follow the checkbox, whether the user clicks it or
			// CargarDatosMateria sets it.
			this.habilitarEquivalencia(chkEquivalencia.Checked);
		}
		#endregion
		
		#region "txtMateria_KeyDown"
		private void txtMateria_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F3 opens the subject picker as a modal dialog; its result comes back through the
			// shared Init.ultMateria, not through a return value.
			if (e.KeyCode == Keys.F3)
			{
				frmMateriaElegir fElegir = new frmMateriaElegir();
				fElegir.ShowDialog(this);
				fElegir.Dispose();
				
				// A zero value skips the lookup and leaves the typed text alone.
				if (Init.ultMateria != 0)
				{
					this.CargarDescripcionMateria(Init.ultMateria);
				}
			}
		}
		#endregion
		
		#region "ValidarDatos"
		/// <summary>
		/// Checks run in a fixed order. The first failure shows a message, focuses that field and
		/// returns false, so later checks are not reached.
		/// </summary>
		private bool ValidarDatos()
		{
			if (this.txtOrden.Text == "")
			{
				MessageBox.Show("Debe el Nº de Orden correspondiente.", "Ingresar Nº de Orden", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
				txtOrden.Focus();
				return false;
			}
			else if (txtOrden.Text == "0")
			{
				MessageBox.Show("El Nº de Orden no puede ser Cero.", "Nº de Orden inválido", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
				txtOrden.Focus();
				return false;
			}
			
			int nroOrden = System.Convert.ToInt32(txtOrden.Text);
			// The duplicate check runs only when the number differs from ordenMat. An edited row
			// that keeps its own number does not clash with itself, and in add mode keeping the
			// proposed number also skips the query.
			if (ordenMat != nroOrden)
			{
				if (this.ExisteNroOrdenCertif(nroOrden))
				{
					MessageBox.Show("Ya existe el Nº de Orden ingresado.", "Nº de Orden existente", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtOrden.Focus();
					return false;
				}
			}
			
			if (this.txtMateria.Text.Trim() == "")
			{
				MessageBox.Show("Debe ingresar el nombre de la Materia.", "Ingresar materia", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
				txtMateria.Focus();
				return false;
			}
			
			if (chkEquivalencia.Checked)
			{
				if (txtEquivalencia.Text.Trim() == "")
				{
					MessageBox.Show("Debe ingresar la descripción de la Equivalencia.", "Ingresar equivalencia", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtEquivalencia.Focus();
					return false;
				}
			}
			else
			{
				// Year and month are required only when a grade is given; an equivalence row needs
				// only its description.
				if (txtNota.Text != "")
				{
					if (txtAnio.Text == "")
					{
						MessageBox.Show("Debe ingresar el año correspondiente.", "Ingresar año", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
						txtAnio.Focus();
						return false;
					}
					
					if (txtMes.Text == "")
					{
						MessageBox.Show("Debe ingresar el mes correspondiente.", "Ingresar mes", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
						txtMes.Focus();
						return false;
					}
				}
			}
			
			return true;
		}
		#endregion

		#region "ExisteNroOrdenCertif"
		/// <summary>
		/// Returns true when a TIPO '0' row with this matricula, year and order already exists.
		/// </summary>
		private bool ExisteNroOrdenCertif(int nroOrdenCert)
		{
			string sql = "SELECT 1 FROM certifi WHERE " +
						 "MATRICULA = " + SqlStr(mat) + " AND " +
						 "TIPO = '0' " +
						 "AND NUM_ANIO = " + SqlStr(nroAnio.ToString()) + " " +
						 "AND ORDEN = " + SqlStr(nroOrdenCert.ToString()) + " ";
			
			if (Init.bd.consultaNoVacia(sql))
				return true;
			
			return false;
		}
		#endregion
		
		#region "TraerProximoOrdenMateriaCertif"
		/// <summary>
		/// The maximum covers every row for the matricula and year, with no TIPO filter. With no
		/// rows MAX gives NULL, which becomes 0, so the first order is 1.
		/// </summary>
		private int TraerProximoOrdenMateriaCertif(string mat, int anio)
		{
			MySqlDataReader dr;
			
			int nroOrdenCert = 0;
			string sqlOrdenCert = "SELECT MAX(ORDEN) AS MAX_ORD FROM certifi WHERE " +
								  "MATRICULA = " + SqlStr(mat) + " " +
								  "AND NUM_ANIO = " + SqlStr(anio.ToString()) + " ";
			dr = Init.bd.consultar(sqlOrdenCert);
			if (dr.Read())
			{
				nroOrdenCert = (dr["MAX_ORD"] is System.DBNull) ? 0 : System.Convert.ToInt32(dr["MAX_ORD"]);
			}
			dr.Close();
			
			nroOrdenCert += 1;
			
			return nroOrdenCert;
		}
		#endregion
		
		#region "GrabarDatos"
		/// <summary>
		/// Stores the form into certifi and logs the action. Each of the four branches writes every
		/// column, so switching a row between grade and equivalence clears the other kind's fields.
		/// </summary>
		private void GrabarDatos()
		{
			string sql;
			string anio;
			// Round-tripping through int normalises the text, so "007" is stored as "7".
			string orden = System.Convert.ToInt32(txtOrden.Text).ToString();
			
			// An empty year is stored as "0"; CargarDatosMateria turns "0" back into an empty box.
			if (txtAnio.Text == "")
				anio = "0";
			else
				anio = txtAnio.Text;
			
			if (esAlta)
			{
				if (chkEquivalencia.Checked)
				{
					// An equivalence row leaves NOTA, TX_NOTA, CONDICION and MES empty and sets
					// ANO to '0'; only the subject, school and equivalence text come from the
					// form.
					sql = "INSERT INTO certifi (MATRICULA, NUM_ANIO, TIPO, ORDEN, ASIG, NOTA, TX_NOTA, CONDICION, MES, ANO, ESTAB, EQUIVALEN) VALUES ("
						  + SqlStr(mat) + ", " + SqlStr(nroAnio.ToString()) + ", '0', " + SqlStr(orden) + ", "
						  + SqlStr(txtMateria.Text) + ", '', '', '', '', '0', "
						  + SqlStr(txtEstablecimiento.Text) + ", " + SqlStr(txtEquivalencia.Text) + ") ";
					
					// A failed statement only shows a message, and the RegistroAccion call below
					// still runs.
					if (!Init.bd.EjecutarSentencia(sql))
						MessageBox.Show("Error al Grabar Materias del Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
					
					this.RegistroAccion("Alta de Materia de Certificado. Legajo: '" + mat + "'. Materia: " + txtMateria.Text + " (Equiv.). Año: " + nroAnio.ToString() + "'.");
				}
				else
				{
					sql = "INSERT INTO certifi (MATRICULA, NUM_ANIO, TIPO, ORDEN, ASIG, NOTA, TX_NOTA, CONDICION, MES, ANO, ESTAB, EQUIVALEN) VALUES ("
						  + SqlStr(mat) + ", " + SqlStr(nroAnio.ToString()) + ", '0', " + SqlStr(orden) + ", "
						  + SqlStr(txtMateria.Text) + ", " + SqlStr(txtNota.Text) + ", " + SqlStr(txtNotaLetras.Text) + ", "
						  + SqlStr(txtCondicion.Text) + ", " + SqlStr(txtMes.Text) + ", " + SqlStr(anio) + ", "
						  + SqlStr(txtEstablecimiento.Text) + ", '') ";
					
					if (!Init.bd.EjecutarSentencia(sql))
						MessageBox.Show("Error al Grabar Materias del Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
					
					this.RegistroAccion("Alta de Materia de Certificado. Legajo: '" + mat + "'. Materia: " + txtMateria.Text + ". Año: " + nroAnio.ToString() + "'.");
				}
			}
			else
			{
				if (chkEquivalencia.Checked)
				{
					// SET ORDEN takes the typed number, while WHERE matches the old ordenMat, so
					// changing the number renumbers the row. For example, opening order 3 and
					// typing 8 updates the row at 3 to have ORDEN 8.
					sql = "UPDATE certifi SET ORDEN = " + SqlStr(orden) + ", ASIG = " + SqlStr(txtMateria.Text) + ", NOTA = '', TX_NOTA = '', CONDICION = '', MES = '', ANO = '0', "
						  + "ESTAB = " + SqlStr(txtEstablecimiento.Text) + ", "
						  + "EQUIVALEN = " + SqlStr(txtEquivalencia.Text) + " WHERE MATRICULA = " + SqlStr(mat) + " "
						  + "AND NUM_ANIO = " + SqlStr(nroAnio.ToString()) + " AND ORDEN = " + SqlStr(ordenMat.ToString()) + " "
						  + "AND TIPO = '0' ";
					
					if (!Init.bd.EjecutarSentencia(sql))
						MessageBox.Show("Error al Grabar Materias del Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
					
					this.RegistroAccion("Modificación de Materia de Certificado. Legajo: '" + mat + "'. Materia: " + txtMateria.Text + " (Equiv.). Año: " + nroAnio.ToString() + "'.");
				}
				else
				{
					// A graded row stores EQUIVALEN as empty, which keeps CargarDatosMateria from
					// reading it back as an equivalence.
					sql = "UPDATE certifi SET ORDEN = " + SqlStr(orden) + ", ASIG = " + SqlStr(txtMateria.Text) + ", NOTA = " + SqlStr(txtNota.Text) + ", "
						  + "TX_NOTA = " + SqlStr(txtNotaLetras.Text) + ", CONDICION = " + SqlStr(txtCondicion.Text) + ", "
						  + "MES = " + SqlStr(txtMes.Text) + ", ANO = " + SqlStr(anio) + ", "
						  + "ESTAB = " + SqlStr(txtEstablecimiento.Text) + ", EQUIVALEN = '' WHERE MATRICULA = " + SqlStr(mat) + " "
						  + "AND NUM_ANIO = " + SqlStr(nroAnio.ToString()) + " AND ORDEN = " + SqlStr(ordenMat.ToString()) + " "
						  + "AND TIPO = '0' ";
					
					if (!Init.bd.EjecutarSentencia(sql))
						MessageBox.Show("Error al Grabar Materias del Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
					
					this.RegistroAccion("Modificación de Materia de Certificado. Legajo: '" + mat + "'. Materia: " + txtMateria.Text + ". Año: " + nroAnio.ToString() + "'.");
				}
			}
		}
		#endregion
		
		#region "CargarDatosMateria"
		/// <summary>
		/// Fills the controls from the row at ordenMat. If no row matches, every field stays empty.
		/// </summary>
		private void CargarDatosMateria()
		{
			MySqlDataReader dr;
			string sql = "SELECT ORDEN, ASIG, NOTA, TX_NOTA, CONDICION, MES, ANO, ESTAB, EQUIVALEN FROM certifi ";
				
			sql += "WHERE MATRICULA = " + SqlStr(mat) + " AND NUM_ANIO = " + SqlStr(nroAnio.ToString()) + " ";

			sql += "AND TIPO = '0' AND ORDEN = " + SqlStr(ordenMat.ToString()) + " ";
			
			dr = Init.bd.consultar(sql);
			
			if (dr.Read())
			{
				txtOrden.Text = ordenMat.ToString();
				txtMateria.Text = System.Convert.ToString(dr["ASIG"]);
				txtNota.Text = System.Convert.ToString(dr["NOTA"]);
				txtNotaLetras.Text = System.Convert.ToString(dr["TX_NOTA"]);
				txtCondicion.Text = System.Convert.ToString(dr["CONDICION"]);
				txtMes.Text = System.Convert.ToString(dr["MES"]);
				
				// A stored year of "0" means no year and is shown as an empty box.
				if (System.Convert.ToString(dr["ANO"]) == "0")
					txtAnio.Text = "";
				else
					txtAnio.Text = System.Convert.ToString(dr["ANO"]);
				
				txtEstablecimiento.Text = System.Convert.ToString(dr["ESTAB"]);
				txtEquivalencia.Text = System.Convert.ToString(dr["EQUIVALEN"]);
				
				// The mode is inferred from the data: an empty grade with equivalence text means
				// an equivalence row. Setting Checked raises CheckedChanged only when the value
				// changes, and the designer's initial visibility already matches false.
				if (txtNota.Text == "" && txtEquivalencia.Text != "")
					chkEquivalencia.Checked = true;
				else
					chkEquivalencia.Checked = false;
			}
			
			dr.Close();
		}
		#endregion
		
		#region "habilitarEquivalencia"
		/// <summary>
		/// The equivalence label and box sit in the same spot as the grade row, so only one of the
		/// two sets is shown at a time.
		/// </summary>
		private void habilitarEquivalencia(bool hab)
		{
			lblEquivalencia.Visible = hab;
			txtEquivalencia.Visible = hab;
			
			lblNota.Visible = !hab;
			txtNota.Visible = !hab;
			txtNotaLetras.Visible = !hab;
			lblCondicion.Visible = !hab;
			txtCondicion.Visible = !hab;
			lblMes.Visible = !hab;
			txtMes.Visible = !hab;
			lblAnio.Visible = !hab;
			txtAnio.Visible = !hab;
		}
		#endregion
		
		#region "CargarDescripcionMateria"
		/// <summary>
		/// Looks up a subject description by code in materias. If no row is found, the subject box
		/// keeps its current text.
		/// </summary>
		private void CargarDescripcionMateria(int codMateria)
		{
			MySqlDataReader dr;
			string sql = "SELECT M_DESCRIP FROM materias WHERE M_CODIGO = " + SqlStr(codMateria.ToString()) + " ";
			
			dr = Init.bd.consultar(sql);
			if (dr.Read())
				txtMateria.Text = System.Convert.ToString(dr["M_DESCRIP"]);
			
			dr.Close();
		}
		#endregion
		
		#region "Dispose"
		/// <summary>
		/// Releases designer components before the base form disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region "InitializeComponent"
		//INICIO DEL CODIGO REEMPLAZADO
		private void InitializeComponent() {
			this.grpDatos = new System.Windows.Forms.GroupBox();
			this.lblF3materia = new System.Windows.Forms.Label();
			this.lblOrden = new System.Windows.Forms.Label();
			this.txtOrden = new TextBoxConFormato.FormattedTextBox();
			this.lblEsEquiv = new System.Windows.Forms.Label();
			this.chkEquivalencia = new System.Windows.Forms.CheckBox();
			this.lblEstablecimiento = new System.Windows.Forms.Label();
			this.txtEstablecimiento = new TextBoxConFormato.FormattedTextBox();
			this.lblMes = new System.Windows.Forms.Label();
			this.lblAnio = new System.Windows.Forms.Label();
			this.txtAnio = new TextBoxConFormato.FormattedTextBox();
			this.txtMes = new TextBoxConFormato.FormattedTextBox();
			this.lblCondicion = new System.Windows.Forms.Label();
			this.txtCondicion = new TextBoxConFormato.FormattedTextBox();
			this.txtNotaLetras = new TextBoxConFormato.FormattedTextBox();
			this.txtNota = new TextBoxConFormato.FormattedTextBox();
			this.lblNota = new System.Windows.Forms.Label();
			this.lblMateria = new System.Windows.Forms.Label();
			this.txtMateria = new TextBoxConFormato.FormattedTextBox();
			this.lblEquivalencia = new System.Windows.Forms.Label();
			this.txtEquivalencia = new TextBoxConFormato.FormattedTextBox();
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.cmdCancelar = new System.Windows.Forms.Button();
			this.grpDatos.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpDatos
			// 
			this.grpDatos.Controls.Add(this.lblF3materia);
			this.grpDatos.Controls.Add(this.lblOrden);
			this.grpDatos.Controls.Add(this.txtOrden);
			this.grpDatos.Controls.Add(this.lblEsEquiv);
			this.grpDatos.Controls.Add(this.chkEquivalencia);
			this.grpDatos.Controls.Add(this.lblEstablecimiento);
			this.grpDatos.Controls.Add(this.txtEstablecimiento);
			this.grpDatos.Controls.Add(this.lblMes);
			this.grpDatos.Controls.Add(this.lblAnio);
			this.grpDatos.Controls.Add(this.txtAnio);
			this.grpDatos.Controls.Add(this.txtMes);
			this.grpDatos.Controls.Add(this.lblCondicion);
			this.grpDatos.Controls.Add(this.txtCondicion);
			this.grpDatos.Controls.Add(this.txtNotaLetras);
			this.grpDatos.Controls.Add(this.txtNota);
			this.grpDatos.Controls.Add(this.lblNota);
			this.grpDatos.Controls.Add(this.lblMateria);
			this.grpDatos.Controls.Add(this.txtMateria);
			this.grpDatos.Controls.Add(this.lblEquivalencia);
			this.grpDatos.Controls.Add(this.txtEquivalencia);
			this.grpDatos.Location = new System.Drawing.Point(5, 5);
			this.grpDatos.Name = "grpDatos";
			this.grpDatos.Size = new System.Drawing.Size(311, 212);
			this.grpDatos.TabIndex = 1;
			this.grpDatos.TabStop = false;
			// 
			// lblF3materia
			// 
			this.lblF3materia.AutoSize = true;
			this.lblF3materia.Location = new System.Drawing.Point(162, 68);
			this.lblF3materia.Name = "lblF3materia";
			this.lblF3materia.Size = new System.Drawing.Size(125, 13);
			this.lblF3materia.TabIndex = 20;
			this.lblF3materia.Text = "F3 = Seleccionar Materia";
			// 
			// lblOrden
			// 
			this.lblOrden.AutoSize = true;
			this.lblOrden.Location = new System.Drawing.Point(18, 22);
			this.lblOrden.Name = "lblOrden";
			this.lblOrden.Size = new System.Drawing.Size(39, 13);
			this.lblOrden.TabIndex = 18;
			this.lblOrden.Text = "Orden:";
			// 
			// txtOrden
			// 
			this.txtOrden.Decimals = 0;
			this.txtOrden.DecSeparator = '.';
			this.txtOrden.Format = TextBoxConFormato.tbFormats.Numerico;
			this.txtOrden.Location = new System.Drawing.Point(108, 19);
			this.txtOrden.MaxLength = 4;
			this.txtOrden.Name = "txtOrden";
			this.txtOrden.Size = new System.Drawing.Size(52, 20);
			this.txtOrden.TabIndex = 1;
			this.txtOrden.UserValues = "";
			// 
			// lblEsEquiv
			// 
			this.lblEsEquiv.AutoSize = true;
			this.lblEsEquiv.Location = new System.Drawing.Point(18, 74);
			this.lblEsEquiv.Name = "lblEsEquiv";
			this.lblEsEquiv.Size = new System.Drawing.Size(71, 13);
			this.lblEsEquiv.TabIndex = 16;
			this.lblEsEquiv.Text = "Equivalencia:";
			// 
			// chkEquivalencia
			// 
			this.chkEquivalencia.AutoSize = true;
			this.chkEquivalencia.Location = new System.Drawing.Point(108, 74);
			this.chkEquivalencia.Name = "chkEquivalencia";
			this.chkEquivalencia.Size = new System.Drawing.Size(15, 14);
			this.chkEquivalencia.TabIndex = 3;
			this.chkEquivalencia.UseVisualStyleBackColor = true;
			this.chkEquivalencia.CheckedChanged += new System.EventHandler(this.chkEquivalencia_CheckedChanged);
			// 
			// lblEstablecimiento
			// 
			this.lblEstablecimiento.AutoSize = true;
			this.lblEstablecimiento.Location = new System.Drawing.Point(18, 178);
			this.lblEstablecimiento.Name = "lblEstablecimiento";
			this.lblEstablecimiento.Size = new System.Drawing.Size(84, 13);
			this.lblEstablecimiento.TabIndex = 12;
			this.lblEstablecimiento.Text = "Establecimiento:";
			// 
			// txtEstablecimiento
			// 
			this.txtEstablecimiento.Decimals = 0;
			this.txtEstablecimiento.DecSeparator = '.';
			this.txtEstablecimiento.Format = TextBoxConFormato.tbFormats.Texto;
			this.txtEstablecimiento.Location = new System.Drawing.Point(108, 175);
			this.txtEstablecimiento.MaxLength = 30;
			this.txtEstablecimiento.Name = "txtEstablecimiento";
			this.txtEstablecimiento.Size = new System.Drawing.Size(179, 20);
			this.txtEstablecimiento.TabIndex = 10;
			this.txtEstablecimiento.UserValues = "";
			// 
			// lblMes
			// 
			this.lblMes.AutoSize = true;
			this.lblMes.Location = new System.Drawing.Point(18, 152);
			this.lblMes.Name = "lblMes";
			this.lblMes.Size = new System.Drawing.Size(30, 13);
			this.lblMes.TabIndex = 10;
			this.lblMes.Text = "Mes:";
			// 
			// lblAnio
			// 
			this.lblAnio.AutoSize = true;
			this.lblAnio.Location = new System.Drawing.Point(203, 152);
			this.lblAnio.Name = "lblAnio";
			this.lblAnio.Size = new System.Drawing.Size(29, 13);
			this.lblAnio.TabIndex = 9;
			this.lblAnio.Text = "Año:";
			// 
			// txtAnio
			// 
			this.txtAnio.Decimals = 0;
			this.txtAnio.DecSeparator = '.';
			this.txtAnio.Format = TextBoxConFormato.tbFormats.Numerico;
			this.txtAnio.Location = new System.Drawing.Point(238, 149);
			this.txtAnio.MaxLength = 4;
			this.txtAnio.Name = "txtAnio";
			this.txtAnio.Size = new System.Drawing.Size(49, 20);
			this.txtAnio.TabIndex = 9;
			this.txtAnio.UserValues = "";
			// 
			// txtMes
			// 
			this.txtMes.Decimals = 0;
			this.txtMes.DecSeparator = '.';
			this.txtMes.Format = TextBoxConFormato.tbFormats.Texto;
			this.txtMes.Location = new System.Drawing.Point(108, 149);
			this.txtMes.MaxLength = 5;
			this.txtMes.Name = "txtMes";
			this.txtMes.Size = new System.Drawing.Size(52, 20);
			this.txtMes.TabIndex = 8;
			this.txtMes.UserValues = "";
			// 
			// lblCondicion
			// 
			this.lblCondicion.AutoSize = true;
			this.lblCondicion.Location = new System.Drawing.Point(18, 126);
			this.lblCondicion.Name = "lblCondicion";
			this.lblCondicion.Size = new System.Drawing.Size(57, 13);
			this.lblCondicion.TabIndex = 6;
			this.lblCondicion.Text = "Condición:";
			// 
			// txtCondicion
			// 
			this.txtCondicion.Decimals = 0;
			this.txtCondicion.DecSeparator = '.';
			this.txtCondicion.Format = TextBoxConFormato.tbFormats.Texto;
			this.txtCondicion.Location = new System.Drawing.Point(108, 123);
			this.txtCondicion.MaxLength = 15;
			this.txtCondicion.Name = "txtCondicion";
			this.txtCondicion.Size = new System.Drawing.Size(179, 20);
			this.txtCondicion.TabIndex = 7;
			this.txtCondicion.UserValues = "";
			// 
			// txtNotaLetras
			// 
			this.txtNotaLetras.Decimals = 0;
			this.txtNotaLetras.DecSeparator = '.';
			this.txtNotaLetras.Format = TextBoxConFormato.tbFormats.Texto;
			this.txtNotaLetras.Location = new System.Drawing.Point(172, 97);
			this.txtNotaLetras.MaxLength = 20;
			this.txtNotaLetras.Name = "txtNotaLetras";
			this.txtNotaLetras.Size = new System.Drawing.Size(115, 20);
			this.txtNotaLetras.TabIndex = 5;
			this.txtNotaLetras.UserValues = "";
			// 
			// txtNota
			// 
			this.txtNota.Decimals = 0;
			this.txtNota.DecSeparator = '.';
			this.txtNota.Format = TextBoxConFormato.tbFormats.Texto;
			this.txtNota.Location = new System.Drawing.Point(108, 97);
			this.txtNota.MaxLength = 5;
			this.txtNota.Name = "txtNota";
			this.txtNota.Size = new System.Drawing.Size(52, 20);
			this.txtNota.TabIndex = 4;
			this.txtNota.UserValues = "";
			// 
			// lblNota
			// 
			this.lblNota.AutoSize = true;
			this.lblNota.Location = new System.Drawing.Point(18, 100);
			this.lblNota.Name = "lblNota";
			this.lblNota.Size = new System.Drawing.Size(33, 13);
			this.lblNota.TabIndex = 2;
			this.lblNota.Text = "Nota:";
			// 
			// lblMateria
			// 
			this.lblMateria.AutoSize = true;
			this.lblMateria.Location = new System.Drawing.Point(18, 48);
			this.lblMateria.Name = "lblMateria";
			this.lblMateria.Size = new System.Drawing.Size(45, 13);
			this.lblMateria.TabIndex = 1;
			this.lblMateria.Text = "Materia:";
			// 
			// txtMateria
			// 
			this.txtMateria.Decimals = 0;
			this.txtMateria.DecSeparator = '.';
			this.txtMateria.Format = TextBoxConFormato.tbFormats.Texto;
			this.txtMateria.Location = new System.Drawing.Point(108, 45);
			this.txtMateria.MaxLength = 100;
			this.txtMateria.Name = "txtMateria";
			this.txtMateria.Size = new System.Drawing.Size(179, 20);
			this.txtMateria.TabIndex = 2;
			this.txtMateria.UserValues = "";
			this.txtMateria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMateria_KeyDown);
			// 
			// lblEquivalencia
			// 
			this.lblEquivalencia.AutoSize = true;
			this.lblEquivalencia.Location = new System.Drawing.Point(18, 100);
			this.lblEquivalencia.Name = "lblEquivalencia";
			this.lblEquivalencia.Size = new System.Drawing.Size(71, 13);
			this.lblEquivalencia.TabIndex = 14;
			this.lblEquivalencia.Text = "Equivalencia:";
			this.lblEquivalencia.Visible = false;
			// 
			// txtEquivalencia
			// 
			this.txtEquivalencia.Decimals = 0;
			this.txtEquivalencia.DecSeparator = '.';
			this.txtEquivalencia.Format = TextBoxConFormato.tbFormats.Texto;
			this.txtEquivalencia.Location = new System.Drawing.Point(108, 97);
			this.txtEquivalencia.MaxLength = 60;
			this.txtEquivalencia.Name = "txtEquivalencia";
			this.txtEquivalencia.Size = new System.Drawing.Size(179, 20);
			this.txtEquivalencia.TabIndex = 6;
			this.txtEquivalencia.UserValues = "";
			this.txtEquivalencia.Visible = false;
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
			this.cmdAceptar.Location = new System.Drawing.Point(144, 223);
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
			this.cmdCancelar.Location = new System.Drawing.Point(233, 223);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
			this.cmdCancelar.TabIndex = 3;
			this.cmdCancelar.Text = "Cancelar";
			this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCancelar.UseVisualStyleBackColor = true;
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// frmCertifAltaMateriaEdicion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancelar;
			this.ClientSize = new System.Drawing.Size(322, 261);
			this.ControlBox = false;
			this.Controls.Add(this.cmdAceptar);
			this.Controls.Add(this.cmdCancelar);
			this.Controls.Add(this.grpDatos);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCertifAltaMateriaEdicion";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Materias del Certificado";
			this.Load += new System.EventHandler(this.frmCertifAltaMateriaEdicion_Load);
			this.grpDatos.ResumeLayout(false);
			this.grpDatos.PerformLayout();
			this.ResumeLayout(false);

		}
		//FIN DEL CODIGO REEMPLAZADO
		#endregion
		
		#endregion
	}
}
