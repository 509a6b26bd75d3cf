/*
 * Loads the absences of every active student in one course for one date into a grid, and lets the
 * user add, change, delete, print or email them. On load the form reads the duplicate-absence flag
 * and the student sort order from paramcur, fills the course list, then builds the grid; any later
 * change of course or date rebuilds the grid from the database. Each grid row holds the student's
 * MATRICULA, the display name and up to three absence slots, each slot made of a hidden parte ID,
 * a justified checkbox and a text cell. Add, modify and delete read the current cell, open the
 * editing form or run a DELETE, and then reload the grid and reselect the same cell. Emailing
 * checks that accounts exist, asks for send settings, and sends one message per student who has
 * absences that day, using the settings stored for this machine in temp_mail.
 */
#region Using

using FuncionesComunes;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

#endregion Fin Using

namespace Secretaría_Alumnos
{
    public partial class frmParteInasistenciasCarga : FrmBase
    {

        #region Variables globales

        /// <summary>
        /// MATRICULA of the student being read in the grid-building loop; it holds the last student
        /// read and is used to build that student's parte query.
        /// </summary>
        string mat;
        /// <summary>
        /// Course code used by every grid and mail query; it starts empty on load and is set from
        /// the combo or from the course chooser.
        /// </summary>
        string curso;
        /// <summary>
        /// Sort mode for the student list: 1 orders by SEXO ascending, 2 by SEXO descending, 3 by
        /// surname and name only; other values add no ORDER BY.
        /// </summary>
        short ordenAlumnos;
        /// <summary>
        /// When false, adding an absence for a student who already has one on that date asks for
        /// confirmation first.
        /// </summary>
        bool permiteInasistDuplicadas;

        #endregion

        #region Eventos de botones

        /// <summary>
        /// Only builds the controls; all data loading is left to the Load event.
        /// </summary>
        public frmParteInasistenciasCarga()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the setup in a fixed order: defaults first, then the two paramcur readers that may
        /// override them, then the courses, and finally the grid.
        /// </summary>
        private void frmParteInasistenciasCarga_Load(object sender, EventArgs e)
        {
            // Setting the date picker below fires ValueChanged, which reloads the grid, so the
            // course must already be empty at that point.
            curso = "";
            ordenAlumnos = 3;
            // Truncates to midnight, so the yyyyMMdd date used in queries is today's.
            dtpFecha.Value = DateTime.Now.Date;

            // Default in case paramcur returns no row; CargarParametrosInasistencias keeps it when
            // there is nothing to read.
            permiteInasistDuplicadas = false;

            CargarParametrosInasistencias();

            // Must run before the grid is built, because it can change ordenAlumnos, which decides
            // the ORDER BY.
            CargarTipoNotas();
            // Binding the DataSource can raise SelectedValueChanged and load the grid for the
            // first course; the explicit call after it makes sure the grid is built either way.
            CargarCursos();
            CargarGrillaInasistencias();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the course chooser modally and, if it left a course in Init.ultCurso, selects that
        /// course in the combo; changing SelectedValue then reloads the grid through
        /// cboCurso_SelectedValueChanged.
        /// </summary>
        private void cmdCambiarCurso_Click(object sender, EventArgs e)
        {
            frmCursosElegir f = new frmCursosElegir(true, "3000");
            f.ShowDialog(this);
            f.Dispose();

            // An empty ultCurso means no course was chosen, so the current course stays as it is.
            if (Init.ultCurso != "")
            {
                curso = Init.ultCurso;
                cboCurso.SelectedValue = curso;
            }
        }

        /// <summary>
        /// Adds an absence for the student of the current row, for the picked date, after the
        /// permission check and the slot checks.
        /// </summary>
        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3111", "Partes - Inasistencias - Agregar"))
                return;

            if (grdPendientes.SelectedCells.Count > 0)
            {
                string matAlu;
                // The row and column are stored so the same cell can be selected again after the
                // grid is rebuilt.
                int Fila = grdPendientes.CurrentCell.RowIndex;
                int Colu = grdPendientes.CurrentCell.ColumnIndex;

                matAlu = grdPendientes.Rows[Fila].Cells[(int)colAlumno.MAT].Value.ToString();

                // Slots fill in order 1, 2, 3, so a filled third ID means the row can show no
                // more; empty slots hold "" because the grid loader writes "" into them.
                if (grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_3].Value.ToString() != "")
                {
                    MessageBox.Show("No puede cargar más de 3 inasistencias para una misma fecha.", "Alcanzó el máximo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Chequear si está cargando una inasistencia a una fecha ya cargada
                if (!permiteInasistDuplicadas)
                {
                    // Slot 1 holding an ID means the student already has at least one absence on
                    // this date.
                    if (grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_1].Value.ToString() != "")
                    {
                        if (MessageBox.Show("Está por cargar una Inasistencia duplicada para un mismo Legajo." + 
                                                    "\n¿Desea continuar de todas formas?" +
                                                    "\nSi no quiere ver este cartel debe marcar el casillero " +
                                                    "'Permite Inasistencias Duplicadas' en 'Parámetros - Variables'.",
                                                    "Confirmar Inasistencia duplicada", MessageBoxButtons.YesNo) == DialogResult.No)
                            return;
                    }
                }

                // True with ID 0 asks the editing form for a new record for this student and date.
                frmParteInasistenciasCargaEdicion f = new frmParteInasistenciasCargaEdicion(true, dtpFecha.Value, matAlu, 0);
                f.ShowDialog(this);
                f.Dispose();

                // Rebuilding the grid keeps the row order, because the same query and sort are
                // used, so Fila still points at the same student.
                CargarGrillaInasistencias();

                grdPendientes.Rows[Fila].Cells[Colu].Selected = true;
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// Works like delete: it finds which slot the current cell belongs to, takes that slot's
        /// hidden parte ID and opens the editing form for it.
        /// </summary>
        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3112", "Partes - Inasistencias - Modificar"))
                return;

            if (grdPendientes.SelectedCells.Count > 0)
            {
                string matAlu;
                int Fila = grdPendientes.CurrentCell.RowIndex;
                int Colu = grdPendientes.CurrentCell.ColumnIndex;

                matAlu = grdPendientes.Rows[Fila].Cells[(int)colAlumno.MAT].Value.ToString();

                // Columns 0 and 1 (MATRICULA and name) belong to no slot.
                if (Colu < (int)colAlumno.INA_ID_1)
                {
                    MessageBox.Show("Debe seleccionar una Inasistencia para modificar. Imposible modificar", "Seleccionar Inasistencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Ver si la inas seleccionada está cargada
                int idInasist = 0;

                // Each slot covers three adjacent columns; for example, a current column of 6
                // (J_2) falls in 5..7, so the ID is read from column 5.
                if ((Colu >= (int)colAlumno.INA_ID_1) && (Colu <= (int)colAlumno.INA_1))
                {
                    if (grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_1].Value.ToString() == "")
                    {
                        MessageBox.Show("Inasistencia no cargada. Imposible modificar", "No hay Inasistencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    idInasist = Convert.ToInt32(grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_1].Value);
                }

                if ((Colu >= (int)colAlumno.INA_ID_2) && (Colu <= (int)colAlumno.INA_2))
                {
                    if (grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_2].Value.ToString() == "")
                    {
                        MessageBox.Show("Inasistencia no cargada. Imposible modificar", "No hay Inasistencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    idInasist = Convert.ToInt32(grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_2].Value);
                }

                if ((Colu >= (int)colAlumno.INA_ID_3) && (Colu <= (int)colAlumno.INA_3))                
                {
                    if (grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_3].Value.ToString() == "")
                    {
                        MessageBox.Show("Inasistencia no cargada. Imposible modificar", "No hay Inasistencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    idInasist = Convert.ToInt32(grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_3].Value);
                }

                // False with the parte ID opens the editing form on an existing record.
                frmParteInasistenciasCargaEdicion f = new frmParteInasistenciasCargaEdicion(false, dtpFecha.Value, matAlu, idInasist);
                f.ShowDialog(this);
                f.Dispose();

                CargarGrillaInasistencias();

                grdPendientes.Rows[Fila].Cells[Colu].Selected = true;
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

        }

        /// <summary>
        /// Deletes the parte row behind the selected slot after confirmation, records the action
        /// and reloads the grid.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3113", "Partes - Inasistencias - Eliminar"))
                return;

            if (grdPendientes.SelectedCells.Count > 0)
            {
                string matAlu;
                int Fila = grdPendientes.CurrentCell.RowIndex;
                int Colu = grdPendientes.CurrentCell.ColumnIndex;

                matAlu = grdPendientes.Rows[Fila].Cells[(int)colAlumno.MAT].Value.ToString();

                if (Colu < (int)colAlumno.INA_ID_1)
                {
                    MessageBox.Show("Debe seleccionar una Inasistencia para eliminar. Imposible eliminar", "Seleccionar Inasistencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Ver si la inas seleccionada está cargada
                int idInasist = 0;

                if ((Colu >= (int)colAlumno.INA_ID_1) && (Colu <= (int)colAlumno.INA_1))
                {
                    if (grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_1].Value.ToString() == "")
                    {
                        MessageBox.Show("Inasistencia no cargada. Imposible eliminar", "No hay Inasistencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    idInasist = Convert.ToInt32(grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_1].Value);
                }

                if ((Colu >= (int)colAlumno.INA_ID_2) && (Colu <= (int)colAlumno.INA_2))
                {
                    if (grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_2].Value.ToString() == "")
                    {
                        MessageBox.Show("Inasistencia no cargada. Imposible eliminar", "No hay Inasistencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    idInasist = Convert.ToInt32(grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_2].Value);
                }

                if ((Colu >= (int)colAlumno.INA_ID_3) && (Colu <= (int)colAlumno.INA_3))
                {
                    if (grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_3].Value.ToString() == "")
                    {
                        MessageBox.Show("Inasistencia no cargada. Imposible eliminar", "No hay Inasistencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    idInasist = Convert.ToInt32(grdPendientes.Rows[Fila].Cells[(int)colAlumno.INA_ID_3].Value);
                }

                if (MessageBox.Show("¿Está seguro que desea eliminar la inasistencia seleccionada?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                // Eliminar partes de inasistencia
                string sql;
                // ID_PARTE is taken from the hidden ID column of the chosen slot, so only that
                // single absence is removed.
                sql = "DELETE FROM parte WHERE ID_PARTE = " + SqlStr(idInasist.ToString()) + " ";
                if (!Init.bd.EjecutarSentencia(sql))
                {
                    MessageBox.Show("Error al eliminar inasistencia", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The log entry names the student's MATRICULA and the date in dd/MM/yyyy.
                RegistroAccion("Eliminación de Inasistencia. Legajo: '" + matAlu + "'. Fecha " + dtpFecha.Value.ToString("dd/MM/yyyy") + ".");

                CargarGrillaInasistencias();

                grdPendientes.Rows[Fila].Cells[Colu].Selected = true;
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// Prints the course absence report for the picked date through the ParteInasistCurso.rpt
        /// layout, shown in the report viewer form.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3114", "Partes - Inasistencias - Imprimir"))
                return;

            // Verificar si hay inasistencias cargadas
            if (!hayInasistenciasCargadas())
            {
                MessageBox.Show("No hay inasistencias cargadas.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string nomRep = "ParteInasistCurso.rpt";
            ReportDocument cryRpt = new ReportDocument();

            string reportPath = traerRutaReporte(nomRep);
            cryRpt.Load(reportPath);

            // The report gets the school name, the course code, the date as dd/MM/yyyy and the
            // sort mode as text, so the printed order follows ordenAlumnos.
            cryRpt.SetParameterValue("colegio", traerNombreColegio());
            cryRpt.SetParameterValue("curso", curso);
            cryRpt.SetParameterValue("fecha", dtpFecha.Value.ToString("dd/MM/yyyy"));
            cryRpt.SetParameterValue("orden", ordenAlumnos.ToString());

            frmReporte f = new frmReporte(cryRpt, "Parte de Inasistencias por Curso");
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// The steps must run in this order: permission, absences in the grid, accounts and default
        /// mails in the system, the settings dialog, then a check that settings were saved for this
        /// machine before anything is sent.
        /// </summary>
        private void cmdEnviar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3115", "Partes - Inasistencias - Enviar Mail"))
                return;

            // Verificar si hay inasistencias cargadas
            if (!hayInasistenciasCargadas())
            {
                MessageBox.Show("No hay inasistencias cargadas.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Stops when either mail_cuenta or mail_predet is empty; ValidarMails shows the
            // message itself.
            if (!ValidarMails())
                return;

            // Parámetros de envío de mails
            frmParamMailEnvioMasivo f = new frmParamMailEnvioMasivo("Envío de Inasistencias por Mail");
            f.ShowDialog(this);
            f.Dispose();

            // Sending needs the temp_mail row of this machine; without it, for example when the
            // settings dialog stored nothing, the send stops quietly.
            if (!hayTemporalMails())
                return;

            EnviarMailsMasivo();

            // This message appears after the loop ends whatever happened to each message; errors
            // were shown one at a time by EnviarMail.
            MessageBox.Show("Envío de Mails finalizado.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion

        #region Eventos de controles

        /// <summary>
        /// The Count check skips the calls made while the combo has no items, where SelectedValue
        /// would be null.
        /// </summary>
        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboCurso.Items.Count > 0)
            {
                curso = cboCurso.SelectedValue.ToString();
                CargarGrillaInasistencias();
            }
        }

        private void dtpFecha_ValueChanged(object sender, EventArgs e)
        {
            CargarGrillaInasistencias();
        }

        /// <summary>
        /// Double-click on a slot adds an absence if the slot is empty and modifies it if it is
        /// filled; the row and column come from a hit test at the mouse position, not from the
        /// event arguments.
        /// </summary>
        private void grdPendientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (dgv != null)
            {
                int Fila, Colu;

                // Control.MousePosition is in screen coordinates, so it is converted to grid
                // coordinates before HitTest.
                Point p = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = dgv.HitTest(p.X, p.Y);

                Fila = hit.RowIndex;
                Colu = hit.ColumnIndex;

                // Header hits return row -1 and the first two columns belong to no slot, so both
                // are ignored.
                if (CeldaValidaEdicion(Fila, Colu))
                {
                    if (CeldaVacia(Fila, Colu))
                    {
                        // The add and modify handlers act on grdPendientes.CurrentCell, not on the
                        // Fila and Colu found here.
                        cmdAgregar_Click(sender, e);
                    }
                    else
                    {
                        cmdModificar_Click(sender, e);
                    }
                }
            }
        }
        #endregion

        #region Métodos Varios

        /// <summary>
        /// Checks for at least one row in mail_cuenta and in mail_predet, and shows a warning
        /// naming the first one that is empty.
        /// </summary>
        private bool ValidarMails()
        {
            string sql;

            sql = "SELECT 1 FROM mail_cuenta ";
            if (!Init.bd.consultaNoVacia(sql))
            {
                MessageBox.Show("No se encontraron Cuentas de Mail en el Sistema.", "No hay Cuentas de Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            sql = "SELECT 1 FROM mail_predet ";
            if (!Init.bd.consultaNoVacia(sql))
            {
                MessageBox.Show("No se encontraron Mails Predeterminados en el Sistema.", "No hay Mails Predeterminados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads CARGA_INA from the first paramcur row: 1 allows duplicate absences on a date, any
        /// other value does not; with no row the flag stays as Load set it.
        /// </summary>
        private void CargarParametrosInasistencias()
        {
            string sql;
            MySqlDataReader dr;

            sql = "SELECT CARGA_INA FROM paramcur "; 

            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                if (Convert.ToInt16(dr["CARGA_INA"]) == 1)
                {
                    permiteInasistDuplicadas = true;
                }
                else
                {
                    permiteInasistDuplicadas = false;
                }
            }

            dr.Close();
        }

        /// <summary>
        /// Only the slot 1 ID is checked: the grid loader fills slots in order, so a student with
        /// any absence on the date always has slot 1 filled.
        /// </summary>
        private bool hayInasistenciasCargadas()
        {
            for (int i = 0; i < grdPendientes.Rows.Count; i++)
            {
                if (grdPendientes.Rows[i].Cells[(int)colAlumno.INA_ID_1].Value.ToString() != "")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fills the course combo with courses that have at least one active student (no FECHA_EGR
        /// and a plan other than the inscriptos plan) and whose section exists in seccion.
        /// </summary>
        private void CargarCursos()
        {
            string sql;
            List<RegistroCombo> Lista = new List<RegistroCombo>();

            // Two fixed user codes see every such course; any other user sees only the courses
            // granted to them in permisosxcurso for menu 3000.
            if (Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "DRABERIX")
            {
                sql = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION " +
                              "FROM cursos C " +
                              "WHERE C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) " +
                              "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL " +
                              "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") " +
                              "ORDER BY C.C_CODIGO ";
            }
            else
            {
                sql = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION " +
                              "FROM cursos C " +
                              "WHERE C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE C.C_CODIGO = PC.pcu_Curso " +
                              "AND PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " AND PC.pcu_Menu = " + SqlStr("3000") + ") " +
                              "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL " +
                              "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") " +
                              "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) " +
                              "ORDER BY C.C_CODIGO ";
            }

            // The list items expose codigo and descripcion, which become the combo's ValueMember
            // and DisplayMember.
            Init.bd.CargarLista(ref Lista, sql, true, false);

            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = Lista;
        }

        /// <summary>
        /// Rebuilds the grid: one row per active student of the course, with up to three absences
        /// of P_TIPO '0' for the picked date, then turns the action buttons on or off and sets the
        /// tooltips.
        /// </summary>
        private void CargarGrillaInasistencias()
        {
            MySqlDataReader dr, dr2;
            string sql;
            int iAlumno;
            string fecha;
            string texto;
            bool hayDatos = false;

            // Dates are matched as yyyyMMdd text against P_FECHA.
            fecha = dtpFecha.Value.ToString("yyyyMMdd");

            // es para limpiar la grilla, quedaba impreso sino
            grdPendientes.Rows.Clear();

            // Only students with no FECHA_EGR and a PLANCUO other than the inscriptos plan are
            // listed, the same rule used for the course list and the mails.
            sql = "SELECT MATRICULA, NOMBRE, APELLIDO " +
                      "FROM legajos WHERE (FECHA_EGR IS NULL) ";
            sql += "AND CURSO = " + SqlStr(curso) + " ";
            sql += "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";

            // These three ifs cannot overlap; a value other than 1 to 3 leaves the list in the
            // order the database returns.
            if (ordenAlumnos == 1)
            {
                sql += "ORDER BY SEXO, APELLIDO, NOMBRE ";
            }
            if (ordenAlumnos == 2)
            {
                sql += "ORDER BY SEXO DESC, APELLIDO, NOMBRE ";
            }
            if (ordenAlumnos == 3)
            {
                sql += "ORDER BY APELLIDO, NOMBRE ";
            }

            dr = Init.bd.consultar(sql);
            while (dr.Read())
            {
                // Eleven cells, one per colAlumno value from MAT (0) to INA_3 (10).
                object[] o = new object[11];

                mat = Convert.ToString(dr["MATRICULA"]);

                o[(int)colAlumno.MAT] = Convert.ToString(dr["MATRICULA"]);
                o[(int)colAlumno.LEGAJO] = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);

                iAlumno = 0;
                sql = "SELECT P.ID_PARTE, P.P_CANT, P.CAUSA, P.JUSTIFI, I.DESCRIPCIO FROM parte P, inasis I ";
                sql += "WHERE I.ID_INAS = P.COD_INAS AND P.P_TIPO = '0' AND P.P_MATRICU = " + SqlStr(mat) + " ";
                sql += "AND P.P_FECHA = " + SqlStr(fecha) + " ";

                // A second reader (consultar2) is used because the student reader dr is still open
                // while each student's absences are read.
                dr2 = Init.bd.consultar2(sql);
                while (dr2.Read())
                {
                    // iAlumno counts this student's absences; slot k goes to columns 3k-1 (ID), 3k
                    // (J) and 3k+1 (text), so slot 2 uses 5, 6 and 7, matching the enum.
                    iAlumno += 1;
                    // A fourth absence or more on the same date is counted and turns hayDatos on,
                    // but has no slot to be shown in.
                    if (iAlumno <= 3)
                    {
                        o[iAlumno * 3 - 1] = Convert.ToString(dr2["ID_PARTE"]);
                        if (Convert.ToString(dr2["JUSTIFI"]) == "J")
                            o[iAlumno * 3] = true;
                        else
                            o[iAlumno * 3] = false;

                        texto = Convert.ToString(dr2["P_CANT"]);
                        // The text cell shows quantity and type, for example P_CANT 1 with
                        // description Tarde gives "1 (Tarde)".
                        texto = texto + " (" + Convert.ToString(dr2["DESCRIPCIO"]) + ")";

                        o[iAlumno * 3 + 1] = texto;
                    }
                    hayDatos = true;
                }
                dr2.Close();

                // Unused slots get "" and false instead of null, because the handlers call
                // Value.ToString() on the ID cells and compare with "".
                if (iAlumno < 3)
                {
                    for (int i = iAlumno + 1; i <= 3; i++)
                    {
                        o[i * 3 - 1] = "";
                        o[i * 3] = false;
                        o[i * 3 + 1] = "";       
                    }
                }

                grdPendientes.Rows.Add(o);
            }

            dr.Close();

            // Modify, delete, print and send stay off when no student in the course has an absence
            // on this date; add stays enabled.
            if (!hayDatos)
            {
                cmdModificar.Enabled = false;
                cmdEliminar.Enabled = false;
                cmdImprimir.Enabled = false;
                cmdEnviar.Enabled = false;
            }
            else
            {
                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;
                cmdImprimir.Enabled = true;
                cmdEnviar.Enabled = true;
            }

            // Tooltips are set after the rows exist, because they are attached to the cells.
            CargarDescripcionesInasistencias();
        }

        /// <summary>
        /// Puts the cause and the justified state of each loaded absence as the tooltip of all
        /// three cells of its slot.
        /// </summary>
        private void CargarDescripcionesInasistencias()
        {
            if (grdPendientes.Rows.Count > 0)
            {
                for (int i = 0; i < grdPendientes.Rows.Count; i++)
                {
                    // j takes 2, 5 and 8, the ID column of each slot; j + 1 and j + 2 are that
                    // slot's checkbox and text columns.
                    for (int j = 2; j < grdPendientes.Columns.Count; j+=3)
                    {
                        if (grdPendientes.Rows[i].Cells[j].Value != null)
                        {
                            string idInasist = grdPendientes.Rows[i].Cells[j].Value.ToString();

                            if (idInasist != "")
                            {
                                // Runs one query per loaded absence.
                                string descInasist = TraerDescripcionInasistencia(idInasist);
                                grdPendientes.Rows[i].Cells[j].ToolTipText = descInasist;
                                grdPendientes.Rows[i].Cells[j + 1].ToolTipText = descInasist;
                                grdPendientes.Rows[i].Cells[j + 2].ToolTipText = descInasist;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a tooltip text from CAUSA, with "&lt;Sin detalle&gt;" when empty, plus the
        /// justified state; for example CAUSA "Médico" with JUSTIFI "J" gives "Médico
        /// [Justificada]", and a missing parte gives "".
        /// </summary>
        private string TraerDescripcionInasistencia(string idInasist)
        {
            MySqlDataReader dr;
            string sql, desc = "";

            sql = "SELECT CAUSA, JUSTIFI FROM parte WHERE ID_PARTE = " + SqlStr(idInasist) + " ";

            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                desc = Convert.ToString(dr["CAUSA"]);
                if (desc == "")
                    desc = "<Sin detalle>";
                
                // Any JUSTIFI other than "J", empty included, counts as unjustified, the same rule
                // the grid uses for the checkbox.
                if (Convert.ToString(dr["JUSTIFI"]) == "J")
                    desc = desc + "  [Justificada]";
                else
                    desc = desc + "  [Injustificada]";
            }

            dr.Close();
            
            return desc;
        }

        /// <summary>
        /// Of the columns read from the first paramcur row, only ORDENNOTA is used here: "1", "2"
        /// or "3" become the sort mode, and any other value leaves ordenAlumnos at 3 as set on
        /// load.
        /// </summary>
        private void CargarTipoNotas()
        {
            // CARGA LOS PARAMETROS DE LAS NOTAS
            MySqlDataReader dr;
            string sql;

            sql = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR, DECIMAL_ENT, ORDENNOTA FROM paramcur ";

            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                string valor = Convert.ToString(dr["ORDENNOTA"]);

                if (valor == "1")
                    ordenAlumnos = 1;
                if (valor == "2")
                    ordenAlumnos = 2;
                if (valor == "3")
                    ordenAlumnos = 3;
            }
            dr.Close();
        }

        /// <summary>
        /// The send settings are keyed by machine name, so two terminals sending at once each read
        /// their own temp_mail row.
        /// </summary>
        private bool hayTemporalMails()
        {
            string terminal = System.Environment.MachineName;
            string sql = "SELECT 1 FROM temp_mail WHERE mail_terminal = " + SqlStr(terminal) + " ";

            if (Init.bd.consultaNoVacia(sql))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void GrabarEnvioMailsCabecera(string detalle)
        {
            RegistroAccion("df");

            string sql = "INSERT INTO envio_mail_cab (mac_Desc, mac_Fecha, mac_Cant, mac_Sec) VALUES ";

            sql += SqlStr(detalle) + ", " +
                   SqlStr(DateTime.Today.ToString("yyyyMMdd")) + ", ";
        }

        /// <summary>
        /// Sends one email per active student of the course who has absences on the picked date,
        /// filling the template body stored in temp_mail with that student's data.
        /// </summary>
        private void EnviarMailsMasivo()
        {
            MySqlDataReader drDatosMail, dr;
            string sql, mailPara;
            string term = Environment.MachineName;
            string mailDe = "";
            string asunto = "";
            string cuerpo = "";
            string CCO = "";
            string clave = "";
            string nombreEnvia = "", nombreRecibe = "";
            string alumno, dni, resp, cursoDesc, mensaje, texto;
            string falMails = "";
            DateTime fecha;
            string fec;

            bool hayDatos;

            fecha = dtpFecha.Value;
            // P_FECHA is compared as yyyyMMdd text, while the message shows the date as
            // dd/MM/yyyy.
            fec = fecha.ToString("yyyyMMdd");
            // Datos de configuración de mail primero
            sql = "SELECT mail_Asunto, mail_Cuerpo, mail_Direccion, mail_CCO, mail_NombreEnvia, mail_NombreRecibe, ";
            // The mail password is decrypted in the query with AES_DECRYPT and the application's
            // key, and returned as text under the alias CLAVE_MAIL.
            sql += "CONVERT(AES_DECRYPT(mail_Pass, " + SqlStr(Init.glbClaveEncriptar) + "), char) AS CLAVE_MAIL ";
            sql += "FROM temp_mail WHERE mail_terminal = " + SqlStr(term) + " ";

            drDatosMail = Init.bd.consultar(sql);
            // If this machine has no temp_mail row, every field stays "" and the loop below still
            // runs with empty settings.
            if (drDatosMail.Read())
            {
                mailDe = Convert.ToString(drDatosMail["mail_Direccion"]);
                asunto = Convert.ToString(drDatosMail["mail_Asunto"]);
                CCO = Convert.ToString(drDatosMail["mail_CCO"]);
                clave = Convert.ToString(drDatosMail["CLAVE_MAIL"]);
                nombreEnvia = Convert.ToString(drDatosMail["mail_NombreEnvia"]);
                nombreRecibe = Convert.ToString(drDatosMail["mail_NombreRecibe"]);
                cuerpo = Convert.ToString(drDatosMail["mail_Cuerpo"]);
            }
            drDatosMail.Close();

            // Joins familia for the guardian name (RESPONS) and cursos for the course description;
            // a student whose CODFAM has no familia row is left out by the join.
            sql = "SELECT L.MATRICULA, L.NOMBRE, L.APELLIDO, L.DNI, F.RESPONS, C.C_DESCRIP FROM legajos L, familia F, cursos C ";
            sql += "WHERE L.CODFAM = F.CODFAM AND L.CURSO = C.C_CODIGO AND (L.FECHA_EGR IS NULL) ";
            sql += "AND L.CURSO = " + SqlStr(curso) + " ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";

            // The outer reader uses consultar2, the inner absence query uses consultar, and
            // TraerMailAlumno and EnviarMail use consultar3, so no query reuses a reader that is
            // still open.
            dr = Init.bd.consultar2(sql);
            while (dr.Read())
            {
                string matAlumno = Convert.ToString(dr["MATRICULA"]);

                alumno = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                dni = Convert.ToString(dr["DNI"]);
                cursoDesc = Convert.ToString(dr["C_DESCRIP"]);
                resp = Convert.ToString(dr["RESPONS"]);

                hayDatos = false;

                mensaje = "";

                sql = "SELECT P.ID_PARTE, P.P_CANT, P.CAUSA, P.JUSTIFI, I.DESCRIPCIO FROM parte P, inasis I ";
                sql += "WHERE I.ID_INAS = P.COD_INAS AND P.P_TIPO = '0' AND P.P_MATRICU = " + SqlStr(matAlumno) + " ";
                sql += "AND P.P_FECHA = " + SqlStr(fec) + " ";

                // drDatosMail was closed after the settings were read, so it is reused here for
                // each student's absence query.
                drDatosMail = Init.bd.consultar(sql);
                while (drDatosMail.Read())
                {
                    // One line per absence; two absences give two lines like "Fecha: 27/03/2015.
                    // Inasistencia: Tarde (1). cause text".
                    mensaje += "Fecha: " + dtpFecha.Value.ToString("dd/MM/yyyy") + ". ";
                    mensaje += "Inasistencia: " + Convert.ToString(drDatosMail["DESCRIPCIO"]) + " ";
                    mensaje += "(" + Convert.ToString(drDatosMail["P_CANT"]) + "). ";
                    mensaje += Convert.ToString(drDatosMail["CAUSA"]) + "\n";

                    hayDatos = true;
                }

                drDatosMail.Close();

                // Students with no absence on the date get no email.
                if (hayDatos)
                {
                    texto = cuerpo;
                    // The template placeholders @ALUMNO, @DNI, @RESP, @CURSO and @INASIST are each
                    // replaced by the student's data and the absence lines.
                    texto = texto.Replace("@ALUMNO", alumno);
                    texto = texto.Replace("@DNI", dni);
                    texto = texto.Replace("@RESP", resp);
                    texto = texto.Replace("@CURSO", cursoDesc);
                    texto = texto.Replace("@INASIST", mensaje);

                    mailPara = TraerMailAlumno(matAlumno);

                    // An empty recipient list means no family address is enabled; the student is
                    // added to falMails instead of being sent a message.
                    if (mailPara != "")
                    {
                        EnviarMail(mailDe, mailPara, CCO, clave, asunto, texto, nombreEnvia, nombreRecibe);
                    }
                    else
                    {
                        falMails += "Falta cargar Mail. Alumno: " + alumno + " (" + matAlumno + ").\n";
                    }
                }
            }
            dr.Close();
        }

        /// <summary>
        /// Joins into one semicolon-separated list the family addresses whose USA_ flag is not "0",
        /// in this order: MAILEMPREP, MAILPADREP, MAILEMPREM, MAILMADREP.
        /// </summary>
        private string TraerMailAlumno(string mat)
        {
            MySqlDataReader dr;
            string sql;
            string mailPara = "";

            sql = "SELECT MAILEMPREP, USA_MAILEMPREP, MAILPADREP, USA_MAILPADREP, ";
            sql += "MAILEMPREM, USA_MAILEMPREM, MAILMADREP, USA_MAILMADREP ";
            sql += "FROM familia WHERE CODFAM IN (SELECT CODFAM FROM legajos WHERE MATRICULA = " + SqlStr(mat) + ") ";

            dr = Init.bd.consultar3(sql);
            if (dr.Read())
            {
                if (dr["USA_MAILEMPREP"].ToString() != "0")
                {
                    // A separator goes only between addresses; with the first and third enabled
                    // the result is "a@x;b@y", and with none enabled it is "".
                    mailPara += mailPara == "" ? "" : ";"; 
                    mailPara += Convert.ToString(dr["MAILEMPREP"]);
                }

                if (dr["USA_MAILPADREP"].ToString() != "0")
                {
                    mailPara += mailPara == "" ? "" : ";"; 
                    mailPara += Convert.ToString(dr["MAILPADREP"]);
                }

                if (dr["USA_MAILEMPREM"].ToString() != "0")
                {
                    mailPara += mailPara == "" ? "" : ";"; 
                    mailPara += Convert.ToString(dr["MAILEMPREM"]);
                }

                if (dr["USA_MAILMADREP"].ToString() != "0")
                {
                    mailPara += mailPara == "" ? "" : ";";
                    mailPara += Convert.ToString(dr["MAILMADREP"]);
                }
            }
            
            dr.Close();

            return mailPara;
        }

        /// <summary>
        /// Sends one message either through the Gmail path or through SMTP using the account and
        /// server stored for the sender address; it returns false on any failure, after showing the
        /// error when one was raised.
        /// </summary>
        private bool EnviarMail(string mailDe, string mailPara, string CCO, string clave, string asunto, string mensaje, string nombreEnvia, string nombreRecibe)
        {
            MySqlDataReader dr;
            string sql, server, user;
            short port;
            bool ssl;

            // For addresses EsServidorGmail accepts, authorization is checked first, and empty
            // display names fall back to the sender and recipient addresses.
            if (EsServidorGmail(mailDe))
            {
                if (!ValidarAuthGmailDRABERIX(mailDe))
                    return false;

                try
                {
                    if (nombreEnvia.Trim() == "")
                        nombreEnvia = mailDe;
                    if (nombreRecibe.Trim() == "")
                        nombreRecibe = mailPara;

                    if (!EnviarMailGmailDRABERIX(this.Handle, mailDe, nombreEnvia, mailPara, nombreRecibe, asunto, mensaje, "", CCO))
                        return false;

                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al enviar mail.\n\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                sql = "SELECT C.USUARIO, S.DIRECCION, S.PUERTO, S.USA_SSL FROM mail_cuenta C, mail_servidor S WHERE ";
                sql += "C.SERVIDOR = S.SERVIDOR AND C.MAIL = " + SqlStr(mailDe) + " ";

                dr = Init.bd.consultar3(sql);
                // The sender must exist in mail_cuenta with a matching mail_servidor row, which
                // gives the host, user, port and SSL flag; with no row it returns false and shows
                // no message.
                if (dr.Read())
                {
                    server = Convert.ToString(dr["DIRECCION"]);
                    user = Convert.ToString(dr["USUARIO"]);
                    port = Convert.ToInt16(dr["PUERTO"]);
                    // USA_SSL 0 turns SSL off; any other value turns it on.
                    if (Convert.ToInt16(dr["USA_SSL"]) == 0)
                        ssl = false;
                    else
                        ssl = true;
                }
                else
                {
                    dr.Close();
                    return false;
                }

                dr.Close();

                // The MailMessage(string, string) constructor takes several recipients separated
                // by commas, so "a@x;b@y" becomes "a@x,b@y".
                mailPara = mailPara.Replace(';', ',');

                MailMessage correo;
                try
                {
                    // A bad address in the list makes the constructor throw, which is reported
                    // here before any SMTP work starts.
                    correo = new MailMessage(mailDe, mailPara);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al enviar mail.\n\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                SmtpClient smtp = new SmtpClient();
                smtp.Port = port;
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtp.UseDefaultCredentials = false;
                // Authenticates with the account's USUARIO and the password decrypted from
                // temp_mail, not with Windows credentials.
                smtp.Credentials = new NetworkCredential(user, clave);
                smtp.Host = server;
                smtp.EnableSsl = ssl;

                correo.Subject = asunto;
                correo.Body = mensaje;

                // The blind copy uses the same address as its display name and is added only when
                // CCO is not blank.
                if (CCO.Trim() != "")
                    correo.Bcc.Add(new MailAddress(CCO, CCO));

                try
                {
                    smtp.Send(correo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al enviar mail.\n\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Tells whether the slot that contains column col has no parte ID in row fila; columns 0
        /// and 1 belong to no slot and return false.
        /// </summary>
        private bool CeldaVacia(int fila, int col)
        {
            if ((col >= (int)colAlumno.INA_ID_1) && (col <= (int)colAlumno.INA_1))
            {
                if (grdPendientes.Rows[fila].Cells[(int)colAlumno.INA_ID_1].Value.ToString() == "")
                    return true;
                else
                    return false;
            }
            if ((col >= (int)colAlumno.INA_ID_2) && (col <= (int)colAlumno.INA_2))
            {
                if (grdPendientes.Rows[fila].Cells[(int)colAlumno.INA_ID_2].Value.ToString() == "")
                    return true;
                else
                    return false;
            }
            if ((col >= (int)colAlumno.INA_ID_3) && (col <= (int)colAlumno.INA_3))
            {
                if (grdPendientes.Rows[fila].Cells[(int)colAlumno.INA_ID_3].Value.ToString() == "")
                    return true;
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// True only for a data row (the header row is -1) and a column from INA_ID_1 (2) on,
        /// meaning the cell belongs to one of the three slots.
        /// </summary>
        private bool CeldaValidaEdicion(int fila, int col)
        {
            if (fila >= 0)
            {
                if (col >= (int)colAlumno.INA_ID_1)
                    return true;
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Column positions of the grid, in the same order as the columns added by the designer;
        /// the slot formulas 3k-1, 3k and 3k+1 only hold while this layout stays the same.
        /// </summary>
        private enum colAlumno
        {
            MAT = 0,
            LEGAJO = 1,
            INA_ID_1 = 2,
            J_1 = 3,
            INA_1 = 4,
            INA_ID_2 = 5,
            J_2 = 6,
            INA_2 = 7,
            INA_ID_3 = 8,
            J_3 = 9,
            INA_3 = 10
        }

        #endregion
    }
}
