/*
 * Builds the data for the exam-permit report and then shows it. On load it fills the act-type,
 * course and order lists, and reads the stored default order. Choosing a course reloads its
 * periods, and only the "Regulares" type shows the period list. Printing validates the choices and
 * deletes this machine's rows from volantes. It then refills volantes with one numbered row per
 * student and subject, and opens PermisoExamen.rpt with the form's values as parameters. Rows are
 * tagged with Environment.MachineName, so several terminals can share the table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FuncionesComunes;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;

namespace Secretaría_Alumnos
{
    public partial class frmInformesOtrosPermisoExamen : FrmBase
    {
        /// <summary>
        /// Selected course code; GrabarTemporalesActaVolante reads it to look up the course
        /// description for each row.
        /// </summary>
        string curso;
        /// <summary>
        /// Last selected period code, used by CargarPeriodosSeccion to reselect the same period
        /// after the course changes.
        /// </summary>
        string periodo;
        /// <summary>
        /// Student order code: 1 and 2 sort by SEXO ascending or descending, 3 is alphabetical.
        /// </summary>
        short ordenAlumnos;

        public frmInformesOtrosPermisoExamen()
        {
            InitializeComponent();
        }

        private void frmInformesOtrosPermisoExamen_Load(object sender, EventArgs e)
        {
            curso = "";
            periodo = "";
            // Default of 3 applies when paramcur has no row or ORDENNOTA is not "1", "2" or "3".
            ordenAlumnos = 3;
            dtpFecha.Value = DateTime.Now.Date;
            CargarComboTipoActa();
            // Must run before CargarComboOrden, which preselects the order read here.
            CargarOrdenAlumnos();
            // Binding the courses raises cboCurso_SelectedValueChanged, which sets curso and loads
            // that course's periods.
            CargarCursos();
            CargarComboOrden();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Leaves no rows for this terminal in volantes after the form closes.
            BorrarTablasTemporales();
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;
            
            // Clears earlier rows for this machine first; otherwise the new rows would mix with
            // those from a previous print.
            BorrarTablasTemporales();
            // Stops without opening the report when nothing was written, since CargarLegajosActa
            // has already warned the user.
            if (!CargarLegajosActa())
                return;

            String reporte = "PermisoExamen.rpt";
            CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt = new ReportDocument();
            string path = traerRutaReporte(reporte);
            // Apertura del informe
            objRpt.Load(path);
            // Pasamos los prámetros de la presentación
            objRpt.SetParameterValue("colegio", traerNombreColegio());
            objRpt.SetParameterValue("fecha", dtpFecha.Value.ToString("dd/MM/yyyy"));
            objRpt.SetParameterValue("condicion", txtCondicion.Text);
            objRpt.SetParameterValue("lugar", txtLugar.Text);
            objRpt.SetParameterValue("numero", txtProximo.Text);
            // Passed as the text "1" or "0" rather than a boolean.
            objRpt.SetParameterValue("enumera", chkEnumeraPermisos.Checked ? "1" : "0");
            // Same value that GrabarTemporalesActaVolante writes in the TERMINAL column.
            objRpt.SetParameterValue("terminal", Environment.MachineName);
            // Pasamos el informe a mostrar                      
            frmReporte frmR = new frmReporte(objRpt, "Permiso de Examen");
            frmR.ShowDialog(this);
            frmR.Dispose();
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // The event also fires while the list is being bound; the count check skips that case.
            if (cboTipo.Items.Count > 0)
            {
                int codTipo = Convert.ToInt32(cboTipo.SelectedValue);
                // Only code 0 ("Regulares") uses a period; for Previas, Libres and Equivalencias
                // the period list is hidden and ignored.
                if (codTipo == 0)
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
            if (e.KeyCode == Keys.F3)
            {
                frmCursosElegir frmElegir = new frmCursosElegir();
                frmElegir.ShowDialog(this);
                frmElegir.Dispose();
                // After the chooser closes, the course in Init.ultCurso is selected, which reloads
                // the periods through cboCurso_SelectedValueChanged; an empty value leaves the
                // selection as it was.
                if (Init.ultCurso != "")
                    cboCurso.SelectedValue = Init.ultCurso;
            }
        }

        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboCurso.Items.Count > 0)
            {
                curso = cboCurso.SelectedValue.ToString();
                CargarPeriodosSeccion();
            }
        }
        
		private void cboPeriodo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboPeriodo.Items.Count > 0)
            {
                // SelectedValue can be null while CargarPeriodosSeccion clears and rebinds the
                // list, so periodo is kept unchanged then.
                if (cboPeriodo.SelectedValue != null)
                {
                    periodo = cboPeriodo.SelectedValue.ToString();
                }
            }
        }

        private void txtProximo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty box becomes "0", so the numero report parameter is never empty.
            if (txtProximo.Text.Length == 0)
                txtProximo.Text = "0";
        }

        private Boolean CargarLegajosActa()
        {
            string cmdStr;
            MySqlDataReader reader;
            string matricula;
            string nombreCompleto;
            string cmdPeriodo;
            int codigoMateria;
            int orden = 0;
            int nroDoc;

            // Reads the combos directly rather than the fields; for type 0, ValidarDatos has
            // already confirmed the period list is not empty.
            short tipoActa = Convert.ToInt16(cboTipo.SelectedValue.ToString());
            curso = cboCurso.SelectedValue.ToString();
            if (tipoActa == 0)
                cmdPeriodo = cboPeriodo.SelectedValue.ToString();
            else
                cmdPeriodo = "";
            if (tipoActa == 0)				//-- Normal
            {
                // Type 0 takes each student's subjects from evalua, filtered by the student's own
                // course.
                cmdStr = "SELECT DISTINCT L.MATRICULA, L.APELLIDO, L.NOMBRE, E.M_CODIGO AS MATERIA, L.DNI FROM legajos L, evalua E ";
                cmdStr = cmdStr + "WHERE E.MATRICULA = L.MATRICULA AND L.CURSO = " + SqlStr(curso) + " ";
            }
            else
            {			//-- Previas, Libres o Equivalencias
                // Other types take subjects from previas, filtered by the course stored in previas
                // and by TIPO_MAT equal to the act code (1, 2 or 3).
                cmdStr = "SELECT DISTINCT L.MATRICULA, L.APELLIDO, L.NOMBRE, P.MATERIA, L.DNI FROM legajos L, previas P ";
                cmdStr = cmdStr + "WHERE P.MATRICULA = L.MATRICULA AND P.CURSO = " + SqlStr(curso) + " ";
                cmdStr = cmdStr + "AND P.TIPO_MAT = " + SqlStr(tipoActa.ToString()) + " ";
            }
            // Checked adds students who have a leaving date but are marked LISTA = 'S'; unchecked
            // keeps only students with no leaving date.
            if (chkImpEgr.Checked)
                cmdStr += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            else
                cmdStr += "AND (L.FECHA_EGR IS NULL) ";
            cmdStr = cmdStr + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            ordenAlumnos = Convert.ToInt16(cboOrden.SelectedValue);
            // Codes other than 1, 2 or 3 add no ORDER BY clause.
            if (ordenAlumnos == 1)
                cmdStr += "ORDER BY L.SEXO, L.APELLIDO, L.NOMBRE, L.MATRICULA ";
            if (ordenAlumnos == 2)
                cmdStr += "ORDER BY L.SEXO DESC, L.APELLIDO, L.NOMBRE, L.MATRICULA ";
            if (ordenAlumnos == 3)
                cmdStr += "ORDER BY L.APELLIDO, L.NOMBRE, L.MATRICULA ";
            reader = Init.bd.consultar2(cmdStr);
            while (reader.Read())
            {
                codigoMateria = Convert.ToInt32(reader["MATERIA"]);
                matricula = Convert.ToString(reader["MATRICULA"]);
                nombreCompleto = Convert.ToString(reader["APELLIDO"]) + ", " + Convert.ToString(reader["NOMBRE"]);
                nroDoc = Convert.ToInt32(reader["DNI"]);
                // For regular acts, a subject that already has a grade for the chosen period is
                // skipped. Because orden only grows on written rows, numbering stays consecutive:
                // if the second of three rows is skipped, the rows get 1 and 2.
                if (tipoActa == 0)
                {
                    if (!TieneNotaDefinitiva(matricula, codigoMateria, curso, cmdPeriodo))
                    {
                        orden++;
                        GrabarTemporalesActaVolante(orden, matricula, nombreCompleto, codigoMateria, nroDoc);
                    }
                }
                else
                {
                    orden++;
                    GrabarTemporalesActaVolante(orden, matricula, nombreCompleto, codigoMateria, nroDoc);
                }
            }
            reader.Close();
            // orden doubles as the count of rows written.
            if (orden == 0)
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private Boolean TieneNotaDefinitiva(string mat, int codMateria, string curso, string codPer)
        {
            string cmdString;

            // True when evalua has a row for this student, course, subject and period.
            cmdString = "SELECT 1 FROM evalua WHERE MATRICULA = " + SqlStr(mat) + " AND CURSO = " + SqlStr(curso) + " ";
            cmdString = cmdString + "AND M_CODIGO = " + SqlStr(codMateria.ToString()) + " AND P_CODIGO = " + SqlStr(codPer) + " ";
            if (Init.bd.consultaNoVacia(cmdString))
                return true;
            else
                return false;
        }

        private Boolean ValidarDatos()
        {
            short tipoActa = Convert.ToInt16(cboTipo.SelectedValue.ToString());

            // Only type 0 needs a period; without one, CargarLegajosActa could not read
            // cboPeriodo.SelectedValue.
            if (tipoActa == 0 && cboPeriodo.Items.Count == 0)
            {
                MessageBox.Show("No existen Períodos para el Curso elegido.\nDeberá cargarlos en la Sección correspondiente.", "No hay períodos/s", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        private void GrabarTemporalesActaVolante(int nroOrden, string mat, string nombre, int codMateria, int nroDoc)
        {
            string cmdString;
            string terminal;
            string descrMateria;
            string descrCurso;

            terminal = Environment.MachineName;
            descrMateria = TraerDescripcionMateria(codMateria);
            descrCurso = TraerDescripcionCurso(curso);
            // Stores the course and subject descriptions, not their codes, together with the
            // terminal name so each machine's rows stay separate.
            cmdString = "INSERT INTO volantes (ORDEN, CURSO, MATERIA, MATRICULA, ALUMNO, DNI, TERMINAL) VALUES ";
            cmdString = cmdString + "(" + SqlStr(nroOrden.ToString()) + ", " + SqlStr(descrCurso) + ", " + SqlStr(descrMateria) + ", ";
            // "N0" adds the current culture's group separators, e.g. 12345678 becomes "12.345.678"
            // in a Spanish culture.
            cmdString = cmdString + SqlStr(mat) + ", " + SqlStr(nombre) + ", "  + SqlStr(nroDoc.ToString("N0")) + ", " + SqlStr(terminal) + ") ";
            // A failed insert only shows a message; the caller keeps counting the row and goes on
            // to the next one.
            if (!Init.bd.EjecutarSentencia(cmdString))
            {
                MessageBox.Show("Error al grabar temporales de Permiso de Examen", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns an empty string when the subject code has no match in materias. It is called
        /// once per written row.
        /// </summary>
        private string TraerDescripcionMateria(int codMateria)
        {
            MySqlDataReader reader;
            string cmdStr;
            string descrip = "";

            cmdStr = "SELECT M_DESCRIP FROM materias WHERE M_CODIGO = " + SqlStr(codMateria.ToString()) + " ";
            reader = Init.bd.consultar(cmdStr);
            if (reader.Read())
            {
                descrip = Convert.ToString(reader["M_DESCRIP"]);
            }
            reader.Close();
            return descrip;
        }

        /// <summary>
        /// Returns an empty string when the course code has no match in cursos.
        /// </summary>
        private string TraerDescripcionCurso(string codCurso)
        {
            MySqlDataReader reader;
            string cmdStr;
            string descrip = "";

            cmdStr = "SELECT C_DESCRIP FROM cursos WHERE C_CODIGO = " + SqlStr(codCurso) + " ";
            reader = Init.bd.consultar(cmdStr);
            if (reader.Read())
            {
                descrip = Convert.ToString(reader["C_DESCRIP"]);
            }
            reader.Close();
            return descrip;
        }

        private void BorrarTablasTemporales()
        {
            string cmdStr;
            string terminal;

            terminal = Environment.MachineName;
            // Deletes only the rows whose TERMINAL equals this machine's name.
            cmdStr = "DELETE FROM volantes WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(cmdStr))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CargarComboTipoActa()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();

            // The codes match the tipoActa checks in CargarLegajosActa and the TIPO_MAT values in
            // previas.
            lista.Add(new RegistroCombo("0", "Regulares"));
            lista.Add(new RegistroCombo("1", "Previas"));
            lista.Add(new RegistroCombo("2", "Libres"));
            lista.Add(new RegistroCombo("3", "Equivalencias"));
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = lista;
            // Selecting index 0 makes "Regulares" the default and shows the period list.
            cboTipo.SelectedIndex = 0;
        }

        private void CargarOrdenAlumnos()
        {
            string cmdStr;
            MySqlDataReader reader;

            cmdStr = "SELECT ORDENNOTA FROM paramcur ";
            reader = Init.bd.consultar(cmdStr);
            if (reader.Read())
            {
                string orden;

                orden = Convert.ToString(reader["ORDENNOTA"]);
                if (orden == "1")
                    ordenAlumnos = 1;
                if (orden == "2")
                    ordenAlumnos = 2;
                if (orden == "3")
                    ordenAlumnos = 3;
            }
            reader.Close();
        }

        private void CargarComboOrden()
        {
            List<RegistroCombo> lista = new List<RegistroCombo>();

            // The codes match the ORDER BY branches in CargarLegajosActa.
            lista.Add(new RegistroCombo("1", "Varón / Mujer"));
            lista.Add(new RegistroCombo("2", "Mujer / Varón"));
            lista.Add(new RegistroCombo("3", "Alfabético"));
            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = lista;
            // Preselects the order read by CargarOrdenAlumnos or the default 3.
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        private void CargarCursos()
        {
            string cmdStr;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            cmdStr = "SELECT C_CODIGO AS CODIGO, C_DESCRIP AS DESCRIPCION FROM cursos ORDER BY C_CODIGO ";
            Init.bd.CargarLista(ref lista, cmdStr, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = lista;
        }

        private void CargarPeriodosSeccion()
        {
            string cmdStr;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            // Binding the new list fires cboPeriodo_SelectedValueChanged, which overwrites periodo,
            // so the period to reselect is kept here first.
            string periodoAnterior = periodo;
            // DataSource is cleared before Items.Clear, which a bound ComboBox does not allow.
            cboPeriodo.DataSource = null;
            cboPeriodo.Items.Clear();
            cboPeriodo.ResetText();
            cmdStr = "SELECT P.P_CODIGO AS CODIGO, P.P_DESCRIP AS DESCRIPCION FROM perxsec P, cursos C ";
            // Periods belong to the section of the course (C_SEC), listed in their ORDEN sequence.
            cmdStr = cmdStr + "WHERE P.S_CODIGO = C.C_SEC AND C.C_CODIGO = " + SqlStr(curso) + " ORDER BY P.ORDEN ";
            Init.bd.CargarLista(ref lista, cmdStr, true, false);
            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";
            cboPeriodo.DataSource = lista;
            if (periodoAnterior != "")
            {
                // Each item is selected in turn until its code matches. With codes 1, 2, 3 and a
                // previous value of "3", the loop stops at index 2. With no match, the last item
                // stays selected.
                for (int i = 0; i < cboPeriodo.Items.Count; i++)
                {
                    cboPeriodo.SelectedIndex = i;
                    if (Convert.ToString(cboPeriodo.SelectedValue) == periodoAnterior)
                        break;
                }
            }
        }
    }
}
