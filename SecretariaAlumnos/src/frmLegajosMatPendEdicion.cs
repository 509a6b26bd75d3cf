/*
 * Adds or edits one row of the previas table for the student record passed in as matricula, with
 * orden identifying the row. The constructor fixes the key and the mode, and Load fills the type
 * combo and, when editing, reads the stored row. Course and subject are chosen in separate
 * selection dialogs, and their results are read back into codCur and codMat. Validation and saving
 * both rely on those two fields. Accept validates, then inserts or updates and calls
 * RegistroAccion; on any failure the dialog stays open.
 */
using FuncionesComunes;
using MySql.Data.MySqlClient;
using Secretaría_Alumnos.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmLegajosMatPendEdicion : FrmBase
    {
        /// <summary>
        /// True for a new row (INSERT); false to edit the row keyed by mat and orden (UPDATE).
        /// </summary>
        private bool esAlta;
        private string mat;
        /// <summary>
        /// Null or empty means no course chosen yet; ValidarDatos rejects that.
        /// </summary>
        private string codCur;
        /// <summary>
        /// Zero means no subject chosen yet; ValidarDatos rejects that.
        /// </summary>
        private int codMat;
        /// <summary>
        /// In edit mode this is the key of the row being changed; in add mode GrabarDatos
        /// overwrites it with the next free number.
        /// </summary>
        private int orden;

        public frmLegajosMatPendEdicion(string matricula, int ord, bool alta)
        {
            InitializeComponent();
            esAlta = alta;
            mat = matricula;
            orden = ord;
        }

        private void frmLegajosMatPendEdicion_Load(object sender, EventArgs e)
        {
            // The combo is filled first so that CargarDatosPrevia has items to match when it sets
            // SelectedValue.
            CargarComboTipoMateria();
            if (!esAlta)
            {
                CargarDatosPrevia();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
            {
                return;
            }
            if (!GrabarDatos())
            {
                return;
            }
            this.Close();
        }

        private void cmdCurso_Click(object sender, EventArgs e)
        {
            frmCursosElegir frm = new frmCursosElegir();
            frm.ShowDialog(this);
            frm.Dispose();

            // An empty value leaves the current course and its text unchanged.
            if (Init.ultCurso != "")
            {
                codCur = Init.ultCurso;
                txtCurso.Text = TraerDescCurso(Init.ultCurso);
            }
        }

        private void cmdMateria_Click(object sender, EventArgs e)
        {
            frmMateriaElegir frm = new frmMateriaElegir();
            frm.ShowDialog(this);
            frm.Dispose();

            // A zero value leaves the current subject unchanged.
            if (Init.ultMateria != 0)
            {
                codMat = Init.ultMateria;
                txtMateria.Text = TraerDescMateria(Init.ultMateria);
            }
        }

        private bool ValidarDatos()
        {
            // An input of "0" counts as missing, just like an empty box.
            if (txtAnio.Text.Length == 0 || txtAnio.Text == "0")
            {
                MessageBox.Show("Debe completar el año de la Materia Previa.", "Faltan Datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAnio.Focus();
                return false;
            }
            if (codMat == 0)
            {
                MessageBox.Show("Debe seleccionar la Materia Previa.", "Faltan Datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmdMateria.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(codCur))
            {
                MessageBox.Show("Debe seleccionar el Curso.", "Faltan Datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmdCurso.Focus();
                return false;
            }

            return true;
        }

        private bool GrabarDatos()
        {
            string sql;
            // SelectedValue is the codigo string of the chosen item, such as "2", which becomes 2.
            int tipoMat = Convert.ToInt32(cboTipoMat.SelectedValue);

            if (esAlta)
            {
                // The order number is taken only at save time, from the rows already stored for
                // this matricula.
                orden = TraerProximoNroOrden();

                sql = "INSERT INTO previas (MATRICULA, ANIO, MATERIA, CURSO, ORDEN, TIPO_MAT) VALUES ";
                // Every value, numbers included, is passed through SqlStr before it goes into the
                // statement.
                sql = sql + "(" + SqlStr(mat) + ", " + SqlStr(txtAnio.Text) + ", ";
                sql = sql + SqlStr(codMat.ToString()) + ", " + SqlStr(codCur) + ", ";
                sql = sql + SqlStr(orden.ToString()) + ", " + SqlStr(tipoMat.ToString());
                sql = sql + ") ";
                
                if (!Init.bd.EjecutarSentencia(sql))
                {
                    MessageBox.Show("Error al grabar materias previas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The action is logged only after the insert succeeded; a failure keeps the
                // dialog open with the entered data.
                RegistroAccion("Alta de Materia Pendiente por Legajo: '" + mat + "'. Curso: '" + codCur + "'. Materia: '" + codMat.ToString() + "'.");
            }
            else
            {
                sql = "UPDATE previas SET ANIO = " + SqlStr(txtAnio.Text) + ", MATERIA = " + SqlStr(codMat.ToString()) + ", ";
                sql = sql + "CURSO = " + SqlStr(codCur) + ", TIPO_MAT = " + SqlStr(tipoMat.ToString()) + " ";
                // Orden is part of the key and is never changed here, so the same row is updated
                // each time.
                sql = sql + "WHERE MATRICULA = " + SqlStr(mat) + " AND ORDEN = " + SqlStr(orden.ToString()) + " ";

                if (!Init.bd.EjecutarSentencia(sql))
                {
                    MessageBox.Show("Error al grabar materias previas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                RegistroAccion("Modificación de Materia Pendiente por Legajo: '" + mat + "'. Curso: '" + codCur + "'. Materia: '" + codMat.ToString() + "'.");
            }
            return true;
        }

        private void CargarComboTipoMateria()
        {
            // The codes 1 to 3 are the values stored in TIPO_MAT. The combo binds to these items
            // through the member names set below.
            List<RegistroCombo> TiposMateria = new List<RegistroCombo> {
                new RegistroCombo("1", "Previa"),                
                new RegistroCombo("2", "Libre"),
                new RegistroCombo("3", "Equivalencia")
            };
            cboTipoMat.DisplayMember = "descripcion";
            cboTipoMat.ValueMember = "codigo";
            cboTipoMat.DataSource = TiposMateria;
        }

        private void CargarDatosPrevia()
        {
            MySqlDataReader dr;
            string sql;
            sql = "SELECT ANIO, MATERIA, CURSO, TIPO_MAT FROM previas WHERE MATRICULA = " + SqlStr(mat) + " ";
            sql = sql + "AND ORDEN = " + SqlStr(orden.ToString()) + " ";
            dr = Init.bd.consultar(sql);
            // When no row matches, the fields stay empty and codMat stays 0, so the user must
            // select everything again before saving.
            if (dr.Read())
            {
                txtAnio.Text = Convert.ToString(dr["ANIO"]);
                codMat = Convert.ToInt32(dr["MATERIA"]);
                codCur = Convert.ToString(dr["CURSO"]);
                // Converted to string so that it equals the string codigo of a combo item; an int
                // value would not match "1".
                cboTipoMat.SelectedValue = Convert.ToString(dr["TIPO_MAT"]);
                txtCurso.Text = TraerDescCurso(codCur);
                txtMateria.Text = TraerDescMateria(codMat);
            }
            dr.Close();
        }

        private int TraerProximoNroOrden()
        {
            MySqlDataReader dr;
            string sql;
            sql = "SELECT MAX(ORDEN) + 1 as MAXI FROM previas WHERE MATRICULA = " + SqlStr(mat) + " ";
            dr = Init.bd.consultar2(sql);
            int ord;
            if (dr.Read())
            {
                // MAX over no rows gives NULL, so the first pending subject gets 1. Existing
                // orders 1 and 3 give 4.
                ord = dr["MAXI"] is DBNull ? 1 : Convert.ToInt32(dr["MAXI"]);
            }
            else
            {
                ord = 1;
            }
            dr.Close();
            return ord;
        }

        private string TraerDescMateria(int codMat)
        {
            MySqlDataReader dr;
            string sql;
            string resul = "";

            sql = "SELECT M_DESCRIP FROM materias WHERE M_CODIGO = " + SqlStr(codMat.ToString()) + " ";
            dr = Init.bd.consultar2(sql);
            if (dr.Read())
            {
                // Builds "code - description"; for example, code 15 becomes "15 - " followed by
                // its description. An unknown code returns an empty string.
                resul = codMat.ToString() + " - " + Convert.ToString(dr["M_DESCRIP"]);
            }
            dr.Close();

            return resul;
        }

        private string TraerDescCurso(string codCurso)
        {
            MySqlDataReader dr;
            string sql;
            // Starts from the code itself, so an unknown course still shows its code alone.
            string resul = codCurso;

            sql = "SELECT C_DESCRIP FROM cursos WHERE C_CODIGO = " + SqlStr(codCurso) + " ";
            dr = Init.bd.consultar2(sql);
            if (dr.Read())
            {
                resul = resul + " - " + Convert.ToString(dr["C_DESCRIP"]);
            }
            dr.Close();

            return resul;
        }
    }
}
