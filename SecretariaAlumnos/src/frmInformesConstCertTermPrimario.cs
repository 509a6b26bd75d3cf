/*
 * Builds and shows a primary-school completion certificate for either one chosen student record or
 * the students of the checked courses. On load it fills the filter and order combos and the course
 * grid, and reads this machine's fixed texts from its datofijo row. Printing validates the
 * selection, clears this machine's rows in temp, writes the fixed texts back to datofijo, then
 * inserts the matching MATRICULA values into temp tagged with the machine name. It then loads the
 * Crystal report picked by the model number and shows it with order, terminal, observations and
 * date as parameters. Environment.MachineName is the shared key that ties both the temp rows and
 * the datofijo row to this workstation, and temp is cleared again on exit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TextBoxConFormato;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmInformesConstCertTermPrimario : FrmBase
    {
        /// <summary>
        /// MATRICULA value picked through the search dialog; it stays empty until one is chosen,
        /// and ValidarDatos refuses to print in legajo mode while it is empty.
        /// </summary>
        private string mat;
        /// <summary>
        /// Order code with a default of 3; CargarOrdenAlumnos may overwrite it from paramcur, and
        /// CargarComboOrden then uses it as the initial selection.
        /// </summary>
        private short ordenAlumnos;

        public frmInformesConstCertTermPrimario()
        {
            InitializeComponent();
        }

        private void frmInformesConstCertTermPrimario_Load(object sender, EventArgs e)
        {
            mat = "";
            ordenAlumnos = 3;

            // Overrides the fixed date set in the designer so the certificate defaults to today.
            dtpFecha.Value = DateTime.Now.Date;

            // Order matters: CargarOrdenAlumnos must run before CargarComboOrden, which selects
            // ordenAlumnos. Binding cboTipo here raises cboTipo_SelectedValueChanged, which leaves
            // the legajo group showing.
            CargarComboTipoFiltro();
            CargarOrdenAlumnos();
            CargarCursos();
            CargarComboModeloPlanilla();
            CargarComboOrden();
            CargarDatosFijosCertif();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this machine's temp rows so none are left behind after the form closes.
            BorrarTemporalConstancia();
            this.Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            // Only model "1" is offered, so this is 1 and the report file below becomes
            // "CertFinPrimario01.rpt".
            int modelo = Convert.ToInt32(cboModelo.SelectedValue);

            if (!ValidarDatos())
                return;

            //LIMPIO TEMPORAL e INGRESO MATRICULAS A IMPRIMIR
            BorrarTemporalConstancia();

            // Runs before the temp insert; if it fails it only shows a message and printing goes
            // on.
            GuardarDatosFijosActa();
            // False means no student matched the filter; the message was already shown inside.
            if (!GrabarTemporalConstancia()) return;

            //ARMO REPORTE SEGUN MODELO DE PLANILLA
            string reporte = "CertFinPrimario" + modelo.ToString("00") + ".rpt";

            // The "00" format pads the number to two digits, e.g. model 1 gives "01".
            ReportDocument objReporte = new ReportDocument();
            string rptPath = traerRutaReporte(reporte);
            objReporte.Load(rptPath);

            //PASO PARÁMETROS PARA EXPORTAR REPORTE
            objReporte.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            // Same machine name that tags the temp rows in GrabarTemporalConstancia.
            objReporte.SetParameterValue("terminal", Environment.MachineName);
            objReporte.SetParameterValue("obs", txtObs.Text);
            // The date is passed as text with two-digit day and month and a four-digit year.
            objReporte.SetParameterValue("fecha", dtpFecha.Value.ToString("dd/MM/yyyy"));

            //MUESTRO
            frmReporte newPanel = new frmReporte(objReporte, "Certificado de Terminación de Estudios Primarios");
            // Modal; the viewer form is disposed only after the user closes it.
            newPanel.ShowDialog(this);
            newPanel.Dispose();
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // The chosen record is read back from Init.ultimoLegajo; an empty value leaves mat and
            // the shown data unchanged.
            frmLegajosElegir myPanel = new frmLegajosElegir(true);
            myPanel.ShowDialog(this);
            myPanel.Dispose();

            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Guard for the calls raised while DataSource is still being bound and the list has no
            // items yet.
            if (cboTipo.Items.Count > 0)
            {
                short tipo = Convert.ToInt16(cboTipo.SelectedValue);

                // Group visibility is the mode flag: ValidarDatos and ArmarFiltroSeleccion check
                // which group is visible instead of reading the combo.
                if (tipo == 1) //LEGAJO
                {
                    grpCursos.Visible = false;
                    grpLegajo.Visible = true;
                }

                if (tipo == 2) //CURSO
                {
                    grpCursos.Visible = true;
                    grpLegajo.Visible = false;
                }
            }
        }

        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grd = sender as DataGridView;

            if (grd != null)
            {
                // Hit-tests the current mouse position, so only a click that lands on column 0 of
                // a real row (RowIndex >= 0) toggles a check.
                Point location = grd.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = grd.HitTest(location.X, location.Y);

                if ((hitTestInfo.RowIndex >= 0) && (hitTestInfo.ColumnIndex == 0))
                {
                    UnItemCheckeado(sender as DataGridView);
                }
            }
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            // Drops the highlighted row when focus leaves, so no row looks selected after the user
            // moves on.
            grdCursos.ClearSelection();
        }

        //----------------------------------------------- FUNCIONES -----------------------------------------------
        #region FUNCIONES

        private void CargarDatosFijosCertif()
        {
            MySqlDataReader Consulta;
            string TERMINAL, Sentencia;

            TERMINAL = Environment.MachineName;
            // Reads LEYE8, LEYE9 and LEYE10 of this machine's row; with no row the three boxes
            // keep their empty designer text.
            Sentencia = "SELECT LEYE8, LEYE9, LEYE10 FROM datofijo WHERE NOMBRE_PC = " + SqlStr(TERMINAL) + " ";
            Consulta = Init.bd.consultar(Sentencia);

            if (Consulta.Read())
            {
                txtEscuela.Text = Convert.ToString(Consulta["LEYE8"]);
                txtDE.Text = Convert.ToString(Consulta["LEYE9"]);
                txtObs.Text = Convert.ToString(Consulta["LEYE10"]);
            }
            Consulta.Close();
        }

        private void GuardarDatosFijosActa()
        {
            string Sentencia;
            string TERMINAL;

            TERMINAL = Environment.MachineName;
            // Ensures this machine has a row first, so the UPDATE below has a row to change.
            if (!ExisteTerminalDatofijo()) AgregarTerminalDatofijo();

            Sentencia = "UPDATE datofijo SET LEYE8 = " + SqlStr(txtEscuela.Text) + ", ";
            Sentencia = Sentencia + "LEYE9 = " + SqlStr(txtDE.Text) + ", ";
            Sentencia = Sentencia + "LEYE10 = " + SqlStr(txtObs.Text) + " ";
            Sentencia = Sentencia + "WHERE NOMBRE_PC = " + SqlStr(TERMINAL) + " ";

            if (!Init.bd.EjecutarSentencia(Sentencia))
                MessageBox.Show("Error al grabar datos fijos del Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns the WHERE fragment for the legajos query. With courses A and B checked it gives
        /// "(CURSO = A OR CURSO = B ) AND PLANCUO &lt;&gt; glbPlanInscriptos", each value passed
        /// through SqlStr. In legajo mode it returns "MATRICULA = mat". It returns "" when neither
        /// group is visible.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string cursos = "";

            //CREO FILTRO
            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        string cod;

                        cod = Convert.ToString(row.Cells[1].Value);
                        // OR joins each checked course after the first; the first one gets no
                        // prefix.
                        if (cursos != "") cursos = cursos + "OR ";
                        cursos = cursos + "CURSO = " + SqlStr(cod) + " ";
                    }
                }

                // Parentheses keep the PLANCUO condition applied to the whole OR list rather than
                // only the last course.
                cursos = "(" + cursos + ") ";
                cursos = cursos + "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            }

            if (grpLegajo.Visible)
            {
                cursos = "MATRICULA = " + SqlStr(mat) + " ";
            }

            return cursos;
        }

        private bool GrabarTemporalConstancia()
        {
            string Sentencia, cursos = "";
            string TERMINAL;

            TERMINAL = Environment.MachineName;
            cursos = ArmarFiltroSeleccion();

            //AGREGA LAS MATRICULAS A LA TABLA TEMPORAL
            Sentencia = "INSERT INTO temp (TEXT12, TERMINAL) (SELECT MATRICULA, " + SqlStr(TERMINAL) + " ";
            // INSERT ... SELECT copies each matching MATRICULA into TEXT12, next to this machine's
            // name.
            Sentencia = Sentencia + "FROM legajos WHERE " + cursos + ") ";
            if (!Init.bd.EjecutarSentencia(Sentencia))
                MessageBox.Show("Error al grabar temporales", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            //SI NO ENCONTRO A NADIE TERMINA
            Sentencia = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(TERMINAL) + " ";
            // Counts any temp row for this terminal; this only reflects the current filter because
            // cmdImprimir_Click clears temp first.
            if (!Init.bd.consultaNoVacia(Sentencia))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void BorrarTemporalConstancia()
        {
            string TERMINAL;
            string Sentencia;

            TERMINAL = Environment.MachineName;
            // Deletes only this machine's rows, so other workstations' temp rows are left alone.
            Sentencia = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(TERMINAL) + " ";
            if (!Init.bd.EjecutarSentencia(Sentencia))
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private bool ValidarDatos()
        {
            int cont = 0;

            // At least one course must be checked; UnItemCheckeado keeps it to at most one.
            if (grpCursos.Visible)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        cont++;
                    }
                }

                if (cont == 0)
                {
                    MessageBox.Show("Debe seleccionar un Curso para emitir la Constancia", "Seleccionar Curso", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (grpLegajo.Visible)
            {
                // mat is set only through cmdCambiar_Click, so it stays empty until the user picks
                // a record.
                if (mat == "")
                {
                    MessageBox.Show("Debe seleccionar un Legajo para emitir la Constancia", "Seleccionar Legajo", MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> lews = new List<RegistroCombo>();

            lews.Add(new RegistroCombo("1", "Por Legajo"));
            lews.Add(new RegistroCombo("2", "Por Curso"));

            // "codigo" and "descripcion" are the RegistroCombo members bound as value and text;
            // the same pattern is used for every combo here.
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = lews;
            // Index 0 is "Por Legajo", so the form opens in single-record mode.
            cboTipo.SelectedIndex = 0;
        }

        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader Consulta;
            string Sentencia;

            // Inner join on cursos: a record whose CURSO has no cursos row returns nothing, and
            // the three boxes keep their previous text.
            Sentencia = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            Sentencia = Sentencia + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            Consulta = Init.bd.consultar(Sentencia);

            if (Consulta.Read())
            {
                // Trimmed only for display; the untrimmed mat is what the queries use.
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(Consulta["APELLIDO"]) + ", " + Convert.ToString(Consulta["NOMBRE"]);
                txtCurso.Text = Convert.ToString(Consulta["CURSO"]) + " - " + Convert.ToString(Consulta["C_DESCRIP"]);
            }

            Consulta.Close();
        }

        private void CargarCursos()
        {
            string Sql;

            // The constant 0 comes before code and description, lining up with the grid's check,
            // Código and Descripción columns so every course starts unchecked.
            Sql = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, Sql);
        }

        private void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> lews = new List<RegistroCombo>();

            // Single model; its code feeds the report file name in cmdImprimir_Click.
            lews.Add(new RegistroCombo("1", "Modelo 1"));

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = lews;
        }

        private void CargarOrdenAlumnos()
        {
            MySqlDataReader Consulta;
            string Sql;

            // Only the first row is read; any value other than "1", "2" or "3" keeps the current
            // ordenAlumnos.
            Sql = "SELECT ORDENNOTA FROM paramcur ";
            Consulta = Init.bd.consultar(Sql);

            //Si encontró algo
            if (Consulta.Read())
            {
                string orden = Convert.ToString(Consulta["ORDENNOTA"]);
                if (orden == "1") ordenAlumnos = 1; // x Vars/Mujeres
                if (orden == "2") ordenAlumnos = 2; // x Mujeres/Vars
                if (orden == "3") ordenAlumnos = 3; // x Apellido/Nombres
            }

            Consulta.Close();
        }

        private void CargarComboOrden()
        {
            List<RegistroCombo> lews = new List<RegistroCombo>();

            lews.Add(new RegistroCombo("1", "Varón / Mujer"));
            lews.Add(new RegistroCombo("2", "Mujer / Varón"));
            lews.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = lews;
            // Selects by string code, matching the codigo values "1" to "3" added above.
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        #region FUNCIONES GRILLA

        /// <summary>
        /// Makes the check column act like a radio choice: it clears every row, then sets the
        /// clicked row to the opposite of its old value. If row 2 is checked and row 5 is clicked,
        /// only row 5 ends up checked. Clicking the checked row again leaves none checked, and
        /// ValidarDatos then blocks printing.
        /// </summary>
        private void UnItemCheckeado(DataGridView g)
        {
            if (g != null)
            {
                Point location = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = g.HitTest(location.X, location.Y);

                int fila;
                bool chequeado;

                fila = hitTestInfo.RowIndex;
                chequeado = Convert.ToBoolean(g.Rows[fila].Cells[0].Value);

                foreach (DataGridViewRow row in g.Rows)
                {
                    row.Cells[0].Value = false;
                }

                g.Rows[fila].Cells[0].Value = !chequeado;
                // Pushes the new value into the cell being edited so the checkbox shows it at
                // once.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }

        #endregion

        #region FUNCIONES DATOFIJO

        private bool ExisteTerminalDatofijo()
        {
            string Sentencia;
            string TERMINAL;

            TERMINAL = Environment.MachineName;
            Sentencia = "SELECT 1 FROM datofijo WHERE NOMBRE_PC = " + SqlStr(TERMINAL) + " ";
            if (Init.bd.consultaNoVacia(Sentencia)) return true;
            else return false;
        }

        /// <summary>
        /// Two ways of giving this machine a datofijo row. A row whose NOMBRE_PC is '' is claimed
        /// by writing the machine name into it. Otherwise a new row is inserted that copies every
        /// listed column from one existing row (LIMIT 1), with NOMBRE_PC set to this machine.
        /// </summary>
        private void AgregarTerminalDatofijo()
        {
            string Sentencia;
            string TERMINAL;

            TERMINAL = Environment.MachineName;
            Sentencia = "SELECT 1 FROM datofijo WHERE NOMBRE_PC = '' ";

            bool CarpetaColocada;
            if (Init.bd.consultaNoVacia(Sentencia)) CarpetaColocada = true;
            else CarpetaColocada = false;

            if (CarpetaColocada)
            {
                //SI YA ESTA COLOCADA LA CARPETA, NO TENGO QUE HACER ESTO, TENGO QUE UPDATE NOMBRE_PC Y YA
                Sentencia = "UPDATE datofijo SET NOMBRE_PC = " + SqlStr(TERMINAL) + " WHERE NOMBRE_PC = '' ";

                // Only the rows with an empty NOMBRE_PC are changed, so rows already owned by
                // other machines are left alone.
                if (!Init.bd.EjecutarSentencia(Sentencia))
                    MessageBox.Show("Error al generar datos fijos de la terminal", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                //SI NO, TENGO QUE AGREGAR UNA NUEVA FILA COPIANDO LA QUE ESTA COLOCADA
                Sentencia = "INSERT INTO datofijo (USUARIO, PCUOTA, ANO2, ANO3, CUOTA, SUB_CUOTA, VTO1, VTO2, VTO3, POR_ADI2, ";
                Sentencia += "POR_ADI3, MTO_ADI2, MTO_ADI3, ARRASTRE, MOROSOS, LEYE1, LEYE2, LEYE3, LEYE4, LEYE5, LEYE6, LEYE7, ";
                Sentencia += "LEYE8, LEYE9, LEYE10, LEYE11, SALDO_AA, CUOTA_BLA, IMPORTE1, CUOTA1, CUOTA2, DESDE, HASTA, ";
                Sentencia += "PCUOTA1, CUOTA3, SUB_CUOTA1, DESDE1, HASTA1, ANOD, ANOH, DESDE2, HASTA2, COMU1, COMU2, COMU3, ";
                Sentencia += "COMU4, ILSE1, ILSE2, ILSE3, ILSE4, AVI1, AVI2, AVI3, AVI4, AVI5, AVI6, AVI7, AVI8, DESDE4, HASTA4, ";
                Sentencia += "POR_ADI4, MTO_ADI4, POR_ADI5, MTO_ADI5, ARRASTRE1, CURSO, NOMBRE, NRO_CONC, CONCEPTO, CUOTA4, ";
                Sentencia += "IMPORTE, CUOTA6, SUB_CUOTA6, EDIT_ANO, EDIT_CUO, EDIT_SUB, ANO1, CUOTA5, PLAN, SUB_CUOTA2, DESDE3, ";
                Sentencia += "HASTA3, SALDO, FECHA_CB, BARRAS, FACIL, NOM_CURSO, COD_CURSO, IMPORTE2, VTO4, BANELCO, CONCEPTO1, ";
                Sentencia += "CONCEPTO2, MATRICULA, CODFAM, NOMBRE_PC) ";
                Sentencia += "(SELECT USUARIO, PCUOTA, ANO2, ANO3, CUOTA, SUB_CUOTA, VTO1, VTO2, VTO3, POR_ADI2, POR_ADI3, ";
                Sentencia += "MTO_ADI2, MTO_ADI3, ARRASTRE, MOROSOS, LEYE1, LEYE2, LEYE3, LEYE4, LEYE5, LEYE6, LEYE7, LEYE8, ";
                Sentencia += "LEYE9, LEYE10, LEYE11, SALDO_AA, CUOTA_BLA, IMPORTE1, CUOTA1, CUOTA2, DESDE, HASTA, PCUOTA1, ";
                Sentencia += "CUOTA3, SUB_CUOTA1, DESDE1, HASTA1, ANOD, ANOH, DESDE2, HASTA2, COMU1, COMU2, COMU3, COMU4, ILSE1, ";
                Sentencia += "ILSE2, ILSE3, ILSE4, AVI1, AVI2, AVI3, AVI4, AVI5, AVI6, AVI7, AVI8, DESDE4, HASTA4, POR_ADI4, ";
                Sentencia += "MTO_ADI4, POR_ADI5, MTO_ADI5, ARRASTRE1, CURSO, NOMBRE, NRO_CONC, CONCEPTO, CUOTA4, IMPORTE, ";
                Sentencia += "CUOTA6, SUB_CUOTA6, EDIT_ANO, EDIT_CUO, EDIT_SUB, ANO1, CUOTA5, PLAN, SUB_CUOTA2, DESDE3, HASTA3, ";
                Sentencia += "SALDO, FECHA_CB, BARRAS, FACIL, NOM_CURSO, COD_CURSO, IMPORTE2, VTO4, BANELCO, CONCEPTO1, ";
                // The machine name takes the place of the NOMBRE_PC column in the copied row.
                Sentencia = Sentencia + "CONCEPTO2, MATRICULA, CODFAM, " + SqlStr(TERMINAL) + " FROM datofijo LIMIT 1) ";

                if (!Init.bd.EjecutarSentencia(Sentencia))
                    MessageBox.Show("Error al generar datos fijos de la terminal", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #endregion
    }
}
