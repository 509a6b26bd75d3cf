using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FuncionesComunes;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Carga de Notas Finales (modo por Curso)
    /// </summary>
    public partial class frmEvalNotasFinCargaCurso : FrmBase
    {
        #region propiedades y metodos generales

        // Código de la Materia elegida
        int codMat;
        // Código del Curso elegido
        string curso;
        // Cantidad de Períodos Lectivos
        int cantPer;
        // Tipo de Nota: numérica (1) - Conceptual (2)
        short tipoNota;
        // Valor Mínimo de Nota numérica
        float minNota;
        // Valor Máximo de Nota numérica
        float maxNota;
        // Para determinar si permite o no 
        // ingresar notas enteras con decimales
        bool enteroConDecimales;
        // 1: Ordenar por sexo, apellido y nombre - 
        // 2: Ordenar por sexo (descendente), apellido y nombre -
        // 3: Ordenar por apellido y nombre mezclados
        short ordenAlumnos;

        public frmEvalNotasFinCargaCurso()
        {
            InitializeComponent();
            enteroConDecimales = false;
        }

        // <summary>
        // Carga de datos en Controles al abrir el formulario
        // </summary>
        private void frmEvalNotasFinCargaCurso_Load(object sender, EventArgs e)
        {
            // The defaults set here are overwritten by CargarTipoNotas when paramcur has a row.
            // CargarTipoNotas must run before CargarCursos, because selecting a course loads the
            // grid, and that uses the mark range, format and student order.
            cantPer = 0;
            // Código de Materia 0: no se ha seleccionado en cboMateria
            codMat = 0;
            // Cadena vacía: no se ha seleccionado ningún curso
            curso = "";
            // Por defecto, alumnos ordenados por apellido y nombre
            ordenAlumnos = 3;

            // Cargar el cbo Tipo de Notas
            // (parámetros de la base)
            CargarTipoNotas();
            // Cargar el cbo Cursos
            CargarCursos();
        }

        // Clic en botón salir
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region funciones para Carga de Notas Finales
        // <summary>
        // Para cambiar el estado de los controles
        // Hab = true - permite la modificación
        // </summary>
        private void habilitarGrilla(bool hab)
        {
            // Edit mode and browse mode are exact opposites: true hides navigation, export/import
            // and exit, and shows the code buttons plus Limpiar, Aceptar and Cancelar. Course and
            // subject cannot change while edits are pending.
            cmdCambiar.Enabled = !hab;
            cmdModificar.Visible = !hab;
            cmdImportarCSV.Visible = !hab;
            cmdExportarCSV.Visible = !hab;
            cmdSalir.Visible = !hab;

            cboCurso.Enabled = !hab;
            cboMateria.Enabled = !hab;

            grdPendientes.ReadOnly = !hab;

            // The student name column stays read-only even while the rest of the grid becomes
            // editable.
            grdPendientes.Columns[1].ReadOnly = true;

            cmdAUS.Visible = hab;
            cmdEXIM.Visible = hab;
            cmdEXC.Visible = hab;

            cmdLimpiar.Visible = hab;
            cmdAceptar.Visible = hab;
            cmdCancelar.Visible = hab;
        }

        /// <summary>
        /// Carga el combo con los cursos con materias cargadas, legajos existentes
        /// y períodos lectivos asociados a la sección del curso
        /// </summary>
        private void CargarCursos()
        {
            string sCurHab;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            // Cursos habilitados para el usuario
            if ((Init.glbUsuCod.ToUpper() == "ADMIN") || (Init.glbUsuCod.ToUpper() == "DRABERIX"))
            {
                // Si es administrador o DRABERIX, tiene acceso a todos los cursos habilitados
                sCurHab = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
                // Only courses whose section has grading periods, that have subjects, and that
                // have at least one active student outside the enrolment plan are offered. Without
                // these filters the grid would open with no columns or no rows.
                sCurHab += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                sCurHab += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                sCurHab += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                sCurHab += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                // Students on the enrolment plan are excluded here and in the student query, so
                // the two lists agree.
                sCurHab +=  "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                sCurHab += "ORDER BY C.C_CODIGO ";
            }
            else
            {
                // Si no es un administrador, tiene acceso a los cursos habilitados
                sCurHab = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C WHERE ";
                sCurHab += "C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                sCurHab += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                sCurHab += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                sCurHab += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                sCurHab +=  "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                sCurHab += "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE C.C_CODIGO = PC.pcu_Curso ";
                // The menu code must match the one passed to frmCursosElegir, so the combo and the
                // search dialog offer the same courses.
                sCurHab += "AND PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " AND PC.pcu_Menu = " + SqlStr("2200") + ") ";
                sCurHab += "ORDER BY C.C_CODIGO ";
            }
           
            Init.bd.CargarLista(ref lista, sCurHab, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            // Assigning DataSource can already raise SelectedValueChanged, which loads periods,
            // subjects and grid for the first course.
            cboCurso.DataSource = lista;
            if (cboCurso.Items.Count > 0)
            {
                cboCurso.SelectedIndex = 0;
                // curso is set again explicitly in case the event did not fire.
                curso = cboCurso.SelectedValue.ToString();
            }
        }

        // <summary>
        // Carga el combo de materias, dependiendo del curso elegido
        // </summary>
        private void CargarMaterias()
        {
            string sSQL;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            // Clearing the DataSource raises SelectedValueChanged with no items, which empties the
            // grid before the new subject list is bound.
            cboMateria.DataSource = null;
            cboMateria.Items.Clear();
            cboMateria.ResetText();

            sSQL = "SELECT MC.M_CODIGO AS CODIGO, M.M_DESCRIP AS DESCRIPCION FROM matxcur MC, materias M ";
            sSQL += "WHERE MC.M_CODIGO = M.M_CODIGO AND MC.C_CODIGO = " + SqlStr(curso) + " ";
            sSQL += "ORDER BY MC.ORDEN ";
            Init.bd.CargarLista(ref lista, sSQL, true, false);
            cboMateria.DisplayMember = "descripcion";
            cboMateria.ValueMember = "codigo";

            // Binding the list raises SelectedValueChanged, which overwrites codMat with the first
            // subject, so the previous subject is kept aside first.
            int matAnterior = codMat;
            // Agregar lista (de tipo List<>) como valor o lista de datos a combo cboMateria
            cboMateria.DataSource = lista;
            // This tries to keep the previously chosen subject when the course changes. Every
            // SelectedIndex assignment raises SelectedValueChanged and reloads the grid, so once a
            // match is found the grid already shows that subject and the method can simply return.
            if (matAnterior != 0)
            {
                for (int idx = 0; idx < cboMateria.Items.Count; idx++)
                {
                    cboMateria.SelectedIndex = idx;
                    if (Convert.ToInt32(cboMateria.SelectedValue) == matAnterior)
                    {
                        return;
                    }
                }
            }
            // If the old subject is not in this course, or none was chosen, the first subject is
            // selected and the grid is loaded for it.
            if (cboMateria.Items.Count > 0)
            {
                cboMateria.SelectedIndex = 0;
                // Extraer y guardar código de Materia del Curso
                codMat = Convert.ToInt32(cboMateria.SelectedValue);
                CargarNotasFinalesCurso();
            }
        }

        /// <summary>
        /// Carga la Grilla de Notas Finales 
        /// con las asignaturas del Curso seleccionado
        /// </summary>
        private void CargarNotasFinalesCurso()
        {
            // indicar que está procesando
            Cursor.Current = Cursors.WaitCursor;
            grdPendientes.Rows.Clear();
            grdPendientes.Refresh();

            // With no periods for the section, the grid stays empty and the method returns before
            // the buttons are refreshed.
            if (cantPer == 0)
            {
                // Si no hay períodos definidos
                return;
            }

            string sSQL = "SELECT MATRICULA, NOMBRE, APELLIDO FROM legajos WHERE (FECHA_EGR IS NULL) ";
            sSQL += "AND CURSO = " + SqlStr(curso) + " ";
            sSQL += "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            // Only values 1, 2 and 3 add an ORDER BY clause. Any other value leaves the row order
            // to the database.
            if (ordenAlumnos == 1)
            {
                sSQL +="ORDER BY SEXO, APELLIDO, NOMBRE ";
            }
            if (ordenAlumnos == 2) 
            { 
                sSQL += "ORDER BY SEXO DESC, APELLIDO, NOMBRE ";
            }
            if (ordenAlumnos == 3)
            {
                sSQL += "ORDER BY APELLIDO, NOMBRE ";
            }

            // Con el Curso elegido, cargar los datos de los estudiantes del Curso
            // en las primeras columnas de la grilla (legajo, apellido y nombre)
            MySqlDataReader rs = Init.bd.consultar(sSQL);
            while (rs.Read())
            {
                string ingr, per;
                int colGr;
                // 22 slots match the grid's 22 columns: legajo, name and 20 period columns.
                object[] fila = new object[22];
                ingr = Convert.ToString(rs["MATRICULA"]);

                fila[0] = Convert.ToString(rs["MATRICULA"]);
                fila[1] = Convert.ToString(rs["APELLIDO"]) + ", " + Convert.ToString(rs["NOMBRE"]);

                // Each period column's header text holds the period code, which is used as
                // P_CODIGO in the query. CargarPeriodosSeccion must therefore have set the headers
                // before this runs.
                for (int idx = 0; idx < cantPer; idx++)
                {
                    colGr = idx + 2;
                    per = grdPendientes.Columns[colGr].HeaderText.ToString();
                    sSQL = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(ingr) + " ";
                    sSQL += "AND CURSO = " + SqlStr(curso) + " AND " ;
                    sSQL += "M_CODIGO = " + SqlStr(codMat.ToString()) + " AND P_CODIGO = " + SqlStr(per) + " ";
                    // This uses a second reader, because the student reader is still open.
                    DbDataReader rs2 = Init.bd.consultar2(sSQL);
                    if (rs2.Read())
                    {
                        fila[colGr] = Convert.ToString(rs2["NOTA"]);
                    }
                    else
                    {
                        // A missing mark shows as an empty cell, and empty cells are not written
                        // back on save.
                        fila[colGr] = "";
                    }
                    rs2.Close();
                }
                grdPendientes.Rows.Add(fila);
            }
            rs.Close();
            // Revisar si hay datos presentes (grilla no vacía) para habilitar
            // botones de Modificación, Exportación e Importación
            HabilitarBotonesModificacion();
            // Loaded marks are reformatted and flagged with the same rules used while editing.
            RevisarValoresGrilla();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Carga los períodos lectivos del Curso elegido
        /// </summary>
        private void CargarPeriodosSeccion()
        {
            MySqlDataReader rs;
            string sSQL;
            string descPeriodo;
            // columna 2 = primer parcial
            int colGr = 2;
            cantPer = 0;
            sSQL = "SELECT P.P_CODIGO, P.P_DESCRIP FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC ";
            sSQL += "AND C.C_CODIGO = " + SqlStr(curso) + " ORDER BY P.ORDEN ";
            rs = Init.bd.consultar(sSQL);
            while (rs.Read())
            {
                descPeriodo = Convert.ToString(rs["P_CODIGO"]);
                // The header shows the period code rather than its description, because loading,
                // saving and CSV import all look periods up by header text.
                grdPendientes.Columns[colGr].HeaderText = descPeriodo;
                grdPendientes.Columns[colGr].Visible = true;
                colGr++;
                cantPer++;
            }
            rs.Close();
            // Period columns not used by this section are blanked and hidden, so headers left from
            // a previously chosen course cannot be read as period codes.
            if (colGr < 22)
            {
                for (; colGr < 22; colGr++)
                {
                    grdPendientes.Columns[colGr].HeaderText = "";
                    grdPendientes.Columns[colGr].Visible = false;
                }
            }
        }

        /// <summary>
        /// Extrae el tipo de notas seleccionado en la base (Parámetros de la Aplicación)
        /// </summary>
        private void CargarTipoNotas()
        {
            string sSQL;
            MySqlDataReader rs;
            sSQL = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR, DECIMAL_ENT, ORDENNOTA FROM paramcur ";
            rs = Init.bd.consultar(sSQL);
            if (rs.Read())
            {
                tipoNota = Convert.ToInt16(rs["TIPONOTA"]);
                // Conceptual marks ignore NOTA_MENOR and NOTA_MAYOR and use a fixed range of 0 to
                // 10.
                if (tipoNota == 2)
                {
                    //notas conceptuales: valor mín = 0 - valor máx = 10
                    minNota = 0;
                    maxNota = 10;
                }
                else
                {
                    //notas numéricas
                    minNota = Convert.ToSingle(rs["NOTA_MENOR"]);
                    maxNota = Convert.ToSingle(rs["NOTA_MAYOR"]);
                }
                string tEntero = Convert.ToString(rs["DECIMAL_ENT"]);
                // Only the text "1" enables decimals on whole marks. Any other value leaves the
                // constructor's false.
                if (tEntero == "1")
                {
                    enteroConDecimales = true;
                }
                tEntero = Convert.ToString(rs["ORDENNOTA"]);
                if (tEntero == "1")
                {
                    ordenAlumnos = 1;
                }
                if (tEntero == "2")
                { 
                    ordenAlumnos = 2;
                }
                if (tEntero == "3")
                {
                    ordenAlumnos = 3;
                }

            }
            rs.Close();
        }

        /// <summary>
        /// Guarda las notas finales de la Grilla modificada
        /// </summary>
        private void GrabarNotasFinalesCurso()
        {
            string SQL, sSQL;
            int idx, idxGrilla;
            string matricula, periodo, nota;
            int codigoMateria;
            string codigoCurso = cboCurso.SelectedValue.ToString(); ;

            // Se borran todas las notas evalua del Curso - Materia elegidos
            sSQL = "DELETE FROM evalua WHERE CURSO = " + SqlStr(codigoCurso) + " ";
            codigoMateria = Convert.ToInt32(cboMateria.SelectedValue);
            sSQL += "AND M_CODIGO = " + SqlStr(codigoMateria.ToString()) + " ";
            // If the delete fails, a message is shown and the inserts still run.
            if (!Init.bd.EjecutarSentencia(sSQL))
            {
                MessageBox.Show("Error al grabar notas", "ERROR", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            for (idx = 0; idx < grdPendientes.Rows.Count; idx++)
            {
                matricula = grdPendientes.Rows[idx].Cells[0].Value.ToString();
                // The common part of the INSERT is built once per student, and each period appends
                // its code and mark.
                SQL = "INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (" +
                    SqlStr(matricula) + ", " + SqlStr(codigoCurso) + ", " + SqlStr(codigoMateria.ToString()) + ", ";
                for (idxGrilla = 0; idxGrilla < cantPer; idxGrilla++)
                {
                    int indice;
                    // Columna 2 = 1er período
                    indice = idxGrilla + 2;
                    // Columna de la grilla en la que se toma el código de período (1er período, 2do período, etc.)
                    periodo = grdPendientes.Columns[indice].HeaderText.ToString();
                    // Extraer en la grilla la nota
                    if (grdPendientes.Rows[idx].Cells[indice].Value == null)
                        nota = "";
                    else
                        nota = grdPendientes.Rows[idx].Cells[indice].Value.ToString();
                    // Empty cells produce no row.
                    if (nota != "")
                    {
                        sSQL = SQL + SqlStr(periodo.ToString()) + ", " + SqlStr(nota.ToString()) +
                        ") ";
                        if (!Init.bd.EjecutarSentencia(sSQL))
                        {
                            MessageBox.Show("Error al grabar notas", "ERROR", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
            }
            // Registrar acción en el Log
            RegistroAccion("Edición de Notas Finales por Curso. Materia: '" + cboMateria.Text + "'. Curso '" + codigoCurso + "'.");
        }
        #endregion

        #region eventos y funciones de la Carga de Notas Finales
        private void cmdModificar_Click(object sender, EventArgs e)
        {
            // Revisar valores de grilla para dar formato 
            // y truncamiento a los valores
            RevisarValoresGrilla();
            // Cambiar los controles para modificación
            habilitarGrilla(true);
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            habilitarGrilla(false);
            // Cancelling discards all grid edits, including a CSV import or Limpiar, by reloading
            // from the database.
            CargarNotasFinalesCurso();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            //revisar valores de la grilla de notas
            if (!ValidarDatos()) 
            {
                return;
            }
            GrabarNotasFinalesCurso();
            habilitarGrilla(false);
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // Abrir formulario para elegir curso
            frmCursosElegir f = new frmCursosElegir(true, "2200");
            f.ShowDialog(this);
            f.Dispose();

            // An empty Init.ultCurso means the dialog was closed without choosing. Setting
            // SelectedValue raises SelectedValueChanged, which reloads periods, subjects and grid.
            if (Init.ultCurso != "")
            {
                // Extraer y guardar código del nuevo Curso elegido
                curso = Init.ultCurso;
                // Cambiar el valor elegido en cboCurso
                cboCurso.SelectedValue = curso;
            }
        }


        /// <summary>
        /// Grabar en archivo csv la grilla de las notas de la materia del curso seleccionado
        /// </summary>
        private void cmdExportarCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog s = new SaveFileDialog();
            s.Filter = "Archivo CSV|*.csv";
            s.Title = "Guardar como Archivo CSV";
            s.ShowDialog();
            // Cancelling the dialog leaves FileName empty, so nothing is written.
            if (s.FileName != "")
            {
                if (generarCSV(s.FileName))
                {
                    MessageBox.Show("Se creó el archivo: " + s.FileName + "." , "Exportación finalizada", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Importar desde archivo csv las notas de la materia del curso seleccionado
        /// </summary>
        private void cmdImportarCSV_Click(object sender, EventArgs e)
        {
            // Abrir archivo csv seleccionado e importar notas a la grilla de la materia del curso seleccionado
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Archivo CSV (*.csv)|*.csv|Todos los archivos (*.*)|*.*";
            o.FilterIndex = 1;
            o.Title = "Abrir Archivo CSV para importar notas";
            o.Multiselect = false;
            if (o.ShowDialog() == DialogResult.OK)
            {
                string rutaArchivoEntrada = o.FileName;
                // The user must pick the single period whose column will receive all the imported
                // marks.
                frmPeriodoElegir f = new frmPeriodoElegir(curso, "Elegir el período que recibirá las notas");
                f.ShowDialog(this);
                f.Dispose();
                if (Init.ultPeriodo != "")
                {
                    // The grid is switched to edit mode before importing, so imported marks stay
                    // unsaved until Aceptar. If the import places no mark, the grid returns to
                    // browse mode.
                    habilitarGrilla(true);
                    if (importarCSV(rutaArchivoEntrada, Init.ultPeriodo))
                    {
                        // Registrar acción en el Log
                        RegistroAccion("Importación de Notas Finales por Curso desde CSV. Materia: '" + 
                            cboMateria.Text + "'" + "Período: '" + Init.ultPeriodo + "'. Curso: '" + curso + "'.");
                        MessageBox.Show("Se importaron las notas correctamente.\n" +
                            "Debe Aceptar los cambios para que se guarden.\n" +
                            "Si cancela, la importación realizada no tendrá efecto.", "Importación finalizada", MessageBoxButtons.OK);
                    }
                    else
                    {
                        habilitarGrilla(false);
                    }


                }
            }
        }

        /// <summary>
        /// Limpiar todas las notas finales de la materia seleccionada 
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Está seguro que desea limpiar todas las Notas Finales" +
                   " de la materia para el Curso seleccionado?",
                   "Confirmar limpiar", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // Limpiar clears only the grid. The database changes only when Aceptar saves, which
            // then deletes all marks of this course and subject.
            for (int row = 0; row < grdPendientes.Rows.Count; row++)
            {
                // Hidden period columns are cleared as well. They are never saved, because saving
                // only reads the section's period columns.
                for (int col = 2; col < grdPendientes.Columns.Count; col++)
                {
                    grdPendientes.Rows[row].Cells[col].Value = "";
                    grdPendientes.Rows[row].Cells[col].ErrorText = "";
                }
            }
        }

        private void cmdAUS_Click(object sender, EventArgs e)
        {
            // The code buttons do nothing on the legajo or name columns.
            if (grdPendientes.CurrentCell.ColumnIndex < 2)
            {
                return;
            }
            grdPendientes.CurrentCell.Value = "AUS.";
            // Focus goes back to the grid so typing can continue in the current cell.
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

        private void grdPendientes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Si el control es de solo lectura, no se hace ninguna validación
            if (grdPendientes.ReadOnly)
            {
                return;
            }
            // The previous error is cleared before checking, so a corrected value loses its mark.
            grdPendientes.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
            // Conceptual marks are not checked while typing. Negative indexes come from header
            // cells.
            if (tipoNota == 2 || e.RowIndex < 0 || e.ColumnIndex < 2 )
            {
                return;
            }
            validarNotaCelda(grdPendientes, e);
        }

        private void grdPendientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Si ya está habilitada la edición, no hace nada
            if (!cmdModificar.Visible)
            {
                return;
            }
            DataGridView grid = sender as DataGridView;
            if (grid != null)
            {
                // Obtener las coordenadas del mouse relativas a la grilla
                Point mousePos = grid.PointToClient(Control.MousePosition);

                // Determinar si las coordenadas están en alguna celda
                DataGridView.HitTestInfo hitTest = grid.HitTest(mousePos.X, mousePos.Y);

                // Comprobar si las coordenadas están en una celda de nota
                if (hitTest.RowIndex >= 0 && hitTest.ColumnIndex >= 2)
                {
                    // Habilitar la edición
                    habilitarGrilla(true);
                }
            }
        }

        private void cboCurso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                frmCursosElegir f = new frmCursosElegir(true, "2200");
                f.ShowDialog(this);
                f.Dispose();

                if (Init.ultCurso != "")
                {
                    // Extraer y guardar código del nuevo Curso elegido
                    curso = Init.ultCurso;
                    // Cambiar el valor elegido en cboCurso
                    cboCurso.SelectedValue = curso;
                }
            }
        }

        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboCurso.Items.Count > 0)
            {
                // Extraer y guardar código de Curso elegido
                curso = cboCurso.SelectedValue.ToString();
                // Cargar períodos del Curso elegido
                CargarPeriodosSeccion();
                // Cargar las materias del Curso elegido
                CargarMaterias();
            }
        }

        private void cboMateria_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the DataSource is being replaced, so the grid is only
            // cleared.
            if (cboMateria.Items.Count > 0 && cboMateria.SelectedValue != null)
            {
                //extraer el codigo de materia seleccionada
                codMat = Convert.ToInt32(cboMateria.SelectedValue);
                // Cargar la Grilla Notas Finales
                CargarNotasFinalesCurso();
            }
            else
            {
                grdPendientes.Rows.Clear();
            }
        }


        private void cboMateria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                frmMateriaElegir f = new frmMateriaElegir(cboCurso.SelectedValue.ToString());
                f.ShowDialog(this);
                f.Dispose();

                // 0 means the subject dialog was closed without choosing.
                if (Init.ultMateria != 0)
                {
                    cboMateria.SelectedValue = Init.ultMateria.ToString();
                }
            }
        }

        /// <summary>
        /// Validación de la celda de Nota cargada por el usuario
        /// </summary>
        /// <param name="grilla">Grilla editada</param>
        /// <param name="e">Argumentos de clic en la celda</param>
        private void validarNotaCelda(DataGridView grilla, DataGridViewCellValidatingEventArgs e)
        {
            // Confirmar el valor de la celda seleccionada por el usuario
            string valorCelda = e.FormattedValue.ToString().Trim();

            // Verificar si el texto ingresado es una de las palabras reservadas
            if (EsPalabraReservada(valorCelda))
            {
                // Codes are accepted in any column, with no range check.
                return; // Las palabras reservadas son válidas
            }

            if (!string.IsNullOrEmpty(valorCelda))
            {
                // Intentar convertir el texto a un número
                if (EsNotaNumerica(valorCelda))
                {
                    // Dots are turned into commas before parsing, which assumes the current
                    // culture uses a comma as decimal separator. For example, "7.5" becomes "7,5",
                    // which parses as 7.5.
                    float item = Convert.ToSingle(valorCelda.Replace('.', ','));
                    if (item < minNota)
                    {
                        // Nota inferior a la Nota Mínima
                        grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText =
                            "Valor inferior a la Nota Mínima";
                    }
                    else if (item > maxNota)
                    {
                        // Nota superior a la Nota Máxima
                        grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText =
                            "Valor superior a la Nota Máxima";
                    }
                    else
                    {
                        // A whole mark with decimals enabled is shown with two decimals, for
                        // example 7 becomes "7,00". Below 10 this fits the four-character input
                        // limit of the columns. 10 stays "10", because "10,00" would exceed it.
                        if (item == Math.Ceiling(item))
                        {
                            if (enteroConDecimales && item < 10)
                            {
                                // Nota final entera, le agrega decimales
                                grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = item.ToString("N2");
                            }
                            else
                            {
                                // Nota final entera, sin decimales
                                grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = item.ToString("N0");
                            }
                        }
                        else
                        {
                            // Nota Final con decimales
                            grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = item.ToString("N2");
                        }
                        // RefreshEdit pushes the reformatted value into the open editor, otherwise
                        // the typed text would overwrite it on commit.
                        grilla.RefreshEdit();
                    }
                }
                else
                {
                    // For conceptual marks any non-numeric text is accepted.
                    if (tipoNota == 1)
                    {
                        // Nota numérica que no se pudo convertir a numérico
                        grilla.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Valor no numérico";
                    }
                }
            }
        }

        /// <summary>
        /// Validar el valor de las Notas != vacío
        /// </summary>
        private bool ValidarDatos()
        {
            // Checking stops at the first invalid cell, shows one message, and opens that cell for
            // editing.
            for (int row = 0; row < grdPendientes.Rows.Count; row++)
            {
                // Every column from 2 on is checked, including hidden ones, but after a load or
                // clear those hold only empty values.
                for (int col = 2; col < grdPendientes.Columns.Count; col++)
                {
                    if (grdPendientes.Rows[row].Cells[col].Value != null)
                    {
                        string nota = grdPendientes.Rows[row].Cells[col].Value.ToString().Trim();
                        if (!NotaValida(nota))
                        {
                            grdPendientes.CurrentCell = grdPendientes.Rows[row].Cells[col];
                            grdPendientes.BeginEdit(true);
                            return false;
                        }

                    }
                }
            }
            return true;
        }

        private bool NotaValida(string textNota)
        {
            // Revisar en caso de nota != vacío
            if (!string.IsNullOrEmpty(textNota))
            {
                // Codes are compared exactly and case-sensitively, so "aus." or "AUS" are not
                // codes.
                if (EsPalabraReservada(textNota))
                {
                    // Si es una palabra reservada, continuar
                    return true;
                }
                // Intentar convertir el texto a un número
                if (EsNotaNumerica(textNota))
                {
                    float item = Convert.ToSingle(textNota.Replace('.', ','));
                    if (item < minNota)
                    {
                        // Nota inferior a la Nota Mínima
                        MessageBox.Show("La Grilla contiene Valores inferiores a la Nota Mínima",
                            "Notas inválidas", MessageBoxButtons.OK);
                        return false;
                    }
                    else if (item > maxNota)
                    {
                        // Nota Numérica superior a la Nota Máxima
                        MessageBox.Show("La Grilla contiene Valores superiores a la Nota Máxima",
                            "Notas inválidas", MessageBoxButtons.OK);
                        return false;
                    }
                }
                else
                {
                    // Out-of-range numbers are rejected for both mark types. Non-numeric text is
                    // rejected only for numeric marks.
                    if (tipoNota == 1)
                    {
                        // Nota numérica que no se pudo convertir a numérico
                        MessageBox.Show("La Grilla contiene Valores no numéricos",
                            "Notas inválidas", MessageBoxButtons.OK);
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
                // Reemplazar el punto decimal por la coma decimal
                float.Parse(nota.Replace('.', ','));
                return true; // Conversión exitosa
            }
            catch
            {
                return false; // Conversión fallida
            }
        }

        private bool EsPalabraReservada(string nota)
        {
            // These four codes are the texts written by the AUS., EXIM, EXC. and EP buttons. Each
            // fits within the four-character column limit.
            if (nota == "AUS." || nota == "EXIM" || nota == "EXC." || nota == "EP")
            {
                // Es una palabra reservada
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Habilitar los botones de modificar, exportar e importar en función
        /// de la cantidad de filas de la grilla
        /// </summary>
        private void HabilitarBotonesModificacion()
        {
            // Without students there is nothing to edit, export or import into.
            if (grdPendientes.Rows.Count > 0)
            {
                cmdModificar.Enabled = true;
                cmdExportarCSV.Enabled = true;
                cmdImportarCSV.Enabled = true;
            }
            else
            {
                // Si no hay datos cargados no se puede modificar, exportar ni importar
                cmdModificar.Enabled = false;
                cmdExportarCSV.Enabled = false;
                cmdImportarCSV.Enabled = false;
            }
        }

        /// <summary>
        /// Revisar los valores de la grilla para que 
        /// tengan formato
        /// </summary>
        private void RevisarValoresGrilla()
        {
            // This repeats the checks and formatting of validarNotaCelda for every cell, setting
            // error text instead of rejecting.
            for (int row = 0; row < grdPendientes.Rows.Count; row++)
            {
                for (int col = 2; col < grdPendientes.Columns.Count; col++)
                {
                    if (grdPendientes.Rows[row].Cells[col].Value != null)
                    {
                        string nota = grdPendientes.Rows[row].Cells[col].Value.ToString().Trim();
                        // Revisar en caso de nota != vacío
                        if (!string.IsNullOrEmpty(nota))
                        {
                            if (EsPalabraReservada(nota))
                            {
                                // Si es una palabra reservada, continuar
                                continue;
                            }
                            // Intentar convertir el texto a un número
                            if (EsNotaNumerica(nota))
                            {
                                float item = Convert.ToSingle(nota.Replace('.', ','));
                                if (item < minNota)
                                {
                                    // Nota inferior a la Nota Mínima
                                    grdPendientes.Rows[row].Cells[col].ErrorText =
                                        "Valor inferior a la Nota Mínima";
                                }
                                else if (item > maxNota)
                                {
                                    // Nota superior a la Nota Máxima
                                    grdPendientes.Rows[row].Cells[col].ErrorText =
                                        "Valor superior a la Nota Máxima";
                                }
                                else
                                {
                                    if (item == Math.Ceiling(item))
                                    {
                                        if (enteroConDecimales && item < 10)
                                        {
                                            // Nota final entera, le agrega decimales
                                            grdPendientes.Rows[row].Cells[col].Value = item.ToString("N2");
                                        }
                                        else
                                        {
                                            // Nota final entera, sin decimales
                                            grdPendientes.Rows[row].Cells[col].Value = item.ToString("N0");
                                        }
                                    }
                                    else
                                    {
                                        // Nota Final con decimales
                                        grdPendientes.Rows[row].Cells[col].Value = item.ToString("N2");
                                    }
                                    grdPendientes.RefreshEdit();
                                }
                            }
                            else
                            {
                                if (tipoNota == 1)
                                {
                                    // Nota numérica que no se pudo convertir a numérico
                                    grdPendientes.Rows[row].Cells[col].ErrorText = "Valor no numérico";
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Revisar los valores de la columna de la grilla para que 
        /// tengan formato
        /// (aprovechado para cuando se importan notas de un csv)
        /// </summary>
        private void RevisarValoresGrillaColumna(int nroColumna)
        {
            // This does the same as RevisarValoresGrilla but for a single column, so an import
            // does not reformat the other periods.
            string nota;
            int row = 0;
            for (; row < grdPendientes.Rows.Count; row++)
            {
                if (grdPendientes.Rows[row].Cells[nroColumna].Value != null)
                {
                    nota = grdPendientes.Rows[row].Cells[nroColumna].Value.ToString().Trim();
                    // Revisar en caso de nota != vacío
                    if (!string.IsNullOrEmpty(nota))
                    {
                        if (EsPalabraReservada(nota))
                        {
                            // Si es una palabra reservada, continuar
                            continue;
                        }
                        // Intentar convertir el texto a un número
                        if (EsNotaNumerica(nota))
                        {
                            float item = Convert.ToSingle(nota.Replace('.', ','));
                            if (item < minNota)
                            {
                                // Nota inferior a la Nota Mínima
                                grdPendientes.Rows[row].Cells[nroColumna].ErrorText =
                                    "Valor inferior a la Nota Mínima";
                            }
                            else if (item > maxNota)
                            {
                                // Nota superior a la Nota Máxima
                                grdPendientes.Rows[row].Cells[nroColumna].ErrorText =
                                    "Valor superior a la Nota Máxima";
                            }
                            else
                            {
                                if (item == Math.Ceiling(item))
                                {
                                    if (enteroConDecimales && item < 10)
                                    {
                                        // Nota final entera, le agrega decimales
                                        grdPendientes.Rows[row].Cells[nroColumna].Value = item.ToString("N2");
                                    }
                                    else
                                    {
                                        // Nota final entera, sin decimales
                                        grdPendientes.Rows[row].Cells[nroColumna].Value = item.ToString("N0");
                                    }
                                }
                                else
                                {
                                    // Nota Final con decimales
                                    grdPendientes.Rows[row].Cells[nroColumna].Value = item.ToString("N2");
                                }
                                grdPendientes.RefreshEdit();
                            }
                        }
                        else
                        {  // Nota numérica que no se pudo convertir a numérico
                            if (tipoNota == 1)
                            {
                                grdPendientes.Rows[row].Cells[nroColumna].ErrorText = "Valor no numérico";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Generar un archivo csv con los alumnos de la materia seleccionada 
        /// </summary>
        private bool generarCSV(string rutaArchSalida)
        {
            string registro;
            // Semicolon is the separator, as importarCSV expects.
            string sep = ";";
            string matricula, apellidoNombra;

            // The file is opened and truncated before checking whether the grid has rows.
            StreamWriter fsalida = new StreamWriter(rutaArchSalida, false, Encoding.UTF8);
            if (grdPendientes.RowCount > 0)
            {
                // Pongo encabezados
                registro = "Legajo" + sep + "Alumno" + sep + "Nota";
                fsalida.Write(registro);
                fsalida.WriteLine();
                for (int row = 0; row < grdPendientes.Rows.Count; row++)
                {
                    matricula = grdPendientes.Rows[row].Cells[0].Value.ToString();
                    apellidoNombra = grdPendientes.Rows[row].Cells[1].Value.ToString();
                    // The legajo is trimmed because importarCSV compares it with trimmed grid
                    // values.
                    registro = matricula.Trim() + sep + apellidoNombra;
                    fsalida.Write(registro);
                    fsalida.WriteLine();
                }
                fsalida.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cargar el archivo csv seleccionado con las notas de la materia seleccionada y completar la grilla
        /// </summary>
        /// <param name="rutaArchEntrada">Ruta del archivo csv</param>
        /// <param name="codPeriodo">Código de período lectivo de las notas a cargar</param>
        /// <returns></returns>
        private bool importarCSV(string rutaArchEntrada, string codPeriodo)
        {
            int idx;
            int nroPeriodo = 0;
            string matriculaAlu, matriculaGrilla, nota;
            bool noImportado = false;
            // Buscar la columna del período
            for (idx = 2; idx < grdPendientes.Columns.Count; idx++)
            {
                if (grdPendientes.Columns[idx].HeaderText == codPeriodo)
                {
                    nroPeriodo = idx;
                    // Setting idx to Count ends the loop at the first match.
                    idx = grdPendientes.Columns.Count;
                }
            }
            if (nroPeriodo == 0)
            {
                // Período no existente en la grilla
                return false;
            }
            using (var rd = new System.IO.StreamReader(rutaArchEntrada))
            {
                while (!rd.EndOfStream)
                {
                    // Field 0 is the legajo and field 2 is the mark, the layout written by
                    // generarCSV. Lines with fewer than three fields carry no mark.
                    var splits = rd.ReadLine().Split(';');
                    matriculaAlu = splits[0].ToString();
                    if (splits.LongLength > 2)
                    {
                        nota = splits[2].ToString();
                    }
                    else { nota = ""; }
                    // Marks longer than four characters are skipped, matching the columns' input
                    // limit. The mark text is not trimmed or checked here.
                    if (nota != "" && nota.Length <= 4)
                    {
                        // Buscar en la grilla a la misma matricula para modificar la nota
                        for (int row = 0; row < grdPendientes.Rows.Count; row++)
                        {
                            matriculaGrilla = grdPendientes.Rows[row].Cells[0].Value.ToString();
                            // Only the grid value is trimmed, so a legajo with spaces in the file
                            // does not match.
                            if (matriculaAlu == matriculaGrilla.Trim())
                            {
                                //Modifico la nota
                                grdPendientes.Rows[row].Cells[nroPeriodo].Value = nota;
                                // Only the first row with that legajo receives the mark.
                                row = grdPendientes.Rows.Count;
                                // The flag becomes true as soon as any mark is placed, and that is
                                // what the method returns.
                                noImportado = true;
                            }
                        }
                    }
                }
            }
            if (noImportado)
            {
                // Imported marks get the same formatting and error flags as typed ones. Invalid
                // marks are then caught by ValidarDatos on Aceptar.
                RevisarValoresGrillaColumna(nroPeriodo);
            }
            return noImportado;
        }
        #endregion

    }
}
