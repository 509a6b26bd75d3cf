/*
 * Lets the user pick students by course, section or a single file number from the school database
 * and deletes their conduct records (`sec_parte`) in the FactuWeb database. On load the two combos
 * and the course and section grids are filled. The filter combo decides which of three overlapping
 * group boxes is visible, and that visibility is the mode every later method reads. Filtrar
 * validates the visible selection, builds a SQL filter from it and lists, in `grdLegajos`, the
 * students that have records in FactuWeb. Eliminar then deletes the records of each checked row.
 * The `eliminando` flag keeps Filtrar from reloading that grid while the delete loop is running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FuncionesComunes;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmFactuWebBajarPartes : FrmBase
    {
        /// <summary>
        /// File number chosen through the "Buscar Legajo" dialog. It is empty until one is chosen,
        /// and `ValidarDatos` rejects the "Por Legajo" mode while it is empty.
        /// </summary>
        private string mat;
        private short ordenAlumnos;
        /// <summary>
        /// True only while the delete loop runs. That loop calls `Application.DoEvents`, so a
        /// Filtrar click can be processed mid-loop; `cmdFiltrar_Click` returns early while this
        /// flag is set.
        /// </summary>
        private bool eliminando;

        public frmFactuWebBajarPartes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting `SelectedIndex` to 0 in `CargarComboTipoFiltro` raises
        /// `cboTipo_SelectedValueChanged`, which leaves the course grid visible as the starting
        /// mode.
        /// </summary>
        private void frmFactuWebBajarPartes_Load(object sender, EventArgs e)
        {
            mat = "";

            CargarComboTipoFiltro();
            CargarComboTipoParte();
            CargarCursos();
            CargarSecciones();

            if (Init.bd.ValidarClienteFactuWeb())
            {
                cmdEliminar.Visible = true;
            }
        }

        #region "BOTONES"

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validation must pass before the grid is rebuilt, and the Eliminar button's enabled state
        /// is then set from how many rows were found.
        /// </summary>
        private void cmdFiltrar_Click(object sender, EventArgs e)
        {
            if (eliminando)
            {
                return;
            }

            if (!ValidarDatos())
            {
                return;
            }

            CargarGrillaLegajos();
            validarBotonEliminar();
        }

        /// <summary>
        /// Works only on the rows currently checked in `grdLegajos`. It opens one FactuWeb
        /// connection for the whole loop and issues one DELETE per student.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            string cadena;
            // This local variable hides the `mat` field, so deleting never changes the file number
            // chosen in the Legajo group.
            string mat;
            int maxLegajos = 0;
            int cantLegajosBorrados = 0;

            if (!ValidarEliminar())
            {
                return;
            }

            string nombreBase = Init.bd.TraerNombreBaseFactuWeb();

            // Me conecto a FactuWeb
            if (!Init.bd.ConectarBaseDatosFactuWeb(nombreBase))
            {
                return;
            }

            // `ValidarEliminar` has already required at least one checked row, so this count is at
            // least 1 when it is reached.
            maxLegajos = TraerCantidadLegajosSeleccionados();

            if (maxLegajos > 0)
            {
                prgBarra.Maximum = maxLegajos;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            // Codes come from `CargarComboTipoParte`: 1 keeps every record, 2 keeps those with
            // `par_Es_Sancion = 0` (Inasistencias), 3 keeps those with `par_Es_Sancion = 1`
            // (Sanciones). `CargarGrillaLegajos` builds the same mapping, so the list and the
            // delete agree.
            string filtroTipo = "";
            short tipo = Convert.ToInt16(cboTipoParte.SelectedValue);

            if (tipo == 1)
                filtroTipo = "";

            if (tipo == 2)
                filtroTipo = "par_Es_Sancion = 0 ";

            if (tipo == 3)
                filtroTipo = "par_Es_Sancion = 1 ";


            // eliminar los partes FactuWeb
            eliminando = true;
            foreach (DataGridViewRow r in grdLegajos.Rows)
            {
                if (Convert.ToBoolean(r.Cells[0].Value))
                {
                    // `Math.Min` keeps the value within `Maximum` even if the checked rows change
                    // while `DoEvents` runs.
                    prgBarra.Value = Math.Min(prgBarra.Value + 1, prgBarra.Maximum);
                    this.Refresh();
                    // Lets the window repaint and process input during a long deletion, which is
                    // why the `eliminando` guard exists.
                    Application.DoEvents();

                    mat = Convert.ToString(r.Cells[1].Value);

                    // Example: a row with file number 1234 and type 3 gives "DELETE FROM sec_parte
                    // WHERE paralu_Matricula = " + `SqlStr("1234")` + " AND par_Es_Sancion = 1 ".
                    cadena = "DELETE FROM sec_parte WHERE paralu_Matricula = " + SqlStr(mat.Trim()) + " ";

                    if (filtroTipo != "")
                        cadena += "AND " + filtroTipo + " ";

                    // Stops at the first failed statement. Students processed earlier stay
                    // deleted, and no summary is shown or logged.
                    if (!Init.bd.EjecutarSentenciaFactuWeb(cadena))
                    {
                        eliminando = false;
                        MessageBox.Show("Error al Eliminar Partes en FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        prgBarra.Visible = false;
                        return;
                    }

                    // Counts students processed, not individual records removed; a student whose
                    // DELETE matched nothing still counts.
                    cantLegajosBorrados++;
                }
            }

            eliminando = false;

            // A failed disconnect ends the handler here, before the bar is hidden and the summary
            // is shown.
            if (!Init.bd.DesconectarBaseDatosFactuWeb())
            {
                return;
            }

            prgBarra.Visible = false;
            // Stays disabled until the next Filtrar calls `validarBotonEliminar`, even though the
            // grid still lists the same rows.
            cmdEliminar.Enabled = false;

            MessageBox.Show("Se eliminaron correctamente " + cantLegajosBorrados.ToString() + " Legajos con Partes", "Proceso finalizado", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            RegistroAccion("Baja FactuWeb: " + cantLegajosBorrados.ToString() + " Partes");
        }

        /// <summary>
        /// The chooser dialog reports its choice through `Init.ultimoLegajo`. An empty value leaves
        /// `mat` and the text boxes as they were.
        /// </summary>
        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            frmLegajosElegir frma = new frmLegajosElegir(true);
            frma.ShowDialog(this);
            frma.Dispose();
            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        #endregion


        /// <summary>
        /// Values 1, 2 and 3 match `CargarComboTipoFiltro`. The three groups share one location, so
        /// exactly one is made visible. The item count check skips events raised before the list is
        /// bound.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTipo.Items.Count > 0)
            {
                short filtro = Convert.ToInt16(cboTipo.SelectedValue);

                if (filtro == 1)
                {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = false;
                }

                if (filtro == 2)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                    grpLegajo.Visible = false;
                }

                if (filtro == 3)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = true;
                }

            }
        }

        #region "GRILLA SECCIONES"

        /// <summary>
        /// Clears the row highlight on leaving, so only the check marks show what is selected.
        /// </summary>
        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }

        /// <summary>
        /// All three grids share `MarcarElementosGrilla` for the select/deselect-all gesture on the
        /// "*" header.
        /// </summary>
        private void grdSecciones_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.MarcarElementosGrilla(sender as DataGridView);
        }

        #endregion

        #region "GRILLA CURSOS"

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }

        private void grdCursos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.MarcarElementosGrilla(sender as DataGridView);
        }

        #endregion

        #region "GRILLA LEGAJOS"

        private void grdLegajos_Leave(object sender, EventArgs e)
        {
            grdLegajos.ClearSelection();
        }

        private void grdLegajos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.MarcarElementosGrilla(sender as DataGridView);
        }

        #endregion

        #region "FUNCIONES"

        /// <summary>
        /// Works in two stages. First it finds active students in the school database, meaning
        /// those with no exit date or with `LISTA = 'S'`, that are not on the enrolment plan and
        /// match the selection. Then it asks FactuWeb which of them have records of the chosen
        /// type.
        /// </summary>
        private void CargarGrillaLegajos()
        {
            MySqlDataReader dr;
            string cadena;
            string filtro = "";
            string computadora = Environment.MachineName;
            
            //filtro para legajos En Secretaría
            filtro = ArmarFiltroSeleccion();
            
            string matriculas = "";

            cadena = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            cadena = cadena + "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            cadena = cadena + "AND (" + filtro + ") ";
            cadena = cadena + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            cadena = cadena + "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";

            dr = Init.bd.consultar(cadena);

            while (dr.Read())
            {
                // Builds an OR chain. For students 100 and 200 it produces "paralu_Matricula = " +
                // `SqlStr("100")` + " OR paralu_Matricula = " + `SqlStr("200")`.
                if (matriculas != "")
                    matriculas = matriculas + "OR ";

                matriculas = matriculas + "paralu_Matricula = " + SqlStr(Convert.ToString(dr["MATRICULA"]).Trim()) + " ";
            }
            dr.Close();

            // No matching students means no FactuWeb query is made; the grid is simply emptied.
            if (matriculas == "")
            {
                grdLegajos.Rows.Clear();
                return;
            }

            // Me conecto a FactuWeb
            string nombreBase = Init.bd.TraerNombreBaseFactuWeb();

            // If the connection fails, the grid keeps whatever rows it showed before.
            if (!Init.bd.ConectarBaseDatosFactuWeb(nombreBase))
            {
                return;
            }

            string filtroTipo = "";
            short tipo = Convert.ToInt16(cboTipoParte.SelectedValue);

            if (tipo == 1)
                filtroTipo = "";

            if (tipo == 2)
                filtroTipo = "par_Es_Sancion = 0 ";

            if (tipo == 3)
                filtroTipo = "par_Es_Sancion = 1 ";

            // DISTINCT yields one row per student however many records they have. Both sides are
            // trimmed so padding differences in the file numbers do not prevent the join.
            cadena = "SELECT DISTINCT paralu_Matricula, alu_Nombre ";
            cadena += "FROM sec_parte, web_alumno WHERE TRIM(alu_Matricula) = TRIM(paralu_Matricula) ";
            cadena = cadena + "AND (" + matriculas + ") ";

            if (filtroTipo != "")
                cadena = cadena + "AND (" + filtroTipo + ") ";

            cadena += "ORDER BY paralu_Matricula ";

            grdLegajos.Rows.Clear();
            dr = Init.bd.consultarFactuWeb(cadena);

            while (dr.Read())
            {
                // Values follow the grid's column order: check, Legajo, Alumno, Curso. A 0 in the
                // check column leaves each row unchecked.
                object[] array = new object[4];

                //Definimos los datos de cada una de las columnas
                array[0] = 0;
                array[1] = Convert.ToString(dr["paralu_Matricula"]).Trim();
                array[2] = Convert.ToString(dr["alu_Nombre"]);
                // Runs one extra school-database query per listed student.
                array[3] = TraerCursoLegajo(Convert.ToString(dr["paralu_Matricula"]));

                grdLegajos.Rows.Add(array);
            }
            dr.Close();

            Init.bd.DesconectarBaseDatosFactuWeb();
        }

        /// <summary>
        /// Returns the `CURSO` of the first matching row, or an empty string when the file number
        /// is not found.
        /// </summary>
        private string TraerCursoLegajo(string mat)
        {
            MySqlDataReader dr;
            string cadena;
            string curso = "";

            cadena = "SELECT CURSO FROM legajos WHERE TRIM(MATRICULA) = " + SqlStr(mat) + " ";
            dr = Init.bd.consultar(cadena);
            if (dr.Read())
            {
                curso = Convert.ToString(dr["CURSO"]);
            }
            dr.Close();

            return curso;
        }

        /// <summary>
        /// Returns only the filter body; the caller wraps it in parentheses so the ORs stay inside
        /// the surrounding AND. Example: checked courses A and B give "C.C_CODIGO = " +
        /// `SqlStr("A")` + " OR C.C_CODIGO = " + `SqlStr("B")`. It is empty when nothing is
        /// checked, a case `ValidarDatos` blocks beforehand.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string cod;
            string filtro = "";

            // legajos secretaría
            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow r in grdCursos.Rows)
                {
                    // verifica si fue seleccionado
                    if (Convert.ToBoolean(r.Cells[0].Value))
                    {
                        cod = Convert.ToString(r.Cells[1].Value);

                        if (filtro != "")
                            filtro = filtro + "OR ";

                        filtro = filtro + "C.C_CODIGO = " + SqlStr(cod) + " ";
                    }
                }
            }

            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow r in grdSecciones.Rows)
                {
                    // verifica si fue seleccionado
                    if (Convert.ToBoolean(r.Cells[0].Value))
                    {
                        cod = Convert.ToString(r.Cells[1].Value);

                        if (filtro != "")
                            filtro = filtro + "OR ";

                        filtro = filtro + "C.C_SEC = " + SqlStr(cod) + " ";
                    }
                }
            }

            // Legajo mode replaces any previous text with a single equality on the chosen file
            // number.
            if (grpLegajo.Visible == true)
            {
                filtro = "L.MATRICULA = " + SqlStr(mat) + " ";
            }

            return filtro;
        }

        private int TraerCantidadLegajosSeleccionados()
        {
            int cont = 0;

            foreach (DataGridViewRow r in grdLegajos.Rows)
            {
                if (Convert.ToBoolean(r.Cells[0].Value))
                {
                    cont++;
                }
            }
            return cont;
        }

        /// <summary>
        /// Same count as `TraerCantidadLegajosSeleccionados`, so `cmdEliminar_Click` proceeds only
        /// with at least one checked row.
        /// </summary>
        private bool ValidarEliminar()
        {
            int selecc = 0;

            // legajos secretaría
            foreach (DataGridViewRow r in grdLegajos.Rows)
            {
                if (Convert.ToBoolean(r.Cells[0].Value))
                    selecc++;
            }
            if (selecc == 0)
            {
                MessageBox.Show("Debe seleccionar al menos un Parte para Eliminar", "Seleccionar Parte/s", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// `cont` is not reset between the course and section blocks. Because only one group is
        /// visible at a time, each check sees only its own grid's count.
        /// </summary>
        private bool ValidarDatos()
        {
            int cont = 0;

            if (grpCursos.Visible == true)
            {
                foreach (DataGridViewRow r in grdCursos.Rows)
                {
                    // verifica si fue seleccionado
                    if (Convert.ToBoolean(r.Cells[0].Value))
                        cont++;
                }
                if (cont == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos un Curso", "Seleccionar Curso/s", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow r in grdSecciones.Rows)
                {
                    // verifica si fue seleccionado
                    if (Convert.ToBoolean(r.Cells[0].Value))
                        cont++;
                }
                if (cont == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Sección", "Seleccionar Sección/es", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpLegajo.Visible == true && mat == "")
            {
                MessageBox.Show("Debe seleccionar un Legajo", "Seleccionar Legajo", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The codes here are the values tested in `cboTipo_SelectedValueChanged`,
        /// `ArmarFiltroSeleccion` and `ValidarDatos` through group visibility.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> lstCombo = new List<RegistroCombo>();

            lstCombo.Add(new RegistroCombo("1", "Por Curso"));
            lstCombo.Add(new RegistroCombo("2", "Por Sección"));
            lstCombo.Add(new RegistroCombo("3", "Por Legajo"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = lstCombo;

            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Codes 1 to 3 are mapped to a `par_Es_Sancion` condition in both `CargarGrillaLegajos`
        /// and `cmdEliminar_Click`.
        /// </summary>
        private void CargarComboTipoParte()
        {
            List<RegistroCombo> lstCombo = new List<RegistroCombo>();

            lstCombo.Add(new RegistroCombo("1", "< Todos >"));
            lstCombo.Add(new RegistroCombo("2", "Inasistencias"));
            lstCombo.Add(new RegistroCombo("3", "Sanciones"));

            cboTipoParte.DisplayMember = "descripcion";
            cboTipoParte.ValueMember = "codigo";
            cboTipoParte.DataSource = lstCombo;

            cboTipoParte.SelectedIndex = 0;
        }

        /// <summary>
        /// When no row matches, the three text boxes keep their previous contents.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dr;
            string cadena;

            cadena = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            cadena = cadena + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";

            dr = Init.bd.consultar(cadena);
            if (dr.Read())
            {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                txtCurso.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]);
            }
            dr.Close();
        }

        private void CargarCursos()
        {
            string cadena;

            // The leading 0 fills the check column unchecked, followed by Código and Descripción,
            // in the grid's column order. Courses are limited to sections listed in `perxsec` and
            // `seccion`, with entries in `matxcur` and active students.
            cadena = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";

            // secretaría
            cadena = cadena + "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            cadena = cadena + "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            cadena = cadena + "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            cadena = cadena + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            cadena = cadena + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            cadena = cadena + "ORDER BY C.C_CODIGO ";
            
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, cadena);
        }

        private void CargarSecciones()
        {
            string cadena;

            // Applies the same conditions as `CargarCursos`, but at section level: a section
            // appears only if it has at least one qualifying course.
            cadena = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";

            //secretaría
            cadena = cadena + "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            cadena = cadena + "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            cadena = cadena + "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            cadena = cadena + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            cadena = cadena + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            cadena = cadena + "ORDER BY S.S_CODIGO ";

            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, cadena);
        }

        /// <summary>
        /// The hit test uses the current mouse position. `RowIndex` -1 with `ColumnIndex` 0 means
        /// the "*" header cell. The first row decides the direction: if it is checked every row is
        /// unchecked, otherwise every row is checked.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                Point clientPoint = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = g.HitTest(clientPoint.X, clientPoint.Y);
                if (hit.RowIndex == -1 && hit.ColumnIndex == 0 && g.Rows.Count > 0)
                {
                    DataGridViewCheckBoxCell male = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    bool VF = male != null && male.Value != null && Convert.ToBoolean(male.Value);
                    foreach (DataGridViewRow dr in g.Rows)
                        dr.Cells[0].Value = !VF;
                }
                // Commits the new values into any cell being edited so the check boxes redraw
                // correctly.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }

        /// <summary>
        /// Enabled only when the last Filtrar found at least one student.
        /// </summary>
        private void validarBotonEliminar()
        {
            if (grdLegajos.Rows.Count == 0)
            {
                cmdEliminar.Enabled = false;
                return;
            }

            cmdEliminar.Enabled = true;
        }

        #endregion
    }
}
