/*
 * Dialog for creating or editing one row of the inasis table, which holds a description, a
 * quantity and an abbreviation. The constructor takes the row code and a flag that chooses insert
 * or update mode. In update mode the Load handler reads the existing row into the fields and
 * disables Aplicar. Aplicar and Aceptar both validate and then save. After a successful save,
 * Aplicar clears the fields for another entry and Aceptar closes the form. The quantity is
 * normalized to two decimals when its field loses focus, and its comma becomes a dot before it
 * goes into SQL.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public class frmInasistenciasEdicion : FrmBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.GroupBox grpMateria;
        private TextBoxConFormato.FormattedTextBox txtAbreviatura;
        private System.Windows.Forms.Label lblAbreviatura;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label lblCantidad;
        private TextBoxConFormato.FormattedTextBox txtDescripcion;
        private TextBoxConFormato.FormattedTextBox txtCantidad;
        private System.Windows.Forms.Button cmdAplicar;

        /// <summary>
        /// Chooses INSERT or UPDATE in GrabarDatos, and decides whether Load reads an existing row.
        /// </summary>
        private bool esAlta;
        /// <summary>
        /// Used only in update mode, as the ID_INAS value in the WHERE clauses; inserts ignore it.
        /// </summary>
        private int codInas;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this makes cmdCancelar the form's CancelButton, so Escape closes the
        /// dialog, and wires the Load and txtCantidad Validated handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpMateria = new System.Windows.Forms.GroupBox();
            this.txtAbreviatura = new TextBoxConFormato.FormattedTextBox();
            this.lblAbreviatura = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.txtDescripcion = new TextBoxConFormato.FormattedTextBox();
            this.txtCantidad = new TextBoxConFormato.FormattedTextBox();
            this.cmdAplicar = new System.Windows.Forms.Button();
            this.grpMateria.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(167, 116);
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
            this.cmdCancelar.Location = new System.Drawing.Point(256, 116);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // grpMateria
            // 
            this.grpMateria.Controls.Add(this.txtAbreviatura);
            this.grpMateria.Controls.Add(this.lblAbreviatura);
            this.grpMateria.Controls.Add(this.lblDescripcion);
            this.grpMateria.Controls.Add(this.lblCantidad);
            this.grpMateria.Controls.Add(this.txtDescripcion);
            this.grpMateria.Controls.Add(this.txtCantidad);
            this.grpMateria.Location = new System.Drawing.Point(12, 6);
            this.grpMateria.Name = "grpMateria";
            this.grpMateria.Size = new System.Drawing.Size(327, 104);
            this.grpMateria.TabIndex = 1;
            this.grpMateria.TabStop = false;
            // 
            // txtAbreviatura
            // 
            this.txtAbreviatura.Decimals = 0;
            this.txtAbreviatura.DecSeparator = '.';
            this.txtAbreviatura.Format = TextBoxConFormato.tbFormats.UpperCase;
            this.txtAbreviatura.Location = new System.Drawing.Point(90, 71);
            this.txtAbreviatura.MaxLength = 2;
            this.txtAbreviatura.Name = "txtAbreviatura";
            this.txtAbreviatura.Size = new System.Drawing.Size(43, 20);
            this.txtAbreviatura.TabIndex = 3;
            this.txtAbreviatura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbreviatura.UserValues = "";
            // 
            // lblAbreviatura
            // 
            this.lblAbreviatura.AutoSize = true;
            this.lblAbreviatura.Location = new System.Drawing.Point(20, 74);
            this.lblAbreviatura.Name = "lblAbreviatura";
            this.lblAbreviatura.Size = new System.Drawing.Size(64, 13);
            this.lblAbreviatura.TabIndex = 25;
            this.lblAbreviatura.Text = "Abreviatura:";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(18, 22);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 7;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Location = new System.Drawing.Point(32, 48);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(52, 13);
            this.lblCantidad.TabIndex = 6;
            this.lblCantidad.Text = "Cantidad:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Decimals = 0;
            this.txtDescripcion.DecSeparator = '.';
            this.txtDescripcion.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDescripcion.Location = new System.Drawing.Point(90, 19);
            this.txtDescripcion.MaxLength = 20;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(213, 20);
            this.txtDescripcion.TabIndex = 1;
            this.txtDescripcion.UserValues = "";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Decimals = 2;
            this.txtCantidad.DecSeparator = ',';
            this.txtCantidad.Format = TextBoxConFormato.tbFormats.Decimal;
            this.txtCantidad.Location = new System.Drawing.Point(90, 45);
            this.txtCantidad.MaxLength = 5;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(43, 20);
            this.txtCantidad.TabIndex = 2;
            this.txtCantidad.Text = "0,00";
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCantidad.UserValues = "";
            this.txtCantidad.Validated += new System.EventHandler(this.txtCantidad_Validated);
            // 
            // cmdAplicar
            // 
            this.cmdAplicar.Image = Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdAplicar.Location = new System.Drawing.Point(78, 116);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size(83, 33);
            this.cmdAplicar.TabIndex = 2;
            this.cmdAplicar.Text = "Aplicar";
            this.cmdAplicar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAplicar.UseVisualStyleBackColor = true;
            this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
            // 
            // frmInasistenciasEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(349, 157);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAplicar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpMateria);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmInasistenciasEdicion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edición de Inasistencias";
            this.Load += new System.EventHandler(this.frmInasistenciasEdicion_Load);
            this.grpMateria.ResumeLayout(false);
            this.grpMateria.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Constructor del Form para Edición de Inasistencias
        /// </summary>
        /// <param name="codInasistencia">Código de la Inasistencia</param>
        /// <param name="alta">Si es para insertar una nueva inasistencia</param>
        public frmInasistenciasEdicion(int codInasistencia, bool alta)
        {
            InitializeComponent();
            codInas = codInasistencia;
            esAlta = alta;
        }

        #region "Eventos"
        private void frmInasistenciasEdicion_Load(object sender, System.EventArgs e)
        {
            // With Aplicar disabled, an edit can only be saved through Aceptar, which closes the
            // form after the UPDATE.
            if (!esAlta)
            {
                cmdAplicar.Enabled = false;
                CargarDatosInasistencia();
            }
        }

        /// <summary>
        /// Cancela la edición y devuelve el control a la ventana de origen
        /// </summary>
        private void cmdCancelar_Click(System.Object sender, System.EventArgs e)
        {
            // Closes without writing anything to the database.
            this.Close();
        }

        /// <summary>
        /// Aplicar cambios al registro seleccionado manteniéndose al frente del programa
        /// </summary>
        private void cmdAplicar_Click(System.Object sender, System.EventArgs e)
        {
            if (!ValidarDatos())
                return;
            if (!GrabarDatos())
                return;
            // Fields are cleared only after a successful save, so failed input stays for a retry;
            // esAlta stays true, so the next save inserts another row.
            LimpiarCampos();
        }

        /// <summary>
        /// Aplicar cambios y devolver el control a la ventana de origen
        /// </summary>
        private void cmdAceptar_Click(System.Object sender, System.EventArgs e)
        {
            if (!ValidarDatos())
                return;
            if (!GrabarDatos())
                return;
            this.Close();
        }

        private void txtCantidad_Validated(System.Object sender, System.EventArgs e)
        {
            // An empty field or a lone comma is reset to the default "0,00".
            if (txtCantidad.Text.Length == 0 || txtCantidad.Text == ",")
            {
                txtCantidad.Text = "0,00";
            }
            else
            {
                // Text that is not a number (it can only be pasted) is left as typed.
                double g;
                // Parsing and formatting both use the current culture, e.g. under a comma-decimal
                // culture "7,5" becomes "7,50".
                if (!double.TryParse(txtCantidad.Text, out g))
                    return;
                // Caps the value below 100, e.g. 250 is shown as 99.99 in two-decimal form.
                if (g >= 100)
                    g = 99.99;
                txtCantidad.Text = string.Format("{0:0.00}", g);
            }
        }
        #endregion

        #region "Funciones Auxiliares"

        private void LimpiarCampos()
        {
            txtDescripcion.Text = "";
            txtCantidad.Text = "0,00";
            txtAbreviatura.Text = "";
        }

        /// <summary>
        /// Graba los datos de la inasistencia
        /// </summary>
        private bool GrabarDatos()
        {
            string sql;
            // Turns the displayed decimal comma into a dot for the SQL text, e.g. "7,50" becomes
            // "7.50".
            string cant = txtCantidad.Text.Replace(",", ".");

            if (esAlta)
            {
                sql = "INSERT INTO inasis (DESCRIPCIO, CANTIDAD, ABR) VALUES (" + SqlStr(txtDescripcion.Text) + ", ";
                sql = sql + SqlStr(cant) + ", " + SqlStr(txtAbreviatura.Text) + ") ";
                if (!Init.bd.EjecutarSentencia(sql))
                {
                    MessageBox.Show("No se pudo agregar la inasistencia", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Recorded only after the INSERT succeeds, using the raw field values and the
                // dotted quantity.
                RegistroAccion("Alta de Inasistencia '" + txtDescripcion.Text + "', '" + cant + "', '" + txtAbreviatura.Text + "'.");
            }
            else
            {
                sql = "UPDATE inasis SET DESCRIPCIO = " + SqlStr(txtDescripcion.Text) + ", ";
                sql = sql + "CANTIDAD = " + SqlStr(cant) + ", ABR = " + SqlStr(txtAbreviatura.Text) + " ";
                sql = sql + "WHERE ID_INAS = " + SqlStr(codInas.ToString()) + " ";
                if (!Init.bd.EjecutarSentencia(sql))
                {
                    MessageBox.Show("No se pudo actualizar la inasistencia", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // The log entry for an update records the code and the description only.
                RegistroAccion("Modificación de Inasistencia '" + codInas.ToString() + " - " + txtDescripcion.Text + "'.");
            }
            return true;
        }

        /// <summary>
        /// Valida los datos ingresados de las inasistencias
        /// </summary>
        private bool ValidarDatos()
        {
            // Only the description is required. Cantidad holds a number after validation unless
            // non-numeric text was pasted, and the abbreviation may be left empty.
            if (txtDescripcion.Text.Length == 0)
            {
                // Returns false, so both button handlers stop before GrabarDatos, and focus moves
                // to the empty field.
                MessageBox.Show("Debe ingresar la descripción de la inasistencia.", "Descripción vacía");
                txtDescripcion.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Carga los datos de la inasistencia
        /// </summary>
        private void CargarDatosInasistencia()
        {
            MySql.Data.MySqlClient.MySqlDataReader sdr;
            string sql = "SELECT DESCRIPCIO, CANTIDAD, ABR FROM inasis ";
            sql = sql + "WHERE ID_INAS = " + SqlStr(codInas.ToString()) + " ";
            sdr = Init.bd.consultar(sql);
            // Only the first row is read; if none matches, the fields keep their defaults, an
            // empty description and "0,00".
            if (sdr.Read())
            {
                txtDescripcion.Text = Convert.ToString(sdr["DESCRIPCIO"]);
                // The stored quantity is formatted with two decimals in the current culture, so it
                // matches the form that txtCantidad_Validated produces.
                txtCantidad.Text = string.Format("{0:0.00}", Convert.ToDouble(sdr["CANTIDAD"]));
                txtAbreviatura.Text = Convert.ToString(sdr["ABR"]);
            }
            // The reader is closed on both paths, whether a row was found or not.
            sdr.Close();
        }

        #endregion
    }
}
