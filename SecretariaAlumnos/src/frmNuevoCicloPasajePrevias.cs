/*
 * Lets the user choose a section, one definitive-grade period and one or more courses, then
 * records as pending subjects ("previas") the subjects each student in those courses has no grade
 * for. Load fills the two combo boxes first, then the period and course grids for the chosen
 * section. Changing the section reloads both grids. Accept validates the inputs, sizes the
 * progress bar from the selected courses, and runs PasajePreviasPorCurso once per checked course.
 * Shared counters add up across courses for the closing summary, and the cargandoControles flag
 * keeps the section handler quiet until Load has finished filling the combos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmNuevoCicloPasajePrevias : FrmBase
    {
        private string codSeccion;
        /// <summary>
        /// Section code whose periods (secPer) or courses (secCur) the grids last loaded; a
        /// matching code skips the reload, so checkboxes the user already ticked are kept.
        /// </summary>
        private string secPer, secCur;
        /// <summary>
        /// Stays true from construction until both combos are filled in Load, so
        /// SelectedValueChanged raised while the combo is being bound does not reload the grids too
        /// early.
        /// </summary>
        private bool cargandoControles;

        /// <summary>
        /// Summary counters, reset on every Accept and added to by PasajePreviasPorCurso for each
        /// student of each checked course.
        /// </summary>
        private int totAlumnos, totAprob, totConPrev, totDesaprob, totMatPrev;

        public frmNuevoCicloPasajePrevias()
        {
            InitializeComponent();
            cargandoControles = true;
            codSeccion = "";
            secPer = ""; secCur = "";
        }

        private void frmNuevoCicloPasajePrevias_Load(object sender, EventArgs e)
        {
            CargarComboTipoMaterias();
            CargarSecciones();
            // The flag is cleared before the grids are loaded explicitly for the first section,
            // because the handler ignored the selection made while binding.
            cargandoControles = false;

            CargarPeriodosSeccion();
            CargarCursos();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos()) { return; }

            totAlumnos = 0;
            totAprob = 0;
            totConPrev = 0;
            totDesaprob = 0;
            totMatPrev = 0;

            // A false result means the checked courses have no rows in evalua; the run stops
            // before any database write.
            if (!ArmarBarraProgreso()) { return; }

            string cod;
            int c = 0;
            foreach (DataGridViewRow row in grdCursos.Rows)
            {
                // Column 0 is the checkbox and column 1 the course code, as laid out in the
                // designer.
                if (Convert.ToBoolean(row.Cells[0].Value))
		        {
                    c++;
		            cod = Convert.ToString(row.Cells[1].Value);
                    PasajePreviasPorCurso(cod);
                }
            }

            MessageBox.Show("Terminó Pasaje de Previas. \nCursos seleccionados: " + c.ToString()
                + ".\nTotal de Alumnos: " + totAlumnos.ToString()
                + ".\nAlumnos Sin Previas: " + totAprob.ToString()
                + ".\nAlumnos con más Previas del límite: " + totDesaprob.ToString()
                + ".\nAlumnos con Previas para pasar: " + totConPrev.ToString()
                + ".\nCantidad de materias Previas pasadas: " + totMatPrev.ToString() + "."
                , "Pasaje de Previas", MessageBoxButtons.OK);
        }

        private void cboSeccion_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cargandoControles) { return; }

            if (cboSeccion.Items.Count > 0)
            {
                // SelectedValue is read only when the combo has items, since it has no value
                // otherwise.
                codSeccion = cboSeccion.SelectedValue.ToString();
                CargarPeriodosSeccion();
                CargarCursos();
            }
        }

        private void grdPerDest_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                // The clicked cell is found by hit-testing the current mouse position instead of
                // using e.
                System.Drawing.Point dgvLocation = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo dgvHit = dgv.HitTest(dgvLocation.X, dgvLocation.Y);
                if (dgvHit.RowIndex >= 0)
                {
                    // Only clicks on the checkbox column of a data row trigger the single-choice
                    // behaviour; clicks on headers or text cells are ignored.
                    if (dgvHit.ColumnIndex == 0) //es la columna 0 el checkbox
                    {
                        UnItemCheckeado(sender as DataGridView);
                    }
                }
            }
        }

        private void grdPerDest_Leave(object sender, EventArgs e)
        {
            // Clears the row highlight when focus leaves, so only the checkboxes show what is
            // chosen.
            grdPerDest.ClearSelection();
        }

        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }

        private bool ArmarBarraProgreso()
        {
            MySqlDataReader dr;
            string sql;
            string cod, condCur = "";
            int cant = 0;

            foreach (DataGridViewRow row in grdCursos.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    cod = Convert.ToString(row.Cells[1].Value);
                    if (condCur != "") { condCur += "OR "; }
                    // Each checked course adds one term, e.g. courses A and B give "CURSO = 'A' OR
                    // CURSO = 'B' ".
                    condCur += "CURSO = " + SqlStr(cod) + " ";
                }
            }

            // Counting distinct (MATRICULA, CURSO) pairs gives one step per student per course,
            // which is exactly how often PasajePreviasPorCurso advances the bar. The Value can
            // then never pass Maximum.
            sql = "SELECT COUNT(DISTINCT MATRICULA, CURSO) AS CANT FROM evalua WHERE (" + condCur + ") ";
            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                cant = Convert.ToInt32(dr["CANT"]);
            }
            dr.Close();

            if (cant == 0)
            {
                MessageBox.Show("No se encontraron notas grabadas en los períodos seleccionados", "No hay notas para realizar el promedio", MessageBoxButtons.OK);
                return false;
            }

            prgBarraReg.Visible = true;
            prgBarraReg.Value = 0;
            prgBarraReg.Maximum = cant;
            prgBarraReg.Refresh();

            return true;
        }

        private void PasajePreviasPorCurso(string codCurso)
        {
            MySqlDataReader dr, drMaterias;
            string sql;
            string matri;
            string codPeriodo = "";
            int codMat;
            int m, maxNota, cantPrev, totPrev;
            int[] mats;
            int t, p;
            // Combo values 1, 2 and 3 select subjects of type 'P', type 'E', or no type filter;
            // subjects of type 'T' are always excluded by the query below.
            int opt = Convert.ToInt32(cboTipoMaterias.SelectedValue);
            string condTipo = "";

            cantPrev = Convert.ToInt32(txtCantPrevias.Text);
            // Holds the codes of the first cantPrev missing subjects; later ones are counted in m
            // but not stored.
            mats = new int[cantPrev];

            if (opt == 1) { condTipo = "AND M.TIPO_MAT = 'P'"; }
            if (opt == 2) { condTipo = "AND M.TIPO_MAT = 'E'"; }
            if (opt == 3) { condTipo = ""; }

            foreach (DataGridViewRow row in grdPerDest.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    // If several rows were checked, the last one wins; UnItemCheckeado normally
                    // leaves at most one checked.
                    codPeriodo = Convert.ToString(row.Cells[1].Value);
                }
            }

            // This reader stays open for the whole student loop. The queries inside it go through
            // consultar2 and consultar3, and TraerCantidadPreviasLegajo's consultar2 reader is
            // closed before drMaterias opens on consultar2.
            sql = "SELECT DISTINCT MATRICULA FROM evalua WHERE CURSO = " + SqlStr(codCurso) + " ORDER BY MATRICULA ";
            dr = Init.bd.consultar(sql);
            while (dr.Read())
            {
                prgBarraReg.Value += 1;
                // Repaints and pumps messages so the bar and window stay updated during the long
                // loop on the UI thread.
                this.Refresh(); Application.DoEvents();

                totAlumnos++;
                matri = Convert.ToString(dr["MATRICULA"]);
                m = 0;
                maxNota = 0;
                // Counts this student's pending rows across every course, not only codCurso.
                totPrev = TraerCantidadPreviasLegajo(matri);

                sql = "SELECT MC.M_CODIGO FROM matxcur MC, materias M WHERE M.TIPO_MAT <> 'T' AND MC.M_CODIGO = M.M_CODIGO ";
                sql += "AND MC.C_CODIGO = " + SqlStr(codCurso) + " ";
                sql += condTipo + " ORDER BY MC.ORDEN ";
                drMaterias = Init.bd.consultar2(sql);
                while (drMaterias.Read())
                {
                    codMat = Convert.ToInt32(drMaterias["M_CODIGO"]);
                    // A subject without a non-blank grade in the chosen period counts as missing.
                    // If it already exists in previas for this course, maxNota also counts it so
                    // it is not counted twice.
                    if (!ExisteNotaDefinitiva(matri, codCurso, codMat, codPeriodo))
                    {
                        if (m < cantPrev) { mats[m] = codMat; }
                        m++;

                        if (ExisteMateriaPrevia(matri, codCurso, codMat)) //pendiente del alumno
                        {
                            maxNota++;
                        }
                    }
                }
                drMaterias.Close();

                // Pending total after the pass. Example: 2 missing subjects (m=2), 1 existing
                // pending row (totPrev=1) that is one of the two (maxNota=1): p = 2 + 1 - 1 = 2,
                // allowed when the limit is 2 or more.
                p = m + totPrev - maxNota;

                // m == 0 means every subject has a grade, so the student counts as having none
                // pending and nothing is written.
                if (m > 0) //no terminó el curso -> NO APROBÓ 
                {
                    // Rows counted in maxNota are also counted in totPrev, so m never exceeds p.
                    // When p <= cantPrev, every index t read from mats was filled.
                    if (p <= cantPrev)
                    {
                        totConPrev++;
                        for (t = 0; t < m; t++)
                        {
                            // Missing subjects already in previas are updated; the others are
                            // inserted. The counters go up even if GrabarMateriaPrevia reported an
                            // error.
                            GrabarMateriaPrevia(matri, codCurso, mats[t]);
                            totMatPrev++;
                        }
                    }
                    else
                    {
                        totDesaprob++;
                    }
                }
                else
                {
                    totAprob++;
                }
            }
            dr.Close();
        }

        /// <summary>
        /// Upserts one pending row keyed by student, course and subject, stamping it with the year
        /// typed in txtAnio and TIPO_MAT '1'. Failures show a message box and throw nothing.
        /// </summary>
        private void GrabarMateriaPrevia(string mat, string curso, int codMateria)
        {
            string sql;
            int sig;

            if (ExisteMateriaPrevia(mat, curso, codMateria))
            {
                sql = "UPDATE previas SET ANIO = " + SqlStr(txtAnio.Text) + ", TIPO_MAT = '1' ";
                sql += "WHERE MATRICULA = " + SqlStr(mat) + " AND CURSO = " + SqlStr(curso) + " ";
                sql += "AND MATERIA = " + SqlStr(codMateria.ToString()) + " ";

                if (!Init.bd.EjecutarSentencia4(sql))
                {
                    MessageBox.Show("Error en Pasaje de Previas.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // New rows get their ORDEN from TraerProximoNroOrden for this student.
                sig = TraerProximoNroOrden(mat);
                sql = "INSERT INTO previas (ANIO, MATERIA, CURSO, MATRICULA, ORDEN, TIPO_MAT) VALUES ";
                sql += "(" + SqlStr(txtAnio.Text) + ", " + SqlStr(codMateria.ToString()) + ", " + SqlStr(curso) + ", ";
                sql += SqlStr(mat) + ", " + SqlStr(sig.ToString()) + ", '1') ";
                if (!Init.bd.EjecutarSentencia4(sql))
                {
                    MessageBox.Show("Error en Pasaje de Previas.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Returns 0 when the student has no rows in previas.
        /// </summary>
        private int TraerCantidadPreviasLegajo(string mat)
        {
            string sql;
            MySqlDataReader dr;
            int cant = 0;

            sql = "SELECT COUNT(*) AS CANT FROM previas WHERE MATRICULA = " + SqlStr(mat) + " ";
            dr = Init.bd.consultar2(sql);
            if (dr.Read())
            {
                cant = Convert.ToInt32(dr["CANT"]);
            }
            dr.Close();

            return cant;
        }

        /// <summary>
        /// Deletes the single pending row for this student, course and subject, reporting failure
        /// with a message box.
        /// </summary>
        private void EliminarMateriaPrevia(string mat, string curso, int codMateria)
        {
            string sql;

            sql = "DELETE FROM previas WHERE MATRICULA = " + SqlStr(mat) + " AND CURSO = " + SqlStr(curso) + " ";
            sql += "AND MATERIA = " + SqlStr(codMateria.ToString()) + " ";

            if (!Init.bd.EjecutarSentencia4(sql))
            {
                MessageBox.Show("Error en Pasaje a Nota Definitiva.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool ExisteMateriaPrevia(string mat, string curso, int codMateria)
        {
            string sql;
            MySqlDataReader drV;

            sql = "SELECT 1 FROM previas WHERE MATRICULA = " + SqlStr(mat) + " AND CURSO = " + SqlStr(curso) + " ";
            sql += "AND MATERIA = " + SqlStr(codMateria.ToString()) + " ";

            drV = Init.bd.consultar3(sql); //verifica si existe ya (para update o insert)
            // HasRows is enough to answer the check without reading; the reader is closed on both
            // paths.
            if (drV.HasRows)
            {
                drV.Close();
                return true;
            }
            drV.Close();

            return false;
        }

        private bool ExisteNotaDefinitiva(string mat, string curso, int codMateria, string codPeriodo)
        {
            string sql;
            MySqlDataReader drV;

            sql = "SELECT 1 FROM evalua WHERE MATRICULA = " + SqlStr(mat) + " AND CURSO = " + SqlStr(curso) + " ";
            sql += "AND M_CODIGO = " + SqlStr(codMateria.ToString()) + " AND P_CODIGO = " + SqlStr(codPeriodo) + " ";
            // A grade made only of spaces counts as missing, the same as NULL.
            sql += "AND (NOTA IS NOT NULL) AND TRIM(NOTA) <> '' ";

            drV = Init.bd.consultar3(sql); //verifica si hay nota en evalua
            if (drV.HasRows)
            {
                drV.Close();
                return true;
            }
            drV.Close();

            return false;
        }

        /// <summary>
        /// Checks run in screen order and stop at the first failure: year, maximum count, section,
        /// one period checked, at least one course checked. A value of exactly "0" in either number
        /// box is rejected.
        /// </summary>
        private bool ValidarDatos()
        {
            if (txtAnio.Text.Length == 0 || txtAnio.Text == "0")
            {
                MessageBox.Show("Debe completar el año de la Materia Previa.", "Faltan Datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAnio.Focus();
                return false;
            }

            if (txtCantPrevias.Text.Length == 0 || txtCantPrevias.Text == "0")
            {
                MessageBox.Show("Debe ingresar la Cantidad Máxima de Materias Previas.", "Cantidad de Previas");
                txtCantPrevias.Focus();
                return false;
            }

            if (cboSeccion.Items.Count > 0)
            {
                // Refreshes codSeccion from the combo just before the run.
                codSeccion = cboSeccion.SelectedValue.ToString();
            }
            else
            {
                MessageBox.Show("Debe seleccionar una Sección para calcular el Promedio", "Seleccionar Sección", MessageBoxButtons.OK);
                return false;
            }

            int cant = 0;
            foreach (DataGridViewRow row in grdPerDest.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    cant++;
                }
            }

            if (cant == 0)
            {
                MessageBox.Show("Debe seleccionar el Período de Nota Definitiva para realizar el Pasaje de Previas", "Seleccionar Nota Definitiva", MessageBoxButtons.OK);
                return false;
            }

            cant = 0;
            foreach (DataGridViewRow row in grdCursos.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    cant++;
                }
            }

            if (cant == 0)
            {
                MessageBox.Show("Debe seleccionar al menos un Curso para realizar el Pasaje de Previas", "Seleccionar Curso", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        private void CargarPeriodosSeccion()
        {
            string sql;

            string cod = cboSeccion.SelectedValue.ToString();
            if (cod == secPer) { return; }

            // The constant 0 is the first selected column, lining up with the grid's checkbox
            // column ahead of code and description.
            sql = "SELECT 0, P_CODIGO, P_DESCRIP FROM perxsec ";
            sql += "WHERE S_CODIGO = " + SqlStr(cod) + " ORDER BY ORDEN ";

            // The grid is emptied first so rows from the previous section do not remain.
            grdPerDest.Rows.Clear();
            Init.bd.consultar(ref grdPerDest, sql);

            secPer = cod;
        }

        private void CargarCursos()
        {
            string sql;

            string cod = cboSeccion.SelectedValue.ToString();
            if (cod == secCur) { return; }

            sql = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ";
            sql += "WHERE C_SEC = " + SqlStr(cod) + " ORDER BY C_CODIGO ";

            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, sql);

            secCur = cod;
        }

        private void CargarSecciones()
        {
            string sql;
            List<FuncionesComunes.RegistroCombo> lis = new List<FuncionesComunes.RegistroCombo>();

            sql = "SELECT S_CODIGO AS CODIGO, S_DESCRIP AS DESCRIPCION FROM seccion ORDER BY S_CODIGO ";
            // The list items expose codigo and descripcion, which the combo uses as value and
            // display members.
            Init.bd.CargarLista(ref lis, sql, true, false);

            cboSeccion.DisplayMember = "descripcion";
            cboSeccion.ValueMember = "codigo";
            cboSeccion.DataSource = lis;

            if (cboSeccion.Items.Count > 0)
            {
                cboSeccion.SelectedIndex = 0;
                // Any SelectedValueChanged raised by this binding or selection is ignored, because
                // Load has not yet cleared cargandoControles.
                codSeccion = cboSeccion.SelectedValue.ToString();
            }
        }

        private void CargarComboTipoMaterias()
        {
            List<FuncionesComunes.RegistroCombo> tipoMat = new List<FuncionesComunes.RegistroCombo>();

            // The codes "1" to "3" are the values PasajePreviasPorCurso maps to its subject-type
            // filter.
            tipoMat.Add(new FuncionesComunes.RegistroCombo("1", "Programáticas"));
            tipoMat.Add(new FuncionesComunes.RegistroCombo("2", "Extraprogramáticas"));
            tipoMat.Add(new FuncionesComunes.RegistroCombo("3", "Todas"));

            cboTipoMaterias.DisplayMember = "descripcion";
            cboTipoMaterias.ValueMember = "codigo";
            cboTipoMaterias.DataSource = tipoMat;
            // Index 2 ("Todas") is the default, meaning no subject-type filter.
            cboTipoMaterias.SelectedIndex = 2;
        }

        /// <summary>
        /// Makes the checkbox column behave like a radio choice. The clicked row's old value is
        /// read, all rows are cleared, and the clicked row gets the opposite value. Clicking the
        /// row that is already checked therefore leaves no row checked.
        /// </summary>
        private void UnItemCheckeado(DataGridView g)
        {
            if (g != null)
            {
                int fila;
                bool vF;

                System.Drawing.Point dgvLocation = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo dgvHit = g.HitTest(dgvLocation.X, dgvLocation.Y);
                fila = dgvHit.RowIndex;
                vF = Convert.ToBoolean(g.Rows[fila].Cells[0].Value);

                foreach (DataGridViewRow row in g.Rows)
                {
                    row.Cells[0].Value = false;
                }

                g.Rows[fila].Cells[0].Value = !vF;
                // RefreshEdit makes a checkbox cell that is in edit mode show the value set in
                // code instead of its pending edit.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
    }
}
