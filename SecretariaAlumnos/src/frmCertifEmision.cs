/*
 * Lets the user pick a student, choose a certificate model, a copy label, an issue date and its
 * wording, and print options, then passes these as parameters to a Crystal Reports certificate
 * shown in a preview form. The student is chosen in frmLegajosElegir, read back from
 * Init.ultimoLegajo into mat, and shown by CargarDatosLegajo. On print, TraerFecha renders the
 * date as digits or words through NumeroALetras and Numero_A_Letras_3_Cifras, and the birth date
 * and certificate title are read from the database; every parameter goes to the report as a
 * string. The cargandoForm flag is true from construction until Load has bound the combos, so the
 * copy combo's change handler ignores binding events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmCertifEmision : FrmBase
    {
        public frmCertifEmision()
        {
            InitializeComponent();
            // Set after InitializeComponent wires the SelectedValueChanged handler, so that
            // handler does nothing until Load clears the flag.
            cargandoForm = true;
        }

        /// <summary>
        /// Record number of the chosen student, empty until one is picked; database lookups use it
        /// as is, the report gets it with an "M" prefix.
        /// </summary>
        string mat;
        string curso;
        /// <summary>
        /// While true, cboCopia_SelectedValueChanged returns at once.
        /// </summary>
        bool cargandoForm;

        private void frmCertifEmision_Load(object sender, EventArgs e)
        {
            mat = "";
            curso = "";
            CargarComboModeloCertificado();
            CargarComboCopia();
            // Cleared only after both combos are bound, so the events raised by setting cboCopia's
            // DataSource and SelectedIndex are ignored and txtCopia keeps its designer state,
            // disabled, matching the default "<No Imprime>" entry.
            cargandoForm = false;
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            // Combo values are the string codes from CargarComboModeloCertificado, so "1" converts
            // to 1.
            int modelo = Convert.ToInt32(cboModelo.SelectedValue);
            string rep = "";
            string fecha = TraerFecha();
            string titu1 = "";
            string operador = "";

            // txtCopia is enabled only while a copy type other than code 0 is chosen, so its free
            // text reaches titulo1 only then; otherwise titulo1 is empty.
            if (txtCopia.Enabled == true) titu1 = txtCopia.Text;
            // Code 0 is "<No Imprime>" and sends an empty copia parameter; any other code sends
            // the displayed label, such as DUPLICADO.
            if (cboCopia.SelectedValue.ToString() == "0") operador = ""; else operador = cboCopia.Text;
            // Printing stops here, after a message, when no student has been loaded.
            if (!ValidarDatos()) return;
            // Model 1 is the only entry the model combo offers; its file name goes through
            // traerRutaReporte and the result is handed to ReportDocument.Load.
            if (modelo == 1) rep = "Cert_ESB_inc.rpt";

            ReportDocument reporte = new ReportDocument();
            string repo = traerRutaReporte(rep);
            reporte.Load(repo);
            reporte.SetParameterValue("matricula", "M" + mat);
            reporte.SetParameterValue("fecha", fecha);
            reporte.SetParameterValue("fecnac", TraerFechaNacimientoLegajo(mat));
            reporte.SetParameterValue("titulo1", titu1);
            reporte.SetParameterValue("titulo2", TraerTituloCertificado());
            // Check boxes are sent as the strings "1" or "0".
            reporte.SetParameterValue("ocultaFirmas", chkOcultaFirmas.Checked ? "1" : "0");
            reporte.SetParameterValue("imprimeDNI", chkImpDniInt.Checked ? "1" : "0");
            reporte.SetParameterValue("formatoNombreOBS", "0");
            reporte.SetParameterValue("formatoNombreAD", "0");
            reporte.SetParameterValue("formatoNombreINT", "0");
            reporte.SetParameterValue("copia", operador);
            reporte.SetParameterValue("raspaduras", chkSinRaspaduras.Checked ? "1" : "0");

            // The preview is modal, so the form is disposed only after the user closes it.
            frmReporte frm = new frmReporte(reporte, "Certificado ESB Incompleto");
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // After the modal picker closes, the selection is read from the shared
            // Init.ultimoLegajo; an empty value leaves the current student as it was.
            frmLegajosElegir frm = new frmLegajosElegir(false);
            frm.ShowDialog(this);
            frm.Dispose();
            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        private void cboCopia_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cargandoForm) return;
            // Any code other than 0 enables the free-text box that feeds titulo1.
            if (cboCopia.SelectedValue.ToString() == "0")
                txtCopia.Enabled = false;
            else
                txtCopia.Enabled = true;
        }        
               
        /// <summary>
        /// Binds seven copy labels keyed by the string codes "0" to "6", which is why callers
        /// compare SelectedValue.ToString() with "0".
        /// </summary>
        private void CargarComboCopia()
        {
            List<RegistroCombo> resultados = new List<RegistroCombo>();
            resultados.Add(new RegistroCombo("0", "<No Imprime>"));
            resultados.Add(new RegistroCombo("1", "ORIGINAL"));
            resultados.Add(new RegistroCombo("2", "DUPLICADO"));
            resultados.Add(new RegistroCombo("3", "TRIPLICADO"));
            resultados.Add(new RegistroCombo("4", "CUADRUPLICADO"));
            resultados.Add(new RegistroCombo("5", "QUINTUPLICADO"));
            resultados.Add(new RegistroCombo("6", "ES COPIA"));

            cboCopia.DisplayMember = "descripcion";
            cboCopia.ValueMember = "codigo";
            cboCopia.DataSource = resultados;
            cboCopia.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads only the first row of paramcert; with no row the title is empty.
        /// </summary>
        private string TraerTituloCertificado()
        {
            MySqlDataReader dr;
            string titulo = "";

            string sql = "SELECT TITULO1, TITULO2, TITULO3 FROM paramcert ";

            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                titulo = Convert.ToString(dr["TITULO1"]);
                titulo = titulo + Convert.ToString(dr["TITULO2"]);
                titulo = titulo + Convert.ToString(dr["TITULO3"]);
                titulo = titulo + " - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -";
                titulo = titulo + " - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -";
                titulo = titulo + " - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -";
                // Substring throws ArgumentOutOfRangeException if the joined string is shorter
                // than 254 characters, so the dash padding must keep it at that length or more.
                // Titles totalling 100 characters keep all of them plus the first 154 characters
                // of padding.
                titulo = titulo.Substring(0, 254);
            }

            dr.Close();
            return titulo;
        }

        /// <summary>
        /// Returns "dd días del mes de MMMM del año yyyy" with the month name from the current
        /// culture; a null FECHA_NAC uses today's date and no matching row gives an empty string.
        /// </summary>
        private string TraerFechaNacimientoLegajo(string mat)
        {
            MySqlDataReader dr;
            DateTime fechaNac;
            string titulo = "";

            string sql = "SELECT FECHA_NAC FROM legajos WHERE MATRICULA = " + SqlStr(mat) + " ";

            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                fechaNac = (dr["FECHA_NAC"] is DBNull) ? Convert.ToDateTime(DateTime.Today) : Convert.ToDateTime(dr["FECHA_NAC"]);
                titulo = fechaNac.ToString("dd") + " días del mes de " + fechaNac.ToString("MMMM") + " del año " + fechaNac.ToString("yyyy");
            }

            dr.Close();
            return titulo;
        }

        /// <summary>
        /// Renders dtpFecha by the checked button in grpFormatoFecha; the buttons share one group,
        /// so one branch applies, and none checked gives "". For 31/03/2020: "31/03/2020"; "31 días
        /// del mes de marzo del año 2020" under a Spanish culture; "treinta y un días del mes de
        /// marzo del año 2020"; or that ending in "del año dos mil veinte".
        /// </summary>
        private string TraerFecha()
        {
            string fecha = "";
            if (optNumeros.Checked == true)
            {
                DateTime miFecha = dtpFecha.Value;
                fecha = miFecha.ToString("dd/MM/yyyy");
            }
            if (optMesLetra.Checked == true)
            {
                fecha = dtpFecha.Value.ToString("dd") + " días del mes de " + dtpFecha.Value.ToString("MMMM") + " del año " + dtpFecha.Value.ToString("yyyy");
            }
            if (optDiaMesLetra.Checked == true)
            {
                // The "dd" text is parsed back to an int, so day 05 becomes 5 and is written
                // "cinco".
                fecha = NumeroALetras(Convert.ToInt32(dtpFecha.Value.ToString("dd"))) + " días del mes de " + dtpFecha.Value.ToString("MMMM");
                fecha = fecha + " del año " + dtpFecha.Value.ToString("yyyy");
            }
            if (optTodoLetra.Checked == true)
            {
                fecha = NumeroALetras(Convert.ToInt32(dtpFecha.Value.ToString("dd"))) + " días del mes de " + dtpFecha.Value.ToString("MMMM");
                fecha = fecha + " del año " + NumeroALetras(Convert.ToInt32(dtpFecha.Value.ToString("yyyy")));
            }

            return fecha;
        }

        /// <summary>
        /// Writes 0 to 999 in Spanish words, with 1 as "un"; the unit digit is the last character
        /// of the decimal string. Hundreds come first, then 30–99 get a tens word plus " y " and
        /// the unit, 10–29 have one word each, and 0–9 only a unit word, so 0 yields "". Example:
        /// 131 gives "ciento ", then 31 gives "treinta y un".
        /// </summary>
        private string Numero_A_Letras_3_Cifras(int numero)
        {
            string palabras = "";
            int unidad = Convert.ToInt32(numero.ToString().Substring(numero.ToString().Length - 1, 1));

            if (numero >= 100)
            {
                if (numero >= 900) { palabras = "novecientos"; } else if (numero >= 800) { palabras = "ochocientos"; } else if (numero >= 700) { palabras = "setecientos"; }
                else if (numero >= 600) { palabras = "seiscientos"; } else if (numero >= 500) { palabras = "quinientos"; } else if (numero >= 400) { palabras = "cuatrocientos"; }
                else if (numero >= 300) { palabras = "trescientos"; } else if (numero >= 200) { palabras = "doscientos"; }
                else if (numero > 100) { palabras = "ciento"; } else if (numero == 100) { palabras = "cien"; }
                // Keeps the last two digits, e.g. 250 becomes 50, and adds a space after the
                // hundreds word.
                numero = Convert.ToInt32(numero.ToString().Substring(numero.ToString().Length - 2, 2));
                palabras += " ";
            }

            if (numero >= 90) { palabras += "noventa"; } else if (numero >= 80) { palabras += "ochenta"; } else if (numero >= 70) { palabras += "setenta"; }
            else if (numero >= 60) { palabras += "sesenta"; } else if (numero >= 50) { palabras += "cincuenta"; } else if (numero >= 40) { palabras += "cuarenta"; }
            else if (numero >= 30) { palabras += "treinta"; }
            else if (numero >= 10)
            {
                if (numero == 10) { palabras += "diez"; } else if (numero == 11) { palabras += "once"; } else if (numero == 12) { palabras += "doce"; }
                else if (numero == 13) { palabras += "trece"; } else if (numero == 14) { palabras += "catorce"; } else if (numero == 15) { palabras += "quince"; }
                else if (numero == 16) { palabras += "dieciséis"; } else if (numero == 17) { palabras += "diecisiete"; } else if (numero == 18) { palabras += "dieciocho"; }
                else if (numero == 19) { palabras += "diecinueve"; } else if (numero == 20) { palabras += "veinte"; } else if (numero == 21) { palabras += "veintiuno"; }
                else if (numero == 22) { palabras += "veintidós"; } else if (numero == 23) { palabras += "veintitrés"; } else if (numero == 24) { palabras += "veinticuatro"; }
                else if (numero == 25) { palabras += "veinticinco"; } else if (numero == 26) { palabras += "veintiséis"; } else if (numero == 27) { palabras += "veintisiete"; }
                else if (numero == 28) { palabras += "veintiocho"; } else if (numero == 29) { palabras += "veintinueve"; }

            }
            // The joiner applies only to 30–99 with a nonzero unit; the next test leaves 10–29 out
            // because their single words already include the unit.
            if (numero >= 30 && unidad > 0) { palabras += " y "; }
            if (numero >= 30 || numero <= 9)
            {
                if (unidad == 1) { palabras += "un"; } else if (unidad == 2) { palabras += "dos"; } else if (unidad == 3) { palabras += "tres"; }
                else if (unidad == 4) { palabras += "cuatro"; } else if (unidad == 5) { palabras += "cinco"; } else if (unidad == 6) { palabras += "seis"; }
                else if (unidad == 7) { palabras += "siete"; } else if (unidad == 8) { palabras += "ocho"; } else if (unidad == 9) { palabras += "nueve"; }
            }
            return palabras;
        }

        /// <summary>
        /// Splits the number into the digits before the last three and the last three, converts
        /// each with Numero_A_Letras_3_Cifras and joins them as "... mil ...". For 2020: "2" gives
        /// "dos mil", "000002020".Substring(6) = "020" gives "veinte", so "dos mil veinte"; 1000
        /// gives "un mil".
        /// </summary>
        private string NumeroALetras(int numero)
        {
            int cifraMillon, cifraMillar;
            string msg = "";
            string millares = "";
            string cantidad = "";

            cifraMillon = numero;

            if (cifraMillon >= 1000)
            {
                cifraMillar = Convert.ToInt32(cifraMillon.ToString().Substring(0, cifraMillon.ToString().Length - 3));
                millares = Numero_A_Letras_3_Cifras(cifraMillar);
                millares += " mil";
            }

            // Padding to nine digits makes Substring(6) return exactly the last three digits for
            // values up to 999,999,999.
            cifraMillon = Convert.ToInt32(cifraMillon.ToString("000000000").Substring(6));
            cantidad = Numero_A_Letras_3_Cifras(cifraMillon);

            // Y lo juntamos todo para regresarlo  
            if (millares != "") { msg = millares; }
            if (cantidad != "") { if (msg != "") msg += " "; msg += cantidad; }
            return msg;
        }

        /// <summary>
        /// The WHERE join on course code means a student whose course has no cursos row is not
        /// found; then the boxes and curso keep their previous contents.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dr;

            string sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sql = sql + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";

            dr = Init.bd.consultar(sql);
            if (dr.Read())
            {
                // Filling txtLegajo is what lets ValidarDatos allow printing.
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                txtCurso.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]);
                curso = Convert.ToString(dr["CURSO"]);
            }

            dr.Close();
        }

        /// <summary>
        /// Offers a single model, code "1", which cmdImprimir_Click maps to its report file.
        /// </summary>
        private void CargarComboModeloCertificado()
        {
            List<RegistroCombo> resultados = new List<RegistroCombo>();

            resultados.Add(new RegistroCombo("1", "ESB Incompleto"));

            cboModelo.DisplayMember = "descripcion";
            cboModelo.ValueMember = "codigo";
            cboModelo.DataSource = resultados;
            cboModelo.SelectedIndex = 0;
        }

        /// <summary>
        /// Checks only that a student has been loaded; txtLegajo is read-only and only
        /// CargarDatosLegajo fills it.
        /// </summary>
        private bool ValidarDatos()
        {
            if (txtLegajo.Text == "")
            {
                MessageBox.Show("Debe seleccionar el Legajo para emitir el Certificado", "Seleccionar Legajo", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }
    }
}
