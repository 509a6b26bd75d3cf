/*
 * Lets an operator choose which courses a user may access for each of five evaluation-related menu
 * options. The left grid lists the permitted courses and the right grid lists the rest, both read
 * from the permisosxcurso and cursos tables. Load binds both combos and then fills the grids, and
 * changing either combo reloads them. Modificar enters an edit mode in which the arrow buttons
 * move rows between the grids in memory only. Aceptar writes the permitted grid back by deleting
 * the stored rows for that user and menu and inserting the new set, while Cancelar drops the
 * changes by reloading from the database.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using System.Data.SqlClient;

using FuncionesComunes;


namespace Secretaría_Alumnos
{
    public partial class frmHerrUsuarioPermisosEval : FrmBase
    {
        /// <summary>
        /// The flag is raised after InitializeComponent so that binding the combos during Load does
        /// not trigger grid reloads.
        /// </summary>
        public frmHerrUsuarioPermisosEval()
        {
            InitializeComponent();
            enCargaCombos = true;
        }

        /// <summary>
        /// Stays true from construction until Load has bound both combos. While it is set, both
        /// SelectedValueChanged handlers return early, because assigning a DataSource raises that
        /// event before the other combo has any values to read.
        /// </summary>
        private bool enCargaCombos;

        /// <summary>
        /// The order matters: both combos must be bound before the flag is cleared and the grids
        /// are loaded, since CargarGrillaPermisos reads SelectedValue from both.
        /// </summary>
        private void frmHerrUsuarioPermisosEval_Load(object sender, EventArgs e)
        {
            CargarComboUsuarios();
            CargarComboOpciones();
            enCargaCombos = false;
            CargarGrillaPermisos();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// HabilitarCampos enables all four arrow buttons, and ValidarBotones then turns off each
        /// pair whose source grid is empty.
        /// </summary>
        private void cmdModificar_Click(object sender, EventArgs e)
        {
            HabilitarCampos(true);
            ValidarBotones();
        }

        /// <summary>
        /// Nothing has been written yet, so re-reading both grids from the database undoes any row
        /// moves.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            HabilitarCampos(false);
            CargarGrillaPermisos();
        }

        /// <summary>
        /// Edit mode ends and the permitted grid is persisted as it currently stands.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            HabilitarCampos(false);
            GrabarPermisos();
        }

        /// <summary>
        /// Moves the one selected row (MultiSelect is off) from not-permitted to permitted, copying
        /// both cells as strings and re-sorting the target by code. Adding and sorting grdCursosSi
        /// does not change grdCursosNo's selection, so the removal index still points at the copied
        /// row.
        /// </summary>
        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            if (grdCursosNo.SelectedRows.Count > 0)
            {
                object[] f = new object[2];
                f[0] = grdCursosNo.SelectedRows[0].Cells[0].Value.ToString();
                f[1] = grdCursosNo.SelectedRows[0].Cells[1].Value.ToString();
                grdCursosSi.Rows.Add(f);
                grdCursosSi.Sort(grdCursosSi.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                grdCursosNo.Rows.RemoveAt(grdCursosNo.SelectedRows[0].Index);
                ValidarBotones();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Copies every row, sorts once after the loop, then empties the source grid in a single
        /// Clear. It does nothing when the source grid is empty.
        /// </summary>
        private void cmdAgregarTodos_Click(object sender, EventArgs e)
        {
            if (grdCursosNo.Rows.Count > 0)
            {
                object[] f;
                for (int x = 0; x < grdCursosNo.Rows.Count; x++)
                {
                    f = new object[2];
                    f[0] = grdCursosNo.Rows[x].Cells[0].Value.ToString();
                    f[1] = grdCursosNo.Rows[x].Cells[1].Value.ToString();
                    grdCursosSi.Rows.Add(f);
                }
                grdCursosSi.Sort(grdCursosSi.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                grdCursosNo.Rows.Clear();
                ValidarBotones();
            }
        }

        /// <summary>
        /// Mirror of cmdAgregar_Click, moving the selected permitted course back to the
        /// not-permitted grid.
        /// </summary>
        private void cmdQuitar_Click(object sender, EventArgs e)
        {
            if (grdCursosSi.SelectedRows.Count > 0)
            {
                object[] f = new object[2];
                f[0] = grdCursosSi.SelectedRows[0].Cells[0].Value.ToString();
                f[1] = grdCursosSi.SelectedRows[0].Cells[1].Value.ToString();
                grdCursosNo.Rows.Add(f);
                grdCursosNo.Sort(grdCursosNo.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                grdCursosSi.Rows.RemoveAt(grdCursosSi.SelectedRows[0].Index);
                ValidarBotones();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Mirror of cmdAgregarTodos_Click in the opposite direction.
        /// </summary>
        private void cmdQuitarTodos_Click(object sender, EventArgs e)
        {
            if (grdCursosSi.Rows.Count > 0)
            {
                object[] f;
                for (int x = 0; x < grdCursosSi.Rows.Count; x++)
                {
                    f = new object[2];
                    f[0] = grdCursosSi.Rows[x].Cells[0].Value.ToString();
                    f[1] = grdCursosSi.Rows[x].Cells[1].Value.ToString();
                    grdCursosNo.Rows.Add(f);
                }
                grdCursosNo.Sort(grdCursosNo.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                grdCursosSi.Rows.Clear();
                ValidarBotones();
            }
        }

        /// <summary>
        /// Skipped during Load and whenever either combo is empty, because CargarGrillaPermisos
        /// reads SelectedValue from both combos.
        /// </summary>
        private void cboUsuario_SelectedValueChanged(object sender, EventArgs e)
        {
            if (enCargaCombos)
            {
                return;
            }
            if (cboUsuario.Items.Count > 0 && cboOpcion.Items.Count > 0)
            {
                CargarGrillaPermisos();
            }
        }

        private void cboOpcion_SelectedValueChanged(object sender, EventArgs e)
        {
            if (enCargaCombos)
            {
                return;
            }
            if (cboUsuario.Items.Count > 0 && cboOpcion.Items.Count > 0)
            {
                CargarGrillaPermisos();
            }
        }

        /// <summary>
        /// Replaces the stored permissions for the selected user and menu with exactly the courses
        /// in the permitted grid. Each of the two statements shows its own error message if
        /// EjecutarSentencia reports failure.
        /// </summary>
        private void GrabarPermisos()
        {
            string qstrSQL, qstrSQL1;

            
            int qmenu = System.Convert.ToInt32(cboOpcion.SelectedValue);
            string qusuario = cboUsuario.SelectedValue.ToString();
            string qmenuVb = "0";

            // Converts the option code into the stored menu code, so option 2 becomes "2100"; a
            // value outside 1–5 leaves "0". CargarGrillaPermisos repeats this mapping, and both
            // copies must change together or reads and writes will target different menus.
            if (qmenu == 1)
            {
                qmenuVb = "2200"; // Evaluaciones Finales
            }
            if (qmenu == 2)
            {
                qmenuVb = "2100"; // Evaluaciones Parciales
            }
            if (qmenu == 3)
            {
                qmenuVb = "2400"; // Evaluaciones Orientadoras
            }
            if (qmenu == 4)
            {
                qmenuVb = "2300"; // Evaluaciones Pendientes
            }
            if (qmenu == 5)
            {
                qmenuVb = "3000"; // Inasistencias y Sanciones
            }

            // Removes every existing row for this user and menu first. If the permitted grid is
            // empty, only this delete runs and the user ends up with no courses for that menu.
            qstrSQL = "DELETE FROM permisosxcurso WHERE pcuusu_Nombre = " + SqlStr(qusuario) + " ";
            qstrSQL = qstrSQL + "AND pcu_Menu = " + SqlStr(qmenuVb) + " ";
            if (!Init.bd.EjecutarSentencia(qstrSQL))
            {
                MessageBox.Show("Error al grabar permisos", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            if (grdCursosSi.Rows.Count > 0)
            {
                qstrSQL1 = "INSERT INTO permisosxcurso (pcuusu_Nombre, pcu_Curso, pcu_Menu) VALUES ";
                qstrSQL = "";
                string curso;
                // Builds one VALUES list from the code column, putting a comma only between tuples
                // once qstrSQL is non-empty. For example, courses A and B produce INSERT ...
                // VALUES (user, A, menu) , (user, B, menu).
                for (int x = 0; x < grdCursosSi.Rows.Count; x++)
                {
                    curso = grdCursosSi.Rows[x].Cells[0].Value.ToString();
                    if (qstrSQL != "")
                    {
                        qstrSQL = qstrSQL + ", ";
                    }
                    qstrSQL = qstrSQL + "(" + SqlStr(qusuario) + ", " + SqlStr(curso) + ", " + SqlStr(qmenuVb) + ") ";
                }
                qstrSQL = qstrSQL1 + qstrSQL;

                if (!Init.bd.EjecutarSentencia(qstrSQL))
                {
                    MessageBox.Show("Error al grabar permisos", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// The left grid joins the permission rows with cursos to show each permitted course's
        /// description, ordered by code. The right grid lists every course whose code is not among
        /// those permissions, so a course never appears in both grids. Each grid is cleared before
        /// its query so that rows from the previous selection do not remain.
        /// </summary>
        private void CargarGrillaPermisos()
        {
            string qstrSQL;

            int qmenu = System.Convert.ToInt32(cboOpcion.SelectedValue);
            string qusuario = cboUsuario.SelectedValue.ToString();
            string qmenuVb = "0";

            if (qmenu == 1)
            {
                qmenuVb = "2200"; // Evaluaciones Finales
            }
            if (qmenu == 2)
            {
                qmenuVb = "2100"; // Evaluaciones Parciales
            }
            if (qmenu == 3)
            {
                qmenuVb = "2400"; // Evaluaciones Orientadoras
            }
            if (qmenu == 4)
            {
                qmenuVb = "2300"; // Evaluaciones Pendientes
            }
            if (qmenu == 5)
            {
                qmenuVb = "3000"; // Inasistencias y Sanciones
            }

            qstrSQL = "SELECT pcu_Curso, C_DESCRIP FROM permisosxcurso, cursos ";
            qstrSQL = qstrSQL + "WHERE C_CODIGO = pcu_Curso AND pcuusu_Nombre = " + SqlStr(qusuario) + " ";
            qstrSQL = qstrSQL + "AND pcu_Menu = " + SqlStr(qmenuVb) + " ";
            qstrSQL = qstrSQL + "ORDER BY pcu_Curso ";
            grdCursosSi.Rows.Clear();
            Init.bd.consultar(ref grdCursosSi, qstrSQL);

            qstrSQL = "SELECT C_CODIGO, C_DESCRIP FROM cursos ";
            qstrSQL = qstrSQL + "WHERE C_CODIGO NOT IN ";
            qstrSQL = qstrSQL + "(SELECT pcu_Curso FROM permisosxcurso ";
            qstrSQL = qstrSQL + "WHERE pcuusu_Nombre = " + SqlStr(qusuario) + " ";
            qstrSQL = qstrSQL + "AND pcu_Menu = " + SqlStr(qmenuVb) + ") ";
            qstrSQL = qstrSQL + "ORDER BY C_CODIGO ";
            grdCursosNo.Rows.Clear();
            Init.bd.consultar(ref grdCursosNo, qstrSQL);
        }

        /// <summary>
        /// Fills the user combo from the usuario table, leaving out two fixed account names. The
        /// user name is bound as both the display and the value member, and that value is what is
        /// stored in pcuusu_Nombre.
        /// </summary>
        private void CargarComboUsuarios()
        {
            string qstrSQL;
            List<FuncionesComunes.RegistroCombo> lst = new List<FuncionesComunes.RegistroCombo>();
            qstrSQL = "SELECT usu_nombre AS CODIGO, usu_descripcion AS DESCRIPCION FROM usuario ";
            qstrSQL = qstrSQL + "WHERE usu_nombre <> 'jdoe' AND usu_nombre <> 'admin' ORDER BY usu_nombre ";
            Init.bd.CargarListaMan(ref lst, qstrSQL, true, false);
            cboUsuario.DisplayMember = "codigo"; cboUsuario.ValueMember = "codigo";
            this.cboUsuario.DataSource = lst;
        }

        /// <summary>
        /// These five fixed option codes, 1–5, are the values that GrabarPermisos and
        /// CargarGrillaPermisos convert into menu codes.
        /// </summary>
        private void CargarComboOpciones()
        {
            List<FuncionesComunes.RegistroCombo> olst = new List<FuncionesComunes.RegistroCombo>();
            olst.Add(new FuncionesComunes.RegistroCombo("1", "Evaluaciones Finales"));
            olst.Add(new FuncionesComunes.RegistroCombo("2", "Evaluaciones Parciales"));
            olst.Add(new FuncionesComunes.RegistroCombo("3", "Evaluaciones Orientadoras"));
            olst.Add(new FuncionesComunes.RegistroCombo("4", "Evaluaciones Pendientes"));
            olst.Add(new FuncionesComunes.RegistroCombo("5", "Inasistencias y Sanciones"));
            cboOpcion.DisplayMember = "descripcion"; cboOpcion.ValueMember = "codigo";
            this.cboOpcion.DataSource = olst;
        }

        /// <summary>
        /// Switches between view and edit mode. In edit mode both combos are locked, so the user
        /// and menu cannot change while moves are unsaved. Aceptar and Cancelar replace Modificar
        /// and Salir, and Cancelar sits in the same spot as Salir.
        /// </summary>
        private void HabilitarCampos(bool hab)
        {
            cmdModificar.Visible = !hab;
            cmdSalir.Visible = !hab;
            cmdAceptar.Visible = hab;
            cmdCancelar.Visible = hab;
            cboUsuario.Enabled = !hab;
            cboOpcion.Enabled = !hab;
            cmdAgregar.Enabled = hab;
            cmdAgregarTodos.Enabled = hab;
            cmdQuitar.Enabled = hab;
            cmdQuitarTodos.Enabled = hab;
        }

        /// <summary>
        /// Enables each move direction only when its source grid has rows, for example disabling
        /// both "&gt;" buttons once the permitted grid is empty.
        /// </summary>
        private void ValidarBotones()
        {
            if (grdCursosSi.Rows.Count > 0)
            {
                cmdQuitar.Enabled = true;
                cmdQuitarTodos.Enabled = true;
            }
            else
            {
                cmdQuitar.Enabled = false;
                cmdQuitarTodos.Enabled = false;
            }
            if (grdCursosNo.Rows.Count > 0)
            {
                cmdAgregar.Enabled = true;
                cmdAgregarTodos.Enabled = true;
            }
            else
            {
                cmdAgregar.Enabled = false;
                cmdAgregarTodos.Enabled = false;
            }
        }
    }
}
