/*
 * Shows one student's pending subjects and the history of their evaluations, and lets the user add
 * or delete evaluations. The form starts with no student; choosing one through the legajo picker
 * stores its key in mat, and later queries filter by that field. Loading a student fills the
 * header boxes, then reloads the pending grid from previas and the history grid from eval_pre.
 * Each reload enables its grid's button only when rows exist. Adding opens an editing dialog
 * seeded from the selected pending row; deleting removes the eval_pre row matching the selected
 * history row, then refreshes the history.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmEvalPendientes : FrmBase
    {
        /// <summary>
        /// Key of the current student, unset until one is chosen; the queries and the edit dialog
        /// read it from here.
        /// </summary>
        private string mat;
        private short tipoNota;
        /// <summary>
        /// Grade scale filled by CargarTipoNotas when the form loads.
        /// </summary>
        private float minNota, maxNota;

        public frmEvalPendientes()
        {
            InitializeComponent();
        }

        private void frmEvalPendientes_Load(object sender, EventArgs e)
        {
            // Only the grade settings load here; both grids stay empty until a legajo is picked.
            CargarTipoNotas();
        }

        private void cmdSalir_Click( object sender, EventArgs e )
		{
			this.Close();
		}

		private void cmdCambiar_Click( object sender, EventArgs e )
		{
			// The chooser reports its pick through Init.ultimoLegajo, read after the modal dialog
			// has closed and been disposed.
			frmLegajosElegir f = new frmLegajosElegir(false);
			f.ShowDialog(this);
			f.Dispose();
			if (Init.ultimoLegajo != "")
			{
				// The field must be set before CargarDatosLegajo, because the grid reloads it
				// triggers filter by this.mat, not by the argument.
				this.mat = Init.ultimoLegajo;
				this.CargarDatosLegajo(mat);
			}
		}

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            // This local mat shadows the field; the dialog receives this.mat.
            string anio, curso = "", mat = "";
            string[] codCurso = null, codMateria = null;
            string tipoMat;
            frmEvalPendientesEdicion f;
            string[] separador = new string[] { " - " };

            if (grdPendientes.SelectedRows.Count > 0)
            {
                int i = 0;
                // Cells follow the designer order: 0 Año, 1 Curso, 2 Materia, 3 Tipo, 4 the hidden
                // ord column.
                anio = Convert.ToString(grdPendientes.SelectedRows[i].Cells[0].Value);
                curso = Convert.ToString(grdPendientes.SelectedRows[i].Cells[1].Value);
                // Splits the "code - description" text, e.g. "3A - Tercero A" gives codCurso[0] =
                // "3A" and codCurso[1] = "Tercero A".
                codCurso = curso.Split(separador, StringSplitOptions.None);
                curso = Convert.ToString(grdPendientes.SelectedRows[i].Cells[2].Value);
                codMateria = curso.Split(separador, StringSplitOptions.None);
                // Cells[4] is the hidden ord column holding P.ORDEN; the visible Tipo text sits in
                // Cells[3].
                tipoMat = Convert.ToString(grdPendientes.SelectedRows[i].Cells[4].Value);

                f = new frmEvalPendientesEdicion(this.mat, anio, 
                    codMateria[0], codMateria[1], codCurso[0], codCurso[1], tipoMat);
                f.ShowDialog(this);
                f.Dispose();

                // Both grids reload after the dialog closes, so any change it saved shows here.
                CargarMateriasPendientes();
                CargarEvaluacionesHistoricas();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            string sql, anio, curso = "", mat = "", nota, libro, folio;
            string[] codMateria = null, separador = new string[] { " - " };
            DateTime fec;

            if (grdHistorico.SelectedRows.Count > 0)
            {
                // Answering No leaves the record untouched.
                if ( MessageBox.Show("¿Desea eliminar la materia pendiente del Legajo?", "Eliminar materia pendiente",
                    MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                int i = 0;
                anio = Convert.ToString(grdHistorico.SelectedRows[i].Cells[0].Value);
                curso = Convert.ToString(grdHistorico.SelectedRows[i].Cells[1].Value);
                // Here mat holds "code - description"; only the code goes into the query, while
                // the full text goes into the log entry.
                mat = Convert.ToString(grdHistorico.SelectedRows[i].Cells[2].Value);
                codMateria = mat.Split(separador, StringSplitOptions.None);
                // The grid shows dd/MM/yyyy text; it is parsed back to a date and rewritten as
                // yyyyMMdd for FECHA_EXA.
                fec = Convert.ToDateTime(grdHistorico.SelectedRows[i].Cells[3].Value);
                nota = Convert.ToString(grdHistorico.SelectedRows[i].Cells[4].Value);
                libro = Convert.ToString(grdHistorico.SelectedRows[i].Cells[5].Value);
                folio = Convert.ToString(grdHistorico.SelectedRows[i].Cells[6].Value);

                // Every displayed column becomes a condition, so only rows equal to the selected
                // one are targeted; identical duplicates would all match.
                sql = "DELETE FROM eval_pre WHERE MATRICULA = " + this.SqlStr(this.mat) + " ";
                sql += "AND ANIO_EXA = " + this.SqlStr(anio) + " ";
                sql += "AND CURSO = " + this.SqlStr(curso) + " ";
                sql += "AND MATERIA = " + this.SqlStr(codMateria[0]) + " ";
                sql += "AND FECHA_EXA = " + this.SqlStr(fec.ToString("yyyyMMdd")) + " ";
                sql += "AND NOTA = " + this.SqlStr(nota) + " ";
                sql += "AND LIBRO = " + this.SqlStr(libro) + " ";
                sql += "AND FOLIO = " + this.SqlStr(folio) + " ";
                if (!Init.bd.EjecutarSentencia(sql))
                {
                    MessageBox.Show("Error al eliminar materia previa", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The entry is logged after the attempt, whatever EjecutarSentencia returned.
                this.RegistroAccion("Eliminación de Evaluación de Materia Pendiente. Legajo: '" + this.mat
                    + "'. Materia: '" + mat + "'. Curso '" + curso + "'.");

                // Only the history is reloaded; the pending grid is left as it was.
                CargarEvaluacionesHistoricas();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dr;
            string sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            // If no legajo row joins to a course, the boxes keep their previous text, but both
            // grids still reload.
            sql += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + this.SqlStr(mat) + " ";
			dr = Init.bd.consultar(sql);
            if (dr.Read() == true)
			{
				txtLegajo.Text = mat.Trim();
				txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]); 
				txtCurso.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]); 
            }
            dr.Close();
            CargarMateriasPendientes();
            CargarEvaluacionesHistoricas();
        }

        private void HabilitarBotonesHistorico()
        {
            // Users cannot add rows, so the count includes no blank new-row line.
            if (grdHistorico.Rows.Count > 0)
            {
                cmdEliminar.Enabled = true;
            }
            else
            {
                cmdEliminar.Enabled = false;
            }
        }

        private void CargarEvaluacionesHistoricas()
        {
            MySqlDataReader dr;
            string sql = "SELECT E.ANIO_EXA, E.CURSO, E.MATERIA, M.M_DESCRIP, E.FECHA_EXA, E.NOTA, E.LIBRO, E.FOLIO ";
            sql += "FROM eval_pre E, materias M WHERE E.MATERIA = M.M_CODIGO ";
            sql += "AND E.MATRICULA = " + this.SqlStr(this.mat) + " ORDER BY E.FECHA_EXA ";

            // Cleared before querying, so a failed query leaves the grid empty rather than showing
            // the previous student.
            grdHistorico.Rows.Clear();
            try
            {
                dr = Init.bd.consultar(sql);
                if (dr.HasRows == true)
                {
                    string s;
                    DateTime f;
                    // One array is reused for every row; Rows.Add copies its values into the new
                    // row's cells.
                    object[] registro = new object[7];
                    while (dr.Read() == true)
                    {
                        registro[0] = Convert.ToString(dr["ANIO_EXA"]);
                        s = Convert.ToString(dr["CURSO"]);
                        registro[1] = s;
                        s = Convert.ToString(dr["MATERIA"]) + " - " + Convert.ToString(dr["M_DESCRIP"]);
                        registro[2] = s;
                        f = Convert.ToDateTime(dr["FECHA_EXA"]);
                        registro[3] = f.ToString("dd/MM/yyyy");
                        s = Convert.ToString(dr["NOTA"]);
                        registro[4] = s;
                        s = Convert.ToString(dr["LIBRO"]);
                        registro[5] = s;
                        s = Convert.ToString(dr["FOLIO"]);
                        registro[6] = s;
                        grdHistorico.Rows.Add(registro);
                    }
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                // After an error the button state is still updated from whatever rows were added.
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            HabilitarBotonesHistorico();
        }

        private void HabilitarBotonesPendientes()
        {
            if (grdPendientes.Rows.Count > 0)
            {
                cmdAgregar.Enabled = true;
            }
            else
            {
                cmdAgregar.Enabled = false;
            }
        }

        private void CargarMateriasPendientes()
        {
            MySqlDataReader dr;
            string sql = "SELECT P.ANIO, P.MATERIA, M.M_DESCRIP, P.CURSO, C.C_DESCRIP, P.TIPO_MAT, P.ORDEN ";
            sql += "FROM previas P, cursos C, materias M WHERE P.CURSO = C.C_CODIGO AND P.MATERIA = M.M_CODIGO ";
            sql += "AND P.MATRICULA = " + this.SqlStr(this.mat) + " ORDER BY P.ORDEN ";

            // Cleared first, as in the history reload.
            grdPendientes.Rows.Clear();
            try
            {
                dr = Init.bd.consultar(sql);
                if (dr.HasRows == true)
                {
                    string s;
                    int tipo;
                    object[] registro = new object[5];
                    while (dr.Read() == true)
                    {
                        registro[0] = Convert.ToString(dr["ANIO"]);
                        s = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]) ;
                        registro[1] = s;
                        s = Convert.ToString(dr["MATERIA"]) + " - " + Convert.ToString(dr["M_DESCRIP"]);
                        registro[2] = s;
                        tipo = Convert.ToInt32(dr["TIPO_MAT"]);
                        s = "";
                        // TIPO_MAT codes 1 to 3 map to labels; any other value leaves the Tipo
                        // cell empty.
                        switch (tipo)
                        {
                            case 1: s = "Previa";
                                break;
                            case 2: s = "Libre";
                                break;
                            case 3: s = "Equivalencia";
                                break;
                        }
                        registro[3] = s;
                        // ORDEN also sorts the query and fills the hidden ord column.
                        s = Convert.ToString(dr["ORDEN"]);
                        registro[4] = s;
                        grdPendientes.Rows.Add(registro);
                    }
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            HabilitarBotonesPendientes();            
        }

		private void CargarTipoNotas() 
		{
			MySqlDataReader dr;
			// No filter: only the first row returned is read.
			string sql = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR FROM paramcur ";
			
			dr = Init.bd.consultar(sql);
			if(dr.Read() == true) 
			{
				this.tipoNota = Convert.ToInt16(dr["TIPONOTA"]);
				// Type 2 uses a fixed 0 to 10 scale; otherwise the bounds come from the table.
				// With no row, all three fields keep their default of zero.
				if (tipoNota == 2)
				{
					this.minNota = 0.0F;
					this.maxNota = 10.0F;
				}
				else
				{
					this.minNota = Convert.ToSingle(dr["NOTA_MENOR"]);
					this.maxNota = Convert.ToSingle(dr["NOTA_MAYOR"]);
				}
			}
			dr.Close();
		}
    }
}
