/*
 * Shows the subjects assigned to one course and lets the user add, edit or remove those
 * assignments. The codCurso field is the state shared by every step: each query, the edit dialog
 * and the delete use it. The course can change through the combo or the search dialog, and either
 * way the grid is reloaded for the new course. Loading fills the course combo first, then the
 * grid, and only then clears cargandoForm so that later combo changes take effect. A delete goes
 * ahead only after five lookups find no linked student records for that subject and course.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmCursosMaterias : FrmBase
    {
        /// <summary>
        /// Code of the course whose subjects are shown. It starts as the constructor argument and
        /// is replaced whenever the combo or the search dialog picks another course.
        /// </summary>
        private string codCurso;
        /// <summary>
        /// True until Load finishes. While true, cboCurso_SelectedValueChanged does nothing, so
        /// binding the combo cannot overwrite codCurso or reload the grid early.
        /// </summary>
        private bool cargandoForm;

        public frmCursosMaterias(string codCur)
        {
            InitializeComponent();
            cargandoForm = true;
            codCurso = codCur;
        }

        private void frmCursosMaterias_Load(object sender, EventArgs e)
        {
            // Courses come first so the combo has items before its selection is set. Assigning its
            // DataSource raises SelectedValueChanged, which the flag ignores.
            CargarCursos();
            CargarMaterias();
            // The flag is cleared before the selection is set, so from here on a real change of
            // course in the combo reloads the grid.
            cargandoForm = false;
            cboCurso.SelectedValue = codCurso;
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            if (!(PermisoAcceso("0251", "Tablas - Materias por Curso - Agregar")))
            {
                return;
            }
            // A subject code of 0 together with true opens the editor for a new assignment in the
            // current course. The grid is reloaded after the modal dialog closes, whatever the
            // user did in it.
            frmCursosMateriasEdicion f = new frmCursosMateriasEdicion(codCurso, 0, true);
            f.ShowDialog(this);

            f.Dispose();

            CargarMaterias();
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if (!(PermisoAcceso("0252", "Tablas - Materias por Curso - Modificar")))
            {
                return;
            }
            if (grdMaterias.SelectedRows.Count > 0)
            {
                // Cell 0 holds the subject code, which CargarMaterias stores as text. It is
                // converted back to an int for the editor, which gets false because it edits an
                // existing row.
                int codMateria = Convert.ToInt32(grdMaterias.SelectedRows[0].Cells[0].Value);
                frmCursosMateriasEdicion f = new frmCursosMateriasEdicion(codCurso, codMateria, false);
                f.ShowDialog(this);

                f.Dispose();

                CargarMaterias();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (!(PermisoAcceso("0253", "Tablas - Materias por Curso - Eliminar")))
            {
                return;
            }
            // Returns only when a row is selected and the user answers No. With no row selected,
            // execution falls through to the else branch further down, which shows the selection
            // message.
            if (grdMaterias.SelectedRows.Count > 0 && (MessageBox.Show("¿Está seguro que desea eliminar la Materia: '" + grdMaterias.SelectedRows[0].Cells[0].Value.ToString() + " - " + grdMaterias.SelectedRows[0].Cells[1].Value.ToString() + "' del curso '" + codCurso + "'?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No))
            {
                return;
            }
            if (grdMaterias.SelectedRows.Count > 0)
            {
                string sql;
                int codMateria = 0;

                codMateria = Convert.ToInt32(grdMaterias.SelectedRows[0].Cells[0].Value);

                //MATERIAS PENDIENTES
                if (MateriaConPrevias(codMateria.ToString(), codCurso))
                {
                    MessageBox.Show("Existen Alumnos con esta Materia Pendiente. Imposible eliminar.", "Materia en uso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //EVALUACIÓN DE ALUMNOS CON MATERIAS PENDIENTES
                if (MateriaConEvaluacionesPrevias(codMateria.ToString(), codCurso))
                {
                    MessageBox.Show("Existen Evaluaciones de Materias Pendientes asociadas. Imposible eliminar.", "Materia en uso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //EVALUACIONES PARCIALES
                if (MateriaConNotasParciales(codMateria.ToString(), codCurso))
                {
                    MessageBox.Show("Existen Evaluaciones Parciales de Alumnos de esta materia. Imposible eliminar.", "Materia en uso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //EVALUACIÓNES FINALES
                if (MateriaConNotasFinales(codMateria.ToString(), codCurso))
                {
                    MessageBox.Show("Existen Evaluaciones Finales de Alumnos de esta materia. Imposible eliminar.", "Materia en uso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //EVALUACIONES ORIENTADORAS
                if (MateriaConNotasOrientadoras(codMateria.ToString(), codCurso))
                {
                    MessageBox.Show("Existen Evaluaciones Orientadoras de Alumnos de esta materia. Imposible eliminar.", "Materia en uso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The row is identified by both subject code and course code, so the same subject
                // stays assigned to any other course.
                sql = "DELETE FROM matxcur WHERE M_CODIGO = " + SqlStr(codMateria.ToString()) + " ";
                sql = sql + "AND C_CODIGO = " + SqlStr(codCurso) + " ";

                if (!(Init.bd.EjecutarSentencia(sql)))
                {
                    MessageBox.Show("No se pudo eliminar la materia por curso", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The grid is reloaded and the action is recorded on both paths after the
                // statement runs, whether or not EjecutarSentencia succeeded.
                CargarMaterias();

                RegistroAccion("Eliminación de Materia por Curso. Materia '" + codMateria.ToString() + "'. Curso '" + codCurso + "'.");
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdCambiarCurso_Click(object sender, EventArgs e)
        {
            frmCursosElegir f = new frmCursosElegir();
            f.ShowDialog(this);

            f.Dispose();

            // The selection is read back from Init.ultCurso after the dialog closes. An empty
            // value leaves the current course unchanged. Setting SelectedValue raises the combo
            // event, which reloads the grid.
            if (Init.ultCurso != "")
            {
                codCurso = Init.ultCurso;
                cboCurso.SelectedValue = codCurso;
            }
        }

        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cargandoForm)
            {
                return;
            }
            // SelectedValue holds the course code because ValueMember is set in CargarCursos.
            codCurso = cboCurso.SelectedValue.ToString();
            CargarMaterias();
        }

        /// <summary>
        /// Returns true if consultaNoVacia reports any row for this subject and course. The other
        /// four checks below follow the same pattern against their own tables and column names.
        /// </summary>
        private bool MateriaConPrevias(string codMateria, string codCurso)
        {
            string sql;
            sql = "SELECT 1 FROM previas WHERE MATERIA = " + SqlStr(codMateria) + " ";
            sql = sql + "AND CURSO = " + SqlStr(codCurso) + " ";
            if ((Init.bd.consultaNoVacia(sql)))
            {
                return true;
            }
            return false;
        }

        private bool MateriaConEvaluacionesPrevias(string codMateria, string codCurso)
        {
            string sql;
            sql = "SELECT 1 FROM eval_pre WHERE MATERIA = " + SqlStr(codMateria) + " ";
            sql = sql + "AND CURSO = " + SqlStr(codCurso) + " ";
            if ((Init.bd.consultaNoVacia(sql)))
            {
                return true;
            }
            return false;
        }

        private bool MateriaConNotasParciales(string codMateria, string codCurso)
        {
            string sql;

            sql = "SELECT 1 FROM parcial WHERE M_CODIGO = " + SqlStr(codMateria) + " ";
            sql = sql + "AND CURSO = " + SqlStr(codCurso) + " ";
            if ((Init.bd.consultaNoVacia(sql)))
            {
                return true;
            }
            return false;
        }

        private bool MateriaConNotasFinales(string codMateria, string codCurso)
        {
            string sql;

            sql = "SELECT 1 FROM evalua WHERE M_CODIGO = " + SqlStr(codMateria) + " ";
            sql = sql + "AND CURSO = " + SqlStr(codCurso) + " ";
            if ((Init.bd.consultaNoVacia(sql)))
            {
                return true;
            }
            return false;
        }

        private bool MateriaConNotasOrientadoras(string codMateria, string codCurso)
        {
            string sql;
            sql = "SELECT 1 FROM orixalum WHERE MATERIA = " + SqlStr(codMateria) + " ";
            sql = sql + "AND CURSO = " + SqlStr(codCurso) + " ";
            if ((Init.bd.consultaNoVacia(sql)))
            {
                return true;
            }
            return false;
        }

        private void CargarCursos()
        {
            string sql;
            List<RegistroCombo> items = new List<RegistroCombo>();

            sql = "SELECT C_CODIGO AS CODIGO, C_DESCRIP AS DESCRIPCION FROM cursos ORDER BY C_CODIGO ";
            // DisplayMember and ValueMember are set before DataSource so the combo binds with the
            // right members.
            Init.bd.CargarLista(ref items, sql, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = items;
        }

        private void CargarMaterias()
        {
            MySqlDataReader dr;
            string sql;

            sql = "SELECT MC.M_CODIGO, M.M_DESCRIP, MC.CALIF, MC.CERTIF, MC.BOLETIN, MC.ORDEN, MC.DOCENTE ";
            // Joins each assignment to its subject to get the description. Rows come back sorted
            // by the ORDEN value, which sets the grid order.
            sql = sql + "FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO AND MC.C_CODIGO = " + SqlStr(codCurso) + " ";
            sql = sql + "ORDER BY MC.ORDEN ";

            // The grid is cleared first so a reload after add, edit, delete or a change of course
            // does not append to the old rows.
            grdMaterias.Rows.Clear();
            dr = Init.bd.consultar(sql);
            while ((dr.Read()))
            {
                string docente;
                docente = Convert.ToString(dr["DOCENTE"]);
                // A teacher code is replaced by "(code) surname". An empty code shows "<No
                // asignado>". A code with no match in docentes gives an empty cell, since
                // TraerNombreDocente returns "".
                if (!(docente == ""))
                {
                    docente = TraerNombreDocente(docente);
                }
                else
                {
                    docente = "<No asignado>";
                }
                // The values are added in the same order as the designer columns: code, subject,
                // the three check boxes, order and teacher. The three flags must convert to bool
                // for the check-box columns.
                grdMaterias.Rows.Add(Convert.ToString(dr["M_CODIGO"]), Convert.ToString(dr["M_DESCRIP"]), Convert.ToBoolean(dr["CALIF"]), Convert.ToBoolean(dr["CERTIF"]), Convert.ToBoolean(dr["BOLETIN"]), Convert.ToString(dr["ORDEN"]), docente);
            }
            dr.Close();
            // The buttons are re-evaluated after every load, because the row count can go to or
            // from zero.
            validarBotonesMaterias();
        }

        /// <summary>
        /// Called once per row while the reader from CargarMaterias is still open, which is why it
        /// goes through consultar2 rather than consultar. For legajo 123 it returns "(123) "
        /// followed by the APELLIDO value.
        /// </summary>
        private string TraerNombreDocente(string legDoc)
        {
            string sql;
            string nombreDoc = "";
            MySqlDataReader dr;

            sql = "SELECT APELLIDO FROM docentes WHERE LEGAJO = " + SqlStr(legDoc) + " ";
            dr = Init.bd.consultar2(sql);
            if ((dr.Read()))
            {
                nombreDoc = "(" + legDoc + ") " + Convert.ToString(dr["APELLIDO"]);
            }
            dr.Close();

            return nombreDoc;
        }

        /// <summary>
        /// Modificar and Eliminar are disabled only when the grid has no rows, so an empty course
        /// cannot start an edit or delete.
        /// </summary>
        private void validarBotonesMaterias()
        {
            if ((grdMaterias.Rows.Count == 0))
            {
                cmdModificar.Enabled = false;
                cmdEliminar.Enabled = false;
            }
            else
            {
                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;
            }
        }
    }
}
