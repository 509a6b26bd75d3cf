/*
 * Shows six school lookup tables (sections, courses, subjects, absence types, guidance notes and
 * localities), each on its own tab with its own grid, and lets the user add, edit and delete rows
 * on the selected tab. Each action follows the same steps. It finds the selected tab, checks a
 * permission code through PermisoAcceso, and, except for Add, reads the key from the first cell of
 * the selected row through CodigoElegido. It then opens a modal edit form or runs the delete, and
 * finally reloads only the current tab through CargarSolapaActual. The Cargar methods fill each
 * grid by passing a query to Init.bd.consultar.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Tablas de Alumnos: una solapa por tabla base del colegio. Agregar, Modificar y Eliminar
    /// actúan sobre la solapa elegida; las ediciones las hacen los formularios de cada tabla,
    /// que no controlan permisos, por eso se controlan aquí.
    /// </summary>
    public partial class frmTablas : FrmBase
    {
        public frmTablas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All six grids are loaded once when the form opens, so switching tabs shows data without
        /// another query. After that, only the tab that was edited is reloaded.
        /// </summary>
        private void frmTablas_Load(object sender, EventArgs e)
        {
            CargarSecciones();
            CargarCursos();
            CargarMaterias();
            CargarInasistencias();
            CargarNotasOrientadoras();
            CargarLocalidades();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each edit form gets an empty key ("" for text keys, 0 for numeric ones) and true. Modify
        /// passes the selected key and false to the same forms.
        /// </summary>
        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            Form f;

            // The permission check comes before anything else, so a user without permission never
            // reaches an edit form.
            if (tctTablas.SelectedTab == tabSecciones)
            {
                if (!PermisoAcceso("0110", "Tablas - Secciones - Agregar")) return;
                f = new frmSeccionesEdicion("", true);
            }
            else if (tctTablas.SelectedTab == tabCursos)
            {
                if (!PermisoAcceso("0210", "Tablas - Cursos - Agregar")) return;
                f = new frmCursosEdicion("", true);
            }
            else if (tctTablas.SelectedTab == tabMaterias)
            {
                if (!PermisoAcceso("0310", "Tablas - Materias - Agregar")) return;
                f = new frmMateriaEdicion(0, true);
            }
            else if (tctTablas.SelectedTab == tabInasistencias)
            {
                if (!PermisoAcceso("0410", "Tablas - Inasistencias - Agregar")) return;
                f = new frmInasistenciasEdicion(0, true);
            }
            else if (tctTablas.SelectedTab == tabNotasOrientadoras)
            {
                if (!PermisoAcceso("0510", "Tablas - Notas Orientadoras - Agregar")) return;
                f = new frmNotaOrientadoraEdicion("", true);
            }
            else
            {
                if (!PermisoAcceso("0560", "Tablas - Localidades - Agregar")) return;
                f = new frmLocalidadEdicion(0, true);
            }

            // ShowDialog blocks until the edit form closes. Dispose is needed because a form shown
            // modally is not disposed when it closes.
            f.ShowDialog(this);
            f.Dispose();

            // The dialog result is ignored, so the tab is reloaded whether the user saved or
            // cancelled.
            CargarSolapaActual();
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            Form f;
            string cod;

            // The permission is checked before the selection. A user without permission gets the
            // permission outcome even when no row is selected.
            if (tctTablas.SelectedTab == tabSecciones)
            {
                if (!PermisoAcceso("0120", "Tablas - Secciones - Modificar")) return;
                if (!CodigoElegido(grdSecciones, out cod)) return;
                f = new frmSeccionesEdicion(cod, false);
            }
            else if (tctTablas.SelectedTab == tabCursos)
            {
                if (!PermisoAcceso("0220", "Tablas - Cursos - Modificar")) return;
                if (!CodigoElegido(grdCursos, out cod)) return;
                f = new frmCursosEdicion(cod, false);
            }
            else if (tctTablas.SelectedTab == tabMaterias)
            {
                if (!PermisoAcceso("0320", "Tablas - Materias - Modificar")) return;
                if (!CodigoElegido(grdMaterias, out cod)) return;
                // Subjects, absence types and localities have integer keys. Convert.ToInt32 turns
                // the cell text into that key, so "12" becomes 12. For Localidades, cell 0 is the
                // hidden ID_LOCALI column.
                f = new frmMateriaEdicion(Convert.ToInt32(cod), false);
            }
            else if (tctTablas.SelectedTab == tabInasistencias)
            {
                if (!PermisoAcceso("0420", "Tablas - Inasistencias - Modificar")) return;
                if (!CodigoElegido(grdInasistencias, out cod)) return;
                f = new frmInasistenciasEdicion(Convert.ToInt32(cod), false);
            }
            else if (tctTablas.SelectedTab == tabNotasOrientadoras)
            {
                if (!PermisoAcceso("0520", "Tablas - Notas Orientadoras - Modificar")) return;
                if (!CodigoElegido(grdNotasOrientadoras, out cod)) return;
                f = new frmNotaOrientadoraEdicion(cod, false);
            }
            else
            {
                if (!PermisoAcceso("0570", "Tablas - Localidades - Modificar")) return;
                if (!CodigoElegido(grdLocalidades, out cod)) return;
                f = new frmLocalidadEdicion(Convert.ToInt32(cod), false);
            }

            f.ShowDialog(this);
            f.Dispose();

            CargarSolapaActual();
        }

        /// <summary>
        /// Cada tabla lista las que la usan: mientras una de ellas tenga filas con el código, no
        /// se elimina. Los períodos, días hábiles, feriados y columnas de una sección son parte
        /// de ella y se eliminan con ella.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            DataGridView grd;
            string cod, tabla, sqlEliminar;
            // Each row of usos pairs a SELECT that finds a row using @cod with the message shown
            // when one is found.
            string[,] usos;

            if (tctTablas.SelectedTab == tabSecciones)
            {
                if (!PermisoAcceso("0130", "Tablas - Secciones - Eliminar")) return;
                grd = grdSecciones;
                tabla = "la Sección";
                usos = new string[,] {
                    { "SELECT 1 FROM cursos WHERE C_SEC = @cod", "Existen Cursos de esta Sección. Imposible eliminar." } };
                // The statements run in the order written, so the section's periods, working days,
                // holidays and grade columns are removed before the seccion row itself. All five
                // statements share the single @cod parameter.
                sqlEliminar = "DELETE FROM perxsec WHERE S_CODIGO = @cod; DELETE FROM dias_hab WHERE SECCION = @cod; " +
                              "DELETE FROM asuetos WHERE SECCION = @cod; DELETE FROM tit_col_np WHERE S_CODIGO = @cod; " +
                              "DELETE FROM seccion WHERE S_CODIGO = @cod";
            }
            else if (tctTablas.SelectedTab == tabCursos)
            {
                if (!PermisoAcceso("0230", "Tablas - Cursos - Eliminar")) return;
                grd = grdCursos;
                tabla = "el Curso";
                // The checks run in array order and stop at the first match. A course with both
                // students and assigned subjects reports only the students message.
                usos = new string[,] {
                    { "SELECT 1 FROM legajos WHERE CURSO = @cod", "Existen Alumnos en este Curso. Imposible eliminar." },
                    { "SELECT 1 FROM matxcur WHERE C_CODIGO = @cod", "Existen Materias asignadas a este Curso. Imposible eliminar." },
                    { "SELECT 1 FROM evalua WHERE CURSO = @cod", "Existen Evaluaciones Finales de este Curso. Imposible eliminar." } };
                sqlEliminar = "DELETE FROM cursos WHERE C_CODIGO = @cod";
            }
            else if (tctTablas.SelectedTab == tabMaterias)
            {
                if (!PermisoAcceso("0330", "Tablas - Materias - Eliminar")) return;
                grd = grdMaterias;
                tabla = "la Materia";
                usos = new string[,] {
                    { "SELECT 1 FROM matxcur WHERE M_CODIGO = @cod", "La Materia está asignada a Cursos. Imposible eliminar." },
                    { "SELECT 1 FROM evalua WHERE M_CODIGO = @cod", "Existen Evaluaciones Finales de esta Materia. Imposible eliminar." },
                    { "SELECT 1 FROM previas WHERE MATERIA = @cod", "Existen Alumnos con esta Materia Pendiente. Imposible eliminar." } };
                sqlEliminar = "DELETE FROM materias WHERE M_CODIGO = @cod";
            }
            else if (tctTablas.SelectedTab == tabInasistencias)
            {
                if (!PermisoAcceso("0430", "Tablas - Inasistencias - Eliminar")) return;
                grd = grdInasistencias;
                tabla = "la Inasistencia";
                usos = new string[,] {
                    { "SELECT 1 FROM parte WHERE COD_INAS = @cod", "Existen Partes con esta Inasistencia. Imposible eliminar." } };
                sqlEliminar = "DELETE FROM inasis WHERE ID_INAS = @cod";
            }
            else if (tctTablas.SelectedTab == tabNotasOrientadoras)
            {
                if (!PermisoAcceso("0530", "Tablas - Notas Orientadoras - Eliminar")) return;
                grd = grdNotasOrientadoras;
                tabla = "la Nota Orientadora";
                // One query covers all three COMUNIC columns by using the same @cod name three
                // times.
                usos = new string[,] {
                    { "SELECT 1 FROM orixalum WHERE COMUNIC1 = @cod OR COMUNIC2 = @cod OR COMUNIC3 = @cod", "Existen Evaluaciones Orientadoras con esta Nota. Imposible eliminar." } };
                sqlEliminar = "DELETE FROM comunori WHERE CODIGO = @cod";
            }
            else
            {
                if (!PermisoAcceso("0580", "Tablas - Localidades - Eliminar")) return;
                grd = grdLocalidades;
                tabla = "la Localidad";
                usos = new string[,] {
                    { "SELECT 1 FROM familia WHERE LOCALIDAD = @cod", "Existen Familias de esta Localidad. Imposible eliminar." } };
                sqlEliminar = "DELETE FROM locali WHERE ID_LOCALI = @cod";
            }

            // The selection is read after the permission check and before the confirmation prompt,
            // which needs the row's cells.
            if (!CodigoElegido(grd, out cod)) return;

            // Localidades keeps its ID_LOCALI key in a hidden first column; the user knows it by
            // its postal code.
            DataGridViewRow fila = grd.SelectedRows[0];
            // For localities the text is postal code plus description, so cells "1234" and
            // "Centro" give "1234 - Centro". For every other table it is the key plus cell 1, so
            // "3" and "Tercero" give "3 - Tercero".
            string registro = (grd == grdLocalidades ? Convert.ToString(fila.Cells[1].Value) + " - " + Convert.ToString(fila.Cells[2].Value)
                                                     : cod + " - " + Convert.ToString(fila.Cells[1].Value));
            // Answering No returns before any query is sent to the database.
            if (MessageBox.Show("¿Está seguro que desea eliminar " + tabla + ": '" + registro + "'?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            try
            {
                // GetLength(0) is the number of rows in usos, which is the number of dependency
                // checks for this table.
                for (int i = 0; i < usos.GetLength(0); i++)
                {
                    // LIMIT 1 is appended because one matching row is enough. ExecuteScalar
                    // returns null when the query yields no rows, so any non-null value means the
                    // code is in use.
                    MySqlCommand consulta = new MySqlCommand(usos[i, 0] + " LIMIT 1", Init.bd.dbDat);
                    consulta.Parameters.AddWithValue("@cod", cod);
                    if (consulta.ExecuteScalar() != null)
                    {
                        // Returning here skips the delete, the log entry and the reload.
                        MessageBox.Show(usos[i, 1], "Registro en uso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // This is reached only when every check found no rows.
                MySqlCommand eliminar = new MySqlCommand(sqlEliminar, Init.bd.dbDat);
                eliminar.Parameters.AddWithValue("@cod", cod);
                eliminar.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A failure in any check or in the delete itself lands here. The method returns
                // without logging or reloading.
                MessageBox.Show("No se pudo eliminar " + tabla + "\r\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The substring after the first space drops the article. For example, "la Sección"
            // becomes "Sección", so the log reads "Eliminación de Sección: '...'". The log entry
            // is written only after a delete that raised no error.
            RegistroAccion("Eliminación de " + tabla.Substring(tabla.IndexOf(' ') + 1) + ": '" + registro + "'.");

            CargarSolapaActual();
        }

        /// <summary>
        /// The section buttons read grdSecciones whichever tab is showing. They reload only the
        /// sections grid afterwards, since only section data can have changed.
        /// </summary>
        private void cmdPeriodos_Click(object sender, EventArgs e)
        {
            string cod;
            if (!PermisoAcceso("0150", "Tablas - Secciones - Períodos")) return;
            if (!CodigoElegido(grdSecciones, out cod)) return;

            frmSeccionesPeriodos f = new frmSeccionesPeriodos(cod);
            f.ShowDialog(this);
            f.Dispose();

            CargarSecciones();
        }

        private void cmdDiasHabiles_Click(object sender, EventArgs e)
        {
            string cod;
            if (!PermisoAcceso("0160", "Tablas - Secciones - Días Hábiles")) return;
            if (!CodigoElegido(grdSecciones, out cod)) return;

            frmSeccionesDiasHabiles f = new frmSeccionesDiasHabiles(cod);
            f.ShowDialog(this);
            f.Dispose();

            CargarSecciones();
        }

        private void cmdFeriados_Click(object sender, EventArgs e)
        {
            string cod;
            if (!PermisoAcceso("0170", "Tablas - Secciones - Feriados")) return;
            if (!CodigoElegido(grdSecciones, out cod)) return;

            frmSeccionesFeriados f = new frmSeccionesFeriados(cod);
            f.ShowDialog(this);
            f.Dispose();

            CargarSecciones();
        }

        private void cmdObservaciones_Click(object sender, EventArgs e)
        {
            string cod;
            if (!PermisoAcceso("0180", "Tablas - Secciones - Observaciones")) return;
            if (!CodigoElegido(grdSecciones, out cod)) return;

            frmSeccionesObservaciones f = new frmSeccionesObservaciones(cod);
            f.ShowDialog(this);
            f.Dispose();

            CargarSecciones();
        }

        private void cmdColumnasNotParc_Click(object sender, EventArgs e)
        {
            string cod;
            if (!PermisoAcceso("0190", "Tablas - Secciones - Columnas de Notas Parciales")) return;
            if (!CodigoElegido(grdSecciones, out cod)) return;

            frmSeccionesColumnasNotParc f = new frmSeccionesColumnasNotParc(cod);
            f.ShowDialog(this);
            f.Dispose();

            CargarSecciones();
        }

        /// <summary>
        /// Same pattern as the section buttons, but it reads the course from grdCursos and reloads
        /// only the courses grid.
        /// </summary>
        private void cmdCursosMaterias_Click(object sender, EventArgs e)
        {
            string cod;
            if (!PermisoAcceso("0250", "Tablas - Materias por Curso")) return;
            if (!CodigoElegido(grdCursos, out cod)) return;

            frmCursosMaterias f = new frmCursosMaterias(cod);
            f.ShowDialog(this);
            f.Dispose();

            CargarCursos();
        }

        /// <summary>
        /// Devuelve en cod la primera celda de la fila elegida (la clave de la tabla).
        /// </summary>
        private bool CodigoElegido(DataGridView grd, out string cod)
        {
            // cod starts as "" so the out parameter is set on every path. Callers must check the
            // return value before using it.
            cod = "";
            // With no selected row the user is told to pick one and false is returned. Every
            // caller then returns without doing anything.
            if (grd.SelectedRows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Cell 0 is the first column of each query in the Cargar methods, which is the table's
            // key. A null cell value gives "".
            cod = Convert.ToString(grd.SelectedRows[0].Cells[0].Value);
            return true;
        }

        /// <summary>
        /// Uses the same tab dispatch as the buttons, so an edit or delete refreshes only the grid
        /// it affected.
        /// </summary>
        private void CargarSolapaActual()
        {
            if (tctTablas.SelectedTab == tabSecciones) CargarSecciones();
            else if (tctTablas.SelectedTab == tabCursos) CargarCursos();
            else if (tctTablas.SelectedTab == tabMaterias) CargarMaterias();
            else if (tctTablas.SelectedTab == tabInasistencias) CargarInasistencias();
            else if (tctTablas.SelectedTab == tabNotasOrientadoras) CargarNotasOrientadoras();
            else CargarLocalidades();
        }

        // The column order of each query matches its grid's designer columns.

        private void CargarSecciones()
        {
            // The grid is emptied before consultar fills it again. Every query sorts by the key so
            // the rows come out in code order.
            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, "SELECT S_CODIGO, S_DESCRIP, S_NOMBRE FROM seccion ORDER BY S_CODIGO ");
        }

        private void CargarCursos()
        {
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, "SELECT C_CODIGO, C_DESCRIP, C_SEC FROM cursos ORDER BY C_CODIGO ");
        }

        private void CargarMaterias()
        {
            grdMaterias.Rows.Clear();
            Init.bd.consultar(ref grdMaterias, "SELECT M_CODIGO, M_DESCRIP, M_ABREV FROM materias ORDER BY M_CODIGO ");
        }

        private void CargarInasistencias()
        {
            grdInasistencias.Rows.Clear();
            // Absence types have four grid columns: key, description, quantity and abbreviation,
            // in the order selected here.
            Init.bd.consultar(ref grdInasistencias, "SELECT ID_INAS, DESCRIPCIO, CANTIDAD, ABR FROM inasis ORDER BY ID_INAS ");
        }

        private void CargarNotasOrientadoras()
        {
            grdNotasOrientadoras.Rows.Clear();
            Init.bd.consultar(ref grdNotasOrientadoras, "SELECT CODIGO, DESCRIPCION FROM comunori ORDER BY CODIGO ");
        }

        private void CargarLocalidades()
        {
            grdLocalidades.Rows.Clear();
            // The LEFT JOIN keeps a locality even when no province matches its PROVINCIA, leaving
            // the province column null. Rows are sorted by postal code (CODIGO) rather than by the
            // hidden ID_LOCALI, yet ID_LOCALI stays first so CodigoElegido reads it as the key.
            Init.bd.consultar(ref grdLocalidades, "SELECT L.ID_LOCALI, L.CODIGO, L.DESCRIPCIO, P.pro_desc FROM locali L LEFT JOIN provincia P ON P.pro_codigo = L.PROVINCIA ORDER BY L.CODIGO ");
        }
    }
}
