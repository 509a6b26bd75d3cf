/*
 * Prints an approval-of-grade certificate through a Crystal Reports file, either for one student
 * record picked in a dialog or for the students of the courses ticked in a grid. Load fills the
 * combos and the course grid and sets defaults. Printing validates the choices, clears this
 * machine's rows in the shared temp table, copies the matching MATRICULA values there tagged with
 * the machine name, stores each one's age at the issue date, and then opens the report with the
 * order, the issue date in words, the month, the year and the terminal as parameters. The
 * filter-type combo decides which of two overlapping group boxes is visible, and that visibility
 * then picks the filter used by validation and by the temp insert.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmInformesConstCertAprob : FrmBase
    {
        /// <summary>
        /// Record number chosen through the picker dialog; an empty string means none is chosen
        /// yet, and ValidarDatos blocks printing by record while it is empty.
        /// </summary>
        string mat;
        /// <summary>
        /// Default sort order from 1 to 3, read from paramcur and used to preselect cboOrden.
        /// </summary>
        short ordenAlumnos;

        public frmInformesConstCertAprob()
        {
            InitializeComponent();
        }

        private void frmInformesConstCertAprob_Load(object sender, EventArgs e)
        {
            mat = "";
            // 3 is the fallback when paramcur has no row or holds something other than "1", "2" or
            // "3".
            ordenAlumnos = 3;

            // The issue date defaults to today and is also the reference date for every student's
            // age.
            dtpFecha.Value = DateTime.Now.Date;
            txtAnio.Text = DateTime.Now.Year.ToString();
            // CargarOrdenAlumnos must run before CargarComboOrden, because the combo's
            // preselection reads ordenAlumnos.
            CargarComboMes();
            CargarComboTipoFiltro();
            CargarOrdenAlumnos();
            CargarCursos();
            CargarComboModeloPlanilla();
            CargarComboOrden();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this machine's temp rows before the form closes.
            BorrarTemporalCertificado();
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            int modelo = Convert.ToInt32(cboModelo.SelectedValue);
            DateTime fecha = DateTime.Now;
            // Built from the issue date before validation, so it reflects dtpFecha at the moment
            // the button is clicked.
            string fechaLetras = TraerFecha();

            if (!ValidarDatos())
                return;

            // Clearing first keeps rows from an earlier print on this machine out of the new
            // report.
            BorrarTemporalCertificado();
            // Returns false only when no temp row exists for this machine after the insert; the
            // user has already been told why.
            if (!GrabarTemporalCertificado())
                return;
            // The model code is padded to two digits, so model 1 gives "CertAprobGrado01.rpt".
            string nombreReporte = "CertAprobGrado" + modelo.ToString("00") + ".rpt";

            ReportDocument cryRpt = new ReportDocument();
            string ruta = traerRutaReporte(nombreReporte);
            cryRpt.Load(ruta);
            cryRpt.SetParameterValue("orden", cboOrden.SelectedValue.ToString());
            cryRpt.SetParameterValue("fecha", fechaLetras);
            cryRpt.SetParameterValue("mes", cboMes.SelectedValue.ToString());
            cryRpt.SetParameterValue("anio", txtAnio.Text);
            // The same machine name that tagged the temp rows in GrabarTemporalCertificado.
            cryRpt.SetParameterValue("terminal", Environment.MachineName);

            frmReporte frmVisor = new frmReporte(cryRpt, "Certificado de Aprobación de Grado");
            // The viewer is modal, so it is disposed only after the user closes it.
            frmVisor.ShowDialog(this);
            frmVisor.Dispose();
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // The chosen record comes back through Init.ultimoLegajo once the dialog closes; if
            // that is empty, the earlier choice in mat stays as it was.
            frmLegajosElegir frmElegir = new frmLegajosElegir(true);
            frmElegir.ShowDialog(this);
            frmElegir.Dispose();
            if (Init.ultimoLegajo != "") {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips the handler while the combo has no items.
            if (cboTipo.Items.Count > 0) {
                Int16 TipoFiltro = Convert.ToInt16(cboTipo.SelectedValue);
                //si el filtro es igual a 1 por legajo
                if (TipoFiltro == 1)
                {
                    // Both group boxes sit at the same position and size, so only one may be
                    // visible at a time.
                    grpCursos.Visible = false;
                    grpLegajo.Visible = true;
                }

                //si el filtro es igual a 2 por curso
                if (TipoFiltro == 2)
                {
                    grpCursos.Visible = true;
                    grpLegajo.Visible = false;
                }
            }
        }

        #region || Grilla Cursos ||
        /// <summary>
        /// Uses the current mouse position to check that the click landed in the checkbox column
        /// (index 0) of a data row, since the header row reports index -1.
        /// </summary>
        private void grdCursos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null) {

                Point clickLocation = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTest = dgv.HitTest(clickLocation.X, clickLocation.Y);
                if (hitTest.RowIndex >= 0 && hitTest.ColumnIndex == 0) {
                    UnItemCheckeado(sender as DataGridView);
                }
            }
        }

        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }
        #endregion

        /// <summary>
        /// Builds the WHERE fragment for legajos. With courses x and y ticked, it gives "(CURSO = x
        /// OR CURSO = y ) AND PLANCUO &lt;&gt; p ", where each value goes through SqlStr. With the
        /// record group visible, it gives "MATRICULA = m ". ValidarDatos runs first, so at least
        /// one course is ticked or a record is set.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string curso;
            string filtro = "";
            if (grpCursos.Visible) {
                foreach (DataGridViewRow dr in grdCursos.Rows) {
                    if (Convert.ToBoolean(dr.Cells[0].Value)) {
                        curso = Convert.ToString(dr.Cells[1].Value);
                        if (filtro != "")
                            filtro += "OR ";
                        filtro += "CURSO = " + SqlStr(curso) + " ";
                    }
                }
                filtro = "(" + filtro + ") ";
                filtro += "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            }
            if (grpLegajo.Visible) {
                filtro = "MATRICULA = " + SqlStr(mat) + " ";
            }
            return filtro;
        }

        /// <summary>
        /// Fills temp for this machine and returns true when at least one student matched. An
        /// insert error is reported but does not stop the method; the existence check that follows
        /// decides the result.
        /// </summary>
        private bool GrabarTemporalCertificado()
        {
            MySqlDataReader rdoLeg;
            string sql;
            string filtroAlu = "";
            string terminal = Environment.MachineName;

            filtroAlu = ArmarFiltroSeleccion();

            // INSERT ... SELECT copies each matching MATRICULA into TEXT12 together with the
            // machine name in TERMINAL.
            sql = "INSERT INTO temp (TEXT12, TERMINAL) (SELECT MATRICULA, " + SqlStr(terminal) + " ";
            sql += "FROM legajos WHERE " + filtroAlu + ") ";

            if (!Init.bd.EjecutarSentencia(sql))
                MessageBox.Show("Error al grabar temporales", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            sql = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.consultaNoVacia(sql))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            //sql para los alumnos correspondientes
            sql = "SELECT T.TEXT12, L.FECHA_NAC FROM temp T, legajos L ";
            sql += "WHERE L.MATRICULA = T.TEXT12 AND T.TERMINAL = " + SqlStr(terminal) + " ";

            rdoLeg = Init.bd.consultar(sql);
            while (rdoLeg.Read()) 
            {
                string matLeg = Convert.ToString(rdoLeg["TEXT12"]);
                // A missing birth date falls back to the issue date itself, which makes the age 0.
                // The years differ by 0, and the month and day are equal, so nothing is
                // subtracted.
                DateTime fechaNac = rdoLeg["FECHA_NAC"] is DBNull ? Convert.ToDateTime(dtpFecha.Value) : Convert.ToDateTime(rdoLeg["FECHA_NAC"]);
                var edadLegajo = TraerEdadLegajo(matLeg, fechaNac);

                // Stores the computed age in LONG1 of the temp row for that record.
                sql = "UPDATE temp SET LONG1 = " + SqlStr(edadLegajo.ToString()) + " WHERE TEXT12 = " + SqlStr(matLeg) + " ";
                if (!Init.bd.EjecutarSentencia2(sql))
                    MessageBox.Show("Error al grabar temporales", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            rdoLeg.Close();
            return true;
        }

        /// <summary>
        /// Completed years at the issue date. The year difference drops by one when the birthday
        /// has not yet come that year. Example: born on 20 May 2000 and issued on 19 May 2015 gives
        /// 15, and because the month is equal and 20 &gt; 19, the result is 14.
        /// </summary>
        private int TraerEdadLegajo(string mat, DateTime fechaNac)
        {
            int edad;
            DateTime ahora;
            ahora = dtpFecha.Value;

            edad = Convert.ToInt32(ahora.Year) - Convert.ToInt32(fechaNac.Year);

            if (fechaNac.Month > dtpFecha.Value.Month) {
                edad = edad - 1;
            } else if (fechaNac.Month == dtpFecha.Value.Month) {
                if (fechaNac.Day > dtpFecha.Value.Day) {
                    edad = edad - 1;
                }
            }
            return edad;
        }

        /// <summary>
        /// Spells the issue date in words. For 27 March 2015 the day gives "veintisiete" and the
        /// year gives "dos mil quince". The month name comes from the "MMMM" format in the current
        /// culture.
        /// </summary>
        private string TraerFecha()
        {
            string strFecha = "";
            strFecha = NumeroALetras(Convert.ToInt32(dtpFecha.Value.ToString("dd"))) + " días del mes de " + dtpFecha.Value.ToString("MMMM");
            strFecha = strFecha + " del año " + NumeroALetras(Convert.ToInt32(dtpFecha.Value.ToString("yyyy")));
            return strFecha;
        }

        /// <summary>
        /// Works for values below 1,000,000. The digits before the last three become the "mil"
        /// part, and the last three are read from a zero-padded string. Example: 2015 gives "2" →
        /// "dos mil", then "000002015".Substring(6) = "015" → "quince", joined as "dos mil quince".
        /// For 1000 the last three digits give "", so the result is "un mil".
        /// </summary>
        private string NumeroALetras(int numero)
        {
            Int32 aux, aux2;
            string TextoNro = "", TextoNro2 = "", TextoNro3 = "";

            aux = numero;

            if (aux >= 1000) {
                aux2 = Convert.ToInt32(aux.ToString().Substring(0, aux.ToString().Length - 3));
                TextoNro2 = Numero_A_Letras_3_Cifras(aux2);
                TextoNro2 = TextoNro2 + " mil";
            }
            aux = Convert.ToInt32((aux.ToString("000000000")).Substring(6));
            TextoNro3 = Numero_A_Letras_3_Cifras(aux);

            if (TextoNro2 != "") 
                TextoNro = TextoNro2;
            if (TextoNro3 != "") {
                if (TextoNro != "") 
                    TextoNro += " ";
                TextoNro += TextoNro3;
            }
            return TextoNro;
        }

        /// <summary>
        /// Words for 0–999. The units digit is taken from the original number before the hundreds
        /// are removed. Example: 345 gives "trescientos ", reduced to 45, then "cuarenta", " y "
        /// and "cinco". Zero gives "".
        /// </summary>
        private string Numero_A_Letras_3_Cifras(int numero)
        {
            string Texto = "";

            Int32 ultimaCifra = Convert.ToInt32(numero.ToString().Substring(numero.ToString().Length - 1, 1));
            if (numero >= 100) {
                if (numero >= 900) {
                    Texto = "novecientos";
                } else if (numero >= 800) {
                    Texto = "ochocientos";
                } else if (numero >= 700) {
                    Texto = "setecientos";
                } else if (numero >= 600) {
                    Texto = "seiscientos";
                } else if (numero >= 500) {
                    Texto = "quinientos";
                } else if (numero >= 400) {
                    Texto = "cuatrocientos";
                } else if (numero >= 300) {
                    Texto = "trescientos";
                } else if (numero >= 200) {
                    Texto = "doscientos";
                } else if (numero > 100) {
                    Texto = "ciento";
                } else if (numero == 100) {
                    Texto = "cien";
                }

                // Keeps only the last two digits, so the tens and units branches below see 0–99.
                numero = Convert.ToInt32(numero.ToString().Substring(numero.ToString().Length - 2, 2));
                Texto += " ";
            }
            if (numero >= 90) {
                Texto += "noventa";
            } else if (numero >= 80) {
                Texto += "ochenta";
            } else if (numero >= 70) {
                Texto += "setenta";
            } else if (numero >= 60) {
                Texto += "sesenta";
            } else if (numero >= 50) {
                Texto += "cincuenta";
            } else if (numero >= 40) {
                Texto += "cuarenta";
            } else if (numero >= 30) {
                Texto += "treinta";
            } else if (numero >= 10) {
                // Values 10–29 each have a word of their own, so the units branch below is skipped
                // for them.
                if (numero == 10) {
                    Texto += "diez";
                } else if (numero == 11) {
                    Texto += "once";
                } else if (numero == 12) {
                    Texto += "doce";
                } else if (numero == 13) {
                    Texto += "trece";
                } else if (numero == 14) {
                    Texto += "catorce";
                } else if (numero == 15) {
                    Texto += "quince";
                } else if (numero == 16) {
                    Texto += "dieciséis";
                } else if (numero == 17) {
                    Texto += "diecisiete";
                } else if (numero == 18) {
                    Texto += "dieciocho";
                } else if (numero == 19) {
                    Texto += "diecinueve";
                } else if (numero == 20) {
                    Texto += "veinte";
                } else if (numero == 21) {
                    Texto += "veintiuno";
                } else if (numero == 22) {
                    Texto += "veintidós";
                } else if (numero == 23) {
                    Texto += "veintitrés";
                } else if (numero == 24) {
                    Texto += "veinticuatro";
                } else if (numero == 25) {
                    Texto += "veinticinco";
                } else if (numero == 26) {
                    Texto += "veintiséis";
                } else if (numero == 27) {
                    Texto += "veintisiete";
                } else if (numero == 28) {
                    Texto += "veintiocho";
                } else if (numero == 29) {
                    Texto += "veintinueve";
                }
            }

            if (numero >= 30 && ultimaCifra > 0) {
                Texto += " y ";
            }

            // Units are added only after 30–90 or on their own for 1–9. A 1 becomes "un", which
            // gives "un mil" and "treinta y un".
            if (numero >= 30 || numero <= 9) {
                if (ultimaCifra == 1) {
                    Texto += "un";
                } else if (ultimaCifra == 2) {
                    Texto += "dos";
                } else if (ultimaCifra == 3) {
                    Texto += "tres";
                } else if (ultimaCifra == 4) {
                    Texto += "cuatro";
                } else if (ultimaCifra == 5) {
                    Texto += "cinco";
                } else if (ultimaCifra == 6) {
                    Texto += "seis";
                } else if (ultimaCifra == 7) {
                    Texto += "siete";
                } else if (ultimaCifra == 8) {
                    Texto += "ocho";
                } else if (ultimaCifra == 9) {
                    Texto += "nueve";
                }
            }

            return Texto;
        }

        /// <summary>
        /// Deletes every temp row tagged with this machine's name, whatever report wrote it.
        /// </summary>
        private void BorrarTemporalCertificado()
        {
            string term;
            string sql;
            term = Environment.MachineName;

            sql =  "DELETE FROM temp WHERE TERMINAL = " + SqlStr(term) + " ";
            if (!Init.bd.EjecutarSentencia(sql))
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Checks only the visible group: at least one ticked course, or a chosen record. In both
        /// cases the year must also be filled in. The month always has a selection because its
        /// combo is preset.
        /// </summary>
        private bool ValidarDatos()
        {
            Int32 cantSeleccionados = 0;
            if (grpCursos.Visible) {
                foreach (DataGridViewRow dr in grdCursos.Rows) {
                    if (Convert.ToBoolean(dr.Cells[0].Value))
                        cantSeleccionados++;
                }
                if (cantSeleccionados == 0) {
                    MessageBox.Show("Debe seleccionar un Curso para emitir el Certificado", "Seleccionar Curso",
                                    MessageBoxButtons.OK);
                    return false;
                }
            }
            if (grpLegajo.Visible) {
                if (mat == "")
                {
                    MessageBox.Show("Debe seleccionar un Legajo para emitir el Certificado", "Seleccionar Legajo",
                                    MessageBoxButtons.OK);
                    return false;
                }
            }
            if (txtAnio.Text == "") {
                MessageBox.Show("Debe ingresar el año de aprobación", "Ingresar año", MessageBoxButtons.OK);
                txtAnio.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The codes "1" and "2" are the values the cboTipo handler tests. Index 0 starts the form
        /// in record mode.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> registros = new List<RegistroCombo>();
            registros.Add(new RegistroCombo("1", "Por Legajo"));
            registros.Add(new RegistroCombo("2", "Por Curso"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = registros;
            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Month codes "1"–"12" are passed unchanged as the report's "mes" parameter.
        /// </summary>
        private void CargarComboMes()
        {
            List<RegistroCombo> registros = new List<RegistroCombo>();
            registros.Add(new RegistroCombo("1", "1"));
            registros.Add(new RegistroCombo("2", "2"));
            registros.Add(new RegistroCombo("3", "3"));
            registros.Add(new RegistroCombo("4", "4"));
            registros.Add(new RegistroCombo("5", "5"));
            registros.Add(new RegistroCombo("6", "6"));
            registros.Add(new RegistroCombo("7", "7"));
            registros.Add(new RegistroCombo("8", "8"));
            registros.Add(new RegistroCombo("9", "9"));
            registros.Add(new RegistroCombo("10", "10"));
            registros.Add(new RegistroCombo("11", "11"));
            registros.Add(new RegistroCombo("12", "12"));

            cboMes.DisplayMember = "descripcion";
            cboMes.ValueMember = "codigo";
            cboMes.DataSource = registros;
            cboMes.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the three read-only boxes only when the record joins to a row in cursos; otherwise
        /// they keep their earlier text.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader rdoLeg;
            string sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sql += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";

            rdoLeg = Init.bd.consultar(sql);
            if (rdoLeg.Read()) {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(rdoLeg["APELLIDO"]) + ", " + Convert.ToString(rdoLeg["NOMBRE"]);
                txtCurso.Text = Convert.ToString(rdoLeg["CURSO"]) + " - " + Convert.ToString(rdoLeg["C_DESCRIP"]);
            }
            rdoLeg.Close();
        }

        /// <summary>
        /// The selected columns follow the grid's three columns in order: the constant 0 leaves
        /// every checkbox unticked, and C_CODIGO fills column 1, which ArmarFiltroSeleccion reads.
        /// </summary>
        private void CargarCursos()
        {
            string sql = "SELECT 0, C_CODIGO, C_DESCRIP FROM cursos ORDER BY C_CODIGO ";
            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, sql);
        }

        /// <summary>
        /// Only one model is offered, so the report file is always CertAprobGrado01.rpt.
        /// </summary>
        private void CargarComboModeloPlanilla()
        {
            List<RegistroCombo> registros = new List<RegistroCombo>();
            registros.Add(new RegistroCombo("1", "Modelo 1"));

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = registros;
        }

        /// <summary>
        /// Maps ORDENNOTA "1"–"3" onto ordenAlumnos; any other value or no row leaves the default
        /// set at load.
        /// </summary>
        private void CargarOrdenAlumnos()
        {
            MySqlDataReader rdo;
            string sql = "SELECT ORDENNOTA FROM paramcur ";
            rdo = Init.bd.consultar(sql);
            if (rdo.Read()) {
                string orden = Convert.ToString(rdo["ORDENNOTA"]);

                if (orden == "1")
                    ordenAlumnos = 1;

                if (orden == "2")
                    ordenAlumnos = 2;

                if (orden == "3")
                    ordenAlumnos = 3;
            }
            rdo.Close();
        }

        private void CargarComboOrden()
        {
            List<RegistroCombo> registros = new List<RegistroCombo>();
            registros.Add(new RegistroCombo("1", "Varón / Mujer"));
            registros.Add(new RegistroCombo("2", "Mujer / Varón"));
            registros.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = registros;
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }

        /// <summary>
        /// Makes the checkbox column behave like a single choice. The clicked row's old value is
        /// saved, every row is cleared, and then the clicked row gets the negation. Clicking an
        /// already ticked row leaves no course ticked.
        /// </summary>
        private void UnItemCheckeado(DataGridView g)
        {
            if (g != null)
            {
                int fila;
                bool valorAnterior;

                Point clickLocation = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTest = g.HitTest(clickLocation.X, clickLocation.Y);
                fila = hitTest.RowIndex;

                // Read before the loop below clears every row; otherwise the old value would
                // always be false.
                valorAnterior = Convert.ToBoolean(g.Rows[fila].Cells[0].Value);
                foreach (DataGridViewRow dr in g.Rows)
                    dr.Cells[0].Value = false;

                g.Rows[fila].Cells[0].Value = !valorAnterior;

                //refresh grilla
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
    }
}
