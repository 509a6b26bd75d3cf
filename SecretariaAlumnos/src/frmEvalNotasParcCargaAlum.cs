using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// formulario para administrar las notas parciales.
    /// </summary>
    public partial class frmEvalNotasParcCargaAlum : FrmBase
    {
        private string mat, curso;                  // matrícula y curso seleccionados (se usan para filtrar consultas)
        private string periodo;                    // período de notas parciales seleccionado (se usa para filtrar consultas)
        
        private short tipoNota;                     // tipo de notas del período de parciales actual
        private float minNota, maxNota;             // límites de nota mínima y máxima para validar las notas de la grilla si fueran numéricas
        private bool enteroConDecimales;            // valor del parámetro true o false que indica si la nota se ingresa con decimales cuando es menor a 10 (se usa para formatear la nota cuando el tipo de notas es numérica)
        private short cantCols;                     // cantidad de columnas de notas parciales activas

        public frmEvalNotasParcCargaAlum()
        {
            InitializeComponent();
            enteroConDecimales = false;
            // Stays at 0 until InicializarColumnasGrilla runs, and until then the row checks look
            // at no columns.
            cantCols = 0;                           // cantidad de columnas de notas parciales activas
        }

        /// <summary>
        /// al cargar el formulario, se carga el tipo de notas y sus límites.
        /// </summary>
        private void frmEvalNotasParcCargaAlum_Load(object sender, EventArgs e)
        {
            CargarTipoNotas();
        }

        /// <summary>
        /// atrapar la tecla F3 en el formulario para el botón Cambiar, para evitar que se ingrese al formulario de búsqueda de
        /// legajos simplemente cuando el foco se encuentre en un control del formulario.
        /// </summary>
        private void frmEvalNotasParcCargaAlum_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 works only when the file search is enabled, that is, outside edit mode, so the
            // student cannot change while edits are pending.
            if (!cmdCambiar.Enabled) return;
            if (e.KeyCode == Keys.F3)
            {
                frmLegajosElegir buscarLegajos = new frmLegajosElegir(true, "", "2100", false);
                buscarLegajos.ShowDialog(this);
                buscarLegajos.Dispose();
                // Init.ultimoLegajo being empty means the search was closed without choosing a
                // file.
                if (Init.ultimoLegajo != "")
                {
                    mat = Init.ultimoLegajo;
                    CargarDatosLegajo(mat);
                }
            }
        }

        /// <summary>
        /// cerrar el formulario.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// permitir modificar la grilla de notas parciales.
        /// </summary>
        private void cmdModificar_Click(object sender, EventArgs e)
        {
            habilitarGrilla(true);
        }

        /// <summary>
        /// cancelar las modificaciones y volver a cargar las notas parciales del legajo.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            habilitarGrilla(false);
            // Reloading from the database throws away any unsaved edits in the grid.
            CargarNotasParcialesLegajo(mat);
        }

        /// <summary>
        /// dejar de modificar la grilla de notas parciales y grabar las notas parciales del legajo para el período indicado.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
            {
                return;
            }

            GrabarNotasParciales();
            // The grid is locked again even if some writes reported an error. The grid is not
            // reloaded after saving.
            habilitarGrilla(false);
        }

        /// <summary>
        /// permitir ingresar a un formulario para buscar y cargar las notas parciales de otro legajo.
        /// </summary>
        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            frmLegajosElegir buscarLegajos = new frmLegajosElegir(true, "", "2100", false);
            buscarLegajos.ShowDialog(this);
            buscarLegajos.Dispose();
            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        /// <summary>
        /// borrar en pantalla con un botón todas las notas ingresadas en la grilla de notas parciales.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Está seguro que desea limpiar todas las notas del Legajo para el período seleccionado?", "Confirmar limpiar",
                MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            for (int i = 0; i < grdPendientes.Rows.Count; i++)
            {
                // Hidden grade columns are cleared too, so saving afterwards removes the whole row
                // for the period.
                for (int j = 2; j < grdPendientes.Columns.Count; j++)
                {
                    grdPendientes.Rows[i].Cells[j].Value = "";
                    grdPendientes.Rows[i].Cells[j].ErrorText = "";
                }
            }
        }

        /// <summary>
        /// permitir cargar un ausente en la grilla de notas parciales.
        /// </summary>
        private void cmdAUS_Click(object sender, EventArgs e)
        {
            // Reserved codes go only into grade columns. CurrentCell is assumed to be set, which
            // requires at least one row.
            if (grdPendientes.CurrentCell.ColumnIndex >= 2)
            {
                grdPendientes.CurrentCell.Value = "AUS.";
                grdPendientes.Focus();
            }
        }

        /// <summary>
        /// permitir cargar un valor eximido en la grilla de notas parciales.
        /// </summary>
        private void cmdEXIM_Click(object sender, EventArgs e)
        {
            if (grdPendientes.CurrentCell.ColumnIndex >= 2)
            {
                grdPendientes.CurrentCell.Value = "EXIM";
                grdPendientes.Focus();
            }
        }

        /// <summary>
        /// permitir cargar un valor exceptuado en la grilla de notas parciales.
        /// </summary>
        private void cmdEXC_Click(object sender, EventArgs e)
        {
            if (grdPendientes.CurrentCell.ColumnIndex >= 2)
            {
                grdPendientes.CurrentCell.Value = "EXC.";
                grdPendientes.Focus();
            }
        }

        /// <summary>
        /// permitir cargar un valor en proceso en la grilla de notas parciales.
        /// </summary>
        private void cmdEP_Click(object sender, EventArgs e)
        {
            if (grdPendientes.CurrentCell.ColumnIndex >= 2)
            {
                grdPendientes.CurrentCell.Value = "EP";
                grdPendientes.Focus();
            }
        }

        /// <summary>
        /// al cambiar de período, guardar el código del período seleccionado en la variable de filtro de notas parciales
        /// de los legajos y cargar las notas parciales del legajo.
        /// </summary>
        private void cboPeriodo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboPeriodo.Items.Count > 0 && cboPeriodo.SelectedValue != null)
            {
                // Binding and clearing the combo fire this event with a null value, which is
                // skipped.
                periodo = cboPeriodo.SelectedValue.ToString();
                CargarNotasParcialesLegajo(mat);
            }
        }

        /// <summary>
        /// al hacer doble click en una de las grillas , si está en modo de escritura, modificar la grilla de notas parciales.
        /// </summary>
        private void grdPendientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on a grade cell in view mode switches to edit mode. The hit test
            // skips headers and the subject columns.
            if (!cmdModificar.Visible)
            {
                return;
            }
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                Point pos = dgv.PointToClient(System.Windows.Forms.Control.MousePosition);
                DataGridView.HitTestInfo info = dgv.HitTest(pos.X, pos.Y);
                if (info.RowIndex >= 0 && info.ColumnIndex >= 2)
                {
                    habilitarGrilla(true);
                }
            }
        }

        /// <summary>
        /// validar que el contenido de la celda sea un valor numérico o una de las palabras reservadas, y que además el valor esté dentro de los límites
        /// de los rangos de la nota máxima y mínima seleccionadas.
        /// </summary>
        private void grdPendientes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Validation happens only in edit mode. Read-only loads are checked by
            // RevisarValoresGrilla instead.
            if (grdPendientes.ReadOnly)
            {
                return;
            }
            // borrar el error de la celda modificada
            grdPendientes.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";

            // si es nota conceptual o la celda no es de tipo de carga de nota, no validar nada
            if (tipoNota == 2 || e.RowIndex < 0 || e.ColumnIndex < 2)
            {
                return;
            }
            validarNotaCelda(grdPendientes, e);
        }

        /// <summary>
        /// validar la nota de la celda que se modificó: si es una letra de las palabras reservadas, no validar nada; si es un valor numérico, que se encuentre entre las
        /// notas mínimas y máximas permitidas; y finalmente, si tiene decimales, que se formatee el valor a 2 decimales.
        /// </summary>
        /// <param name="grilla">grilla que contiene las notas parciales</param>
        /// <param name="e">identificador del evento asociado a la modificación de la grilla</param>
        private void validarNotaCelda(DataGridView grilla, DataGridViewCellValidatingEventArgs e)
        {
            string nota = e.FormattedValue.ToString().Trim();
            // si es palabra reservada, no se valida nada.
            if (EsPalabraReservada(nota))
            {
                return;
            }
            if (!string.IsNullOrEmpty(nota))
            {
                // si la nota no es numérica, generar error (en este punto ya no puede ser conceptual)
                if (EsNotaNumerica(nota))
                {
                    // si hay un valor numérico, chequear que esté entre las notas mínima y máxima; sino, generar error
                    float valor = Convert.ToSingle(nota.Replace('.', ','));
                    if (valor < minNota)
                    {
                        grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Valor inferior a la Nota Mínima";
                    }
                    else if (valor > maxNota)
                    {
                        grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Valor superior a la Nota Máxima";
                    }
                    else
                    {
                        // formatear el valor del control
                        if (valor == Math.Ceiling(valor))
                        {
                            // si el número es entero y el parámetro indica que hay que poner decimales cuando las notas son menores a 10, formatear a 2 decimales
                            if (enteroConDecimales && valor < 10)
                            {
                                grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = valor.ToString("N2");
                            }
                            else
                            {
                                grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = valor.ToString("N0");
                            }
                        }
                        else
                        {
                            // si el número no es entero, dejar 2 decimales
                            grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = valor.ToString("N2");
                        }
                        // Refreshes the editor so the reformatted text replaces what the user
                        // typed in the cell being edited.
                        grilla.RefreshEdit();
                    }
                }
                else
                {
                    if (tipoNota == 1)
                    {
                        grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Valor no numérico";
                    }
                }
            }
        }

        /// <summary>
        /// chequear todas las notas parciales de la grilla para cada materia del legajo.
        /// </summary>
        /// <returns>true si todas las notas son válidas; false en caso contrario.</returns>
        private bool ValidarDatos()
        {
            for (int i = 0; i < grdPendientes.Rows.Count; i++)
            {
                // Only the cantCols visible grade columns are checked. Hidden columns beyond that
                // are still saved as they are.
                for (int j = 2; j < (cantCols + 2); j++)
                {
                    if (grdPendientes.Rows[i].Cells[j].Value != null)
                    {
                        string nota = grdPendientes.Rows[i].Cells[j].Value.ToString().Trim();
                        if (!NotaValida(nota))
                        {
                            // The first invalid cell gets focus and is opened for editing.
                            // NotaValida has already shown the message, so saving stops there.
                            grdPendientes.CurrentCell = grdPendientes.Rows[i].Cells[j];
                            grdPendientes.BeginEdit(true);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// validar el string de la nota de acuerdo con la información de notas establecidas en el parámetro.
        /// </summary>
        /// <param name="textNota">texto de la nota del parcial.</param>
        /// <returns>true si el string de la nota contiene un valor válido; falso en caso contrario.</returns>
        private bool NotaValida(string textNota)
        {
            // An empty grade is valid and stays empty. Reserved codes pass under any grade type.
            if (!string.IsNullOrEmpty(textNota))
            {
                if (EsPalabraReservada(textNota))
                {
                    return true;
                }
                if (EsNotaNumerica(textNota))
                {
                    // si el valor es numérico, convertir el string a número y validar los límites de las notas mínima y máxima
                    float valor = Convert.ToSingle(textNota.Replace('.', ','));
                    if (valor < minNota)
                    {
                        MessageBox.Show("La Grilla contiene Valores inferiores a la Nota Mínima", "Notas inválidas", MessageBoxButtons.OK);
                        return false;
                    }
                    if (valor > maxNota)
                    {
                        MessageBox.Show("La Grilla contiene Valores superiores a la Nota Máxima", "Notas inválidas", MessageBoxButtons.OK);
                        return false;
                    }
                }
                else
                {
                    // si la nota no era numérica y se llegó hasta esta función, o debe ser conceptual o numérica con límites de notas, como no se cumple
                    // ninguna de las 2 condiciones, el valor de la nota no es válido
                    if (tipoNota == 1)
                    {
                        MessageBox.Show("La Grilla contiene Valores no numéricos", "Notas inválidas", MessageBoxButtons.OK);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// validar si una nota de una materia es numérica.
        /// </summary>
        /// <param name="nota">valor de la nota del parcial.</param>
        /// <returns>true si la nota es numérica; false en caso contrario</returns>
        private bool EsNotaNumerica(string nota)
        {
            try
            {
                // The dot is replaced with a comma before parsing, so the decimal comma of the
                // current culture is assumed. For example, "7.5" becomes "7,5" and parses as 7.5
                // under a comma culture.
                float num = float.Parse(nota.Replace('.', ','));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// determinar si la nota de una materia es una de las palabras reservadas del parcial
        /// </summary>
        /// <param name="nota">valor del texto de la nota del parcial</param>
        /// <returns>true si la nota es una de las palabras reservadas; false en caso contrario</returns>
        private bool EsPalabraReservada(string nota)
        {
            if (nota == "AUS." || nota == "EXIM" || nota == "EXC." || nota == "EP")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// cargar el tipo de nota que se utilizará para validar las notas ingresadas, dependiendo del parámetro de la escuela.
        /// </summary>
        private void CargarTipoNotas()
        {
            MySqlDataReader registro;
            string query = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR, DECIMAL_ENT FROM paramcur ";
            registro = Init.bd.consultar(query);
            // If paramcur has no row, tipoNota and both limits stay at 0, so any positive number
            // is over the maximum.
            if (registro.Read())
            {
                tipoNota = Convert.ToInt16(registro["TIPONOTA"]);
                // Conceptual grades, type 2, use a fixed 0 to 10 range instead of the limits in
                // the parameters.
                if (tipoNota == 2)
                {
                    minNota = 0;
                    maxNota = 10;
                }
                else
                {
                    minNota = Convert.ToSingle(registro["NOTA_MENOR"]);
                    maxNota = Convert.ToSingle(registro["NOTA_MAYOR"]);
                }
                string decimalEnt = Convert.ToString(registro["DECIMAL_ENT"]);
                // Only the exact text "1" turns the two-decimal format on, and the flag is never
                // turned back off here.
                if (decimalEnt == "1")
                {
                    enteroConDecimales = true;
                }
            }
            registro.Close();
        }

        /// <summary>
        /// cargar los datos del legajo en los controles del panel y en la grilla de notas parciales de las materias
        /// del curso del legajo.
        /// </summary>
        /// <param name="mat">matrícula del legajo</param>
        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader registro;
            string query = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            query += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            registro = Init.bd.consultar(query);
            if (registro.Read())
            {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(registro["APELLIDO"]) + ", " + Convert.ToString(registro["NOMBRE"]);
                txtCurso.Text = Convert.ToString(registro["CURSO"]) + " - " + Convert.ToString(registro["C_DESCRIP"]);
                curso = Convert.ToString(registro["CURSO"]);
            }
            registro.Close();

            // The periods depend on the curso field, which the query above sets. If the file
            // number is not found, the previous student's course is kept.
            CargarPeriodosSeccion();
            CargarNotasParcialesLegajo(mat);
        }

        /// <summary>
        /// habilitar/deshabilitar los botones de edición de las notas del legajo.
        /// para habilitar el botón, las materias deben estar cargadas y tiene que haber un período de parciales seleccionado.
        /// </summary>
        private void HabilitarBotonesModificacion()
        {
            // Editing needs at least one subject row and a chosen period. The designer leaves
            // Modificar disabled until then.
            if (grdPendientes.Rows.Count > 0 && periodo != "")
            {
                cmdModificar.Enabled = true;
            }
            else
            {
                cmdModificar.Enabled = false;
            }
        }

        /// <summary>
        /// grabar todas las notas parciales existentes en la grilla.
        /// </summary>
        private void GrabarNotasParciales()
        {
            string query;
            int i, j, mCodigo;
            string valor;
            // The period is read from the combo, not from the periodo field. Both match while
            // editing because habilitarGrilla disables the combo.
            string periodoCod = cboPeriodo.SelectedValue.ToString();
            bool grabar;

            // eliminar todas las notas del período seleccionado
            query = "DELETE FROM parcial WHERE MATRICULA = " + SqlStr(mat) + " AND CURSO = " + SqlStr(curso) + " ";
            query += "AND P_CODIGO = " + SqlStr(periodoCod) + " ";
            Init.bd.EjecutarSentencia("START TRANSACTION");
            if (!Init.bd.EjecutarSentencia(query))
            {
                Init.bd.EjecutarSentencia("ROLLBACK");
                MessageBox.Show("Error al grabar notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // grabar las notas
            for (i = 0; i < grdPendientes.Rows.Count; i++)
            {
                mCodigo = Convert.ToInt32(grdPendientes.Rows[i].Cells["colCodMat"].Value);
                query = "INSERT INTO parcial (MATRICULA, CURSO, M_CODIGO, P_CODIGO, EV1, EV2, EV3, EV4, EV5, EV6, ";
                query += "EV7, EV8, EV9, EV10, EV11, EV12, EV13, EV14, EV15, EV16, EV17, EV18, EV19, EV20) VALUES (";
                query = query + SqlStr(mat) + ", " + SqlStr(curso) + ", " + SqlStr(mCodigo.ToString()) + ", " + SqlStr(periodoCod);
                // analizar si hay notas en la fila para saber si grabar en la base
                grabar = false;
                // Every column from 2 to the end is written, hidden ones included, so the INSERT
                // always has twenty EV values after the four key values.
                for (j = 2; j < grdPendientes.Columns.Count; j++)
                {
                    if (grdPendientes.Rows[i].Cells[j].Value == null)
                    {
                        valor = "";
                    }
                    else
                    {
                        valor = grdPendientes.Rows[i].Cells[j].Value.ToString();
                    }
                    query = query + ", " + SqlStr(valor);
                    if (valor != "")
                    {
                        grabar = true;
                    }
                }
                query += ") ";
                // If the insert fails, the user sees a message and the whole save is rolled back.
                if (grabar && !Init.bd.EjecutarSentencia(query))
                {
                    Init.bd.EjecutarSentencia("ROLLBACK");
                    MessageBox.Show("Error al grabar notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            Init.bd.EjecutarSentencia("COMMIT");

            // The action is logged only when the whole save was committed.
            RegistroAccion("Edición de Notas Parciales por Alumno. Legajo: " + mat + " (" + txtNombre.Text + "). Período: '" +
                periodoCod + "'. Curso '" + curso + "'.");
        }

        /// <summary>
        /// cargar en el combo las descripciones de los períodos de parciales existentes en la sección correspondiente al curso del legajo.
        /// </summary>
        private void CargarPeriodosSeccion()
        {
            // The period is cleared before the DataSource is rebound, because binding fires
            // SelectedValueChanged. With the period empty, that early load exits quickly.
            periodo = "";
            cboPeriodo.DataSource = null;
            cboPeriodo.Items.Clear();
            cboPeriodo.ResetText();
            string query, periodoActual;
            List<RegistroCombo> laLista = new List<RegistroCombo>();

            // cargar los períodos del curso
            query = "SELECT P.P_CODIGO AS CODIGO, P.P_DESCRIP AS DESCRIPCION FROM perxsec P, cursos C ";
            query += "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ORDER BY P.ORDEN ";
            Init.bd.CargarLista(ref laLista, query, true, false);
            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";
            cboPeriodo.DataSource = laLista;

            if (cboPeriodo.Items.Count > 0)
            {
                periodoActual = TraerPeriodoActual();
                // When no period has started yet, the first period in ORDEN order is selected.
                if (periodoActual == "")
                {
                    cboPeriodo.SelectedIndex = 0;
                }
                else
                {
                    cboPeriodo.SelectedValue = periodoActual;
                }
                // The SelectedValue assignment above throws no error for a code that is missing
                // from the list. In that case SelectedValue would be null here.
                periodo = cboPeriodo.SelectedValue.ToString();
            }
            InicializarColumnasGrilla();
        }

        /// <summary>
        /// obtener el código del período de parciales actual.
        /// </summary>
        /// <returns>código del período de parciales actual; cadena vacía si no lo hubiera.</returns>
        private string TraerPeriodoActual()
        {
            MySqlDataReader registro;
            string query, periodo = "";

            query = "SELECT P.P_CODIGO FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ";
            // Dates are compared as yyyyMMdd strings, so FECHA_INI must be stored in that form. A
            // period starting today is not counted as the current one.
            query += "AND P.FECHA_INI < " + SqlStr(DateTime.Today.ToString("yyyyMMdd")) + " ORDER BY P.FECHA_INI DESC LIMIT 1 ";
            registro = Init.bd.consultar(query);
            if (registro.Read())
            {
                periodo = Convert.ToString(registro["P_CODIGO"]);
            }
            registro.Close();
            return periodo;
        }

        /// <summary>
        /// cargar la grilla con las notas parciales del legajo para el período de parciales seleccionado.
        /// </summary>
        /// <param name="mat">matrícula del legajo</param>
        private void CargarNotasParcialesLegajo(string mat)
        {
            // limpiar la grilla primero
            grdPendientes.Rows.Clear();

            if (periodo == "")
            {
                return;
            }

            MySqlDataReader materias, parciales;
            int mCodigo;

            // cargar todas las materias del curso
            string query = "SELECT MC.C_CODIGO, MC.M_CODIGO, M.M_DESCRIP, M.TIPO_MAT, MC.ORDEN FROM MATXCUR MC, ";
            query += "MATERIAS M WHERE M.TIPO_MAT <> 'T' AND MC.M_CODIGO = M.M_CODIGO ";
            query += "AND MC.C_CODIGO = " + SqlStr(curso) + " ORDER BY MC.ORDEN ";
            materias = Init.bd.consultar(query);

            while (materias.Read())
            {
                // Column 0 holds the subject code and column 1 the description, and columns 2 to
                // 21 hold the twenty partial grades EV1 to EV20, so the array length must match
                // the grid's 22 columns.
                object[] registro = new object[22];
                registro[0] = Convert.ToString(materias["M_CODIGO"]);
                registro[1] = Convert.ToString(materias["M_DESCRIP"]);
                mCodigo = Convert.ToInt32(materias["M_CODIGO"]);

                // buscar las notas del alumno para el período
                query = "SELECT EV1, EV2, EV3, EV4, EV5, EV6, EV7, EV8, EV9, EV10, EV11, EV12, ";
                query += "EV13, EV14, EV15, EV16, EV17, EV18, EV19, EV20 FROM parcial ";
                query += "WHERE MATRICULA = " + SqlStr(mat) + " AND CURSO = " + SqlStr(curso) + " AND ";
                query += "M_CODIGO = " + SqlStr(mCodigo.ToString()) + " AND P_CODIGO = " + SqlStr(periodo) + " ";

                // A second reader is used because the subjects reader stays open while this query
                // runs for each subject, so this lookup cannot go through the same reader.
                parciales = Init.bd.consultar2(query);
                if (parciales.Read())
                {
                    for (int i = 0; i < 20; i++)
                    {
                        // Reads by ordinal, so the SELECT list must keep EV1 to EV20 in order.
                        // Database nulls become empty strings here.
                        registro[i + 2] = Convert.ToString(parciales[i]);
                    }
                }
                else
                {
                    // limpiar valores
                    for (int i = 0; i < 20; i++)
                    {
                        // A subject with no saved row for the period still gets a grid row with
                        // empty grades, so every subject of the course can be edited.
                        registro[i + 2] = "";
                    }
                }
                parciales.Close();

                grdPendientes.Rows.Add(registro);
            }
            materias.Close();

            HabilitarBotonesModificacion();
            // This must run after the rows are added. It marks out-of-range values and reformats
            // the loaded numbers the same way cell editing does.
            RevisarValoresGrilla();
        }

        /// <summary>
        /// revisar las notas cargadas en la grilla para evaluar errores o redondeos de los valores.
        /// </summary>
        private void RevisarValoresGrilla()
        {
            for (int i = 0; i < grdPendientes.Rows.Count; i++)
            {
                for (int j = 2; j < (cantCols + 2); j++)
                {
                    if (grdPendientes.Rows[i].Cells[j].Value != null)
                    {
                        string nota = grdPendientes.Rows[i].Cells[j].Value.ToString().Trim();
                        // si es palabra reservada, no se valida nada.
                        if (EsPalabraReservada(nota) || string.IsNullOrEmpty(nota))
                        {
                            continue;
                        }
                        // si es nota numérica validar los límites
                        if (EsNotaNumerica(nota))
                        {
                            // si hay un valor numérico, chequear que esté entre las notas mínima y máxima; sino, generar error
                            float valor = Convert.ToSingle(nota.Replace('.', ','));
                            if (valor < minNota)
                            {
                                grdPendientes.Rows[i].Cells[j].ErrorText = "Valor inferior a la Nota Mínima";
                            }
                            else if (valor > maxNota)
                            {
                                grdPendientes.Rows[i].Cells[j].ErrorText = "Valor superior a la Nota Máxima";
                            }
                            else
                            {
                                // formatear el valor del control
                                if (valor == Math.Ceiling(valor))
                                {
                                    // si el número es entero y el parámetro indica que hay que poner decimales cuando las notas son menores a 10, formatear
                                    // a 2 decimales
                                    if (enteroConDecimales && valor < 10)
                                    {
                                        grdPendientes.Rows[i].Cells[j].Value = valor.ToString("N2");
                                    }
                                    else
                                    {
                                        grdPendientes.Rows[i].Cells[j].Value = valor.ToString("N0");
                                    }
                                }
                                else
                                {
                                    // si el número tiene decimales, dejar 2 decimales
                                    grdPendientes.Rows[i].Cells[j].Value = valor.ToString("N2");
                                }
                                grdPendientes.RefreshEdit();
                            }
                        }
                        else
                        {
                            // si la nota no era numérica y se llegó hasta esta función, o debe ser conceptual o numérica con límites de notas, como no se cumple
                            // ninguna de las 2 condiciones, el valor de la nota no es válido
                            if (tipoNota == 1)
                            {
                                grdPendientes.Rows[i].Cells[j].ErrorText = "Valor no numérico";
                            }
                        }
                    }
                }
            }
        }

        private void habilitarGrilla(bool hab)
        {
            cmdCambiar.Enabled = !hab;
            // Hiding Modificar is the signal that the form is in edit mode, and
            // grdPendientes_CellDoubleClick checks it.
            cmdModificar.Visible = !hab;
            cmdSalir.Visible = !hab;
            cboPeriodo.Enabled = !hab;
            grdPendientes.ReadOnly = !hab;
            // The subject description column stays locked even when the grid becomes editable.
            grdPendientes.Columns[1].ReadOnly = true;
            cmdAUS.Visible = hab;
            cmdEXIM.Visible = hab;
            cmdEXC.Visible = hab;
            cmdEP.Visible = hab;
            cmdLimpiar.Visible = hab;
            cmdAceptar.Visible = hab;
            cmdCancelar.Visible = hab;
        }

        /// <summary>
        /// inicializar la grilla con las columnas visibles que corresponden de acuerdo a la cantidad de notas
        /// de la sección del curso del legajo.
        /// </summary>
        private void InicializarColumnasGrilla()
        {
            MySqlDataReader registro;
            string query, codSeccion = "";

            query = "SELECT S.COLUMNAS_NP, S.S_CODIGO FROM seccion S, cursos C ";
            query += "WHERE S.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ";
            registro = Init.bd.consultar(query);
            if (registro.Read())
            {
                cantCols = Convert.ToInt16(registro["COLUMNAS_NP"]);
                codSeccion = Convert.ToString(registro["S_CODIGO"]);
            }
            registro.Close();
            // Zero columns, or no section row, means all twenty grade columns are shown.
            if (cantCols == 0)
            {
                cantCols = 20;
            }

            // The titles are loaded before the columns are shown. Columns without a row in
            // tit_col_np keep whatever header they already had.
            CargarTitulosColumnasGrilla(codSeccion);

            // hacer visibles las N primeras columnas de notas
            for (int i = 1; i <= cantCols; i++)
            {
                // Grade column number n is grid column n + 1, because column 0 is the code and
                // column 1 the subject. Column 1 therefore maps to index 2.
                grdPendientes.Columns[i + 1].Visible = true;
            }
            // ocultar las columnas que no se van a utilizar
            for (int i = cantCols + 1; i <= 20; i++)
            {
                grdPendientes.Columns[i + 1].Visible = false;
            }

            for (int i = 1; i <= cantCols; i++)
            {
                // The 760 pixels are shared among the visible columns. For example, 8 columns get
                // 95 pixels each, and 20 columns get 38.
                grdPendientes.Columns[i + 1].Width = 760 / cantCols;
            }
        }

        private void CargarTitulosColumnasGrilla(string codSeccion)
        {
            MySqlDataReader titulos;
            int nroCol;

            string query = "SELECT NRO_COL, ABREV FROM tit_col_np WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
            query += "AND NRO_COL <= " + SqlStr(cantCols.ToString()) + " ";
            titulos = Init.bd.consultar(query);

            while (titulos.Read())
            {
                nroCol = Convert.ToInt16(titulos["NRO_COL"]);
                // NRO_COL is assumed to be between 1 and cantCols, which the query limits, so the
                // index stays within the grade columns.
                grdPendientes.Columns[nroCol + 1].HeaderText = Convert.ToString(titulos["ABREV"]);
            }
            titulos.Close();
        }
    }
}
