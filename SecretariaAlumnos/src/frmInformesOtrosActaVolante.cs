/*
 * Prints an "acta volante" for one course: a list of students for each subject. It works in two
 * steps. First the user picks the acta type, course, grading period and order, and checks
 * subjects; cmdAdelante then queries the matching students into grdLegajos and locks those
 * choices, and cmdAtras unlocks them. Printing deletes and rewrites this machine's rows in the
 * volantes table, saves the three legend texts to this machine's datofijo row, and opens the
 * ActaVolante report, passing the machine name so it reads only those rows. The fields curso,
 * periodo and ordenAlumnos carry the current selections between the combo events and the query
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;
using System.Security.Permissions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Secretaría_Alumnos
{
    public partial class frmInformesOtrosActaVolante : FrmBase
    {
        /// <summary>
        /// Code of the selected course, set whenever cboCurso changes and again in
        /// CargarLegajosActa; GrabarTemporalesActaVolante reads it when it writes the rows to
        /// print.
        /// </summary>
        private string curso;
        /// <summary>
        /// Code of the selected grading period, kept in step with cboPeriodo by its
        /// SelectedValueChanged handler.
        /// </summary>
        private string periodo;
        /// <summary>
        /// Sort order for students: 1 sorts by sex ascending, 2 by sex descending, 3
        /// alphabetically. It defaults to 3 in Load, may be replaced by the paramcur setting, and
        /// is re-read from cboOrden before each student query.
        /// </summary>
        private short ordenAlumnos;

        public frmInformesOtrosActaVolante()
        {
            InitializeComponent();
        }

        #region METODOS DEL MENU
        private void frmInformesOtrosActaVolante_Load(object sender, EventArgs e)
        {
            // The fields are reset before any combo is bound, because binding a data source raises
            // the SelectedValueChanged handlers that read and write them.
            curso = "";
            periodo = "";
            ordenAlumnos = 3;
            dtpFecha.Value = DateTime.Now.Date;
            // The order matters here. CargarOrdenAlumnos must run before CargarComboOrden, which
            // preselects by ordenAlumnos. CargarCursos binds the course list, and that raises
            // cboCurso_SelectedValueChanged, which loads subjects and periods for the first
            // course.
            CargarComboTipoActa();
            CargarOrdenAlumnos();
            CargarCursos();
            CargarComboOrden();
            CargarDatosFijosActa();
        }
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this machine's rows in volantes so they are not left behind after the form
            // closes.
            BorrarTablasTemporales();
            Close();
        }
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            // Printing needs at least one checked student row.
            if (!ValidarDatos())
            {
                return;
            }
            // Old rows for this machine are deleted before the new ones are written, so the report
            // lists only the current selection.
            BorrarTablasTemporales();
            GuardarDatosFijosActa();
            // Returns false only when no student row was checked; in that case no report is
            // opened.
            if (!GrabarTemporalesActaVolante())
            {
                return;
            }
            string strrptNombre = "ActaVolante.rpt";
            ReportDocument reporte = new ReportDocument();
            string ruta = traerRutaReporte(strrptNombre); 
            reporte.Load(ruta);
            reporte.SetParameterValue("colegio", traerNombreColegio());
            reporte.SetParameterValue("fecha", dtpFecha.Value.ToString("dd/MM/yyyy"));
            reporte.SetParameterValue("condicion", txtCondicion.Text);
            reporte.SetParameterValue("periodo", txtPeriodo.Text);
            reporte.SetParameterValue("lugar", txtLugar.Text);
            // Both flags go to the report as the strings "1" or "0", not as booleans.
            reporte.SetParameterValue("imprimeFechas", chkImpFechas.Checked ? "1" : "0");
            reporte.SetParameterValue("imprimeDNI", chkImpDNI.Checked ? "1" : "0");
            reporte.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            // Same machine name used as TERMINAL in GrabarTemporalesActaVolante, so the report can
            // pick out this form's rows from the shared table.
            reporte.SetParameterValue("terminal", Environment.MachineName);
            frmReporte visor = new frmReporte(reporte, "Acta Volante");
            // Shown modally; the viewer is disposed only after the user closes it.
            visor.ShowDialog(this);
            visor.Dispose();
        }
        private void cmdAdelante_Click(object sender, EventArgs e)
        {
            // Moves to the second step only if a subject is chosen and, for regular actas, periods
            // exist; the student list must also be non-empty. Otherwise the parameters stay
            // editable.
            if (!ValidarMaterias())
            {
                return;
            }
            if (!CargarLegajosActa())
            {
                return;
            }
            habilitarCampos(false);
        }
        private void cmdAtras_Click(object sender, EventArgs e)
        {
            // Goes back to the first step and drops the loaded students, so printing stays
            // disabled until the students are loaded again.
            habilitarCampos(true);
            grdLegajos.Rows.Clear();
            cmdImprimir.Enabled = false;
            grdLegajos.Refresh();
        }
        #endregion

        #region EVENTOS
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Binding the type list raises this event; the count check skips the call while the
            // list is still empty.
            if (cboTipo.Items.Count > 0)
            {
                int codigo = Convert.ToInt32(cboTipo.SelectedValue);
                // Only type 0 (Regulares) uses a grading period, to check for a final grade; other
                // types hide the period combo.
                if (codigo == 0)
                {
                    cboPeriodo.Visible = true;
                }
                else
                {
                    cboPeriodo.Visible = false;
                }
            }
        }
        private void cboCurso_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens a course chooser. The choice is read from Init.ultCurso after the dialog
            // closes. Setting SelectedValue raises cboCurso_SelectedValueChanged, which reloads
            // subjects and periods.
            if (e.KeyCode == Keys.F3)
            {
                //abrir form para seleccion de curso
                frmCursosElegir frm = new frmCursosElegir();
                frm.ShowDialog(this);
                frm.Dispose();
                if (Init.ultCurso!="")
                {
                    cboCurso.SelectedValue = Init.ultCurso;
                }
            }
        }
        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            // Each course change reloads the subject grid and the period combo, so checked
            // subjects never belong to another course.
            if (cboCurso.Items.Count>0)
            {
                curso = cboCurso.SelectedValue.ToString();
                CargarMaterias(); //carga grilla de materias
                CargarPeriodosSeccion(); //carga combo de periodos segun seccion del curso
            }
        }
        private void cboPeriodo_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the combo is being cleared and rebound in
            // CargarPeriodosSeccion, hence the extra check.
            if (cboPeriodo.Items.Count > 0 && cboPeriodo.SelectedValue != null)
            {
                periodo = cboPeriodo.SelectedValue.ToString();
            }
        }
        private void grdMaterias_Leave(object sender, EventArgs e)
        {
            grdMaterias.ClearSelection();
        }
        private void grdMaterias_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Both grids share one handler for marking or unmarking all rows; the header cell that
            // was hit decides whether anything happens.
            MarcarElementosGrilla(sender as DataGridView);
        }
        private void grdLegajos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }
        private void grdLegajos_Leave(object sender, EventArgs e)
        {
            grdLegajos.ClearSelection();
        }
        #endregion

        #region METODOS

        /// <summary>
        /// Builds and runs the student query for the checked subjects, then fills grdLegajos. Each
        /// row has a checkbox, file number, "Apellido, Nombre", "(code) description" and the bare
        /// subject code in the hidden column. Returns true and enables printing when at least one
        /// row is found; otherwise it shows a message and returns false.
        /// </summary>
        private bool CargarLegajosActa()
        {
            MySqlDataReader registro;
            string sentencia, codPer, mat;
            string cond = "";
            int codMateria;
            short tipoActa = Convert.ToInt16(cboTipo.SelectedValue.ToString());
            grdLegajos.Rows.Clear();
            // Joins the checked subject codes with OR. For example, if codes 12 and 15 are
            // checked, cond becomes a test on M.M_CODIGO for 12 OR for 15, each value passed
            // through SqlStr.
            foreach (DataGridViewRow row in grdMaterias.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    codMateria = Convert.ToInt32(row.Cells[1].Value);
                    if (cond!="")
                    {
                        cond += "OR ";
                    }
                    cond += "M.M_CODIGO = " + SqlStr(codMateria.ToString()) + " ";
                }
            }

            curso = cboCurso.SelectedValue.ToString();
            // Regular actas (type 0) carry the chosen period code for TieneNotaDefinitiva; the
            // other types pass an empty code and never use it.
            if (tipoActa==0) //regulares
            {
                codPer = cboPeriodo.SelectedValue.ToString();
            }
            else //previas
            {
                codPer = "";
            }

            if (tipoActa == 0) //regulares
            {
                // Regular actas take the students enrolled in the course whose curriculum
                // (matxcur) contains the checked subjects.
                sentencia = "SELECT DISTINCT L.MATRICULA, L.APELLIDO, L.NOMBRE, M.M_CODIGO, M.M_DESCRIP FROM legajos L, matxcur MC, materias M ";
                sentencia += "WHERE MC.C_CODIGO = L.CURSO AND MC.M_CODIGO = M.M_CODIGO AND L.CURSO = " + SqlStr(curso) + " ";
                sentencia += "AND (" + cond + ") ";
            }
            else //previas
            {
                // For the other types, students come from the previas table for this course.
                // TIPO_MAT must equal the acta type code, so Previas matches 1, Libres 2 and
                // Equivalencias 3.
                sentencia = "SELECT DISTINCT L.MATRICULA, L.APELLIDO, L.NOMBRE, M.M_CODIGO, M.M_DESCRIP FROM legajos L, previas P, materias M ";
                sentencia += "WHERE P.MATRICULA = L.MATRICULA AND P.MATERIA = M.M_CODIGO AND P.CURSO = " + SqlStr(curso) + " ";
                sentencia += "AND P.TIPO_MAT = " + SqlStr(tipoActa.ToString()) + " AND (" + cond + ") ";
            }
            // Without the checkbox, only students with no FECHA_EGR appear; with it, students that
            // have one are also included when LISTA is 'S'.
            if (chkImpEgr.Checked)
            {
                sentencia += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            }
            else
            {
                sentencia += "AND (L.FECHA_EGR IS NULL) ";
            }
            // Students whose PLANCUO equals Init.bd.glbPlanInscriptos are always left out.
            sentencia += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            // Every ordering groups rows by subject first, so each subject's students appear
            // together; only the order of students within a subject changes.
            ordenAlumnos = Convert.ToInt16(cboOrden.SelectedValue);
            if (ordenAlumnos == 1)
            {
                sentencia += "ORDER BY M.M_DESCRIP, M.M_CODIGO, L.SEXO, L.APELLIDO, L.NOMBRE, L.MATRICULA ";
            }
            if (ordenAlumnos == 2)
            {
                sentencia += "ORDER BY M.M_DESCRIP, M.M_CODIGO, L.SEXO DESC, L.APELLIDO, L.NOMBRE, L.MATRICULA ";
            }
            if (ordenAlumnos == 3)
            {
                sentencia += "ORDER BY M.M_DESCRIP, M.M_CODIGO, L.APELLIDO, L.NOMBRE, L.MATRICULA ";
            }
            registro = Init.bd.consultar2(sentencia);
            while (registro.Read())
            {
                object[] datagrid = new object[5];
                mat = Convert.ToString(registro["MATRICULA"]);
                codMateria = Convert.ToInt32(registro["M_CODIGO"]);
                // In regular actas a student who already has a grade in evalua for the chosen
                // period starts unchecked; everyone else starts checked. The user can still change
                // any checkbox.
                if (tipoActa==0)
                {
                    if (TieneNotaDefinitiva(mat, codMateria, curso, codPer))
                    {
                        datagrid[0] = false;
                    }
                    else
                    {
                        datagrid[0] = true;
                    }
                }
                else
                {
                    datagrid[0] = true;
                }
                datagrid[1] = Convert.ToString(registro["MATRICULA"]);
                datagrid[2] = Convert.ToString(registro["APELLIDO"]) + ", " + Convert.ToString(registro["NOMBRE"]);
                datagrid[3] = "(" + codMateria.ToString() + ") " + Convert.ToString(registro["M_DESCRIP"]);
                // The bare code in the hidden column is what GrabarTemporalesActaVolante reads;
                // column 3 holds only the display text.
                datagrid[4] = codMateria.ToString();
                grdLegajos.Rows.Add(datagrid);
            }
            registro.Close();
            // Switching the scroll bars off and on again makes the grid recalculate them for the
            // new row count.
            grdLegajos.ScrollBars = ScrollBars.None;
            grdLegajos.ScrollBars = ScrollBars.Both;
            grdLegajos.Refresh();
            if (grdLegajos.Rows.Count > 0)
            {
                cmdImprimir.Enabled = true;
                return true;
            }
            MessageBox.Show("No se encontraron alumnos dentro de los parámetros seleccionados.", "No se encontraron registros", MessageBoxButtons.OK);
            return false;
        }
        /// <summary>
        /// Returns true when evalua has at least one row for this student, course, subject and
        /// period.
        /// </summary>
        private bool TieneNotaDefinitiva(string mat, int codMateria, string curso, string codPer)
        {
            string sentencia; //MATRICULA - MATERIA - CURSO - PERIODO
            sentencia = "SELECT 1 FROM evalua WHERE MATRICULA = " + SqlStr(mat) + " AND CURSO = " + SqlStr(curso) + " ";
            sentencia += "AND M_CODIGO = " + SqlStr(codMateria.ToString()) + " AND P_CODIGO = " + SqlStr(codPer) + " ";
            if (Init.bd.consultaNoVacia(sentencia))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// true restores the first step: parameters, subject grid and forward button are editable.
        /// false locks them and enables the student grid and the back button; those two always take
        /// the opposite state.
        /// </summary>
        private void habilitarCampos(bool hab)
        {
            cboTipo.Enabled = hab;
            cboCurso.Enabled = hab;
            grdMaterias.Enabled = hab;
            cboPeriodo.Enabled = hab;
            cboOrden.Enabled = hab;
            txtCondicion.Enabled = hab;
            txtPeriodo.Enabled = hab;
            txtLugar.Enabled = hab;
            dtpFecha.Enabled = hab;
            chkImpDNI.Enabled = hab;
            chkImpEgr.Enabled = hab;
            chkImpFechas.Enabled = hab;
            cmdAdelante.Enabled = hab;
            cmdAtras.Enabled = !hab;
            grdLegajos.Enabled = !hab;
        }
        private bool ValidarDatos()
        {
            int chequeados = 0;
            // Counts rows whose checkbox cell (column 0) converts to true; an unset cell counts as
            // unchecked.
            foreach (DataGridViewRow row in grdLegajos.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    chequeados++;
                }
            }
            if (chequeados == 0)
            {
                MessageBox.Show("Debe seleccionar al menos un Alumno para emitir el Acta", "Seleccionar Alumno/s", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
        private bool ValidarMaterias()
        {
            int chequeados = 0;
            short tipoActa = Convert.ToInt16(cboTipo.SelectedValue.ToString());
            // A regular acta needs at least one period loaded for the course, because
            // CargarLegajosActa reads cboPeriodo.SelectedValue.
            if (tipoActa == 0 && cboPeriodo.Items.Count == 0)
            {
                MessageBox.Show("No existen Períodos para el Curso elegido.\nDeberá cargarlos en la Sección correspondiente.", "No hay períodos/s", MessageBoxButtons.OK);
                return false;
            }
            // At least one subject must be checked, but only while the subjects group is visible.
            if (grpMaterias.Visible)
            {
                foreach (DataGridViewRow row in grdMaterias.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        chequeados++;
                    }
                }
                if (chequeados == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Materia para emitir la Planilla", "Seleccionar Materia/s", MessageBoxButtons.OK);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Inserts one volantes row for each checked student row, tagged with this machine's name.
        /// ORDEN counts only checked rows, so with rows 1 and 3 of three checked, they get 1 and 2.
        /// Course and subject are stored as descriptions, looked up again for each row, and DNI is
        /// always "0". A failing insert shows an error but neither stops the loop nor changes the
        /// result. Returns false only when no row was checked.
        /// </summary>
        private bool GrabarTemporalesActaVolante()
        {
            string sentencia, mat, alumno, desMat, desCurso;
            int orden = 0;
            int codMateria;
            string terminal = Environment.MachineName;
            foreach (DataGridViewRow row in grdLegajos.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    orden++;
                    mat = Convert.ToString(row.Cells[1].Value);
                    alumno = Convert.ToString(row.Cells[2].Value);
                    codMateria = Convert.ToInt32(row.Cells[4].Value);
                    desMat = TraerDescripcionMateria(codMateria);
                    // curso holds the course the students were loaded for, because cboCurso stays
                    // disabled during the second step.
                    desCurso = TraerDescripcionCurso(curso);
                    sentencia = "INSERT INTO volantes (ORDEN, CURSO, MATERIA, MATRICULA, ALUMNO, DNI, TERMINAL) VALUES ";
                    sentencia += "(" + SqlStr(orden.ToString()) + ", " + SqlStr(desCurso) + ", " + SqlStr(desMat) + ", ";
                    sentencia += SqlStr(mat) + ", " + SqlStr(alumno) + ", " + SqlStr("0") + ", " + SqlStr(terminal) + ") ";
                    if (!Init.bd.EjecutarSentencia(sentencia))
                    {
                        MessageBox.Show("Error al grabar temporales Acta Volante", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            if (orden==0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the subject description, or an empty string when no subject has that code.
        /// </summary>
        private string TraerDescripcionMateria(int codMateria)
        {
            MySqlDataReader registro;
            string sentencia;
            string descripcion = "";
            sentencia = "SELECT M_DESCRIP FROM materias WHERE M_CODIGO = " + SqlStr(codMateria.ToString()) + " ";
            registro = Init.bd.consultar(sentencia);
            if (registro.Read())
            {
                descripcion = Convert.ToString(registro["M_DESCRIP"]);
            }
            registro.Close();
            return descripcion;
        }
        /// <summary>
        /// Returns the course description, or an empty string when no course has that code.
        /// </summary>
        private string TraerDescripcionCurso(string codCurso)
        {
            MySqlDataReader registro;
            string sentencia;
            string descripcion = "";
            sentencia = "SELECT C_DESCRIP FROM cursos WHERE C_CODIGO = " + SqlStr(codCurso) + " ";
            registro = Init.bd.consultar(sentencia);
            if (registro.Read())
            {
                descripcion = Convert.ToString(registro["C_DESCRIP"]);
            }
            registro.Close();
            return descripcion;
        }
        /// <summary>
        /// Deletes only rows whose TERMINAL is this machine's name, so other machines' pending rows
        /// in volantes are kept.
        /// </summary>
        private void BorrarTablasTemporales()
        {
            string sentencia;
            string term = Environment.MachineName;
            sentencia = "DELETE FROM volantes WHERE TERMINAL = " + SqlStr(term) + " ";
            if (!Init.bd.EjecutarSentencia(sentencia))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Codes are strings. Other methods convert SelectedValue with Convert.ToInt16, and 0 is
        /// the only type that uses a period.
        /// </summary>
        private void CargarComboTipoActa()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();
            lista.Add(new RegistroCombo("0", "Regulares"));
            lista.Add(new RegistroCombo("1", "Previas"));
            lista.Add(new RegistroCombo("2", "Libres"));
            lista.Add(new RegistroCombo("3", "Equivalencias"));
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = lista;
            // Selecting index 0 raises cboTipo_SelectedValueChanged, which shows the period combo
            // for Regulares.
            cboTipo.SelectedIndex = 0;
        }
        private void CargarOrdenAlumnos()
        {
            MySqlDataReader registro;
            string sentencia;
            // Only the first row of paramcur is read. A missing row or an ORDENNOTA other than
            // "1", "2" or "3" leaves ordenAlumnos as it was (3 after Load).
            sentencia = "SELECT ORDENNOTA FROM paramcur ";
            registro = Init.bd.consultar(sentencia);
            if (registro.Read())
            {
                string codOrden = Convert.ToString(registro["ORDENNOTA"]);
                if (codOrden == "1")
                {
                    ordenAlumnos = 1; //varon / mujer
                }
                if (codOrden == "2")
                {
                    ordenAlumnos = 2; //mujer / varon
                }
                if (codOrden == "3")
                {
                    ordenAlumnos = 3; //alfabetico
                }
            }
            registro.Close();
        }
        /// <summary>
        /// Fills the three legend boxes from LEYE5, LEYE6 and LEYE7 of this machine's datofijo row;
        /// if the row is missing, the boxes keep their current text.
        /// </summary>
        private void CargarDatosFijosActa()
        {
            MySqlDataReader registro;
            string sentencia;
            string terminal = Environment.MachineName;
            sentencia = "SELECT LEYE5, LEYE6, LEYE7 FROM datofijo WHERE NOMBRE_PC = " + SqlStr(terminal) + " ";
            registro = Init.bd.consultar(sentencia);
            if (registro.Read())
            {
                txtCondicion.Text = Convert.ToString(registro["LEYE5"]);
                txtPeriodo.Text = Convert.ToString(registro["LEYE6"]);
                txtLugar.Text = Convert.ToString(registro["LEYE7"]);
            }
            registro.Close();
        }
        /// <summary>
        /// Makes sure this machine has a datofijo row, then saves the three legend texts to it, so
        /// CargarDatosFijosActa shows them next time.
        /// </summary>
        private void GuardarDatosFijosActa()
        {
            string sentencia;
            string terminal = Environment.MachineName;
            if (!ExisteTerminalDatofijo())
            {
                AgregarTerminalDatofijo();
            }
            sentencia = "UPDATE datofijo SET LEYE5 = " + SqlStr(txtCondicion.Text) + ", LEYE6 = " + SqlStr(txtPeriodo.Text) + ", ";
            sentencia += "LEYE7 = " + SqlStr(txtLugar.Text) + " WHERE NOMBRE_PC = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(sentencia))
            {
                MessageBox.Show("Error al grabar datos fijos del Acta Volante", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private bool ExisteTerminalDatofijo()
        {
            string sentencia;
            string terminal = Environment.MachineName;
            sentencia = "SELECT 1 FROM datofijo WHERE NOMBRE_PC = " + SqlStr(terminal) + " ";
            if (Init.bd.consultaNoVacia(sentencia))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Gives this machine a datofijo row in one of two ways. If a row with an empty NOMBRE_PC
        /// exists, it is renamed to this machine. Otherwise the first row returned by LIMIT 1 is
        /// copied with this machine's name. If datofijo has no rows at all, the copy inserts
        /// nothing.
        /// </summary>
        private void AgregarTerminalDatofijo()
        {
            string sentencia;
            string terminal = Environment.MachineName;
            bool existeEnBlanco;
            sentencia = "SELECT 1 FROM datofijo WHERE NOMBRE_PC = '' ";
            if (Init.bd.consultaNoVacia(sentencia))
            {
                existeEnBlanco = true;
            }
            else
            {
                existeEnBlanco = false;
            }
            if (existeEnBlanco)
            {
                sentencia = "UPDATE datofijo SET NOMBRE_PC = " + SqlStr(terminal) + " WHERE NOMBRE_PC = '' ";
                if (!Init.bd.EjecutarSentencia(sentencia))
                {
                    MessageBox.Show("Error al generar datos fijos de la terminal", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Copies every listed column from the source row, so the new row starts with the
                // same values apart from NOMBRE_PC.
                sentencia = "INSERT INTO datofijo (USUARIO, PCUOTA, ANO2, ANO3, CUOTA, SUB_CUOTA, VTO1, VTO2, VTO3, POR_ADI2, ";
                sentencia += "POR_ADI3, MTO_ADI2, MTO_ADI3, ARRASTRE, MOROSOS, LEYE1, LEYE2, LEYE3, LEYE4, LEYE5, LEYE6, LEYE7, ";
                sentencia += "LEYE8, LEYE9, LEYE10, LEYE11, SALDO_AA, CUOTA_BLA, IMPORTE1, CUOTA1, CUOTA2, DESDE, HASTA, ";
                sentencia += "PCUOTA1, CUOTA3, SUB_CUOTA1, DESDE1, HASTA1, ANOD, ANOH, DESDE2, HASTA2, COMU1, COMU2, COMU3, ";
                sentencia += "COMU4, ILSE1, ILSE2, ILSE3, ILSE4, AVI1, AVI2, AVI3, AVI4, AVI5, AVI6, AVI7, AVI8, DESDE4, HASTA4, ";
                sentencia += "POR_ADI4, MTO_ADI4, POR_ADI5, MTO_ADI5, ARRASTRE1, CURSO, NOMBRE, NRO_CONC, CONCEPTO, CUOTA4, ";
                sentencia += "IMPORTE, CUOTA6, SUB_CUOTA6, EDIT_ANO, EDIT_CUO, EDIT_SUB, ANO1, CUOTA5, PLAN, SUB_CUOTA2, DESDE3, ";
                sentencia += "HASTA3, SALDO, FECHA_CB, BARRAS, FACIL, NOM_CURSO, COD_CURSO, IMPORTE2, VTO4, BANELCO, CONCEPTO1, ";
                sentencia += "CONCEPTO2, MATRICULA, CODFAM, NOMBRE_PC) ";
                sentencia += "(SELECT USUARIO, PCUOTA, ANO2, ANO3, CUOTA, SUB_CUOTA, VTO1, VTO2, VTO3, POR_ADI2, POR_ADI3, ";
                sentencia += "MTO_ADI2, MTO_ADI3, ARRASTRE, MOROSOS, LEYE1, LEYE2, LEYE3, LEYE4, LEYE5, LEYE6, LEYE7, LEYE8, ";
                sentencia += "LEYE9, LEYE10, LEYE11, SALDO_AA, CUOTA_BLA, IMPORTE1, CUOTA1, CUOTA2, DESDE, HASTA, PCUOTA1, ";
                sentencia += "CUOTA3, SUB_CUOTA1, DESDE1, HASTA1, ANOD, ANOH, DESDE2, HASTA2, COMU1, COMU2, COMU3, COMU4, ILSE1, ";
                sentencia += "ILSE2, ILSE3, ILSE4, AVI1, AVI2, AVI3, AVI4, AVI5, AVI6, AVI7, AVI8, DESDE4, HASTA4, POR_ADI4, ";
                sentencia += "MTO_ADI4, POR_ADI5, MTO_ADI5, ARRASTRE1, CURSO, NOMBRE, NRO_CONC, CONCEPTO, CUOTA4, IMPORTE, ";
                sentencia += "CUOTA6, SUB_CUOTA6, EDIT_ANO, EDIT_CUO, EDIT_SUB, ANO1, CUOTA5, PLAN, SUB_CUOTA2, DESDE3, HASTA3, ";
                sentencia += "SALDO, FECHA_CB, BARRAS, FACIL, NOM_CURSO, COD_CURSO, IMPORTE2, VTO4, BANELCO, CONCEPTO1, ";
                sentencia += "CONCEPTO2, MATRICULA, CODFAM, " + SqlStr(terminal) + " FROM datofijo LIMIT 1) ";
                if (!Init.bd.EjecutarSentencia(sentencia))
                {
                    MessageBox.Show("Error al generar datos fijos de la terminal", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        private void CargarComboOrden()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();
            lista.Add(new RegistroCombo("1", "Varón / Mujer"));
            lista.Add(new RegistroCombo("2", "Mujer / Varón"));
            lista.Add(new RegistroCombo("3", "Alfabético"));
            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = lista;
            // Preselects the order read from paramcur; the codes match ordenAlumnos converted to
            // text.
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }
        private void CargarCursos()
        {
            string sentencia;
            List<RegistroCombo> lista = new List<RegistroCombo>();
            // Courses are ordered by code. Binding the list raises cboCurso_SelectedValueChanged
            // for the first course.
            sentencia = "SELECT C_CODIGO AS CODIGO, C_DESCRIP AS DESCRIPCION FROM cursos ORDER BY C_CODIGO ";
            Init.bd.CargarLista(ref lista, sentencia, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = lista;
        }
        private void CargarMaterias()
        {
            // The constant 0 fills the checkbox column as unchecked; code and description fill the
            // other two grid columns, in the curriculum order given by MC.ORDEN.
            string sentencia = "SELECT 0, MC.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
            sentencia += "AND MC.C_CODIGO = " + SqlStr(curso) + " ORDER BY MC.ORDEN ";
            grdMaterias.Rows.Clear();
            Init.bd.consultar(ref grdMaterias, sentencia);
        }
        /// <summary>
        /// Rebinds the period combo to the periods of the course's section (perxsec joined through
        /// C_SEC), in ORDEN order.
        /// </summary>
        private void CargarPeriodosSeccion()
        {
            string sentencia;
            List<RegistroCombo> lista = new List<RegistroCombo>();
            // The data source is cleared first because a bound ComboBox does not allow its Items
            // collection to be cleared.
            cboPeriodo.DataSource = null;
            cboPeriodo.Items.Clear();
            cboPeriodo.ResetText();
            sentencia = "SELECT P.P_CODIGO AS CODIGO, P.P_DESCRIP AS DESCRIPCION FROM perxsec P, cursos C ";
            sentencia += "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ORDER BY P.ORDEN ";
            Init.bd.CargarLista(ref lista, sentencia, true, false);
            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";
            cboPeriodo.DataSource = lista;
            if (periodo != "")
            {
                for (int i = 0; i < cboPeriodo.Items.Count; i++)
                {
                    cboPeriodo.SelectedIndex = i;
                    if (Convert.ToString(cboPeriodo.SelectedValue) == periodo)
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Double-clicking the "*" header (row index -1, column 0) sets every row's checkbox to the
        /// opposite of the first row's current value. For example, if the first row is checked, all
        /// rows become unchecked, even ones that were unchecked already. A double-click on any
        /// other header only refreshes and clears the selection.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                // The mouse position is converted to grid coordinates, because the event arguments
                // give only the column.
                Point p = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = g.HitTest(p.X, p.Y);
                if (hit.RowIndex == -1 && hit.ColumnIndex == 0 && g.Rows.Count > 0)
                {
                    DataGridViewCheckBoxCell checkCell = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    // A null or non-checkbox first cell counts as unchecked, so the first
                    // double-click then checks all rows.
                    bool isChecked = checkCell != null && checkCell.Value != null && Convert.ToBoolean(checkCell.Value);
                    foreach (DataGridViewRow r in g.Rows)
                    {
                        r.Cells[0].Value = !isChecked;
                    }
                }
                // RefreshEdit makes a cell that is being edited show the value just set instead of
                // its edited value.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }

        #endregion

    }
}
