namespace Secretaría_Alumnos
{
    using FuncionesComunes;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class frmEvalNotasParcCargaCurso : FrmBase
    {
        int codMat = 0;
        string curso;
        string periodo;
        bool enCargaMaterias = false;
        bool enCargaPeriodos = false;
        short tipoNota = 0;
        float minNota = 0;
        float maxNota = 0;
        bool enteroConDecimales = false;
        short ordenAlumnos = 0;
        short cantCols = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cmdSalir;
        private FuncionesComunes.Combo cboMateria;
        private System.Windows.Forms.Label lblMateria;
        private System.Windows.Forms.GroupBox grpFiltros;
        private FuncionesComunes.Combo cboPeriodo;
        private System.Windows.Forms.Label lblPeriodos;
        private System.Windows.Forms.Button cmdCambiar;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.ComboBox cboCurso;
        private System.Windows.Forms.GroupBox grpNotas;
        private System.Windows.Forms.DataGridView grdPendientes;
        private System.Windows.Forms.Button cmdModificar;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdLimpiar;
        private System.Windows.Forms.Button cmdEXC;
        private System.Windows.Forms.Button cmdEXIM;
        private System.Windows.Forms.Button cmdAUS;
        private System.Windows.Forms.ToolTip toolTipNotParCurso;
        private System.Windows.Forms.Button cmdEP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodMat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLegajo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col7;
        private System.Windows.Forms.DataGridViewTextBoxColumn col8;
        private System.Windows.Forms.DataGridViewTextBoxColumn col9;
        private System.Windows.Forms.DataGridViewTextBoxColumn col10;
        private System.Windows.Forms.DataGridViewTextBoxColumn col11;
        private System.Windows.Forms.DataGridViewTextBoxColumn col12;
        private System.Windows.Forms.DataGridViewTextBoxColumn col13;
        private System.Windows.Forms.DataGridViewTextBoxColumn col14;
        private System.Windows.Forms.DataGridViewTextBoxColumn col15;
        private System.Windows.Forms.DataGridViewTextBoxColumn col16;
        private System.Windows.Forms.DataGridViewTextBoxColumn col17;
        private System.Windows.Forms.DataGridViewTextBoxColumn col18;
        private System.Windows.Forms.DataGridViewTextBoxColumn col19;
        private System.Windows.Forms.DataGridViewTextBoxColumn col20;
        private System.Windows.Forms.Button cmdImportarCSV;
        private System.Windows.Forms.Button cmdExportarCSV;

        public frmEvalNotasParcCargaCurso()
        {
            this.InitializeComponent();
        }

        private void frmEvalNotasParcCargaCurso_Load(object sender, EventArgs e)
        {
            this.codMat = 0;
            this.periodo = "";
            this.curso = "";
            // Surname order is the default when ORDENNOTA holds none of 1, 2 or 3. The note
            // settings are loaded before the courses, because binding the courses already triggers
            // a grid load.
            this.ordenAlumnos = 3;
            this.CargarTipoNotas();
            this.CargarCursos();
       }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            this.habilitarGrilla(true);
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.habilitarGrilla(false);
            this.CargarNotasParcialesCurso();
        }

        /// <summary>
        /// Saving only happens when every visible mark passes ValidarDatos. On failure the grid
        /// stays in edit mode with the focus on the first invalid cell.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            //Valida las notas de la grilla
            if (!ValidarDatos())
            {
                return;
            }
            this.GrabarNotasParciales();
            this.habilitarGrilla(false);
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            frmCursosElegir elec = new frmCursosElegir(true, "2100");
            elec.ShowDialog(this);
            elec.Dispose();
            // Init.ultCurso is "" when the picker was closed without a choice, and then the
            // current course is left unchanged.
            if (Init.ultCurso != "")
            {
                this.curso = Init.ultCurso;
                cboCurso.SelectedValue = curso;
            }
        }

        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Está seguro que desea limpiar todas las notas de la materia " +
                "para el Curso y Período seleccionados?", "Confirmar limpiar", MessageBoxButtons.YesNo) ==
                DialogResult.No)
            {
                return;
            }
            // This only blanks the cells. Nothing is deleted from the database until Aceptar saves
            // the grid.
            for (int i = 0; i < grdPendientes.Rows.Count; i++)
            {
                for (int j = 2; j < grdPendientes.Columns.Count; j++)
                {
                    grdPendientes.Rows[i].Cells[j].Value = "";
                    grdPendientes.Rows[i].Cells[j].ErrorText = "";
                }
            }
        }

        /******************* INICIO MANEJO DE ARCHIVOS CSV ***************/

        private void cmdExportarCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Archivo CSV|*.csv";
            sfd.Title = "Guardar como Archivo CSV";
            sfd.ShowDialog();

            if (sfd.FileName != "")
            {
                if (generarCSV(sfd.FileName))
                {
                    MessageBox.Show("Se creó el archivo: " + sfd.FileName + ".", "Exportación finalizada", MessageBoxButtons.OK);
                }
            }
        }

        private void cmdImportarCSV_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string pathImportar = ofd.FileName;
                // Edit mode is turned on before importing, so Cancelar reloads from the database
                // and discards the imported marks.
                this.habilitarGrilla(true);
                int cantImp = importarCSV(pathImportar);
                if (cantImp > 0)
                {
                    RegistroAccion("Importación de Notas Parciales por Curso desde CSV. Materia: '" + cboMateria.Text +
                        "'Período: '" + Convert.ToString(cboPeriodo.SelectedValue) + "'. Curso: '" + curso + "'.");
                    MessageBox.Show("Se importaron correctamente " + cantImp + " notas.\nDebe Aceptar los cambios para que se guarden." +
                        "\nSi cancela, la importación realizada no tendrá efecto.", "Importación finalizada", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("No se pudieron importar notas.\n" + "Verifique el archivo de importación.",
                        "Importación", MessageBoxButtons.OK);
                    this.habilitarGrilla(false);
                }
            }
        }
        /******************* FIN MANEJO DE ARCHIVOS CSV ***************/

        private void cmdAUS_Click(object sender, EventArgs e)
        {
            // Columns 0 and 1 hold the student, so codes are only written into mark cells.
            if (grdPendientes.CurrentCell.ColumnIndex < 2)
            {
                return;
            }
            grdPendientes.CurrentCell.Value = "AUS.";
            grdPendientes.Focus();
        }

        private void cmdEXIM_Click(object sender, EventArgs e)
        {
            if (grdPendientes.CurrentCell.ColumnIndex < 2)
            {
                return;
            }
            grdPendientes.CurrentCell.Value = "EXIM";
            grdPendientes.Focus();
        }

        private void cmdEXC_Click(object sender, EventArgs e)
        {
            if (grdPendientes.CurrentCell.ColumnIndex < 2)
            {
                return;
            }
            grdPendientes.CurrentCell.Value = "EXC.";
            grdPendientes.Focus();
        }

        private void cmdEP_Click(object sender, EventArgs e)
        {
            if (grdPendientes.CurrentCell.ColumnIndex < 2)
            {
                return;
            }
            grdPendientes.CurrentCell.Value = "EP";
            grdPendientes.Focus();
        }

        /// <summary>
        /// Double-clicking a mark cell starts editing only from view mode (Modificar visible) and
        /// never from the name or hidden columns.
        /// </summary>
        private void grdPendientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.cmdModificar.Visible)
            {
                return;
            }
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView != null)
            {
                Point point = dataGridView.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo info = dataGridView.HitTest(point.X, point.Y);
                if ((info.RowIndex >= 0) && (info.ColumnIndex >= 2))
                {
                    this.habilitarGrilla(true);
                }
            }
        }

        private void grdPendientes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (grdPendientes.ReadOnly)
            {
                return;
            }
            //limpia el mensaje de error para que se use el ultimo que salta
            grdPendientes.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
            // With tipoNota 2 no per-cell check runs at all, not even the range check. The error
            // text is cleared before this return so that stale errors do not stay on the cell.
            if (this.tipoNota == 2 || e.RowIndex < 0 || e.ColumnIndex < 2)
            {
                return;
            }
            validarNotaCelda(grdPendientes, e);
        }

        private void cboCurso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                frmCursosElegir elec = new frmCursosElegir(true, "2100");
                elec.ShowDialog(this);
                elec.Dispose();
                if (Init.ultCurso != "")
                {
                    this.curso = Init.ultCurso;
                    cboCurso.SelectedValue = curso;
                }
            }
        }

        /// <summary>
        /// Changing course reloads both subjects and periods, and each of those reloads the grid.
        /// </summary>
        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboCurso.Items.Count > 0)
            {
                curso = cboCurso.SelectedValue.ToString();
                CargarMaterias();
                CargarPeriodosSeccion();
            }
        }

        private void cboPeriodo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.enCargaPeriodos)
            {
                return;
            }
            if (cboPeriodo.Items.Count > 0 && cboPeriodo.SelectedValue != null)
            {
                this.periodo = cboPeriodo.SelectedValue.ToString();
                CargarNotasParcialesCurso();
            }
        }
        private void cboMateria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                frmMateriaElegir elec = new frmMateriaElegir(cboCurso.SelectedValue.ToString());
                elec.ShowDialog(this);
                elec.Dispose();
                if (Init.ultMateria != 0)
                {
                    cboMateria.SelectedValue = Init.ultMateria.ToString();
                }
            }
        }

        private void cboMateria_SelectedValueChanged(object sender, EventArgs e)
        {
            if (enCargaMaterias)
            {
                return;
            }
            if (cboMateria.Items.Count > 0 && cboMateria.SelectedValue != null)
            {
                codMat = Convert.ToInt32(cboMateria.SelectedValue);
                CargarNotasParcialesCurso();
            }
        }

        private void validarNotaCelda(DataGridView grilla, DataGridViewCellValidatingEventArgs e)
        {
            string valida = e.FormattedValue.ToString().Trim();
            if (EsPalabraReservada(valida))
            {
                return;
            }
            if (!String.IsNullOrEmpty(valida))
            {
                if (EsNotaNumerica(valida))
                {
                    // The dot is turned into a comma before converting, so "7.5" and "7,5" both
                    // become 7.5. This assumes the current culture uses the comma as its decimal
                    // separator, and EsNotaNumerica has already accepted the same text.
                    float nota = Convert.ToSingle(valida.Replace('.', ','));
                    if (nota < minNota)
                    {
                        grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Valor inferior a la Nota Mínima";
                        return;
                    }
                    if (nota > maxNota)
                    {
                        grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Valor superior a la Nota Máxima";
                        return;
                    }
                    //se formatea el valor, con 2 decimales para las notas que sean decimal
                    if (nota == Math.Ceiling(nota))
                    {
                        // Whole marks get two decimals only when DECIMAL_ENT is "1" and the mark
                        // is below 10, so 7 shows as "7,00" while 10 stays "10". Keeping 10 as
                        // "10" also keeps the text within the four characters that the columns and
                        // the import accept.
                        if (enteroConDecimales && nota < 10)
                        {
                            grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = nota.ToString("N2");
                        }
                        else
                        {
                            grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = nota.ToString("N0");
                        }
                    }
                    else
                    {
                        grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = nota.ToString("N2");
                    }
                    // The cell may still hold the editing control, so the reformatted value has to
                    // be pushed back into the editor.
                    grilla.RefreshEdit();
                    return;
                }
                // Only tipoNota 1 rejects free text. Any other type accepts non-numeric,
                // non-reserved text as it is.
                if (tipoNota == 1)
                {
                    grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Valor no numérico";
                }
            }
        }

        /// <summary>
        /// Only the cantCols visible mark columns are checked (grid columns 2 to cantCols+1).
        /// Hidden columns are skipped here but GrabarNotasParciales still writes them.
        /// </summary>
        private bool ValidarDatos()
        {
            for (int i = 0; i < grdPendientes.Rows.Count; i++)
            {
                for (int j = 2; j < cantCols + 2; j++)
                {
                    if (grdPendientes.Rows[i].Cells[j].Value != null)
                    {
                        string nota = grdPendientes.Rows[i].Cells[j].Value.ToString().Trim();
                        if (!NotaValida(nota))
                        {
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
        /// An empty text is valid. Each rejection shows its own message box, so ValidarDatos stops
        /// at the first bad cell to show only one message.
        /// </summary>
        private bool NotaValida(string textNota)
        {
            if (!String.IsNullOrEmpty(textNota))
            {
                if (EsPalabraReservada(textNota))
                {
                    return true;
                }
                if (EsNotaNumerica(textNota))
                {
                    float nota = Convert.ToSingle(textNota.Replace('.', ','));
                    if (nota < minNota)
                    {
                        MessageBox.Show("La Grilla contiene Valores inferiores a la Nota Mínima", "Notas inválidas", MessageBoxButtons.OK);
                        return false;
                    }
                    if (nota > maxNota)
                    {
                        MessageBox.Show("La Grilla contiene Valores superiores a la Nota Máxima", "Notas inválidas", MessageBoxButtons.OK);
                        return false;
                    }
                }
                else
                {
                    if (tipoNota == 1)
                    {
                        MessageBox.Show("La Grilla contiene Valores no numéricos", "Notas inválidas", MessageBoxButtons.OK);
                        return false;
                    }
                }
            }
            return true;
        }

        private bool EsNotaNumerica(string nota)
        {
            try
            {
                float.Parse(nota.Replace('.', ','));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The match is exact and case-sensitive, trailing dots included: "AUS" without the dot is
        /// not reserved. These are the same four texts the AUS., EXIM, EXC. and EP buttons write.
        /// </summary>
        private bool EsPalabraReservada(string nota)
        {
            if (nota == "AUS." || nota == "EXIM" || nota == "EXC." || nota == "EP")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the first paramcur row. With TIPONOTA 2 the range is fixed at 0 to 10 and
        /// NOTA_MENOR/NOTA_MAYOR are ignored. With no row, tipoNota stays 0 and min and max stay 0.
        /// </summary>
        private void CargarTipoNotas()
        {
            string strSQL;
            MySqlDataReader myReader;

            strSQL = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR, DECIMAL_ENT, ORDENNOTA FROM paramcur ";
            myReader = Init.bd.consultar(strSQL);
            if (myReader.Read())
            {
                this.tipoNota = Convert.ToInt16(myReader["TIPONOTA"]);
                if (this.tipoNota == 2)
                {
                    minNota = 0;
                    maxNota = 10;
                }
                else
                {
                    minNota = Convert.ToSingle(myReader["NOTA_MENOR"]);
                    maxNota = Convert.ToSingle(myReader["NOTA_MAYOR"]);
                }
                string decEnt = Convert.ToString(myReader["DECIMAL_ENT"]);
                if (decEnt == "1")
                {
                    enteroConDecimales = true;
                }
                decEnt = Convert.ToString(myReader["ORDENNOTA"]);
                if (decEnt == "1")
                {
                    ordenAlumnos = 1;
                }
                if (decEnt == "2")
                {
                    ordenAlumnos = 2;
                }
                if (decEnt == "3")
                {
                    ordenAlumnos = 3;
                }
            }
            myReader.Close();
        }

        /// <summary>
        /// Editing and file exchange need at least one student and a chosen period.
        /// </summary>
        private void HabilitarBotonesModificacion()
        {
            if (grdPendientes.Rows.Count > 0 && periodo != "")
            {
                cmdModificar.Enabled = true;
                cmdExportarCSV.Enabled = true;
                cmdImportarCSV.Enabled = true;
            }
            else
            {
                cmdModificar.Enabled = false;
                cmdExportarCSV.Enabled = false;
                cmdImportarCSV.Enabled = false;
            }
        }

        /// <summary>
        /// The curso, codigo and periodo locals shadow the fields and are read again from the
        /// combos. All rows for course, subject and period are deleted first, then one row is
        /// inserted per student. A student whose twenty cells are all empty ends up with no row in
        /// parcial.
        /// </summary>
        private void GrabarNotasParciales()
        {
            //no pregunta por el año, ya se filtró en la carga
            string strSQL;
            int j, i;
            string matricula;
            string nota;
            string curso;
            int codigo;
            string periodo;

            curso = cboCurso.SelectedValue.ToString();
            codigo = Convert.ToInt32(cboMateria.SelectedValue);
            periodo = cboPeriodo.SelectedValue.ToString();
            strSQL = "DELETE FROM parcial WHERE CURSO = " + SqlStr(curso) + " AND M_CODIGO = " + SqlStr(codigo.ToString()) + " ";
            strSQL = strSQL + "AND P_CODIGO = " + SqlStr(periodo) + " "; 
            Init.bd.EjecutarSentencia("START TRANSACTION");
            if (!Init.bd.EjecutarSentencia(strSQL))
            {
                Init.bd.EjecutarSentencia("ROLLBACK");
                MessageBox.Show("Error al grabar notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            for (i = 0; i < grdPendientes.Rows.Count; i++)
            {
                matricula = grdPendientes.Rows[i].Cells[0].Value.ToString();
                strSQL = "INSERT INTO parcial (MATRICULA, CURSO, M_CODIGO, P_CODIGO, EV1, EV2, EV3, EV4, EV5, EV6, EV7, EV8, EV9, ";
                strSQL = strSQL + "EV10, EV11, EV12, EV13, EV14, EV15, EV16, EV17, EV18, EV19, EV20) VALUES (" + SqlStr(matricula) + ", ";
                strSQL = strSQL + SqlStr(curso) + ", " + SqlStr(codigo.ToString()) + ", " + SqlStr(periodo);
                bool tieneNotas = false;
                // Grid columns 2 to 21 map in order to EV1 to EV20, so the grid must keep exactly
                // twenty mark columns after the two fixed ones.
                for (j = 2; j < grdPendientes.Columns.Count; j++)
                {
                    if (grdPendientes.Rows[i].Cells[j].Value == null)
                    {
                        nota = "";
                    }
                    else
                    {
                        nota = grdPendientes.Rows[i].Cells[j].Value.ToString();
                    }
                    strSQL = strSQL + ", " + SqlStr(nota);
                    if (nota != "")
                    {
                        tieneNotas = true;
                    }
                }
                strSQL = strSQL + ") ";
                if (tieneNotas)
                {
                    if (!Init.bd.EjecutarSentencia(strSQL))
                    {
                        Init.bd.EjecutarSentencia("ROLLBACK");
                        MessageBox.Show("Error al grabar notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }
            Init.bd.EjecutarSentencia("COMMIT");
            // The change is logged once per save, not once per student.
            RegistroAccion("Edición de Notas Parciales por Curso. Materia: '" + cboMateria.Text +
                "'. Período: '" + periodo + "'. Curso '" + curso + "'.");
        }

        /// <summary>
        /// enCargaPeriodos stops the rebinding from triggering a reload while DataSource changes.
        /// The columns are sized for the new course before any period is selected.
        /// </summary>
        private void CargarPeriodosSeccion()
        {
            enCargaPeriodos = true;
            cboPeriodo.DataSource = null;
            cboPeriodo.Items.Clear();
            cboPeriodo.ResetText();
            string strSQL;
            int i;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            strSQL = "SELECT P.P_CODIGO AS CODIGO, P.P_DESCRIP AS DESCRIPCION FROM perxsec P, cursos C ";
            strSQL = strSQL + "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ";
            strSQL = strSQL + "ORDER BY P.ORDEN ";

            Init.bd.CargarLista(ref lista, strSQL, true, false);
            this.cboPeriodo.DisplayMember = "descripcion";
            this.cboPeriodo.ValueMember = "codigo";
            this.cboPeriodo.DataSource = lista;
            enCargaPeriodos = false;
            InicializarColumnasGrilla();
            if (this.periodo != "")
            {
                // Each SelectedIndex change fires cboPeriodo_SelectedValueChanged and reloads the
                // grid. The loop stops at the previously chosen period, so it is kept when
                // switching courses.
                string perAnterior = periodo;
                for (i = 0; i < cboPeriodo.Items.Count; i++)
                {
                    cboPeriodo.SelectedIndex = i;
                    if (Convert.ToString(cboPeriodo.SelectedValue) == perAnterior)
                    {
                        return;
                    }
                }
            }
            // If the previous period is not offered for this course, the current period is used,
            // falling back to the first one in ORDEN order.
            if (cboPeriodo.Items.Count > 0)
            {
                string per = TraerPeriodoActual();
                if (per == "")
                {
                    cboPeriodo.SelectedIndex = 0;
                }
                else
                {
                    cboPeriodo.SelectedValue = per;
                }
                periodo = cboPeriodo.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Returns the period with the latest FECHA_INI strictly before today, or "" when none has
        /// started. The date is compared as a yyyyMMdd string, so, for example, a period starting
        /// today is not yet current.
        /// </summary>
        private string TraerPeriodoActual()
        {
            MySqlDataReader myReader;
            string periodo;
            string strSQL;

            periodo = "";
            strSQL = "SELECT P.P_CODIGO FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ";
            strSQL = strSQL + "AND P.FECHA_INI < " + SqlStr(DateTime.Today.ToString("yyyyMMdd")) + " ORDER BY P.FECHA_INI DESC LIMIT 1 ";
            myReader = Init.bd.consultar(strSQL);
            if (myReader.Read())
            {
                periodo = Convert.ToString(myReader["P_CODIGO"]);
            }
            myReader.Close();
            return periodo;
        }

        /// <summary>
        /// Students are current enrolments only: FECHA_EGR is null and the plan differs from the
        /// enrolment-only plan. The sort order comes from ORDENNOTA (1 = by SEXO ascending, 2 = by
        /// SEXO descending, 3 = surname and name).
        /// </summary>
        private void CargarNotasParcialesCurso()
        {
            grdPendientes.Rows.Clear();
            if (periodo == "")
            {
                return;
            }
            string strSQL, strSQLMatricula;
            MySqlDataReader myReader, dr;
            strSQL = "SELECT MATRICULA, NOMBRE, APELLIDO FROM legajos WHERE (FECHA_EGR IS NULL) ";
            strSQL = strSQL + "AND CURSO = " + SqlStr(curso) + " ";
            strSQL = strSQL + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            if (ordenAlumnos == 1)
            {
                strSQL += "ORDER BY SEXO, APELLIDO, NOMBRE ";
            }
            if (ordenAlumnos == 2)
            {
                strSQL += "ORDER BY SEXO DESC, APELLIDO, NOMBRE ";
            }
            if (ordenAlumnos == 3)
            {
                strSQL += "ORDER BY APELLIDO, NOMBRE ";
            }

            myReader = Init.bd.consultar(strSQL);
            while (myReader.Read())
            {
                string legajo;
                // The row array holds 22 cells: hidden matricula, display name "Apellido, Nombre",
                // then EV1 to EV20.
                object[] values = new object[22];
                int i;
                legajo = Convert.ToString(myReader["MATRICULA"]);
                values[0] = Convert.ToString(myReader["MATRICULA"]);
                values[1] = Convert.ToString(myReader["APELLIDO"]) + ", " + Convert.ToString(myReader["NOMBRE"]);
                strSQL = "SELECT EV1, EV2, EV3, EV4, EV5, EV6, EV7, EV8, EV9, EV10, EV11, EV12, ";
                strSQL += "EV13, EV14, EV15, EV16, EV17, EV18, EV19, EV20 FROM parcial ";

                strSQLMatricula = strSQL + "WHERE MATRICULA = " + SqlStr(legajo) + " AND CURSO = " + SqlStr(curso) + " AND ";
                strSQL = strSQLMatricula + "M_CODIGO = " + SqlStr(codMat.ToString()) + " AND P_CODIGO = " + SqlStr(periodo) + " ";
                // A second reader is used because myReader is still open over the student list
                // while each student's marks are read.
                dr = Init.bd.consultar2(strSQL);
                if (dr.Read())
                {
                    for (i = 0; i < 20; i++)
                    {
                        values[i + 2] = Convert.ToString(dr[i]);
                    }
                }
                else
                {
                    for (i = 0; i < 20; i++)
                    {
                        values[i + 2] = "";
                    }
                }
                dr.Close();
                grdPendientes.Rows.Add(values);
            }
            myReader.Close();
            HabilitarBotonesModificacion();
            // Marks loaded from the database are reformatted and flagged with the same rules as
            // typed input, so out-of-range stored values show an error icon instead of blocking
            // the load.
            RevisarValoresGrilla();
        }

        private void RevisarValoresGrilla()
        {
            for (int i = 0; i < grdPendientes.Rows.Count; i++)
            {
                for (int j = 2; j < cantCols + 2; j++)
                {
                    if (grdPendientes.Rows[i].Cells[j].Value != null)
                    {
                        string valida = grdPendientes.Rows[i].Cells[j].Value.ToString().Trim();
                        if (!EsPalabraReservada(valida) && !String.IsNullOrEmpty(valida))
                        {
                            if (EsNotaNumerica(valida))
                            {
                                float nota = Convert.ToSingle(valida.Replace('.', ','));
                                if (nota < minNota)
                                {
                                    grdPendientes.Rows[i].Cells[j].ErrorText = "Valor inferior a la Nota Mínima";
                                }
                                else
                                {
                                    if (nota > maxNota)
                                    {
                                        grdPendientes.Rows[i].Cells[j].ErrorText = "Valor superior a la Nota Máxima";
                                    }
                                    else
                                    {
                                        //se formatea el valor, con 2 decimales para las notas que sean decimal
                                        if (nota == Math.Ceiling(nota))
                                        {
                                            if (enteroConDecimales && nota < 10)
                                            {
                                                grdPendientes.Rows[i].Cells[j].Value = nota.ToString("N2");
                                            }
                                            else
                                            {
                                                grdPendientes.Rows[i].Cells[j].Value = nota.ToString("N0");
                                            }
                                        }
                                        else
                                        {
                                            grdPendientes.Rows[i].Cells[j].Value = nota.ToString("N2");
                                        }
                                        grdPendientes.RefreshEdit();
                                    }
                                }
                            }
                            else
                            {
                                if (tipoNota == 1)
                                {
                                    grdPendientes.Rows[i].Cells[j].ErrorText = "Valor no numérico";
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This works the same way as CargarPeriodosSeccion: enCargaMaterias suppresses reloads
        /// during rebinding. The previously chosen subject is kept when the new course also has it;
        /// otherwise the first subject by ORDEN is chosen.
        /// </summary>
        private void CargarMaterias()
        {
            string strSQL;
            int i;
            List<RegistroCombo> lista = new List<RegistroCombo>();
            enCargaMaterias = true;
            cboMateria.DataSource = null;
            cboMateria.Items.Clear();
            cboMateria.ResetText();
            strSQL = "SELECT MC.M_CODIGO AS CODIGO, M.M_DESCRIP AS DESCRIPCION FROM matxcur MC, materias M ";
            strSQL = strSQL + "WHERE MC.M_CODIGO = M.M_CODIGO AND MC.C_CODIGO = " + SqlStr(curso) + " ";
            strSQL = strSQL + "ORDER BY MC.ORDEN ";
            
            Init.bd.CargarLista(ref lista, strSQL, true, false);
            this.cboMateria.DisplayMember = "descripcion";
            this.cboMateria.ValueMember = "codigo";
            this.cboMateria.DataSource = lista;
            enCargaMaterias = false;
            if (codMat != 0)
            {
                int matAnterior = codMat;
                for (i = 0; i < cboMateria.Items.Count; i++)
                {
                    cboMateria.SelectedIndex = i;
                    if (Convert.ToInt32(cboMateria.SelectedValue) == matAnterior)
                    {
                        return;
                    }
                }
            }
            if (cboMateria.Items.Count > 0)
            {
                cboMateria.SelectedIndex = 0;
                codMat = Convert.ToInt32(cboMateria.SelectedValue);
            }
        }

        /// <summary>
        /// hab true puts the screen in edit mode: the filters, exit and file buttons are locked and
        /// the code buttons, Limpiar, Aceptar and Cancelar are shown.
        /// </summary>
        private void habilitarGrilla(bool hab)
        {
            cmdCambiar.Enabled = !hab;
            cmdModificar.Visible = !hab;
            cmdImportarCSV.Visible = !hab;
            cmdExportarCSV.Visible = !hab;
            cmdSalir.Visible = !hab;
            cboCurso.Enabled = !hab;
            cboPeriodo.Enabled = !hab;
            cboMateria.Enabled = !hab;
            grdPendientes.ReadOnly = !hab;
            // The name column is forced read-only again after the grid-wide ReadOnly change, so it
            // can never be edited.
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
        /// ADMIN and SOPORTE see every course that has periods, a section, subjects and current
        /// students. Other users additionally need a permisosxcurso row for menu "2100", the same
        /// code passed to frmCursosElegir.
        /// </summary>
        private void CargarCursos()
        {
            string strSQL;
            List<RegistroCombo> lista = new List<RegistroCombo>();
            if (Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "SOPORTE")
            {
                strSQL = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
                strSQL = strSQL + "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                strSQL = strSQL + "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                strSQL = strSQL + "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                strSQL = strSQL + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                strSQL = strSQL + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                strSQL = strSQL + "ORDER BY C.C_CODIGO ";
            }
            else
            {
                strSQL = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C WHERE ";
                strSQL = strSQL + "C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                strSQL = strSQL + "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                strSQL = strSQL + "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                strSQL = strSQL + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                strSQL = strSQL + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                strSQL = strSQL + "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE C.C_CODIGO = PC.pcu_Curso ";
                strSQL = strSQL + "AND PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " AND PC.pcu_Menu = " + SqlStr("2100") + ") ";
                strSQL = strSQL + "ORDER BY C.C_CODIGO ";
            }

            Init.bd.CargarLista(ref lista, strSQL, true, false);
            this.cboCurso.DisplayMember = "descripcion";
            this.cboCurso.ValueMember = "codigo";      
            this.cboCurso.DataSource = lista;
        }

        /// <summary>
        /// COLUMNAS_NP gives how many mark columns the course's section uses. A missing row or 0
        /// means all 20.
        /// </summary>
        private void InicializarColumnasGrilla()
        {
            MySqlDataReader myReader;
            string strSQL;
            string seccion = "";

            strSQL = "SELECT S.COLUMNAS_NP, S.S_CODIGO FROM seccion S, cursos C ";
            strSQL = strSQL + "WHERE S.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ";
            myReader = Init.bd.consultar(strSQL);
            if (myReader.Read())
            {
                cantCols = Convert.ToInt16(myReader["COLUMNAS_NP"]);
                seccion = Convert.ToString(myReader["S_CODIGO"]);
            }
            myReader.Close();
            if (cantCols == 0)
            {
                cantCols = 20; //default si no hay valor para la seccion
            }
            CargarTitulosColumnasGrilla(seccion);
            for (int i = 1; i <= cantCols; i++)
            {
                grdPendientes.Columns[i + 1].Visible = true;
            }
            for (int i = cantCols + 1; i <= 20; i++)
            {
                grdPendientes.Columns[i + 1].Visible = false;
            }
            //Seteo los anchos de las columnas, de acuerdo a la cantidad tiene
            for (int i = 1; i <= cantCols; i++)
            {
                // The 760 pixels are shared among the visible mark columns: 20 columns give 38
                // each, 8 give 95. Integer division drops the remainder.
                grdPendientes.Columns[i + 1].Width = 760 / cantCols;
            }
        }

        /// <summary>
        /// NRO_COL n titles grid column n+1, so NRO_COL 1 is the first mark column. nroCol stays 0
        /// only when no title row exists, and then plain numbers 1 to 20 are used.
        /// </summary>
        private void CargarTitulosColumnasGrilla(string codSeccion)
        {
            MySqlDataReader myReader;
            string strSQL;
            short nroCol = 0;

            strSQL = "SELECT NRO_COL, ABREV FROM tit_col_np WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
            strSQL = strSQL + "AND NRO_COL <= " + SqlStr(this.cantCols.ToString()) + " ";
            myReader = Init.bd.consultar(strSQL);
            while (myReader.Read())
            {
                nroCol = Convert.ToInt16(myReader["NRO_COL"]);
                grdPendientes.Columns[nroCol + 1].HeaderText = Convert.ToString(myReader["ABREV"]);
            }
            myReader.Close();
            if (nroCol == 0)
            {
                for (int i = 1; i <= 20; i++)
                {
                    grdPendientes.Columns[i + 1].HeaderText = i.ToString();
                }
            }
        }

        /// <summary>
        /// Returns false without writing a header when the grid has no rows. The file is still
        /// created or truncated by the StreamWriter in that case. The separator is ';' to match
        /// importarCSV.
        /// </summary>
        private bool generarCSV(string rutaArchSalida)
        {
            string strLn;
            string delim;
            string strLegajo;
            string strAlumno;

            //codificación del archivo
            StreamWriter archivo = new StreamWriter(rutaArchSalida, false, Encoding.UTF8);
            delim = ";";

            if (grdPendientes.RowCount > 0)
            {
                //Guarda la cabecera
                strLn = "Legajo" + delim + "Alumno";
                for (int j = 1; j <= 20; j++)
                {
                    strLn = strLn + delim + "Nota" + j.ToString("00");
                }
                archivo.Write(strLn);
                archivo.WriteLine();

                for (int i = 0; i < grdPendientes.Rows.Count; i++)
                {
                    //guarda la fila
                    strLegajo = grdPendientes.Rows[i].Cells[0].Value.ToString();
                    strAlumno = grdPendientes.Rows[i].Cells[1].Value.ToString();
                    strLn = strLegajo.Trim() + delim + strAlumno;
                    for (int j = 2; j < grdPendientes.Columns.Count; j++)
                    {
                        strLn = strLn + delim + Convert.ToString(grdPendientes.Rows[i].Cells[j].Value);
                    }

                    archivo.Write(strLn);
                    archivo.WriteLine();
                }
                archivo.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fields are split on ';'. The first field must match a grid matricula after trimming. CSV
        /// field j goes into grid column j, so the file keeps the export layout: matricula, name,
        /// then marks. The header line matches no student, so it is skipped.
        /// </summary>
        private int importarCSV(string rutaArchEntrada)
        {
            string strLn;
            string legajo;
            string notaCsv;
            int cantNotasImpo = 0;

            StreamReader strReader = new StreamReader(rutaArchEntrada);
            try
            {
                string[] valores;
                while (!strReader.EndOfStream)
                {
                    strLn = strReader.ReadLine();
                    //Lee los valores de la linea del csv
                    valores = strLn.Split(';');
                    legajo = valores[0].ToString();
                    
                    //si es el registro de cabecera no guarda las columnas, pues no toca los códigos de materias
                    //La cabecera no tiene dato legajo de alumno

                    //Guarda las notas
                    for (int j = 2; j < valores.LongLength; j++)
                    {
                        notaCsv = valores[j].ToString();
                        // Empty fields and values longer than four characters are skipped, which
                        // matches the MaxInputLength of the mark columns.
                        if (notaCsv != "" && notaCsv.Length <= 4)
                        {
                            //Busca el alumno y la nota en la grilla para guardarla
                            for (int i = 0; i < grdPendientes.Rows.Count; i++)
                            {
                                string legajoGrilla;
                                
                                legajoGrilla = grdPendientes.Rows[i].Cells[0].Value.ToString();
                                if (legajo == legajoGrilla.Trim())
                                {
                                    grdPendientes.Rows[i].Cells[j].Value = notaCsv;
                                    // The count is of cells set, not of students.
                                    cantNotasImpo++;
                                    // Setting i past the end stops the search once the student is
                                    // found, so duplicate matriculas in the grid only receive the
                                    // first match.
                                    i = grdPendientes.Rows.Count;  //para que busque el siguiente legajo
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                if (strReader != null)
                {
                    strReader.Dispose();
                }
            }
            // Imported text is only checked and formatted here. It is not validated until Aceptar
            // runs ValidarDatos.
            if (cantNotasImpo > 0)
            {
                RevisarValoresGrilla();
            }
            return (cantNotasImpo);
        }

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cboMateria = new FuncionesComunes.Combo();
            this.lblMateria = new System.Windows.Forms.Label();
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cboPeriodo = new FuncionesComunes.Combo();
            this.lblPeriodos = new System.Windows.Forms.Label();
            this.cmdCambiar = new System.Windows.Forms.Button();
            this.lblCurso = new System.Windows.Forms.Label();
            this.grpNotas = new System.Windows.Forms.GroupBox();
            this.grdPendientes = new System.Windows.Forms.DataGridView();
            this.colCodMat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLegajo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdLimpiar = new System.Windows.Forms.Button();
            this.cmdEXC = new System.Windows.Forms.Button();
            this.cmdEXIM = new System.Windows.Forms.Button();
            this.cmdAUS = new System.Windows.Forms.Button();
            this.cmdEP = new System.Windows.Forms.Button();
            this.toolTipNotParCurso = new System.Windows.Forms.ToolTip(this.components);
            this.cmdImportarCSV = new System.Windows.Forms.Button();
            this.cmdExportarCSV = new System.Windows.Forms.Button();
            this.grpFiltros.SuspendLayout();
            this.grpNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPendientes)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(956, 549);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 15;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cboMateria
            // 
            this.cboMateria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMateria.FormattingEnabled = true;
            this.cboMateria.Location = new System.Drawing.Point(86, 46);
            this.cboMateria.Name = "cboMateria";
            this.cboMateria.Size = new System.Drawing.Size(272, 21);
            this.cboMateria.TabIndex = 4;
            this.cboMateria.SelectedValueChanged += new System.EventHandler(this.cboMateria_SelectedValueChanged);
            this.cboMateria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboMateria_KeyDown);
            // 
            // lblMateria
            // 
            this.lblMateria.AutoSize = true;
            this.lblMateria.Location = new System.Drawing.Point(27, 49);
            this.lblMateria.Name = "lblMateria";
            this.lblMateria.Size = new System.Drawing.Size(45, 13);
            this.lblMateria.TabIndex = 24;
            this.lblMateria.Text = "Materia:";
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.cboCurso);
            this.grpFiltros.Controls.Add(this.cboPeriodo);
            this.grpFiltros.Controls.Add(this.cboMateria);
            this.grpFiltros.Controls.Add(this.lblPeriodos);
            this.grpFiltros.Controls.Add(this.lblMateria);
            this.grpFiltros.Controls.Add(this.cmdCambiar);
            this.grpFiltros.Controls.Add(this.lblCurso);
            this.grpFiltros.Location = new System.Drawing.Point(6, 6);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(629, 105);
            this.grpFiltros.TabIndex = 0;
            this.grpFiltros.TabStop = false;
            this.grpFiltros.Text = "Selección de Curso - Materia";
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(86, 19);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(272, 21);
            this.cboCurso.TabIndex = 2;
            this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
            this.cboCurso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCurso_KeyDown);
            // 
            // cboPeriodo
            // 
            this.cboPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodo.FormattingEnabled = true;
            this.cboPeriodo.Location = new System.Drawing.Point(86, 73);
            this.cboPeriodo.Name = "cboPeriodo";
            this.cboPeriodo.Size = new System.Drawing.Size(180, 21);
            this.cboPeriodo.TabIndex = 5;
            this.cboPeriodo.SelectedValueChanged += new System.EventHandler(this.cboPeriodo_SelectedValueChanged);
            // 
            // lblPeriodos
            // 
            this.lblPeriodos.AutoSize = true;
            this.lblPeriodos.Location = new System.Drawing.Point(27, 76);
            this.lblPeriodos.Name = "lblPeriodos";
            this.lblPeriodos.Size = new System.Drawing.Size(48, 13);
            this.lblPeriodos.TabIndex = 13;
            this.lblPeriodos.Text = "Período:";
            // 
            // cmdCambiar
            // 
            this.cmdCambiar.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiar.Location = new System.Drawing.Point(406, 19);
            this.cmdCambiar.Name = "cmdCambiar";
            this.cmdCambiar.Size = new System.Drawing.Size(109, 32);
            this.cmdCambiar.TabIndex = 3;
            this.cmdCambiar.Text = "Buscar Curso";
            this.cmdCambiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiar.UseVisualStyleBackColor = true;
            this.cmdCambiar.Click += new System.EventHandler(this.cmdCambiar_Click);
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(27, 22);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // grpNotas
            // 
            this.grpNotas.Controls.Add(this.grdPendientes);
            this.grpNotas.Location = new System.Drawing.Point(6, 117);
            this.grpNotas.Name = "grpNotas";
            this.grpNotas.Size = new System.Drawing.Size(1032, 426);
            this.grpNotas.TabIndex = 1;
            this.grpNotas.TabStop = false;
            this.grpNotas.Text = "Notas Parciales";
            // 
            // grdPendientes
            // 
            this.grdPendientes.AllowUserToAddRows = false;
            this.grdPendientes.AllowUserToDeleteRows = false;
            this.grdPendientes.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdPendientes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdPendientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPendientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPendientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodMat,
            this.colLegajo,
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7,
            this.col8,
            this.col9,
            this.col10,
            this.col11,
            this.col12,
            this.col13,
            this.col14,
            this.col15,
            this.col16,
            this.col17,
            this.col18,
            this.col19,
            this.col20});
            this.grdPendientes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdPendientes.Location = new System.Drawing.Point(6, 19);
            this.grdPendientes.MultiSelect = false;
            this.grdPendientes.Name = "grdPendientes";
            this.grdPendientes.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPendientes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPendientes.RowHeadersVisible = false;
            this.grdPendientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdPendientes.Size = new System.Drawing.Size(1017, 396);
            this.grdPendientes.TabIndex = 6;
            this.grdPendientes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPendientes_CellDoubleClick);
            this.grdPendientes.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdPendientes_CellValidating);
            // 
            // colCodMat
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCodMat.DefaultCellStyle = dataGridViewCellStyle4;
            this.colCodMat.HeaderText = "Cod";
            this.colCodMat.Name = "colCodMat";
            this.colCodMat.ReadOnly = true;
            this.colCodMat.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCodMat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCodMat.Visible = false;
            this.colCodMat.Width = 50;
            // 
            // colLegajo
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colLegajo.DefaultCellStyle = dataGridViewCellStyle5;
            this.colLegajo.HeaderText = "Alumno";
            this.colLegajo.Name = "colLegajo";
            this.colLegajo.ReadOnly = true;
            this.colLegajo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLegajo.Width = 230;
            // 
            // col1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col1.DefaultCellStyle = dataGridViewCellStyle6;
            this.col1.HeaderText = "1 ";
            this.col1.MaxInputLength = 4;
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col1.Width = 38;
            // 
            // col2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col2.DefaultCellStyle = dataGridViewCellStyle7;
            this.col2.HeaderText = "2 ";
            this.col2.MaxInputLength = 4;
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col2.Width = 38;
            // 
            // col3
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col3.DefaultCellStyle = dataGridViewCellStyle8;
            this.col3.HeaderText = "3 ";
            this.col3.MaxInputLength = 4;
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col3.Width = 38;
            // 
            // col4
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col4.DefaultCellStyle = dataGridViewCellStyle9;
            this.col4.HeaderText = "4 ";
            this.col4.MaxInputLength = 4;
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col4.Width = 38;
            // 
            // col5
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col5.DefaultCellStyle = dataGridViewCellStyle10;
            this.col5.HeaderText = "5 ";
            this.col5.MaxInputLength = 4;
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col5.Width = 38;
            // 
            // col6
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col6.DefaultCellStyle = dataGridViewCellStyle11;
            this.col6.HeaderText = "6 ";
            this.col6.MaxInputLength = 4;
            this.col6.Name = "col6";
            this.col6.ReadOnly = true;
            this.col6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col6.Width = 38;
            // 
            // col7
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col7.DefaultCellStyle = dataGridViewCellStyle12;
            this.col7.HeaderText = "7 ";
            this.col7.MaxInputLength = 4;
            this.col7.Name = "col7";
            this.col7.ReadOnly = true;
            this.col7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col7.Width = 38;
            // 
            // col8
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col8.DefaultCellStyle = dataGridViewCellStyle13;
            this.col8.HeaderText = "8 ";
            this.col8.MaxInputLength = 4;
            this.col8.Name = "col8";
            this.col8.ReadOnly = true;
            this.col8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col8.Width = 38;
            // 
            // col9
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col9.DefaultCellStyle = dataGridViewCellStyle14;
            this.col9.HeaderText = "9 ";
            this.col9.MaxInputLength = 4;
            this.col9.Name = "col9";
            this.col9.ReadOnly = true;
            this.col9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col9.Width = 38;
            // 
            // col10
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col10.DefaultCellStyle = dataGridViewCellStyle15;
            this.col10.HeaderText = "10";
            this.col10.MaxInputLength = 4;
            this.col10.Name = "col10";
            this.col10.ReadOnly = true;
            this.col10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col10.Width = 38;
            // 
            // col11
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col11.DefaultCellStyle = dataGridViewCellStyle16;
            this.col11.HeaderText = "11";
            this.col11.MaxInputLength = 4;
            this.col11.Name = "col11";
            this.col11.ReadOnly = true;
            this.col11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col11.Width = 38;
            // 
            // col12
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col12.DefaultCellStyle = dataGridViewCellStyle17;
            this.col12.HeaderText = "12";
            this.col12.MaxInputLength = 4;
            this.col12.Name = "col12";
            this.col12.ReadOnly = true;
            this.col12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col12.Width = 38;
            // 
            // col13
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col13.DefaultCellStyle = dataGridViewCellStyle18;
            this.col13.HeaderText = "13";
            this.col13.MaxInputLength = 4;
            this.col13.Name = "col13";
            this.col13.ReadOnly = true;
            this.col13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col13.Width = 38;
            // 
            // col14
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col14.DefaultCellStyle = dataGridViewCellStyle19;
            this.col14.HeaderText = "14";
            this.col14.MaxInputLength = 4;
            this.col14.Name = "col14";
            this.col14.ReadOnly = true;
            this.col14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col14.Width = 38;
            // 
            // col15
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col15.DefaultCellStyle = dataGridViewCellStyle20;
            this.col15.HeaderText = "15";
            this.col15.MaxInputLength = 4;
            this.col15.Name = "col15";
            this.col15.ReadOnly = true;
            this.col15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col15.Width = 38;
            // 
            // col16
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col16.DefaultCellStyle = dataGridViewCellStyle21;
            this.col16.HeaderText = "16";
            this.col16.MaxInputLength = 4;
            this.col16.Name = "col16";
            this.col16.ReadOnly = true;
            this.col16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col16.Width = 38;
            // 
            // col17
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col17.DefaultCellStyle = dataGridViewCellStyle22;
            this.col17.HeaderText = "17";
            this.col17.MaxInputLength = 4;
            this.col17.Name = "col17";
            this.col17.ReadOnly = true;
            this.col17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col17.Width = 38;
            // 
            // col18
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col18.DefaultCellStyle = dataGridViewCellStyle23;
            this.col18.HeaderText = "18";
            this.col18.MaxInputLength = 4;
            this.col18.Name = "col18";
            this.col18.ReadOnly = true;
            this.col18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col18.Width = 38;
            // 
            // col19
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col19.DefaultCellStyle = dataGridViewCellStyle24;
            this.col19.HeaderText = "19";
            this.col19.MaxInputLength = 4;
            this.col19.Name = "col19";
            this.col19.ReadOnly = true;
            this.col19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col19.Width = 38;
            // 
            // col20
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col20.DefaultCellStyle = dataGridViewCellStyle25;
            this.col20.HeaderText = "20";
            this.col20.MaxInputLength = 4;
            this.col20.Name = "col20";
            this.col20.ReadOnly = true;
            this.col20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col20.Width = 38;
            // 
            // cmdModificar
            // 
            this.cmdModificar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
            this.cmdModificar.Location = new System.Drawing.Point(6, 549);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(82, 32);
            this.cmdModificar.TabIndex = 7;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(868, 549);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 15;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Visible = false;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(956, 549);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(82, 32);
            this.cmdCancelar.TabIndex = 16;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Visible = false;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdLimpiar.Location = new System.Drawing.Point(758, 549);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(104, 32);
            this.cmdLimpiar.TabIndex = 14;
            this.cmdLimpiar.Text = "Limpiar Notas";
            this.cmdLimpiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdLimpiar.UseVisualStyleBackColor = true;
            this.cmdLimpiar.Visible = false;
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdEXC
            // 
            this.cmdEXC.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdEXC.Location = new System.Drawing.Point(148, 549);
            this.cmdEXC.Name = "cmdEXC";
            this.cmdEXC.Size = new System.Drawing.Size(65, 32);
            this.cmdEXC.TabIndex = 12;
            this.cmdEXC.Text = "EXC.";
            this.cmdEXC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipNotParCurso.SetToolTip(this.cmdEXC, "Exceptuado");
            this.cmdEXC.UseVisualStyleBackColor = true;
            this.cmdEXC.Visible = false;
            this.cmdEXC.Click += new System.EventHandler(this.cmdEXC_Click);
            // 
            // cmdEXIM
            // 
            this.cmdEXIM.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdEXIM.Location = new System.Drawing.Point(77, 549);
            this.cmdEXIM.Name = "cmdEXIM";
            this.cmdEXIM.Size = new System.Drawing.Size(65, 32);
            this.cmdEXIM.TabIndex = 11;
            this.cmdEXIM.Text = "EXIM";
            this.cmdEXIM.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipNotParCurso.SetToolTip(this.cmdEXIM, "Eximido");
            this.cmdEXIM.UseVisualStyleBackColor = true;
            this.cmdEXIM.Visible = false;
            this.cmdEXIM.Click += new System.EventHandler(this.cmdEXIM_Click);
            // 
            // cmdAUS
            // 
            this.cmdAUS.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdAUS.Location = new System.Drawing.Point(6, 549);
            this.cmdAUS.Name = "cmdAUS";
            this.cmdAUS.Size = new System.Drawing.Size(65, 32);
            this.cmdAUS.TabIndex = 10;
            this.cmdAUS.Text = "AUS.";
            this.cmdAUS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipNotParCurso.SetToolTip(this.cmdAUS, "Ausente");
            this.cmdAUS.UseVisualStyleBackColor = true;
            this.cmdAUS.Visible = false;
            this.cmdAUS.Click += new System.EventHandler(this.cmdAUS_Click);
            // 
            // cmdEP
            // 
            this.cmdEP.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdEP.Location = new System.Drawing.Point(219, 549);
            this.cmdEP.Name = "cmdEP";
            this.cmdEP.Size = new System.Drawing.Size(65, 32);
            this.cmdEP.TabIndex = 13;
            this.cmdEP.Text = "EP";
            this.cmdEP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipNotParCurso.SetToolTip(this.cmdEP, "En Proceso");
            this.cmdEP.UseVisualStyleBackColor = true;
            this.cmdEP.Visible = false;
            this.cmdEP.Click += new System.EventHandler(this.cmdEP_Click);
            // 
            // cmdImportarCSV
            // 
            this.cmdImportarCSV.Enabled = false;
            this.cmdImportarCSV.Image = global::Secretaría_Alumnos.Properties.Resources.icons8_import_csv_24;
            this.cmdImportarCSV.Location = new System.Drawing.Point(182, 549);
            this.cmdImportarCSV.Name = "cmdImportarCSV";
            this.cmdImportarCSV.Size = new System.Drawing.Size(82, 32);
            this.cmdImportarCSV.TabIndex = 9;
            this.cmdImportarCSV.Text = "Importar";
            this.cmdImportarCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImportarCSV.UseVisualStyleBackColor = true;
            this.cmdImportarCSV.Click += new System.EventHandler(this.cmdImportarCSV_Click);
            // 
            // cmdExportarCSV
            // 
            this.cmdExportarCSV.Enabled = false;
            this.cmdExportarCSV.Image = global::Secretaría_Alumnos.Properties.Resources.icons8_export_csv_24;
            this.cmdExportarCSV.Location = new System.Drawing.Point(94, 549);
            this.cmdExportarCSV.Name = "cmdExportarCSV";
            this.cmdExportarCSV.Size = new System.Drawing.Size(82, 32);
            this.cmdExportarCSV.TabIndex = 8;
            this.cmdExportarCSV.Text = "Exportar";
            this.cmdExportarCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdExportarCSV.UseVisualStyleBackColor = true;
            this.cmdExportarCSV.Click += new System.EventHandler(this.cmdExportarCSV_Click);
            // 
            // frmEvalNotasParcCargaCurso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(1046, 587);
            this.ControlBox = false;
            this.Controls.Add(this.cmdImportarCSV);
            this.Controls.Add(this.cmdExportarCSV);
            this.Controls.Add(this.cmdEP);
            this.Controls.Add(this.cmdEXC);
            this.Controls.Add(this.cmdEXIM);
            this.Controls.Add(this.cmdAUS);
            this.Controls.Add(this.cmdLimpiar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdModificar);
            this.Controls.Add(this.grpNotas);
            this.Controls.Add(this.grpFiltros);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEvalNotasParcCargaCurso";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carga de Notas Parciales por Curso";
            this.Load += new System.EventHandler(this.frmEvalNotasParcCargaCurso_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPendientes)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
