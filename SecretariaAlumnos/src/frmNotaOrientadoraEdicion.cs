/*
 * Shows a dialog for adding or editing one row of the comunori table, which has a code and a
 * description. The constructor stores a code and a flag that picks insert or update mode, and Load
 * reads them. In edit mode, Load locks the code box, disables Apply and fills the description from
 * the database. Accept and Apply both run ValidarDatos and then GrabarDatos, stopping at the first
 * failure. After a successful save, Accept closes the form, while Apply clears the fields so
 * another entry can be typed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Secretaría_Alumnos
{
    public class frmNotaOrientadoraEdicion : FrmBase   
    {
        ///<summary>
        /// Variable del diseñador necesaria.
        ///</summary>
        private System.ComponentModel.IContainer components;

        private Button cmdAceptar;
        private Button cmdCancelar;
        private GroupBox grpMateria;
        private Label lblDescripcion;
        private Label lblCodigo;
        private TextBoxConFormato.FormattedTextBox txtDescripcion;
        private TextBoxConFormato.FormattedTextBox txtCodigo;
        private Button cmdAplicar;

        //variables de clase
        private bool esAlta;
        /// <summary>
        /// In edit mode, this code, not the text box, picks the row that is read and updated;
        /// esAlta chooses between INSERT and UPDATE.
        /// </summary>
        private string codNota;

        ///<summary>
        /// Limpiar los recursos que se estén utilizando.
        ///</summary>
        ///<param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        ///<summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        ///</summary>
        private void InitializeComponent()
        {
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpMateria = new System.Windows.Forms.GroupBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtDescripcion = new TextBoxConFormato.FormattedTextBox();
            this.txtCodigo = new TextBoxConFormato.FormattedTextBox();
            this.cmdAplicar = new System.Windows.Forms.Button();
            this.grpMateria.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(243, 87);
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
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(332, 87);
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
            this.grpMateria.Controls.Add(this.lblDescripcion);
            this.grpMateria.Controls.Add(this.lblCodigo);
            this.grpMateria.Controls.Add(this.txtDescripcion);
            this.grpMateria.Controls.Add(this.txtCodigo);
            this.grpMateria.Location = new System.Drawing.Point(6, 1);
            this.grpMateria.Name = "grpMateria";
            this.grpMateria.Size = new System.Drawing.Size(409, 80);
            this.grpMateria.TabIndex = 1;
            this.grpMateria.TabStop = false;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(35, 48);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 7;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(58, 22);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 6;
            this.lblCodigo.Text = "Código:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Decimals = ((byte)(0));
            this.txtDescripcion.DecSeparator = '.';
            this.txtDescripcion.Format = TextBoxConFormato.tbFormats.TEXTO_LIBRE;
            this.txtDescripcion.Location = new System.Drawing.Point(107, 45);
            this.txtDescripcion.MaxLength = 60;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(282, 20);
            this.txtDescripcion.TabIndex = 2;
            this.txtDescripcion.UserValues = "";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Decimals = ((byte)(0));
            this.txtCodigo.DecSeparator = '.';
            this.txtCodigo.Format = TextBoxConFormato.tbFormats.TEXTO_LIBRE_MAYUSCULAS;
            this.txtCodigo.Location = new System.Drawing.Point(107, 19);
            this.txtCodigo.MaxLength = 4;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(43, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigo.UserValues = "";
            // 
            // cmdAplicar
            // 
            this.cmdAplicar.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdAplicar.Location = new System.Drawing.Point(154, 87);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size(83, 33);
            this.cmdAplicar.TabIndex = 2;
            this.cmdAplicar.Text = "Aplicar";
            this.cmdAplicar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAplicar.UseVisualStyleBackColor = true;
            this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
            // 
            // frmNotaOrientadoraEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(421, 125);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAplicar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpMateria);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmNotaOrientadoraEdicion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edición de Notas Orientadoras";
            this.Load += new System.EventHandler(this.frmNotaOrientadoraEdicion_Load);
            this.grpMateria.ResumeLayout(false);
            this.grpMateria.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// constructor del form
        /// </summary>
        /// <param name="codNotaOrientadora"></param>
        /// <param name="alta"></param>
        public frmNotaOrientadoraEdicion(string codNotaOrientadora, bool alta)
        {
            // Controls must exist before the fields are set, because Load, which reads those
            // fields, also touches the controls.
            InitializeComponent();

            codNota = codNotaOrientadora;
            esAlta = alta;
        }

        /// <summary>
        /// carga inicial
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmNotaOrientadoraEdicion_Load(System.Object sender, System.EventArgs e)
        {
            // A record's code is its key and cannot change while editing. Apply is disabled
            // because it clears the form for another entry, which only suits add mode.
            if (!esAlta)
            {
                txtCodigo.Enabled = false;
                cmdAplicar.Enabled = false;
                CargarDatosNotaOrientadora();
            }
        }

        /// <summary>
        /// Cierre del form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Escape also reaches this handler, because the button is the form's CancelButton.
            this.Close();
        }

        /// <summary>
        /// Aplicar cambios
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdAplicar_Click(object sender, EventArgs e)
        {
            // The SQL runs only after validation passes; any failure leaves the form open with the
            // typed values intact.
            if (!ValidarDatos()) return;

            if (!GrabarDatos()) return;

            // The fields are cleared only after a successful save, so a failed insert keeps what
            // the user typed.
            LimpiarCampos();
        }

        /// <summary>
        /// Grabar datos y cerrar form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos()) return;

            if (!GrabarDatos()) return;

            this.Close();
        }

        /// <summary>
        /// limpiar los campso
        /// </summary>
        private void LimpiarCampos()
        {
            txtCodigo.Text = "";
            txtDescripcion.Text = "";
        }

        /// <summary>
        /// Grabar notaorientadora en base de datos
        /// </summary>
        private bool GrabarDatos()
        {
            //inicializar variables
            string strSQL;

            // An insert uses the typed code. An update keys on codNota and writes only the
            // description.
            if (esAlta)
            {
                //Sentencia que ingresa la notaorientadora a la base de datos 
                strSQL = "INSERT INTO comunori (CODIGO, DESCRIPCION) VALUES (" + SqlStr(txtCodigo.Text) + ", ";
                strSQL += SqlStr(txtDescripcion.Text) + ") ";
                //si la sentencia no salio bien, mostrar mensaje de error
                if (!Init.bd.EjecutarSentencia(strSQL))
                {
                    MessageBox.Show("No se pudo agregar la Nota orientadora", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning false skips the RegistroAccion log, so only successful changes are
                    // recorded.
                    return false;
                }
                //Registro de la accion
                RegistroAccion("Alta de Nota Orientadora '" + txtCodigo.Text + " - " + txtDescripcion.Text + "'.");
            }
            else
            {
                //Sentencia que actualiza la notaorientadora en la base de datos 
                strSQL = "UPDATE comunori SET DESCRIPCION = " + SqlStr(txtDescripcion.Text) + " ";
                // The key comes from codNota rather than txtCodigo.Text; the box shows the same
                // value but is disabled in this mode.
                strSQL += "WHERE CODIGO = " + SqlStr(codNota) + " ";
                //si la sentencia no salio bien, mostrar mensaje de error
                if (!Init.bd.EjecutarSentencia(strSQL))
                {
                    MessageBox.Show("No se pudo actualizar la Nota orientadora", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                //Registro de la accion
                RegistroAccion("Modificación de Nota Orientadora '" + codNota + " - " + txtDescripcion.Text + "'.");
            }
            return true;
        }
       
        /// <summary>
        /// validar datos ingresados por el usuario
        /// </summary>
        /// <returns></returns>
        private bool ValidarDatos()
        {
            if (esAlta)
            {
                // The empty-code and duplicate-code checks run only in add mode. For example,
                // typing AB when a row with code AB already exists shows "Código repetido" and
                // returns focus to the code box.
                if (txtCodigo.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar el código de la Nota orientadora.", "Código vacío");
                    txtCodigo.Focus();
                    return false;
                }
                if (ExisteNotaOrientadora(txtCodigo.Text))
                {
                    MessageBox.Show("Ya existe una Nota orientadora con ese código.", "Código repetido");
                    txtCodigo.Focus();
                    return false;
                }
            }

            // A description is required in both modes. The test is on length alone, so a
            // description of only spaces passes.
            if (txtDescripcion.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar la descripción de la Nota orientadora.", "Descripción vacía");
                txtDescripcion.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// valida si existe la notaorientadora
        /// </summary>
        /// <param name="codNotaOr"></param>
        /// <returns></returns>
        private bool ExisteNotaOrientadora(string codNotaOr)
        {
            //Sentencia que consulta si existe la Nota orientadora con el mismo código ingresado.
            string strSQL = "SELECT 1 FROM comunori WHERE CODIGO = " + SqlStr(codNotaOr) + " ";
            //si la sentencia encontró algún registro retorna verdadero, sino retorna falso
            if (Init.bd.consultaNoVacia(strSQL))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Tomar datos de la notaorientadora cargada en formulario
        /// </summary>
        private void CargarDatosNotaOrientadora()
        {
            //Sentencia que busca los datos de la notaorientadora a los que se les hizo click para su edición
            string strSQL = "SELECT DESCRIPCION FROM comunori WHERE CODIGO = " + SqlStr(codNota) + " ";
            // The reader comes from Init.bd.consultar and must be closed below.
            MySql.Data.MySqlClient.MySqlDataReader drNOr = Init.bd.consultar(strSQL);
            
            // When no row matches codNota, both boxes stay empty, and saving is then blocked by
            // the empty-description check.
            if (drNOr.Read())
            {
                txtCodigo.Text = codNota;
                // Convert.ToString turns a database null into an empty string, so a null
                // description shows as blank.
                txtDescripcion.Text = Convert.ToString(drNOr["DESCRIPCION"]);
            }
            // The reader is closed whether or not a row was read.
            drNOr.Close();
        }
    }
}
