/*
 * Builds a monthly attendance report for a single course, chosen by the user along with a month
 * and a student order, and hands it to a Crystal report. On load, the form fills the month combo,
 * reads the default student order from paramcur, lists the courses and then fills the order combo.
 * Printing validates that a course is checked and deletes this machine's earlier rows from
 * rptinasis. GrabarTemporalInforme then works out the month's working days, walks the course's
 * students and writes one row per student tagged with the machine name. The report opens with that
 * machine name and with the working-day count stored in cantDiaHabiles by GrabarTemporalInforme.
 * Closing the form deletes this machine's rows again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmInformesRegistroInasist : Secretaría_Alumnos.FrmBase
    {
        #region Variables
        /// <summary>
        /// Default order code in the same "1"/"2"/"3" scheme as cboOrden; CargarComboOrden selects
        /// it as the initial order.
        /// </summary>
        private Int16 ordenAlumnos;
        /// <summary>
        /// Working days in the chosen month: weekdays minus the section's holidays. It is only
        /// valid after GrabarTemporalInforme has run, which is why cmdImprimir_Click reads it after
        /// that call.
        /// </summary>
        private Int32 cantDiaHabiles;
        #endregion
        #region Constructor
        public frmInformesRegistroInasist()
        {
            InitializeComponent();
        }
        #endregion
        #region Métodos

        /// <summary>
        /// ordenAlumnos is set to 3 before CargarOrdenAlumnos so an unknown or missing ORDENNOTA
        /// still leaves a valid code. CargarComboOrden must come after CargarOrdenAlumnos, or the
        /// combo would always start on "Alfabético".
        /// </summary>
        private void frmInformesRegistroInasist_Load(object sender, EventArgs e)
        {
            ordenAlumnos = 3;
            CargarComboMes();
            CargarOrdenAlumnos();
            CargarCursos();
            CargarComboOrden();
        }

        /// <summary>
        /// Removes this machine's temporary rows so they do not remain in rptinasis after the form
        /// closes.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            BorrarTemporalInforme();
            this.Close();
        }

        /// <summary>
        /// Old rows for this machine are deleted before writing, so the table holds only this run's
        /// rows under the terminal value that is also passed to the report.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            String archivo = "RegistroInasist.rpt";

            if (!ValidarDatos())
                return;

            BorrarTemporalInforme();

            if (!GrabarTemporalInforme())
                return;

            ReportDocument ReporteInforme = new ReportDocument();

            String strArchivo = traerRutaReporte(archivo);

            ReporteInforme.Load(strArchivo);
            ReporteInforme.SetParameterValue("colegio", traerNombreColegio());
            ReporteInforme.SetParameterValue("mes", this.cboMes.Text);
            // cantDiaHabiles was just recomputed by GrabarTemporalInforme for the selected
            // course's section and month.
            ReporteInforme.SetParameterValue("dias", this.cantDiaHabiles.ToString());
            ReporteInforme.SetParameterValue("terminal", System.Environment.MachineName);
            
            frmReporte frmRpt = new frmReporte(ReporteInforme, "Registro de Inasistencias");

            // ShowDialog blocks until the viewer closes, so the viewer is disposed only after the
            // user is done with it.
            frmRpt.ShowDialog(this);
            frmRpt.Dispose();
        }

        /// <summary>
        /// The clicked position is hit-tested again instead of using e. Only a click on the
        /// checkbox column of a data row (RowIndex is -1 for the header) reaches UnItemCheckeado.
        /// </summary>
        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                Point clientPoint = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = dgv.HitTest(clientPoint.X, clientPoint.Y);
                if ((hitTestInfo.RowIndex >= 0) && (hitTestInfo.ColumnIndex == 0))
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }            
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }

        /// <summary>
        /// For each student of the checked course, builds a day-by-day line and absence and
        /// reprimand totals, then inserts one rptinasis row. The year comes from paramcob, and days
        /// are marked working, absent (with a code) or outside the student's enrolment. Entries
        /// with P_TIPO 0 count as absences; every other type counts as a reprimand.
        /// </summary>
        private Boolean GrabarTemporalInforme()
        {
            MySqlDataReader MySqlRd = null, MySqlRd1 = null, MySqlRd2 = null;
            String sql, curso = "";
            String Seccion;
            Int32 DiasMes;
            DateTime fechaDia;

            Int16 mesNro = Convert.ToInt16(this.cboMes.SelectedValue);
            // The current year is only a fallback; when paramcob has a row, its ANIO value is used
            // instead.
            String anio = DateTime.Now.Year.ToString();
            sql = "SELECT ANIO FROM paramcob ";
            MySqlRd = Init.bd.consultar(sql);
            if (MySqlRd.Read())
            {
                anio = Convert.ToString(MySqlRd["ANIO"]);
            }
            MySqlRd.Close();

            // If several rows were checked, the last one wins; if none were, curso stays "" and
            // the queries run with an empty course code.
            foreach (DataGridViewRow XRow in grdCursos.Rows)
            {
                if (Convert.ToBoolean(XRow.Cells[0].Value))
                {
                    curso = Convert.ToString(XRow.Cells[1].Value);
                }
            }

            // DiaysInMonth gives the length of the month, for example year 2024 and month 2 give
            // 29. All three arrays below are indexed by day minus one.
            DiasMes = DateTime.DaysInMonth(Convert.ToInt16(anio), mesNro);

            Int32[] dias;
            Int32[] diasRt;
            String[] asistencia;

            dias = new Int32[DiasMes];
            diasRt = new Int32[DiasMes];
            asistencia = new String[DiasMes];

            // Marks Monday to Friday as 1 and weekends as 0. For a month starting on a Saturday,
            // dias[0] and dias[1] are 0.
            for (Int32 i = 1; i <= DiasMes; i++)
            {
                fechaDia = new DateTime(Convert.ToInt16(anio), mesNro, i);
                if (fechaDia.DayOfWeek == DayOfWeek.Saturday || fechaDia.DayOfWeek == DayOfWeek.Sunday)
                {
                    dias[i - 1] = 0;
                }
                else
                {
                    dias[i - 1] = 1;
                }
            }

            // Holidays are stored per section, so the course's section is needed to clear its
            // non-teaching days from dias.
            Seccion = TraerSeccionCurso(curso);

            sql = "SELECT FECHA_A FROM asuetos WHERE SECCION = " + SqlStr(Seccion) + " ";
            sql = sql + "AND YEAR(FECHA_A) = " + SqlStr(anio) + " ";
            sql = sql + "AND MONTH(FECHA_A) = " + SqlStr(mesNro.ToString()) + " ";

            MySqlRd = Init.bd.consultar(sql);
            while (MySqlRd.Read())
            {
                fechaDia = Convert.ToDateTime(MySqlRd["FECHA_A"]);
                dias[fechaDia.Day - 1] = 0;
            }
            MySqlRd.Close();

            // For example, a 31-day month with 23 weekdays and 2 section holidays on weekdays
            // gives 21.
            this.cantDiaHabiles = 0;

            for (Int32 i = 1; i <= DiasMes; i++)
            {
                if (dias[i - 1] == 1)
                {
                    this.cantDiaHabiles++;
                }
            }

            // With the checkbox ticked, students who left during the report year are included as
            // well as current ones. Students on the glbPlanInscriptos plan are excluded. A
            // cboOrden value other than 1 to 3 would leave the query without ORDER BY.
            sql = "SELECT MATRICULA, FECHA_ING, FECHA_EGR FROM legajos WHERE CURSO = " + SqlStr(curso) + " ";

            if (chkIncluirEgr.Checked)
            {
                sql = sql + "AND ((FECHA_EGR IS NULL) OR YEAR(FECHA_EGR) = " + SqlStr(anio) + ") ";
            } else
            {
                sql = sql + "AND (FECHA_EGR IS NULL) ";
            }

            sql = sql + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";

            if (this.cboOrden.SelectedValue.ToString() == "1")
            {
                sql = sql + "ORDER BY SEXO, APELLIDO, NOMBRE ";
            }

            if (this.cboOrden.SelectedValue.ToString() == "2")
            {
                sql = sql + "ORDER BY SEXO DESC, APELLIDO, NOMBRE ";
            }

            if (this.cboOrden.SelectedValue.ToString() == "3")
            {
                sql = sql + "ORDER BY APELLIDO, NOMBRE ";
            }
                
            Int16 nro;
            // Running row number, written as ORDEN with four digits (1 becomes "0001").
            nro = 0; // cantidad de alumnos

            MySqlRd = Init.bd.consultar(sql);
            while (MySqlRd.Read())
            {
                String alumno = Convert.ToString(MySqlRd["MATRICULA"]);
                // Each student starts from the section's calendar: every working day is present
                // ("P") and every other day is blank.
                for (Int32 i = 1; i <= DiasMes; i++)
                {
                    diasRt[i - 1] = dias[i - 1];
                    asistencia[i - 1] = dias[i - 1] == 1 ? "P" : "";
                }

                // Only reached for students who left in the report year, because the query filters
                // on that year. If they left before the selected month, the whole month is
                // blanked; if they left during it, the exit day and every later day are blanked.
                if (chkIncluirEgr.Checked && !(MySqlRd["FECHA_EGR"] is DBNull))
                {
                    DateTime fechaE = Convert.ToDateTime(MySqlRd["FECHA_EGR"]);
                    if (fechaE.Month < mesNro)
                    {
                        for (Int32 i = 1; i <= DiasMes; i++)
                        {
                            diasRt[i - 1] = 0;
                            asistencia[i - 1] = "";
                        }
                    }

                    if (fechaE.Month == mesNro)
                    {
                        Int32 diaE = fechaE.Day;
                        for (Int32 i = diaE; i <= DiasMes; i++)
                        {
                            diasRt[i - 1] = 0;
                            asistencia[i - 1] = "";
                        }
                    }
                }

                // Entry dates from earlier years change nothing. An entry after the selected month
                // blanks the whole month; an entry on day 10 of the month blanks days 1 to 9 and
                // keeps the entry day.
                if (!(MySqlRd["FECHA_ING"] is DBNull))
                {
                    DateTime fechaI = Convert.ToDateTime(MySqlRd["FECHA_ING"]);
                    if ((fechaI.Year == Convert.ToInt16(anio)))
                    {
                        if (fechaI.Month > mesNro)
                        {
                            for (Int32 i = 1; i <= DiasMes; i++)
                            {
                                diasRt[i - 1] = 0;
                                asistencia[i - 1] = "";
                            }
                        }

                        if (fechaI.Month == mesNro)
                        {
                            Int32 diaI = fechaI.Day;
                            for (Int32 i = 1; i < diaI; i++)
                            {
                                diasRt[i - 1] = 0;
                                asistencia[i - 1] = "";
                            }
                        }
                    }
                }

                // Starts at the working-day count (weekends and holidays only, not entry or exit
                // dates). After the month's absences are subtracted, it is written as ASISTENCIA.
                Double AbsolutoMesAnt = 0;
                for (Int32 i = 1; i <= DiasMes; i++)
                {
                    if (dias[i - 1] == 1)
                    {
                        AbsolutoMesAnt++;
                    }
                }            
               

                Double Anterior = 0, Absolutos = 0, Justificado = 0, Injustificado = 0,
                    AmoTotal = 0, AcumTotal = 0;
                // Sums the earlier months of the same year: absences go into Anterior, and
                // reprimands go into AcumTotal so that it becomes a year-to-date total once the
                // current month is added.
                sql = "SELECT P_CANT, P_TIPO FROM parte WHERE P_MATRICU = " + SqlStr(alumno) + " ";
                sql = sql + "AND YEAR(P_FECHA) = " + SqlStr(anio) + " ";
                sql = sql + "AND MONTH(P_FECHA) < " + SqlStr(mesNro.ToString()) + " ";
                MySqlRd1 = Init.bd.consultar2(sql);
                while (MySqlRd1.Read())
                {
                    if (Convert.ToInt32(MySqlRd1["P_TIPO"]) == 0)
                    {
                        // Es Inasistencias
                        Anterior += Convert.ToDouble(MySqlRd1["P_CANT"]);
                    }
                    else
                    {
                        // Es Amonestación
                        AcumTotal += Convert.ToDouble(MySqlRd1["P_CANT"]);
                    }
                }
                MySqlRd1.Close();

                sql = "SELECT COD_INAS, P_CANT, P_FECHA, JUSTIFI, P_TIPO FROM parte ";
                sql = sql + "WHERE P_MATRICU = " + SqlStr(alumno) + " ";
                sql = sql + "AND YEAR(P_FECHA) = " + SqlStr(anio) + " ";
                sql = sql + "AND MONTH(P_FECHA) = " + SqlStr(mesNro.ToString()) + " ";
                // Inner queries use consultar2 and consultar3 while the student reader from
                // consultar is still open.
                MySqlRd1 = Init.bd.consultar2(sql);
                while (MySqlRd1.Read())
                {
                    DateTime fecha;
                    Int32 dia;

                    fecha = Convert.ToDateTime(MySqlRd1["P_FECHA"]);
                    dia = fecha.Day;  

                    if (Convert.ToInt32(MySqlRd1["P_TIPO"]) == 0)
                    {
                        // Es Inasistencias
                        // Antes de poner la P me fijo si ese día es laborable, el motivo:
                        // La información de los partes es a nivel institución, no tengo
                        // en cuenta que por un acto o asunto particular de una sección el
                        // parte puede indicar asumntos en días que son no lectivos.

                        if (dias[fecha.Day - 1] == 1)
                        {
                            Int32 idCodInas;
                            String abr;

                            // The absence code comes from inasis, with "A" as the fallback when no
                            // row matches or ABR is blank. A mark is placed only when the entry
                            // falls on a working day.
                            idCodInas = Convert.ToInt32(MySqlRd1["COD_INAS"]);
                            abr = "A";
                            sql = "SELECT ABR FROM inasis WHERE ID_INAS = " + SqlStr(idCodInas.ToString()) + " ";
                            MySqlRd2 = Init.bd.consultar3(sql);
                            if (MySqlRd2.Read())
                            {
                                abr = Convert.ToString(MySqlRd2["ABR"]);
                                if (abr.Trim() == "")
                                {
                                    abr = "A";
                                }
                            }
                            MySqlRd2.Close();

                            diasRt[dia - 1] = 0;
                            asistencia[dia - 1] = abr;
                        }

                        // The amount counts toward the totals even when the entry falls on a
                        // non-working day and got no mark. JUSTIFI equal to "J" counts as
                        // justified; any other value counts as unjustified.
                        Absolutos += Convert.ToDouble(MySqlRd1["P_CANT"]);
                        if (Convert.ToString(MySqlRd1["JUSTIFI"]) == "J")
                        {
                            Justificado += Convert.ToDouble(MySqlRd1["P_CANT"]);
                        }
                        else
                        {
                            Injustificado += Convert.ToDouble(MySqlRd1["P_CANT"]);
                        }
                    }
                    else
                    {
                        // Es Amonestación
                        AmoTotal += Convert.ToDouble(MySqlRd1["P_CANT"]);
                        // Reprimands for the current month go into both the monthly and the
                        // accumulated total; AcumTotal already holds the earlier months.
                        AcumTotal += Convert.ToDouble(MySqlRd1["P_CANT"]);
                    }
                }
                MySqlRd1.Close();

                String panales;
                panales = "";
                // Example: 21 working days, 1.5 absences this month and 3 before give ASISTENCIA
                // 19.50 and TOTALES 4.50.
                AbsolutoMesAnt -= Absolutos;
                Absolutos += Anterior;
                
                // Each day becomes a 4-character cell: " -- " for a non-working day, "  P " for
                // present, and "  A " for a blank absence. A blank absence also covers days before
                // entry or after exit. Codes of one to three characters are padded to 4 (for
                // example "AJ" becomes " AJ "), so a 30-day month yields 120 characters.
                for (Int32 i = 1; i <= DiasMes; i++)
                {
                    String p = "";
                    if (dias[i - 1] == 1)
                    {
                        if (diasRt[i - 1] == 0)
                        {
                            if (asistencia[i - 1] == "")
                            {
                                p = "  A ";
                            } else
                            {
                                p = asistencia[i - 1].Trim();
                                if (p.Length == 1)
                                {
                                    p = "  " + p + " ";
                                }
                                
                                if (p.Length == 2)
                                {
                                    p = " " + p + " ";
                                }

                                if (p.Length == 3)
                                {
                                    p = p + " ";
                                }
                            }
                        }
                        else
                        {
                            p = "  P ";
                        }
                    }
                    else
                    {
                        p = " -- ";
                    }

                    panales = panales + p;
                }

                String terminal = System.Environment.MachineName;

                // nro is Int16, so it counts the students written for this course.
                nro = (Int16) (nro + 1);

                // NOMBRE and the personal-data columns are written as empty strings. Totals use
                // the "N2" format, whose separators depend on the current culture. TERMINAL ties
                // each row to this machine.
                sql = "INSERT INTO rptinasis (ORDEN, MATRICULA, NOMBRE, RENGLON, ASISTENCIA, JUSTIF, ";
                sql = sql + "INJUST, ANTERIOR, TOTALES, AMONEST, ACUMUL, EDAD, FECHANAC, NACION, DNI, ";
                sql = sql + "DOMICILIO, TELEFONO, NOMBREPADRE, PROFESION, TERMINAL) VALUES (";
                sql = sql + SqlStr(nro.ToString("0000")) + ", " + SqlStr(alumno) + ", '', ";
                sql = sql + SqlStr(panales) + ", " + SqlStr(AbsolutoMesAnt.ToString("N2")) + ", ";
                sql = sql + SqlStr(Justificado.ToString("N2")) + ", " + SqlStr(Injustificado.ToString("N2")) + ", ";
                sql = sql + SqlStr(Anterior.ToString("N2")) + ", " + SqlStr(Absolutos.ToString("N2")) + ", ";
                sql = sql + SqlStr(AmoTotal.ToString("N2")) + ", " + SqlStr(AcumTotal.ToString("N2")) + ", ";
                sql = sql + "'', '', '', '', '', '', '', '', " + SqlStr(terminal) + ") ";
                // A failed insert only shows a message; the loop moves on to the next student, and
                // the method still returns true.
                if (!Init.bd.EjecutarSentencia2(sql))
                {
                    MessageBox.Show("No se pudo grabar la tabla temporal", "ERROR", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            MySqlRd.Close();

            return true;
        }

        /// <summary>
        /// Returns the course's C_SEC, or "" when the course code matches no row.
        /// </summary>
        private String TraerSeccionCurso(String curso)
        {
            MySqlDataReader MySqlRd = null;
            String sql;
            String Seccion = "";
            sql = "SELECT C_SEC FROM cursos C WHERE C_CODIGO = " + SqlStr(curso) + " ";
            MySqlRd = Init.bd.consultar3(sql);
            if (MySqlRd.Read())
            {
                Seccion = Convert.ToString(MySqlRd["C_SEC"]);
            }
            MySqlRd.Close();
            return Seccion;
        }

        /// <summary>
        /// Deletes only this machine's rows, so other terminals' reports are left alone. A failure
        /// shows a message, and the caller carries on regardless.
        /// </summary>
        private void BorrarTemporalInforme()
        {
            String maquina = System.Environment.MachineName;
            String sql = "DELETE FROM rptinasis WHERE TERMINAL = " + SqlStr(maquina) + " ";
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only checks that at least one course is ticked; UnItemCheckeado is what keeps it to one.
        /// </summary>
        private Boolean ValidarDatos()
        {
            Int32 c = 0;
            foreach (DataGridViewRow XRow in grdCursos.Rows)
            {
                if (Convert.ToBoolean(XRow.Cells[0].Value))
                {
                    c++;
                }
            }

            if (c == 0)
            {
                MessageBox.Show("Debe seleccionar un Curso para emitir el Informe", "Seleccionar Curso", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        private void CargarCursos()
        {
            String sql;
            // The constant 0 lines up with the grid's checkbox column, ahead of code and
            // description.
            sql = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, sql);
        }

        /// <summary>
        /// ORDENNOTA values "1", "2" and "3" map to the matching order code; any other value keeps
        /// the caller's default.
        /// </summary>
        private void CargarOrdenAlumnos()
        {
            MySqlDataReader MySqlRd = null;
            String sql;
            sql = "SELECT ORDENNOTA FROM paramcur ";
            MySqlRd = Init.bd.consultar(sql);
            if (MySqlRd.Read())
            {
                String ordenNotas = Convert.ToString(MySqlRd["ORDENNOTA"]);
                if (ordenNotas == "1")
                {
                    this.ordenAlumnos = 1;
                }

                if (ordenNotas == "2")
                {
                    this.ordenAlumnos = 2;
                }

                if (ordenNotas == "3")
                {
                    this.ordenAlumnos = 3;
                }
            }
            MySqlRd.Close();
        }

        private void CargarComboOrden()
        {
            // These codes are the ones GrabarTemporalInforme compares against to choose the ORDER
            // BY clause.
            List<RegistroCombo> source = new List<RegistroCombo>();
            source.Add(new RegistroCombo("1", "Varón / Mujer"));
            source.Add(new RegistroCombo("2", "Mujer / Varón"));
            source.Add(new RegistroCombo("3", "Alfabético"));

            this.cboOrden.DisplayMember = "descripcion";
            this.cboOrden.ValueMember = "codigo";

            this.cboOrden.DataSource = source;
            this.cboOrden.SelectedValue = this.ordenAlumnos.ToString();
        }

        /// <summary>
        /// The codes are month numbers from 1 to 12, used directly to build dates and as the
        /// MONTH() filter; the combo starts on January.
        /// </summary>
        private void CargarComboMes()
        {
            List<RegistroCombo> source = new List<RegistroCombo>();
            source.Add(new RegistroCombo("1", "Enero"));
            source.Add(new RegistroCombo("2", "Febrero"));
            source.Add(new RegistroCombo("3", "Marzo"));
            source.Add(new RegistroCombo("4", "Abril"));
            source.Add(new RegistroCombo("5", "Mayo"));
            source.Add(new RegistroCombo("6", "Junio"));
            source.Add(new RegistroCombo("7", "Julio"));
            source.Add(new RegistroCombo("8", "Agosto"));
            source.Add(new RegistroCombo("9", "Septiembre"));
            source.Add(new RegistroCombo("10", "Octubre"));
            source.Add(new RegistroCombo("11", "Noviembre"));
            source.Add(new RegistroCombo("12", "Diciembre"));

            this.cboMes.DisplayMember = "descripcion";
            this.cboMes.ValueMember = "codigo";

            this.cboMes.DataSource = source;
            this.cboMes.SelectedValue = "1";
        }

        /// <summary>
        /// Makes the checkbox column act as a single choice. It reads the clicked row's state,
        /// unchecks every row, then sets the clicked row to the opposite, so clicking the checked
        /// row leaves none checked. RefreshEdit pushes the new value into the cell that is being
        /// edited.
        /// </summary>
        private void UnItemCheckeado(DataGridView g)
        {
            if (g != null)
            {
                Int32 idFila;
                Boolean estadoItem;

                Point clientPoint = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = g.HitTest(clientPoint.X, clientPoint.Y);          
                
                idFila = hitTestInfo.RowIndex;
                estadoItem = Convert.ToBoolean(g.Rows[idFila].Cells[0].Value);
                                
                foreach (DataGridViewRow dcRow in g.Rows)
                {
                    dcRow.Cells[0].Value = false;
                }

                g.Rows[idFila].Cells[0].Value = !estadoItem;
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
        #endregion
    }
}
