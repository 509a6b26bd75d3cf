/*
 * Adds or edits one matxcur row, which links a subject to a course with three 0/1 flags (CALIF,
 * CERTIF, BOLETIN), an order number and a teacher legajo. On load it shows the course description
 * and fills the subject combo. In edit mode it also locks the subject and loads the stored row.
 * Both Aceptar and Aplicar run ValidarDatos and then GrabarDatos: Aceptar closes the dialog
 * afterwards, while Aplicar clears it for another insert. The subject and teacher picker dialogs
 * hand back their choice through Init.ultMateria and Init.ultDocente.
 */
namespace Secretaría_Alumnos
{
    using FuncionesComunes;
    using MySql.Data.MySqlClient;
    using Secretaría_Alumnos.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using TextBoxConFormato;

    public class frmCursosMateriasEdicion : FrmBase
    {
        /// <summary>
        /// Course key; it is fixed for the dialog's lifetime and filters every query and write.
        /// </summary>
        private string codCurso;
        /// <summary>
        /// Subject code; ExisteMateriaEnCurso and GrabarDatos overwrite it from the combo, so the
        /// combo selection is what gets checked and saved.
        /// </summary>
        private int codMat;
        /// <summary>
        /// True for insert mode: it selects INSERT over UPDATE, enables the duplicate check and
        /// leaves subject selection and Aplicar enabled.
        /// </summary>
        private bool esAlta;
        /// <summary>
        /// Teacher legajo kept as text and written to DOCENTE; "0" means no teacher chosen.
        /// </summary>
        private string legDocente;
        private IContainer components;
        private Label lblCurso;
        private GroupBox grpMateria;
        private Button cmdAceptar;
        private Button cmdCancelar;
        private Combo cboMateria;
        private Label lblMateria;
        private Button cmdMateria;
        private Label lblOrden;
        private CheckBox chkCertificado;
        private CheckBox chkBoletin;
        private CheckBox chkCalificador;
        private FormattedTextBox txtOrden;
        private FormattedTextBox txtCurso;
        private GroupBox grpCurso;
        private Button cmdDocente;
        private FormattedTextBox txtDocente;
        private Label lblDocente;
        private Button cmdAplicar;

        /// <summary>
        /// codMateria matters only in edit mode, where Load uses it to preselect and lock the
        /// subject.
        /// </summary>
        public frmCursosMateriasEdicion(string codCur, int codMateria, bool alta)
        {
            this.InitializeComponent();
            this.codCurso = codCur;
            this.codMat = codMateria;
            this.esAlta = alta;
            this.legDocente = "0";
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (this.ValidarDatos() && this.GrabarDatos())
            {
                base.Close();
            }
        }

        /// <summary>
        /// Enabled only in insert mode; after a successful save the form is reset so the next
        /// subject can be added to the same course.
        /// </summary>
        private void cmdAplicar_Click(object sender, EventArgs e)
        {
            if (this.ValidarDatos() && this.GrabarDatos())
            {
                this.LimpiarCampos();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cmdDocente_Click(object sender, EventArgs e)
        {
            frmDocentesElegir elegir = new frmDocentesElegir();
            elegir.ShowDialog(this);
            elegir.Dispose();
            // An empty Init.ultDocente after the picker closes means nothing was chosen, so the
            // teacher resets to "0" and the name box is cleared.
            if (Init.ultDocente != "")
            {
                this.legDocente = Init.ultDocente;
                this.CargarNombreDocente(this.legDocente);
            }
            else
            {
                this.legDocente = "0";
                this.txtDocente.Text = "";
            }
        }

        private void cmdMateria_Click(object sender, EventArgs e)
        {
            frmMateriaElegir elegir = new frmMateriaElegir();
            elegir.ShowDialog(this);
            elegir.Dispose();
            // A zero means the picker returned no subject, so both codMat and the combo keep their
            // current values.
            if (Init.ultMateria != 0)
            {
                this.codMat = Init.ultMateria;
                this.cboMateria.SelectedValue = this.codMat.ToString();
            }
        }

        /// <summary>
        /// If the course has no row, txtCurso stays empty; the reader is closed in either case.
        /// </summary>
        private void CargarDatosCurso()
        {
            MySqlDataReader reader = Init.bd.consultar("SELECT C_DESCRIP FROM cursos WHERE C_CODIGO = " + this.SqlStr(this.codCurso) + " ");
            if (reader.Read())
            {
                this.txtCurso.Text = this.codCurso + " - " + Convert.ToString(reader["C_DESCRIP"]);
            }
            reader.Close();
        }

        /// <summary>
        /// Each flag column checks its box only when the stored value is 1; any other value
        /// unchecks it. If no row matches, the controls keep their designer defaults.
        /// </summary>
        private void CargarDatosMateria()
        {
            MySqlDataReader reader = Init.bd.consultar("SELECT CALIF, CERTIF, BOLETIN, ORDEN, DOCENTE FROM matxcur WHERE M_CODIGO = " + this.SqlStr(this.codMat.ToString()) + " AND C_CODIGO = " + this.SqlStr(this.codCurso) + " ");
            if (reader.Read())
            {
                if (Convert.ToByte(reader["CALIF"]) == 1)
                {
                    this.chkCalificador.Checked = true;
                }
                else
                {
                    this.chkCalificador.Checked = false;
                }
                if (Convert.ToByte(reader["CERTIF"]) == 1)
                {
                    this.chkCertificado.Checked = true;
                }
                else
                {
                    this.chkCertificado.Checked = false;
                }
                if (Convert.ToByte(reader["BOLETIN"]) == 1)
                {
                    this.chkBoletin.Checked = true;
                }
                else
                {
                    this.chkBoletin.Checked = false;
                }
                this.txtOrden.Text = Convert.ToString(reader["ORDEN"]);
                // An empty ORDEN is shown as "0", matching what txtOrden_Validating enforces.
                if (this.txtOrden.Text.Length == 0)
                {
                    this.txtOrden.Text = "0";
                }
                this.legDocente = Convert.ToString(reader["DOCENTE"]);
                // With an empty DOCENTE the legajo becomes "0" and no name lookup is made.
                if (this.legDocente != "")
                {
                    this.CargarNombreDocente(this.legDocente);
                }
                else
                {
                    this.legDocente = "0";
                }
            }
            reader.Close();
        }

        /// <summary>
        /// Binds the combo to every subject, ordered by code; the first entry is the one
        /// LimpiarCampos selects.
        /// </summary>
        private void CargarMaterias()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();
            string sql = "SELECT M_CODIGO AS CODIGO, M_DESCRIP AS DESCRIPCION FROM materias ORDER BY M_CODIGO ";
            Init.bd.CargarLista(ref lista, sql, true, false);
            this.cboMateria.DisplayMember = "descripcion";
            this.cboMateria.ValueMember = "codigo";
            this.cboMateria.DataSource = lista;
        }

        /// <summary>
        /// Shows the teacher as "(legajo) surname"; for example, legajo "125" becomes "(125) "
        /// followed by APELLIDO. If no teacher matches, the current text stays.
        /// </summary>
        private void CargarNombreDocente(string legDoc)
        {
            MySqlDataReader reader = Init.bd.consultar2("SELECT APELLIDO FROM docentes WHERE LEGAJO = " + this.SqlStr(legDoc) + " ");
            if (reader.Read())
            {
                this.txtDocente.Text = "(" + legDoc + ") " + Convert.ToString(reader["APELLIDO"]);
            }
            reader.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides answering whether the subject/course pair already exists, this refreshes codMat
        /// from the combo.
        /// </summary>
        private bool ExisteMateriaEnCurso()
        {
            this.codMat = Convert.ToInt32(this.cboMateria.SelectedValue);
            string sql = "SELECT 1 FROM matxcur WHERE M_CODIGO = " + this.SqlStr(this.codMat.ToString()) + " ";
            sql = sql + "AND C_CODIGO = " + this.SqlStr(this.codCurso) + " ";
            return Init.bd.consultaNoVacia(sql);
        }

        /// <summary>
        /// Subjects must be loaded before SelectedValue is set. Edit mode then disables the subject
        /// controls and Aplicar, because the key pair of an existing row cannot change.
        /// </summary>
        private void frmCursosMateriasEdicion_Load(object sender, EventArgs e)
        {
            this.CargarDatosCurso();
            this.CargarMaterias();
            if (!this.esAlta)
            {
                this.cboMateria.SelectedValue = this.codMat.ToString();
                this.cboMateria.Enabled = false;
                this.cmdMateria.Enabled = false;
                this.cmdAplicar.Enabled = false;
                this.CargarDatosMateria();
            }
        }

        /// <summary>
        /// Each checkbox becomes 1 or 0. For example, only Boletín checked gives BOLETIN 1, CALIF
        /// 0, CERTIF 0. In edit mode the combo is disabled, so codMat still holds the loaded
        /// subject.
        /// </summary>
        private bool GrabarDatos()
        {
            string sql;
            this.codMat = Convert.ToInt32(this.cboMateria.SelectedValue);
            int num = this.chkBoletin.Checked ? 1 : 0;
            int num2 = this.chkCalificador.Checked ? 1 : 0;
            int num3 = this.chkCertificado.Checked ? 1 : 0;
            if (this.esAlta)
            {
                // Column order is CALIF (num2), CERTIF (num3), BOLETIN (num), so the variable
                // names do not follow the column order.
                sql = ("INSERT INTO matxcur (M_CODIGO, C_CODIGO, CALIF, CERTIF, BOLETIN, ORDEN, DOCENTE) VALUES " + "(" + this.SqlStr(this.codMat.ToString()) + ", " + this.SqlStr(this.codCurso) + ", ") + this.SqlStr(num2.ToString()) + ", " + this.SqlStr(num3.ToString()) + ", ";
                sql = (((sql + this.SqlStr(num.ToString()) + ", ") + this.SqlStr(this.txtOrden.Text) + ", ") + this.SqlStr(this.legDocente) + ") ");
                if (!Init.bd.EjecutarSentencia(sql))
                {
                    MessageBox.Show("No se pudo agregar la materia por curso", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // The action is logged only after the INSERT succeeded; a failure keeps the
                // dialog open with the entered data.
                this.RegistroAccion("Alta de Materia por Curso. Materia '" + this.codMat.ToString() + "'. Curso '" + this.codCurso + "'.");
            }
            else
            {
                // Updates only the row matching both the subject and the course key.
                sql = ("UPDATE matxcur SET CALIF = " + this.SqlStr(num2.ToString()) + ", CERTIF = " + this.SqlStr(num3.ToString()) + ", BOLETIN = " + this.SqlStr(num.ToString()) + ", ") + "ORDEN = " + this.SqlStr(this.txtOrden.Text) + ", DOCENTE = " + this.SqlStr(this.legDocente) + " ";
                sql = sql + "WHERE M_CODIGO = " + this.SqlStr(this.codMat.ToString()) + " AND C_CODIGO = " + this.SqlStr(this.codCurso) + " ";
                if (!Init.bd.EjecutarSentencia(sql))
                {
                    MessageBox.Show("No se pudo modificar la materia por curso", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                this.RegistroAccion("Modificación de Materia por Curso. Materia '" + this.codMat.ToString() + "'. Curso '" + this.codCurso + "'.");
            }
            return true;
        }

        /// <summary>
        /// Designer layout. Cancelar is also the form's CancelButton, so Esc closes the dialog.
        /// ControlBox is off, which leaves the buttons as the only way out. txtOrden accepts at
        /// most three positive-integer characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCurso = new GroupBox();
            this.txtCurso = new FormattedTextBox();
            this.lblCurso = new Label();
            this.grpMateria = new GroupBox();
            this.cmdDocente = new Button();
            this.txtDocente = new FormattedTextBox();
            this.lblDocente = new Label();
            this.txtOrden = new FormattedTextBox();
            this.chkBoletin = new CheckBox();
            this.chkCalificador = new CheckBox();
            this.lblOrden = new Label();
            this.chkCertificado = new CheckBox();
            this.cmdMateria = new Button();
            this.cboMateria = new Combo();
            this.lblMateria = new Label();
            this.cmdAceptar = new Button();
            this.cmdCancelar = new Button();
            this.cmdAplicar = new Button();
            this.grpCurso.SuspendLayout();
            this.grpMateria.SuspendLayout();
            base.SuspendLayout();
            this.grpCurso.Controls.Add(this.txtCurso);
            this.grpCurso.Controls.Add(this.lblCurso);
            this.grpCurso.Location = new Point(6, 2);
            this.grpCurso.Name = "grpCurso";
            this.grpCurso.Size = new Size(0x165, 0x34);
            this.grpCurso.TabIndex = 0;
            this.grpCurso.TabStop = false;
            this.txtCurso.Decimals = 0;
            this.txtCurso.DecSeparator = '.';
            this.txtCurso.Enabled = false;
            this.txtCurso.Format = TextBoxConFormato.tbFormats.Text;
            this.txtCurso.Location = new Point(70, 0x13);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.Size = new Size(0x109, 20);
            this.txtCurso.TabIndex = 0;
            this.txtCurso.UserValues = "";
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new Point(0x1b, 0x16);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new Size(0x25, 13);
            this.lblCurso.TabIndex = 12;
            this.lblCurso.Text = "Curso:";
            this.grpMateria.Controls.Add(this.cmdDocente);
            this.grpMateria.Controls.Add(this.txtDocente);
            this.grpMateria.Controls.Add(this.lblDocente);
            this.grpMateria.Controls.Add(this.txtOrden);
            this.grpMateria.Controls.Add(this.chkBoletin);
            this.grpMateria.Controls.Add(this.chkCalificador);
            this.grpMateria.Controls.Add(this.lblOrden);
            this.grpMateria.Controls.Add(this.chkCertificado);
            this.grpMateria.Controls.Add(this.cmdMateria);
            this.grpMateria.Controls.Add(this.cboMateria);
            this.grpMateria.Controls.Add(this.lblMateria);
            this.grpMateria.Location = new Point(6, 60);
            this.grpMateria.Name = "grpMateria";
            this.grpMateria.Size = new Size(0x165, 180);
            this.grpMateria.TabIndex = 1;
            this.grpMateria.TabStop = false;
            this.cmdDocente.Location = new Point(0x134, 0x8f);
            this.cmdDocente.Name = "cmdDocente";
            this.cmdDocente.Size = new Size(0x1b, 0x15);
            this.cmdDocente.TabIndex = 8;
            this.cmdDocente.Text = "...";
            this.cmdDocente.UseVisualStyleBackColor = true;
            this.cmdDocente.Click += new EventHandler(this.cmdDocente_Click);
            this.txtDocente.Decimals = 0;
            this.txtDocente.DecSeparator = '.';
            this.txtDocente.Enabled = false;
            this.txtDocente.Format = TextBoxConFormato.tbFormats.Text;
            this.txtDocente.Location = new Point(70, 0x90);
            this.txtDocente.Name = "txtDocente";
            this.txtDocente.Size = new Size(0xe8, 20);
            this.txtDocente.TabIndex = 7;
            this.txtDocente.UserValues = "";
            this.lblDocente.AutoSize = true;
            this.lblDocente.Location = new Point(13, 0x93);
            this.lblDocente.Name = "lblDocente";
            this.lblDocente.Size = new Size(0x33, 13);
            this.lblDocente.TabIndex = 20;
            this.lblDocente.Text = "Docente:";
            this.txtOrden.Decimals = 0;
            this.txtOrden.DecSeparator = '.';
            this.txtOrden.Format = TextBoxConFormato.tbFormats.IntegerPositive;
            this.txtOrden.Location = new Point(70, 0x76);
            this.txtOrden.MaxLength = 3;
            this.txtOrden.Name = "txtOrden";
            this.txtOrden.Size = new Size(0x25, 20);
            this.txtOrden.TabIndex = 6;
            this.txtOrden.Text = "0";
            this.txtOrden.TextAlign = HorizontalAlignment.Center;
            this.txtOrden.UserValues = "";
            this.txtOrden.Validating += new CancelEventHandler(this.txtOrden_Validating);
            this.chkBoletin.AutoSize = true;
            this.chkBoletin.Location = new Point(70, 0x5f);
            this.chkBoletin.Name = "chkBoletin";
            this.chkBoletin.Size = new Size(0x3c, 0x11);
            this.chkBoletin.TabIndex = 5;
            this.chkBoletin.Text = "Boletín";
            this.chkBoletin.UseVisualStyleBackColor = true;
            this.chkCalificador.AutoSize = true;
            this.chkCalificador.Location = new Point(70, 0x31);
            this.chkCalificador.Name = "chkCalificador";
            this.chkCalificador.Size = new Size(0x4b, 0x11);
            this.chkCalificador.TabIndex = 3;
            this.chkCalificador.Text = "Calificador";
            this.chkCalificador.UseVisualStyleBackColor = true;
            this.lblOrden.AutoSize = true;
            this.lblOrden.Location = new Point(0x19, 0x79);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Size = new Size(0x27, 13);
            this.lblOrden.TabIndex = 0x13;
            this.lblOrden.Text = "Orden:";
            this.chkCertificado.AutoSize = true;
            this.chkCertificado.Location = new Point(70, 0x48);
            this.chkCertificado.Name = "chkCertificado";
            this.chkCertificado.Size = new Size(0x4c, 0x11);
            this.chkCertificado.TabIndex = 4;
            this.chkCertificado.Text = "Certificado";
            this.chkCertificado.UseVisualStyleBackColor = true;
            this.cmdMateria.Location = new Point(0x134, 0x16);
            this.cmdMateria.Name = "cmdMateria";
            this.cmdMateria.Size = new Size(0x1b, 0x15);
            this.cmdMateria.TabIndex = 2;
            this.cmdMateria.Text = "...";
            this.cmdMateria.UseVisualStyleBackColor = true;
            this.cmdMateria.Click += new EventHandler(this.cmdMateria_Click);
            this.cboMateria.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMateria.FormattingEnabled = true;
            this.cboMateria.Location = new Point(70, 0x16);
            this.cboMateria.Name = "cboMateria";
            this.cboMateria.Size = new Size(0xe8, 0x15);
            this.cboMateria.TabIndex = 1;
            this.lblMateria.AutoSize = true;
            this.lblMateria.Location = new Point(0x13, 0x19);
            this.lblMateria.Name = "lblMateria";
            this.lblMateria.Size = new Size(0x2d, 13);
            this.lblMateria.TabIndex = 13;
            this.lblMateria.Text = "Materia:";
            this.cmdAceptar.Image = Resources.ok_24;
            this.cmdAceptar.Location = new Point(0xbf, 0xf6);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new Size(0x53, 0x21);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            this.cmdCancelar.DialogResult = DialogResult.Cancel;
            this.cmdCancelar.Image = Resources.cancel_24;
            this.cmdCancelar.Location = new Point(280, 0xf6);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new Size(0x53, 0x21);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            this.cmdAplicar.Image = Resources.Asign_24;
            this.cmdAplicar.Location = new Point(0x66, 0xf6);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new Size(0x53, 0x21);
            this.cmdAplicar.TabIndex = 2;
            this.cmdAplicar.Text = "Aplicar";
            this.cmdAplicar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdAplicar.UseVisualStyleBackColor = true;
            this.cmdAplicar.Click += new EventHandler(this.cmdAplicar_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cmdCancelar;
            base.ClientSize = new Size(0x170, 0x11d);
            base.ControlBox = false;
            base.Controls.Add(this.cmdAplicar);
            base.Controls.Add(this.cmdAceptar);
            base.Controls.Add(this.cmdCancelar);
            base.Controls.Add(this.grpMateria);
            base.Controls.Add(this.grpCurso);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "frmCursosMateriasEdicion";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edición de Materias por Curso";
            base.Load += new EventHandler(this.frmCursosMateriasEdicion_Load);
            this.grpCurso.ResumeLayout(false);
            this.grpCurso.PerformLayout();
            this.grpMateria.ResumeLayout(false);
            this.grpMateria.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Restores insert defaults: no flags, order "0", no teacher, and the first subject in the
        /// list.
        /// </summary>
        private void LimpiarCampos()
        {
            this.chkBoletin.Checked = false;
            this.chkCalificador.Checked = false;
            this.chkCertificado.Checked = false;
            this.txtOrden.Text = "0";
            this.legDocente = "0";
            this.txtDocente.Text = "";
            this.cboMateria.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs when focus leaves the field, for instance when a button is clicked, so a blank
        /// order is saved as "0".
        /// </summary>
        private void txtOrden_Validating(object sender, CancelEventArgs e)
        {
            if (this.txtOrden.Text.Length == 0)
            {
                this.txtOrden.Text = "0";
            }
        }

        /// <summary>
        /// Only insert mode checks for a duplicate pair. When one exists, focus returns to the
        /// subject combo and nothing is saved.
        /// </summary>
        private bool ValidarDatos()
        {
            if (this.esAlta && this.ExisteMateriaEnCurso())
            {
                MessageBox.Show("Ya existe la materia en el curso seleccionado.");
                this.cboMateria.Focus();
                return false;
            }
            return true;
        }
    }
}
