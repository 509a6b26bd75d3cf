/*
 * Lists the sanctions recorded on one date for one course and lets the user add, edit, delete and
 * print them. The shared fields curso, dtpFecha and ordenAlumnos drive CargarGrillaSanciones,
 * which every event handler calls to rebuild the grid after anything changes. Add and edit open a
 * separate dialog and reload the grid once it closes, while delete runs its own SQL. On load, the
 * sort order is read before the course list is bound, so that every grid reload sorts the same
 * way.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;

namespace Secretaría_Alumnos
{
    public partial class frmParteSancionesCarga : FrmBase
    {
        public frmParteSancionesCarga()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Code of the selected course, shared by the grid query, the edit dialogs and the report.
        /// It stays empty until a course is picked, and while it is empty the buttons for rows stay
        /// disabled.
        /// </summary>
        string curso;

        /// <summary>
        /// Student sort order, from 1 to 3, set by CargarTipoNotas. It picks the ORDER BY in
        /// CargarGrillaSanciones and is passed to the report.
        /// </summary>
        short ordenAlumnos;

        string descSanciones;

        #region EVENTOS

        private void frmParteSancionesCarga_Load(object sender, EventArgs e)
        {
            // The form caption and the report parameter both use this text, so it is read before
            // anything is shown.
            descSanciones = traerDescripcionSanciones();
            this.Text = "Carga de " + descSanciones;
            curso = "";
            // This is the fallback order, kept if paramcur has no row or holds a value other than
            // "1", "2" or "3".
            ordenAlumnos = 3;
            // Changing the date fires dtpFecha_ValueChanged, so the grid may reload here with an
            // empty course.
            dtpFecha.Value = DateTime.Now.Date;
            CargarTipoNotas();
            // Binding the combo's DataSource can raise SelectedValueChanged, which sets curso and
            // loads the grid before the explicit load below.
            CargarCursos();
            CargarGrillaSanciones();            
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdCambiarCurso_Click(object sender, EventArgs e)
        {
            FrmBase f = new frmCursosElegir(true, "3000");
            f.ShowDialog(this);
            f.Dispose();
            // The chooser dialog reports its choice through Init.ultCurso, and an empty value
            // means no course was chosen.
            if (Init.ultCurso != "")
            {
                curso = Init.ultCurso;
                // Setting SelectedValue fires cboCurso_SelectedValueChanged, which reloads the
                // grid for the new course.
                cboCurso.SelectedValue = curso;
            }
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3211", "Partes - Sanciones - Agregar")) { return; }

            // Opens the dialog in add mode with an empty legajo and a code of 0. The grid is
            // reloaded however the dialog was closed.
            FrmBase f = new frmParteSancionesCargaEdicion(true, this.dtpFecha.Value, "", 0, curso);
            f.ShowDialog(this);
            f.Dispose();
            CargarGrillaSanciones();
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3212", "Partes - Sanciones - Modificar")) { return; }

            if (grdPendientes.SelectedRows.Count > 0)
            {
                // Keep the row position so the same row can be reselected after the reload. This
                // is skipped when the reloaded grid no longer has at least b + 1 rows.
                int b = grdPendientes.CurrentRow.Index;
                // Cell 0 is the hidden column holding MATRICULA, and cell 5 is the hidden column
                // holding ID_PARTE, which identifies the record to edit.
                String matricula = grdPendientes.SelectedRows[0].Cells[0].Value.ToString();
                int codigo = Convert.ToInt32(grdPendientes.SelectedRows[0].Cells[5].Value);
                FrmBase f = new frmParteSancionesCargaEdicion(false, this.dtpFecha.Value, matricula, codigo, curso);
                f.ShowDialog(this);
                f.Dispose();
                CargarGrillaSanciones();
                if (b < grdPendientes.Rows.Count) { grdPendientes.Rows[b].Selected = true; }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3213", "Partes - Sanciones - Eliminar")) { return; }

            if (grdPendientes.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("¿Está seguro que desea eliminar la sanción seleccionada?", "Confirmar eliminación", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                String sql;

                // The record is deleted by ID_PARTE, taken from the hidden column 5.
                int codigoSancion = Convert.ToInt32(grdPendientes.SelectedRows[0].Cells[5].Value);

                sql = @"DELETE FROM parte WHERE ID_PARTE = " + SqlStr(codigoSancion.ToString()) + " ";

                if (!Init.bd.EjecutarSentencia(sql))
                {
                    MessageBox.Show("Error al eliminar sanción", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // These cells are read after the DELETE but before the reload, so the grid still
                // holds the deleted row's values for the log entry.
                string matricula = Convert.ToString(grdPendientes.SelectedRows[0].Cells[0].Value);
                string causa = Convert.ToString(grdPendientes.SelectedRows[0].Cells[2].Value);
                string cantidad = Convert.ToString(grdPendientes.SelectedRows[0].Cells[3].Value);

                RegistroAccion("Eliminación de Sanción. Legajo: '" + matricula + "'. Fecha " + dtpFecha.Value.ToString("dd/MM/yyyy") + ". Cant: " + cantidad + "'.");

                CargarGrillaSanciones();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3214", "Partes - Sanciones - Imprimir")) { return; }

            string archivo = "ParteSancionesCurso.rpt";
            ReportDocument rpt = new ReportDocument();

            // The report file's location is resolved by traerRutaReporte, and its parameters are
            // filled with the same course, date and order that the grid is using.
            string rutaReporte = traerRutaReporte(archivo);
            rpt.Load(rutaReporte);

            rpt.SetParameterValue("colegio", traerNombreColegio());
            rpt.SetParameterValue("curso", curso);
            rpt.SetParameterValue("fecha", dtpFecha.Value.ToString("dd/MM/yyyy"));
            rpt.SetParameterValue("orden", ordenAlumnos.ToString());
            rpt.SetParameterValue("descSanciones", descSanciones); 

            frmReporte f = new frmReporte(rpt, "Parte de Sanciones por Curso");
            f.ShowDialog(this);
            f.Dispose();
        }

        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            // Nothing happens while the combo has no items, so curso and the grid keep their
            // current state.
            if (cboCurso.Items.Count > 0)
            {
                curso = cboCurso.SelectedValue.ToString();
                CargarGrillaSanciones();
            }
        }

        private void dtpFecha_ValueChanged(object sender, EventArgs e)
        {
            CargarGrillaSanciones();
        }

        #endregion EVENTOS

        #region CARGA DE DATOS

        void CargarCursos()
        {
            String sql;

            // This local list shadows the field curso. The field is left untouched here and is
            // only set through the combo's change event.
            System.Collections.Generic.List<FuncionesComunes.RegistroCombo> curso = new System.Collections.Generic.List<FuncionesComunes.RegistroCombo>();

            // These two users see every course in an existing section that has students with no
            // leaving date and a plan other than glbPlanInscriptos. Any other user also needs a
            // permisosxcurso row for their own name and menu "3000".
            if (Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "USR01")
            {
                sql = @"SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
                sql += @"WHERE C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                sql += @"AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                sql += @"AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                sql += @"ORDER BY C.C_CODIGO ";
            }
            else
            {
                sql = @"SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C WHERE ";
                sql += @"C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE C.C_CODIGO = PC.pcu_Curso ";
                sql += @"AND PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " AND PC.pcu_Menu = " + SqlStr("3000") + ") ";
                sql += @"AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                sql += @"AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                sql += @"AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                sql += @"ORDER BY C.C_CODIGO ";
            }

            Init.bd.CargarLista(ref curso, sql, true, false);

            // DisplayMember and ValueMember are set before DataSource, so the combo binds with the
            // right fields from the first change event.
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = curso;
        }

        void CargarTipoNotas()
        {
            MySqlDataReader dr;
            String sql;
            sql = @"SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR, DECIMAL_ENT, ORDENNOTA FROM paramcur ";
            dr = Init.bd.consultar(sql);

            // Only the first paramcur row is read.
            if (dr.Read())
            {
                string ordenN = Convert.ToString(dr["ORDENNOTA"]);
                if (ordenN == "1") { ordenAlumnos = 1; }
                if (ordenN == "2") { ordenAlumnos = 2; }
                if (ordenN == "3") { ordenAlumnos = 3; }
            }
            dr.Close();
        }
        
        void CargarGrillaSanciones()
        {
            MySqlDataReader dr;
            String sql;

            // P_FECHA is compared as a yyyyMMdd string, so a date picked as 27/03/2015 is matched
            // as "20150327".
            String fecha = dtpFecha.Value.ToString("yyyyMMdd");

            // The grid is cleared first, so repeated reloads replace the rows instead of adding
            // duplicates.
            grdPendientes.Rows.Clear();

            sql = @"SELECT L.MATRICULA, L.NOMBRE, L.APELLIDO, L.CURSO, P.ID_PARTE, P.P_CANT, P.CAUSA ";
            sql += @"FROM legajos L, parte P WHERE P.P_MATRICU = L.MATRICULA AND P.P_TIPO = '1' ";
            sql += @"AND L.CURSO = " + SqlStr(curso) + " ";
            sql += @"AND P.P_FECHA = " + SqlStr(fecha) + " ";
            sql += @"AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";

            // Order 1 sorts by SEXO ascending and order 2 by SEXO descending, each then by surname
            // and name. Order 3 sorts by surname and name only.
            if (ordenAlumnos == 1) { sql += @"ORDER BY L.SEXO, L.APELLIDO, L.NOMBRE "; }
            if (ordenAlumnos == 2) { sql += @"ORDER BY L.SEXO DESC, L.APELLIDO, L.NOMBRE "; }
            if (ordenAlumnos == 3) { sql += @"ORDER BY L.APELLIDO, L.NOMBRE "; }

            dr = Init.bd.consultar(sql);

            while (dr.Read())
            {
                // The values follow the grid's column order: matricula, "APELLIDO, NOMBRE",
                // course, amount, reason and the hidden ID_PARTE. The edit and delete handlers
                // read cells 0 and 5 by these positions.
                object[] o = new object[6];
                o[0] = Convert.ToString(dr["MATRICULA"]);
                o[1] = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                o[2] = Convert.ToString(dr["CURSO"]);
                o[3] = Convert.ToString(dr["P_CANT"]);
                o[4] = Convert.ToString(dr["CAUSA"]);
                o[5] = Convert.ToString(dr["ID_PARTE"]);

                grdPendientes.Rows.Add(o);
            }
            dr.Close();

            HabilitarBotonesModificacion();
        }

        void HabilitarBotonesModificacion()
        {
            // The buttons for rows are enabled only when the grid has at least one row and a
            // course is set. An empty result, or no course, disables edit, delete and print.
            if (grdPendientes.Rows.Count > 0 && curso != "")
            {
                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;
                cmdImprimir.Enabled = true;
            }
            else
            {
                cmdModificar.Enabled = false;
                cmdEliminar.Enabled = false;
                cmdImprimir.Enabled = false;
            }
        }

        #endregion CARGA DE DATOS
    }
}
