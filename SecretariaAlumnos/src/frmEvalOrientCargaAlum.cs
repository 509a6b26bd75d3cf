/*
 * Lets a user pick a student record, choose one period of that student's course section and view
 * or edit up to three orientation-note codes per subject, stored in the orixalum table.
 * cmdCambiar_Click takes the chosen record, then CargarDatosLegajo fills name and course and sets
 * curso, CargarPeriodosSeccion fills the period combo and selects a period, and
 * CargarNotasOrientadorasLegajo builds one grid row per subject. The fields mat, curso and periodo
 * are shared by these steps, and curso must be set before periods or rows are loaded.
 * habilitarGrilla switches between read-only and edit mode. Aceptar validates every code against
 * comunori, then deletes and reinserts the period's notes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using FuncionesComunes;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmEvalOrientCargaAlum : FrmBase
    {
        /// <summary>
        /// Record key returned by the chooser dialog; every query and insert for notes uses it.
        /// </summary>
        private string mat;
        /// <summary>
        /// Course code read from legajos; it selects both the section's periods and the subject
        /// list.
        /// </summary>
        private string curso;
        /// <summary>
        /// Selected period code; CargarPeriodosSeccion resets it to "" so that the grid stays empty
        /// until a period is known.
        /// </summary>
        private string periodo;

        // CONSTRUCTOR DE LA CLASE
        public frmEvalOrientCargaAlum()
        {
            InitializeComponent();
        }

        // EVENTOS
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enabled only when the grid has rows and a period is set (see
        /// HabilitarBotonesModificacion).
        /// </summary>
        private void cmdModificar_Click(object sender, EventArgs e)
        {
            this.habilitarGrilla(true);
        }

        /// <summary>
        /// Grid edits are kept nowhere else, so reloading from the database is what discards them.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            //Ponemos Solo Lectura los datos de la grilla
            this.habilitarGrilla(false);
            //Recargamos los datos del legajo
            this.CargarNotasOrientadorasLegajo(this.mat);
        }

        /// <summary>
        /// On a failed validation the grid stays editable and ValidarDatos has already put the
        /// cursor on the first bad cell.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos()) return;
            GrabarNotasOrientadoras();
            //Ponemos Solo Lectura los datos de la grilla
            this.habilitarGrilla(false);
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // The dialog reports its choice through Init.ultimoLegajo; an empty value means
            // nothing was chosen and the current record stays loaded.
            frmLegajosElegir f = new frmLegajosElegir(true, "", "2400", false);
            f.ShowDialog(this); f.Dispose();
            if (Init.ultimoLegajo != "")
            {
                this.mat = Init.ultimoLegajo; //Es usado en CargarDatosLegajo ...
                CargarDatosLegajo(this.mat);
            }
        }

        /// <summary>
        /// Only the grid is cleared here; the database changes when Aceptar runs
        /// GrabarNotasOrientadoras, which deletes the period's rows and skips rows with no notes,
        /// so cleared rows are not written back.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            DialogResult resultado;
            resultado = MessageBox.Show("¿Está seguro que desea limpiar todas las notas del Legajo para el período seleccionado?",
                                        "Confirmar limpiar", MessageBoxButtons.YesNo);
            if (resultado == DialogResult.No) return;
            //  Limpiamos todas las notas de la grilla
            for (int i = 0; i < this.grdPendientes.Rows.Count; i++)
            {
                // Columns from index 2 are the three note columns; 0 holds the hidden subject code
                // and 1 the subject name. Every note loop in this class starts at 2 for this
                // reason.
                for (int j = 2; j < this.grdPendientes.Columns.Count; j++)
                {
                    this.grdPendientes.Rows[i].Cells[j].Value = "";
                    this.grdPendientes.Rows[i].Cells[j].ToolTipText = "";
                }
            }
        }

        private void cboPeriodo_SelectedValueChanged(object sender, EventArgs e)
        {
            // The event also fires while CargarPeriodosSeccion unbinds and rebinds the combo, when
            // there may be no items or no selected value yet.
            if (cboPeriodo.Items.Count > 0 && cboPeriodo.SelectedValue != null)
            {
                this.periodo = this.cboPeriodo.SelectedValue.ToString();
                CargarNotasOrientadorasLegajo(this.mat);
            }
        }

        private void grdPendientes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Checks run only in edit mode and only on note columns. The old error and tooltip are
            // cleared first so a corrected value loses its marker. e.Cancel is never set, so the
            // user can leave a bad cell; ValidarDatos stops the save instead.
            if (this.grdPendientes.ReadOnly) return;
            if (e.RowIndex < 0 || e.ColumnIndex < 2) return;
            this.grdPendientes.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
            this.grdPendientes.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
            this.validarNotaCelda(grdPendientes, e);
        }

        private void grdPendientes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // While a cell is edited, keys go to the editing text box, so it also needs the F3
            // handler. The editor can be shown many times, so removing the handler first keeps it
            // from being attached twice.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                tb.KeyDown -= new KeyEventHandler(grdPendientes_KeyDown);
                tb.KeyDown += new KeyEventHandler(grdPendientes_KeyDown);
            }
        }

        private void grdPendientes_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 is handled only in edit mode and on a note column.
            if (this.grdPendientes.ReadOnly) return;
            if (this.grdPendientes.CurrentCell.ColumnIndex < 2) return;
            if (e.KeyCode == Keys.F3)
            {
                frmNotaOrientadoraElegir f = new frmNotaOrientadoraElegir();
                f.ShowDialog(this); f.Dispose();
                if (Init.ultNotaOrient != "")
                {
                    // The chooser's result comes back through Init.ultNotaOrient. RefreshEdit
                    // copies the new value into the open editor, which would otherwise still show
                    // the old text.
                    this.grdPendientes.CurrentCell.Value = Init.ultNotaOrient;
                    this.grdPendientes.RefreshEdit();
                }
            }
           
        }
        
        // FUNCIONES AUXILIARES
        private void validarNotaCelda(DataGridView grilla, DataGridViewCellValidatingEventArgs e)
        {
            // FormattedValue is the text being committed; the cell's Value is not updated yet
            // during validation.
            string valor = e.FormattedValue.ToString().Trim();
            if (!string.IsNullOrEmpty(valor))
            {
                if (ExisteNotaOrientadora(valor))
                {
                    // A known code gets its description as a tooltip; an unknown one gets an error
                    // icon.
                    grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = TraerDescripcionNotaOrientadora(valor);
                }
                else grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Nota inexistente";
            }
        }

        private bool ValidarDatos()
        {
            for (int i = 0; i < this.grdPendientes.Rows.Count; i++)
            {
                for (int j = 2; j < this.grdPendientes.Columns.Count; j++)
                {
                    // Values are trimmed only for this check; GrabarNotasOrientadoras saves them
                    // untrimmed.
                    if (this.grdPendientes.Rows[i].Cells[j].Value != null)
                    {
                        string notaOrient = this.grdPendientes.Rows[i].Cells[j].Value.ToString().Trim();
                        if (!string.IsNullOrEmpty(notaOrient))
                        {
                            if (!ExisteNotaOrientadora(notaOrient))
                            {
                                MessageBox.Show("La Grilla contiene Notas Orientadoras inexistentes", "Notas inválidas",
                                    MessageBoxButtons.OK);
                                this.grdPendientes.CurrentCell = this.grdPendientes.Rows[i].Cells[j];
                                this.grdPendientes.BeginEdit(true);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        private bool ExisteNotaOrientadora(string notaOrient)
        {
            string cadSql;
            // Any row with the given CODIGO counts as existing.
            cadSql = "SELECT 1 FROM comunori WHERE CODIGO = " + SqlStr(notaOrient) + " ";
            if (Init.bd.consultaNoVacia(cadSql))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns "" when the code has no row in comunori.
        /// </summary>
        private string TraerDescripcionNotaOrientadora(string nota)
        {
            MySqlDataReader dr;
            string cadSql;
            string ret = "";
            cadSql = "SELECT DESCRIPCION FROM comunori WHERE CODIGO = " + SqlStr(nota) + " ";
            dr = Init.bd.consultar(cadSql);
            if (dr.Read())
            {
                ret = Convert.ToString(dr["DESCRIPCION"]);
            }
            dr.Close();
            return ret;
        }

        /// <summary>
        /// The parameter has the same name as the field; cmdCambiar_Click sets the field before
        /// calling. If no row matches, the text boxes and curso keep their old values, but periods
        /// and notes are still reloaded.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dr;
            string cadSql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            cadSql += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            dr = Init.bd.consultar(cadSql);
            if (dr.Read())
            {
                this.txtLegajo.Text = mat.Trim();
                this.txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                //Mostramos el curso juntamente con la descripción
                this.txtCurso.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]);
                this.curso = Convert.ToString(dr["CURSO"]);
            }
            dr.Close();
            //Cargar los períodos correspondientes a la Sección del Curso del Alumno
            CargarPeriodosSeccion();
            // Runs after CargarPeriodosSeccion so that periodo and curso are both set.
            CargarNotasOrientadorasLegajo(mat);
        }

        // Cargamos las descripciones de las Notas Orientadoras existentes en la grilla
        private void CargarDescripcionesNotasOrientadoras()
        {
            // Called after every reload to put a tooltip or an error marker on each stored code.
            if (this.grdPendientes.Rows.Count > 0 && this.periodo != "")
            {
                for (int i = 0; i < this.grdPendientes.Rows.Count; i++)
                {
                    for (int j = 2; j < this.grdPendientes.Columns.Count; j++)
                    {
                        if (this.grdPendientes.Rows[i].Cells[j].Value != null)
                        {
                            string notaOrient = this.grdPendientes.Rows[i].Cells[j].Value.ToString();
                            if (notaOrient != "")
                            {
                                if (ExisteNotaOrientadora(notaOrient))
                                {
                                    this.grdPendientes.Rows[i].Cells[j].ToolTipText = TraerDescripcionNotaOrientadora(notaOrient);
                                }
                                else this.grdPendientes.Rows[i].Cells[j].ErrorText = "Nota inexistente";
                            }
                        }
                    }
                }
            }
        }

        // Cargamos las Notas Orientadoras del Legajo
        private void CargarNotasOrientadorasLegajo(string mat)
        {
            // dr1 comes from consultar2 and is opened and closed for each subject while dr is
            // still being read.
            MySqlDataReader dr, dr1;
            object[] registro;
            int codMat;
            string consultaSQL;
            // The grid is always emptied first, so when periodo is "" the result is an empty grid
            // with Modificar left as it was.
            this.grdPendientes.Rows.Clear();
            if (this.periodo == "") return; 

                consultaSQL = "SELECT MC.C_CODIGO, MC.M_CODIGO, M.M_DESCRIP, M.TIPO_MAT, MC.ORDEN FROM MATXCUR MC, ";
                // Subjects with TIPO_MAT 'T' are left out; rows follow the course's ORDEN.
                consultaSQL += "MATERIAS M WHERE M.TIPO_MAT <> 'T' AND MC.M_CODIGO = M.M_CODIGO ";
                consultaSQL += "AND MC.C_CODIGO = " + SqlStr(curso) + " ORDER BY MC.ORDEN ";
                dr = Init.bd.consultar(consultaSQL);

                while (dr.Read())
                {
                    registro = new Object[22];
                    registro[0] = Convert.ToString(dr["M_CODIGO"]);
                    registro[1] = Convert.ToString(dr["M_DESCRIP"]);
                    // The code is converted to an int for the notes query, so a stored code such
                    // as "07" is queried as "7".
                    codMat = Convert.ToInt32(dr["M_CODIGO"]);

                    consultaSQL = "SELECT COMUNIC1, COMUNIC2, COMUNIC3 FROM orixalum ";
                    consultaSQL += "WHERE MATRICULA = " + SqlStr(mat) + " AND CURSO = " + SqlStr(this.curso) + " AND ";
                    consultaSQL += "MATERIA = " + SqlStr(codMat.ToString()) + " AND P_CODIGO = " + SqlStr(this.periodo) + " ";
                    dr1 = Init.bd.consultar2(consultaSQL);
                    if (dr1.Read())
                    {
                        registro[2] = Convert.ToString(dr1["COMUNIC1"]);
                        registro[3] = Convert.ToString(dr1["COMUNIC2"]);
                        registro[4] = Convert.ToString(dr1["COMUNIC3"]);
                    }
                    else
                    {
                        // A subject with no stored row shows three blank note cells.
                        registro[2] = ""; registro[3] = "";
                        registro[4] = "";
                    }
                    dr1.Close();
                    this.grdPendientes.Rows.Add(registro);
                }
                dr.Close();
                HabilitarBotonesModificacion();
                CargarDescripcionesNotasOrientadoras();
        }

        private void HabilitarBotonesModificacion()
        {
            if (this.grdPendientes.Rows.Count > 0 && this.periodo != "")
            {
                this.cmdModificar.Enabled = true;
            }
            else this.cmdModificar.Enabled = false;
        }

        // Grabar las notas Orientadoras
        private void GrabarNotasOrientadoras()
        {
            string cadSql, valor;
            int i, j;
            string notaOrient;
            int codMat;
            // Read from the combo, which habilitarGrilla disables during editing, so it matches
            // the loaded period.
            string periodo = this.cboPeriodo.SelectedValue.ToString();
            bool hayNotas;
            //Limpiamos las notas existentes del Legajo (dentro del período correspondiente)
            cadSql = "DELETE FROM orixalum WHERE MATRICULA = " + SqlStr(this.mat) + " AND CURSO = " + SqlStr(this.curso) + " ";
            cadSql += "AND P_CODIGO = " + SqlStr(periodo) + " ";
            if (!Init.bd.EjecutarSentencia(cadSql))
                MessageBox.Show("Error al limpiar notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Registramos las nuevas notas
            for (i = 0; i < this.grdPendientes.Rows.Count; i++)
            {
                // Cell 0 holds the hidden subject code.
                codMat = Convert.ToInt32(this.grdPendientes.Rows[i].Cells[0].Value);

                cadSql = "INSERT INTO orixalum (MATRICULA, CURSO, MATERIA, P_CODIGO, ";
                cadSql += "COMUNIC1, COMUNIC2, COMUNIC3) VALUES (" + SqlStr(this.mat) + ", " + SqlStr(this.curso) + ", ";
                cadSql += SqlStr(codMat.ToString()) + ", " + SqlStr(periodo);            
                hayNotas = false;
                // The loop adds the note columns in order, so j = 2, 3, 4 fill COMUNIC1, COMUNIC2
                // and COMUNIC3.
                for (j = 2; j < this.grdPendientes.Columns.Count; j++)
                {
                    if (this.grdPendientes.Rows[i].Cells[j].Value == null) { valor = "";}
                    else valor = this.grdPendientes.Rows[i].Cells[j].Value.ToString();
                    cadSql += ", " + SqlStr(valor);
                    // A row is inserted only if at least one note is non-empty. For example, "",
                    // "A", "" is inserted with two empty values, while "", "", "" is not inserted
                    // at all.
                    if (valor != "") hayNotas = true;
                }
                cadSql += ") ";
                if (hayNotas)
                {
                    if (!Init.bd.EjecutarSentencia(cadSql))
                        MessageBox.Show("Error al grabar notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Registramos la acción
            RegistroAccion("Edición de Notas Orientadoras por Alumno. Legajo: " + this.mat + " (" + this.txtNombre.Text + ")."
                + " Período: '" + periodo + "'. Curso '" + curso + "'.");
        }

        // CargarPeriodosSeccion    
        private void CargarPeriodosSeccion()
        {
            // Cleared first so that if no periods load, the notes loader returns early.
            this.periodo = "";
            // DataSource is unbound before Items.Clear, because the items of a bound combo cannot
            // be changed directly.
            this.cboPeriodo.DataSource = null;
            this.cboPeriodo.Items.Clear();
            this.cboPeriodo.ResetText();
            string cadSql, periodoActual;
            List<RegistroCombo> periodos = new List<RegistroCombo>();
            cadSql = "SELECT P.P_CODIGO AS CODIGO, P.P_DESCRIP AS DESCRIPCION FROM perxsec P, cursos C ";
            cadSql += "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ORDER BY P.ORDEN ";
            Init.bd.CargarLista(ref periodos, cadSql, true, false);
            this.cboPeriodo.DisplayMember = "descripcion";
            this.cboPeriodo.ValueMember = "codigo";
            this.cboPeriodo.DataSource = periodos;
            if (this.cboPeriodo.Items.Count > 0)
            {
                // Selects the period whose start has passed most recently, or the first one if
                // there is none.
                periodoActual = TraerPeriodoActual();
                if (periodoActual == "")
                {
                    this.cboPeriodo.SelectedIndex = 0;
                }
                else this.cboPeriodo.SelectedValue = periodoActual;
                // Selecting a value may already trigger a notes load through
                // cboPeriodo_SelectedValueChanged; CargarDatosLegajo loads the notes again
                // afterwards.
                this.periodo = this.cboPeriodo.SelectedValue.ToString();
            }
        }

        private string TraerPeriodoActual()
        {
            MySqlDataReader dr;
            string cadSql;
            string periodoActual = "";
            // Dates are compared as yyyyMMdd strings, which sort in the same order as the dates.
            // The strict "<" means a period starting today is not chosen yet.
            cadSql = "SELECT P.P_CODIGO FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ";
            cadSql += "AND P.FECHA_INI < " + SqlStr(DateTime.Today.ToString("yyyyMMdd")) + " ORDER BY P.FECHA_INI DESC LIMIT 1 ";
            dr = Init.bd.consultar(cadSql);
            if (dr.Read())
            {
                periodoActual = Convert.ToString(dr["P_CODIGO"]);
            }
            dr.Close();
            return periodoActual;
        }

        //Función para habilitar y deshabilitar la edición de las notas
        private void habilitarGrilla(bool hab)
        {
            // Edit mode locks the record, the period and the exit. Cancelar and Salir sit at the
            // same position, so only one of them is visible at a time.
            this.cmdCambiar.Enabled = !hab;
            this.cmdModificar.Visible = !hab;
            this.cmdSalir.Visible = !hab;
            this.cboPeriodo.Enabled = !hab;

            //Habilitamos la grilla para edición
            this.grdPendientes.ReadOnly = !hab;
            // Set again after the grid-wide change so the subject name can never be edited.
            this.grdPendientes.Columns[1].ReadOnly = true; //Nombre Materia no se modifica

            //Botones asociados a la edición
            this.cmdLimpiar.Visible = hab;
            this.cmdAceptar.Visible = hab;
            this.cmdCancelar.Visible = hab;
        }

   }
}
