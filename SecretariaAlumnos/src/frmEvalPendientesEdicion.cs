/*
 * Records one evaluation of a pending subject for a student and can then remove that subject from
 * the student's record. The constructor receives the student, year, subject, course and order key,
 * and fills the read-only boxes. On load, the grading parameters are read into tipoNota, minNota,
 * maxNota and enteroConDecimales, which both grade checks depend on. Accept runs the grade and
 * duplicate checks, inserts into eval_pre and, on confirmation, deletes the row from previas. The
 * four shortcut buttons write reserved words into the grade box, and leaving that box may rewrite
 * a numeric grade in a fixed format.
 */
using FuncionesComunes;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmEvalPendientesEdicion : FrmBase
    {
        private string mat;
        private string codMateria;
        private string codCurso;
        private string ordenPrevia;

        /// <summary>
        /// Stays 0 until CargarTipoNotas reads a row; with 0, NotaValida accepts text that is
        /// neither numeric nor reserved, because only tipoNota 1 rejects it.
        /// </summary>
        private short tipoNota = 0;
        /// <summary>
        /// If paramcur returns no row, both limits keep their default 0, so any numeric grade above
        /// 0 is reported as above the maximum.
        /// </summary>
        private float minNota;
        private float maxNota;
        /// <summary>
        /// Set to true only when DECIMAL_ENT reads exactly "1"; otherwise it keeps its default
        /// false.
        /// </summary>
        private bool enteroConDecimales;

        public frmEvalPendientesEdicion(string matric, string anioMater, string codMater, string descMater, string codCur, string descCur, string ordPrevia)
        {
            InitializeComponent();
            mat = matric;

            txtAnio.Text = anioMater;

            codMateria = codMater;
            txtMateria.Text = codMater + " - " + descMater;

            codCurso = codCur;
            txtCurso.Text = codCur + " - " + descCur;

            ordenPrevia = ordPrevia;

            // Replaces the designer's date so each new evaluation starts on today's date.
            dtpEval.Value = System.DateTime.Now.Date;
        }
              private void frmEvalPendientesEdicion_Load(object sender, EventArgs e)
        {
            CargarTipoNotas();
        }


        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // The order matters: nothing is inserted unless validation passes, and the deletion is
            // offered only after the insert succeeded; on either failure the dialog stays open.
            if (!ValidarDatos()) return;

            if (!GrabarDatos())
                return;

            //Elimina la materia pendiente del legajo
            if (chkEliminarPend.Checked)
            {
                // Declining the confirmation keeps the pending subject, but the saved evaluation
                // remains and the dialog still closes.
                if (MessageBox.Show("¿Está seguro que desea eliminar la materia pendiente del Legajo?", "Eliminar materia pendiente", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    EliminarMateriaPendiente();
            }
            this.Close();
        }

        private void cmdAUS_Click(object sender, EventArgs e)
        {
            // Each shortcut text must match EsPalabraReservada exactly, so both grade checks
            // accept it unchanged.
            txtNota.Text = "AUS.";
            txtNota.Focus();
        }

        private void cmdEXIM_Click(object sender, EventArgs e)
        {
            txtNota.Text = "EXIM";
            txtNota.Focus();
        }

        private void cmdEXC_Click(object sender, EventArgs e)
        {
            txtNota.Text = "EXC.";
            txtNota.Focus();
        }
        private void cmdEP_Click(object sender, EventArgs e)
        {
            txtNota.Text = "EP";
            txtNota.Focus();
        }

        private void txtNota_Validating(object sender, CancelEventArgs e)
        {
            // With tipoNota 2 the grade is left exactly as typed, with no reformatting.
            if (tipoNota == 2) return;
            validarNotaEval();
        }


        /// <summary>
        /// Elimina la materia pendiente del Legajo
        /// </summary>
        private void EliminarMateriaPendiente()
        {
            string sql;
            //borrar del Legajo la materia aprobada x pend
            sql = "DELETE FROM previas WHERE MATRICULA = " + SqlStr(mat) + " ";
            sql = sql + "AND ORDEN = " + SqlStr(ordenPrevia) + " ";
            if (!(Init.bd.EjecutarSentencia(sql)))
                MessageBox.Show("Error al eliminar materia previa", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // The action is logged even when the delete reported an error.
            RegistroAccion("Eliminación de Materia Previa. Legajo: '" + mat + "'. " +
                "Materia: '" + txtMateria.Text + "'. " +
                "Curso '" + codCurso + "'.");
        }

        private bool GrabarDatos()
        {
            string sql, strFecha;

            DateTime d = dtpEval.Value;
            // Stored as yyyyMMdd text, for example 27 March 2015 gives "20150327";
            // ExisteEvaluacionPrevia builds the same format so its comparison matches rows written
            // here.
            strFecha = d.ToString("yyyyMMdd");

            sql = "INSERT INTO eval_pre (MATRICULA, ANIO_EXA, CURSO, MATERIA, FECHA_EXA, NOTA, LIBRO, FOLIO) ";
            sql = sql + "VALUES (" + SqlStr(mat);
            sql = sql + ", " + SqlStr(txtAnio.Text) + ", ";
            sql = sql + SqlStr(codCurso) + ", " + SqlStr(codMateria) + ", ";
            sql = sql + SqlStr(strFecha) + ", " + SqlStr(txtNota.Text) + ", ";
            sql = sql + SqlStr(txtLibro.Text) + ", " + SqlStr(txtFolio.Text) + ") ";

            if (!(Init.bd.EjecutarSentencia(sql)))
            {
                MessageBox.Show("No se pudo grabar la Evaluación Pendiente", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                RegistroAccion("Alta Evaluación de Materia Pendiente. Legajo: '" + mat + "'. " +
                    "Materia: '" + txtMateria.Text + "'. " +
                    "Curso '" + codCurso + "'.");
                return true;
            }
        }


        private bool ValidarDatos()
        {
            string nota = txtNota.Text.Trim();

            if (!NotaValida(nota))
            {
                txtNota.Focus();
                return false;
            }

            //valida que no exista una evaluacion previa con datos iguales (matr, anio, curso, materia,
            //  fecha, nota, libro y folio)
            if (ExisteEvaluacionPrevia())
            {
                MessageBox.Show("Ya existe una evaluación previa con los mismos datos.", "Evaluación existente",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Compares all eight stored fields, so a second evaluation differing only in book or page
        /// is not treated as a duplicate.
        /// </summary>
        private bool ExisteEvaluacionPrevia()
        {
            string sql;
            string query;
            query = dtpEval.Value.ToString("yyyyMMdd");

            sql = "SELECT 1 FROM eval_pre WHERE MATRICULA = " + SqlStr(mat) + " ";
            sql = sql + "AND ANIO_EXA = " + SqlStr(txtAnio.Text) + " ";
            sql = sql + "AND CURSO = " + SqlStr(codCurso) + " ";
            sql = sql + "AND MATERIA = " + SqlStr(codMateria) + " ";
            sql = sql + "AND FECHA_EXA = " +SqlStr(query) + " ";
            sql = sql + "AND NOTA = " + SqlStr(txtNota.Text) + " ";
            sql = sql + "AND LIBRO = " + SqlStr(txtLibro.Text) + " ";
            sql = sql + "AND FOLIO = " + SqlStr(txtFolio.Text)+ " " ;

            // A true result makes ValidarDatos refuse the save.
            return Init.bd.consultaNoVacia(sql);
        }


        /// <summary>
        /// An empty grade is accepted; a reserved word is accepted; a number must lie within
        /// minNota and maxNota inclusive; any other text fails only when tipoNota is 1.
        /// </summary>
        private bool NotaValida(string textNota)
        {
            //Tiene valor la nota -> valido la nota
            if (!string.IsNullOrEmpty(textNota))
            {
                //Nota es una palabra reservada -> OK
                if (EsPalabraReservada(textNota))
                {
                    return true;
                }
                //si la nota es un numero compararlo con el minimo y el maximo
                if (EsNotaNumerica(textNota))
                {
                    // The dot is turned into a comma before parsing with the current culture, for
                    // example "7.5" is parsed as "7,5".
                    float n = Convert.ToSingle(textNota.Replace('.', ','));
                    //valida contra el minimo y el maximo
                    if (n < minNota)
                    {
                        MessageBox.Show("La Nota es inferior a la Nota Mínima", "Nota inválida", MessageBoxButtons.OK);
                        return false;
                    }
                    if (n > maxNota)
                    {
                        MessageBox.Show("La Nota es superior a la Nota Máxima", "Nota inválida", MessageBoxButtons.OK);
                        return false;
                    }
                }
                //En cualquier otro caso informar error
                else if (tipoNota == 1)
                {
                    MessageBox.Show("La Nota no es un valor numérico", "Nota inválida", MessageBoxButtons.OK);
                    return false;
                }
            }
            return true;
        }

        private void validarNotaEval()
        {
            // Unlike NotaValida this shows no message: an out-of-range or non-numeric grade is
            // left as typed and reported when Accept is pressed.
            string nota = txtNota.Text.Trim();

            if (EsPalabraReservada(nota))
                return;

            if (!string.IsNullOrEmpty(nota)) //Tiene valor la nota -> valido la nota
            {
                //si la nota es un numero compararlo con el minimo y el maximo
                if (EsNotaNumerica(nota))
                {
                    float n = Convert.ToSingle(nota.Replace('.', ','));

                    //valida contra el minimo y el maximo
                    if (n >= minNota && n <= maxNota)
                    {
                        //si la nota es un valor "entero" y si permite decimales, lo agrego para que lo acepte la BD
                        if (n == Math.Ceiling(n))
                        {
                            // With decimals allowed, 7 is rewritten with two decimals, while 10
                            // fails the n < 10 test and keeps no decimals; a fractional grade such
                            // as 7.5 always gets two.
                            if (enteroConDecimales && n < 10)
                                txtNota.Text = n.ToString("N2");
                            else
                                txtNota.Text = n.ToString("N0");
                        }
                        else
                            txtNota.Text = n.ToString("N2");
                    }
                }
            }
        }

        //Valida que el valor seteado en "nota" sea una palabra reservada
        private bool EsPalabraReservada(string nota)
        {
            if (nota == "AUS." || nota == "EXIM" || nota == "EXC." || nota == "EP")
                return true;
            else
                return false;
        }

        private bool EsNotaNumerica(string nota)
        {
            try
            {
                // Uses the same dot-to-comma replacement as the range checks, so text that parses
                // here also converts there; any parse exception means not numeric.
                float x = float.Parse(nota.Replace('.', ','));
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void CargarTipoNotas()
        {
            MySqlDataReader dr;
            string sql;

            sql = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR, DECIMAL_ENT FROM paramcur ";
            // Only the first row of paramcur is used; further rows are ignored.
            dr = Init.bd.consultar(sql);

            if (dr.Read())
            {
                tipoNota = Convert.ToInt16(dr["TIPONOTA"]);

                // Type 2 fixes the range at 0 to 10, ignoring the stored limits.
                if (tipoNota == 2)
                {
                    minNota = 0;
                    maxNota = 10;
                }
                else
                {
                    minNota = Convert.ToSingle(dr["NOTA_MENOR"]);
                    maxNota = Convert.ToSingle(dr["NOTA_MAYOR"]);
                }

                string dec = Convert.ToString(dr["DECIMAL_ENT"]);
                if (dec == "1")
                    enteroConDecimales = true;
            }
            // Closed after the single read whether or not a row was found.
            dr.Close();
        }
    }
}
