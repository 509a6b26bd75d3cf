/*
 * Shows one student's final grades per subject and period in a grid, lets the user edit them, and
 * writes them back to the evalua table. On load the grading rules (type, lowest and highest grade,
 * decimal display) are read once from paramcur. Picking a student with the search button or F3
 * fills the header boxes, then turns the course's periods into grid columns, then loads the stored
 * grades, in that order, because loading reads the period codes from the column headers.
 * habilitarGrilla switches between viewing and editing. Aceptar checks every grade cell, then
 * deletes the student's rows for the course and inserts one row per filled cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmEvalNotasFinCargaAlum : FrmBase
    {
        /// <summary>
        /// mat is the chosen student's MATRICULA and curso the course code read from legajos; both
        /// are part of the key in every query and in the delete on save.
        /// </summary>
        private String mat, curso;
        /// <summary>
        /// Count of period columns in use, starting at grid column 2; loading and saving loop over
        /// exactly this many columns.
        /// </summary>
        private int cantPer;
        private Int16 tipoNota;   //1 = Numerica //2 = Conceptual   //Por ahora no debería haber tipo 2
        /// <summary>
        /// Allowed grade range; cell checks, the check before saving and the check after loading
        /// all compare against it.
        /// </summary>
        private Single minNota, maxNota;
        /// <summary>
        /// When true, whole grades below 10 are shown with two decimals instead of none.
        /// </summary>
        private Boolean enteroConDecimales;

        public frmEvalNotasFinCargaAlum()
        {
            InitializeComponent();
            cantPer = 0;
            enteroConDecimales = false;
        }
   

        private void frmEvalNotasFinCargaAlum_Load(object sender, EventArgs e)
        {
            // Grade rules must be known before any grades are loaded or checked.
            CargarTipoNotas();
        }


        private void frmEvalNotasFinCargaAlum_KeyDown(object sender, KeyEventArgs e)
        {
            // cmdCambiar is disabled while editing, so F3 cannot swap the student in the middle of
            // an edit.
            if (cmdCambiar.Enabled == false) return;

            if (e.KeyCode == Keys.F3)
            {
                var frmLegajos = new frmLegajosElegir(true, "", "2200", false);
                frmLegajos.ShowDialog(this);
                frmLegajos.Dispose();

                // The picker leaves its choice in Init.ultimoLegajo; only a non-empty value
                // reloads the form.
                if (Init.ultimoLegajo != "")
                {
                    mat = Init.ultimoLegajo;
                    CargarDatosLegajo(mat);
                }
            }
        }


        private void CargarTipoNotas()
        {
            MySqlDataReader orden;
            String sql;

            sql = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR, DECIMAL_ENT FROM paramcur ";
            orden = Init.bd.consultar(sql);
            // Only the first paramcur row is read. With no row the fields keep their defaults:
            // tipoNota 0 and both limits 0.
            if (orden.Read())
            {
                tipoNota = Convert.ToInt16(orden["TIPONOTA"]);
                // Type 2 ignores the stored limits and uses the fixed range 0 to 10.
                if (tipoNota == 2)
                {
                    minNota = 0;
                    maxNota = 10;
                }
                else
                {
                    minNota = Convert.ToSingle(orden["NOTA_MENOR"]);
                    maxNota = Convert.ToSingle(orden["NOTA_MAYOR"]);
                }

                String entero_decimales = Convert.ToString(orden["DECIMAL_ENT"]);
                if (entero_decimales == "1")
                {
                    enteroConDecimales = true;
                }
            }
            orden.Close();
        }

             
        private void CargarDatosLegajo(String mat)
        {
            MySqlDataReader orden;
            String sql;

            sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            // curso is only set when the student row is found; otherwise the previous value stays
            // and the steps below use it.
            sql = sql + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";

            orden = Init.bd.consultar(sql);
            if (orden.Read())
            {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(orden["APELLIDO"]) + ", " + Convert.ToString(orden["NOMBRE"]);
                txtCurso.Text = Convert.ToString(orden["CURSO"]) + " - " + Convert.ToString(orden["C_DESCRIP"]);
                curso = Convert.ToString(orden["CURSO"]);
            }

            orden.Close();

            // Periods go first: they set cantPer and the header codes that
            // CargarNotasFinalesLegajo reads.
            CargarPeriodosSeccion();

            CargarNotasFinalesLegajo(mat);
       }


        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void habilitarGrilla(Boolean hab)
        {
            // The view-mode buttons and the edit-mode buttons share space at the bottom of the
            // form, so each group is shown only when the other is hidden.
            cmdCambiar.Enabled = !hab;
            cmdModificar.Visible = !hab;
            cmdSalir.Visible = !hab;
            grdPendientes.ReadOnly = !hab;
            // Column 1 holds the subject name and stays read-only even while editing.
            grdPendientes.Columns[1].ReadOnly = true;

            cmdAUS.Visible = hab;
            cmdEXIM.Visible = hab;
            cmdEXC.Visible = hab;
            cmdLimpiar.Visible = hab;
            cmdAceptar.Visible = hab;
            cmdCancelar.Visible = hab;
        }


        private void cmdModificar_Click(object sender, EventArgs e)
        {
            habilitarGrilla(true);
        }


        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            habilitarGrilla(false);
            // Reloading from the database throws away any unsaved edits in the grid.
            CargarNotasFinalesLegajo(mat);
        }

        private Boolean ValidarDatos()
        {
            //validar que no haya celdas con errores

            for (int fila = 0; fila < grdPendientes.Rows.Count; fila++)
            {
                // Starts at column 2 to skip the code and subject name. Hidden period columns hold
                // null and are skipped by the null check.
                for (int col = 2; col < grdPendientes.Columns.Count; col++)
                {              
                    if (grdPendientes.Rows[fila].Cells[col].Value != null)
                    {
                        string textNota = grdPendientes.Rows[fila].Cells[col].Value.ToString().Trim();
                        if (!NotaValida(textNota))
                        {
                            // The first bad cell becomes current and opens in the editor, so the
                            // user lands on it after the message from NotaValida.
                            grdPendientes.CurrentCell = grdPendientes.Rows[fila].Cells[col];
                            grdPendientes.BeginEdit(true);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        
        /// <summary>
        /// Empty text and the four reserved words are always accepted. A number must lie within
        /// minNota..maxNota. Other text is refused only when tipoNota is 1, so with type 2 any text
        /// passes.
        /// </summary>
        private Boolean NotaValida(String textNota)
        {
            if (!String.IsNullOrEmpty(textNota))
            {
                if (EsPalabraReservada(textNota)) return true;
                if (EsNotaNumerica(textNota))  
                {
                    // Dots become commas before converting, so "7.5" and "7,5" are read the same
                    // under a culture whose decimal separator is the comma.
                    Single nota = Convert.ToSingle(textNota.Replace('.', ','));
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
                    if (tipoNota == 1)
                    {
                        MessageBox.Show("La Grilla contiene Valores no numéricos", "Notas inválidas", MessageBoxButtons.OK);
                        return false;
                    }
            }
            return true;
        }


        private void GrabarNotasParciales()
        {
            String sql, inssql, grabanota;
            Int32 i, p;
            String nota;
            Int32 codmat;
            String codper;
            Int32 colval;

            // Every existing row for this student and course is deleted first. Because the inserts
            // below skip empty cells, clearing a cell removes that grade from the table.
            grabanota = "DELETE FROM evalua WHERE MATRICULA = " + SqlStr(mat) + " ";
            grabanota = grabanota + "AND CURSO = " + SqlStr(curso) + " ";
            if (!(Init.bd.EjecutarSentencia(grabanota)))
            {
                MessageBox.Show("Error al grabar notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            for (i = 0; i < grdPendientes.Rows.Count; i++)
            {
                // Column 0 holds the subject code that CargarNotasFinalesLegajo stored as text; it
                // goes into M_CODIGO.
                codmat = Convert.ToInt32(grdPendientes.Rows[i].Cells[0].Value);

                sql = "INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (";
                inssql = sql + SqlStr(mat) + ", ";
                inssql = inssql + SqlStr(curso) + ", ";
                inssql = inssql + SqlStr(codmat.ToString()) + ", ";

                for (p = 0; p < cantPer; p++)
                {
                    colval = p + 2;
                    // The period code for P_CODIGO comes from the header text that
                    // CargarPeriodosSeccion wrote.
                    codper = grdPendientes.Columns[colval].HeaderText.ToString(); //P_CODIGO

                    if (grdPendientes.Rows[i].Cells[colval].Value == null)
                    {
                        nota = "";
                    }
                    else
                    {
                        nota = grdPendientes.Rows[i].Cells[colval].Value.ToString();
                    }

                    // Null and "" are both treated as no grade, including cells set to "" by
                    // cmdLimpiar.
                    if (nota != "")
                    {
                        grabanota = inssql + SqlStr(codper.ToString()) + ", ";
                        grabanota = grabanota + SqlStr(nota.ToString()) + ") ";
                        if (!(Init.bd.EjecutarSentencia(grabanota)))
                        {
                            MessageBox.Show("Error al grabar notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }

            // Logs the edit with the student's record, the name shown in the form and the course.
            RegistroAccion("Edición de Notas Finales por Alumno. Legajo: " + mat + " (" + txtNombre.Text + "). Curso '" + curso + "'.");
        }


        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Nothing is written unless every cell passes. The grid is not reloaded after saving,
            // so the edited values stay on screen.
            if (!ValidarDatos()) return;
            GrabarNotasParciales();
            habilitarGrilla(false);
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            var frmLegajos = new frmLegajosElegir(true, "", "2200", false);
            frmLegajos.ShowDialog(this);
            frmLegajos.Dispose();

            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }


        private void CargarPeriodosSeccion()
        {
            //se cargan los periodos de informes
            MySqlDataReader orden;
            String sql;
            String codper;
            // Grid columns 0 and 1 are subject code and name, so periods start at index 2. The
            // designer defines 20 period columns, indexes 2 to 21.
            Int32 colval = 2;

            cantPer = 0;

            // Periods come from the section of the course, sorted by P.ORDEN. That order sets the
            // left-to-right column order.
            sql = "SELECT P.P_CODIGO, P.P_DESCRIP FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC ";
            sql = sql + "AND C.C_CODIGO = " + SqlStr(curso) + " ORDER BY P.ORDEN ";
            orden = Init.bd.consultar(sql);
            while (orden.Read())
            {
                codper = Convert.ToString(orden["P_CODIGO"]);
                grdPendientes.Columns[colval].HeaderText = codper; //P_CODIGO
                grdPendientes.Columns[colval].Visible = true;
                cantPer++;
                colval++;
            }
            orden.Close();
            // Columns left over from a student with more periods are blanked and hidden. Example:
            // 3 periods fill columns 2, 3 and 4, cantPer becomes 3, and columns 5 to 21 are
            // hidden.
            if (colval < grdPendientes.Columns.Count)
            {
                for (; colval < grdPendientes.Columns.Count; colval++)
                {
                    grdPendientes.Columns[colval].HeaderText = "";
                    grdPendientes.Columns[colval].Visible = false;
                }
            }
        }

        
        private void CargarNotasFinalesLegajo(String mat)
        {
            // Clearing first means a failed or empty query leaves an empty grid rather than the
            // previous student's grades.
            grdPendientes.Rows.Clear();

            MySqlDataReader orden, orden2;
            String sql, nom, nota;
            Int32 i;
            Int32 colval, codmat;
            String codper;

            sql = "SELECT MC.C_CODIGO, MC.M_CODIGO, M.M_DESCRIP, M.TIPO_MAT, MC.ORDEN FROM MATXCUR MC, ";
            // Subjects whose TIPO_MAT is 'T' get no row.
            sql = sql + "MATERIAS M WHERE M.TIPO_MAT <> 'T' AND MC.M_CODIGO = M.M_CODIGO ";
            sql = sql + "AND MC.C_CODIGO = " + SqlStr(curso) + " ORDER BY MC.ORDEN ";
            orden = Init.bd.consultar(sql);
            while (orden.Read())
            {
                // 22 slots match the 22 grid columns. Slots for unused periods stay null.
                object[] valores = new object[22];

                nom = Convert.ToString(orden["M_CODIGO"]);
                valores[0] = nom;
                nom = Convert.ToString(orden["M_DESCRIP"]);
                valores[1] = nom;
                codmat = Convert.ToInt32(orden["M_CODIGO"]);

                for (i = 0; i < cantPer; i++)
                {
                    colval = i + 2;
                    codper = grdPendientes.Columns[colval].HeaderText.ToString(); //P_CODIGO

                    //se obtiene la nota
                    sql = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(mat) + " ";
                    sql = sql + "AND CURSO = " + SqlStr(curso) + " AND ";
                    sql = sql + "M_CODIGO = " + SqlStr(codmat.ToString()) + " AND P_CODIGO = " + SqlStr(codper) + " ";
                    // The grade lookup uses consultar2 while the subject reader orden is still
                    // open; one query runs per subject and period.
                    orden2 = Init.bd.consultar2(sql);

                    if (orden2.Read())
                    {
                        nota = Convert.ToString(orden2["NOTA"]);
                        valores[colval] = nota;
                    }
                    else
                    {
                        valores[colval] = "";
                    }
                    orden2.Close();
                }

                grdPendientes.Rows.Add(valores);
            }
            orden.Close();

            // Modificar is only enabled when there is at least one subject row.
            HabilitarBotonesModificacion();
            // Stored grades get the same checks and formatting as typed ones. Problems show as
            // cell error icons instead of message boxes.
            RevisarValoresGrilla();
        }


        /// <summary>
        /// Reserved words and empty cells are left as they are. Numbers outside the range get an
        /// error text. Text is flagged only when tipoNota is 1.
        /// </summary>
        private void RevisarValoresGrilla()
        {
            for (int fila = 0; fila < grdPendientes.Rows.Count; fila++)
            {
                for (int col = 2; col < grdPendientes.Columns.Count; col++)
                {
                    if (grdPendientes.Rows[fila].Cells[col].Value != null)
                    {
                        string textNota = grdPendientes.Rows[fila].Cells[col].Value.ToString().Trim();
                        if (!EsPalabraReservada(textNota))
                        {
                            if (!String.IsNullOrEmpty(textNota))
                            {
                                if (EsNotaNumerica(textNota))
                                {
                                    Single nota = Convert.ToSingle(textNota.Replace('.', ','));
                                    if (nota < minNota)
                                        grdPendientes.Rows[fila].Cells[col].ErrorText = "Valor inferior a la Nota Mínima";
                                    else
                                        if (nota > maxNota)
                                            grdPendientes.Rows[fila].Cells[col].ErrorText = "Valor superior a la Nota Máxima";
                                        else
                                        {
                                            // A grade equal to its ceiling is whole. With
                                            // enteroConDecimales set, 7 is shown with two
                                            // decimals, while 10 has no decimals. A non-whole
                                            // grade such as 7.5 always gets two decimals.
                                            if (nota == Math.Ceiling(nota))
                                            {
                                                if (enteroConDecimales && nota < 10)
                                                {
                                                    grdPendientes.Rows[fila].Cells[col].Value = nota.ToString("N2");
                                                }
                                                else
                                                {
                                                    grdPendientes.Rows[fila].Cells[col].Value = nota.ToString("N0");
                                                }
                                            }
                                            else
                                            {
                                                grdPendientes.Rows[fila].Cells[col].Value = nota.ToString("N2");
                                            }
                                            grdPendientes.RefreshEdit();
                                        }
                                }
                                else
                                    if (tipoNota == 1)
                                        grdPendientes.Rows[fila].Cells[col].ErrorText = "Valor no numérico";
                            }
                        }
                    }
                }
            }
        }


        private void HabilitarBotonesModificacion()
        {
            if (grdPendientes.Rows.Count > 0)
                cmdModificar.Enabled = true;
            else
                cmdModificar.Enabled = false;
        }


        /// <summary>
        /// Parsing after the dot-to-comma swap decides whether a text counts as a number. Any parse
        /// exception, including an empty string, counts as not numeric.
        /// </summary>
        private bool EsNotaNumerica(string nota)
        {
            try
            {
                Single.Parse(nota.Replace('.', ','));
                return true;
            }
            catch
            {
                return false;
            }
        }

        private bool EsPalabraReservada(string nota)
        {
            // The comparison is exact and case-sensitive, with the trailing dots included. These
            // are the texts the four buttons write.
            if ((nota == "AUS.") || (nota == "EXIM") || (nota == "EXC.") || (nota == "EP")) return true;
            return false;
        }

              
        private void grdPendientes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // In view mode nothing is checked, so moving around the grid never sets error icons.
            if (grdPendientes.ReadOnly) return;

            // The old error is cleared before checking. For type 2 nothing else runs, so no error
            // ever stays on the cell.
            grdPendientes.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
            if (tipoNota == 2) return;
            // Code and subject name columns are never checked.
            if (e.RowIndex < 0 || e.ColumnIndex < 2) return;  //por las dudas viene null y <0
            
            // The check never sets e.Cancel. The user can leave a bad cell with its error icon,
            // and ValidarDatos stops the save later.
            validarNotaCelda(grdPendientes, e);
        }

        
        private void validarNotaCelda(DataGridView grilla, DataGridViewCellValidatingEventArgs e)
        {
            // FormattedValue is the text as typed in the editor, before it is stored in the cell.
            string textNota = e.FormattedValue.ToString().Trim();
            if (EsPalabraReservada(textNota)) return;

            if (!String.IsNullOrEmpty(textNota))
            {
                if (EsNotaNumerica(textNota))
                {
                    Single nota = Convert.ToSingle(textNota.Replace('.', ','));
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

                    //se puede redondear
                    if (nota == Math.Ceiling(nota))
                    {
                        if (enteroConDecimales && nota < 10)
                        {
                            // Same rule as in RevisarValoresGrilla: 8 becomes two decimals when
                            // enteroConDecimales is set; 10 and larger whole grades get none.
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

                    // RefreshEdit puts the reformatted value back into the open editor so the user
                    // sees it.
                    grilla.RefreshEdit();
                }
                else
                {
                    if (tipoNota == 1)
                    {
                        grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Valor no numérico";
                        return;
                    }
                }
            }
        }


        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            // Only the grid is cleared here. The database changes when Aceptar is pressed, and
            // Cancelar reloads the stored grades.
            if (MessageBox.Show("¿Está seguro que desea limpiar todas las Notas Finales del Legajo?", "Confirmar limpiar", MessageBoxButtons.YesNo) == DialogResult.No) return;

            for (int fila = 0; fila < grdPendientes.Rows.Count; fila++)
            {
                for (int col = 2; col < grdPendientes.Columns.Count; col++)
                {
                    // Cells are set to "" rather than null. Saving treats both as empty.
                    grdPendientes.Rows[fila].Cells[col].Value = "";
                    grdPendientes.Rows[fila].Cells[col].ErrorText = "";
                }
            }
        }


        private void cmdAUS_Click(object sender, EventArgs e)
        {
            // Code and name columns cannot take a reserved word.
            if (grdPendientes.CurrentCell.ColumnIndex < 2) return;
            grdPendientes.CurrentCell.Value = "AUS.";
            // Focus goes back to the grid so typing or arrow keys continue from the same cell.
            grdPendientes.Focus();
        }


        private void cmdEXIM_Click(object sender, EventArgs e)
        {
            if (grdPendientes.CurrentCell.ColumnIndex < 2) return;
            grdPendientes.CurrentCell.Value = "EXIM";
            grdPendientes.Focus();
        }


        private void cmdEXC_Click(object sender, EventArgs e)
        {
            if (grdPendientes.CurrentCell.ColumnIndex < 2) return;
            grdPendientes.CurrentCell.Value = "EXC.";
            grdPendientes.Focus();
        }

        private void cmdEP_Click(object sender, EventArgs e)
        {
            if (grdPendientes.CurrentCell.ColumnIndex < 2) return;
            grdPendientes.CurrentCell.Value = "EP";
            grdPendientes.Focus();
        }

        private void grdPendientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click only starts editing from view mode, where Modificar is visible.
            if (cmdModificar.Visible == false) return;
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                Point ClientPoint = dgv.PointToClient(Control.MousePosition);
                // The hit test at the current mouse position decides the target cell, rather than
                // the indexes in the event arguments.
                DataGridView.HitTestInfo info = dgv.HitTest(ClientPoint.X, ClientPoint.Y);
                if (info.RowIndex >= 0 && info.ColumnIndex >= 2) //2 porque la 1er y 2da columna son matCod y matDescrip
                {
                    habilitarGrilla(true);
                }
            }
        }
    }                      
}
