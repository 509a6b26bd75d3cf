/*
 * Loads and saves the certificate data of one student, keyed by the matricula passed to the
 * constructor. When the form loads, it fills the record boxes from the legajos table and the
 * heading, text and observation boxes from the certifi1 table, each with one SELECT filtered on
 * MATRICULA. Aceptar writes certifi1 first and then legajos, each as an UPDATE built from the
 * current box texts, and then closes the form. Salir closes the form without writing anything.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmCertifAltaDatosCert : Secretaría_Alumnos.FrmBase
    {
        /// <summary>
        /// Matricula of the student; every SELECT and UPDATE in this form filters on it, so both
        /// tables are read and written for this one value.
        /// </summary>
        string mat;

        public frmCertifAltaDatosCert(string matricula)
        {
            InitializeComponent();
            mat = matricula;
        }

        private void frmCertifAltaDatosCert_Load(object sender, EventArgs e)
        {
            // Both loads run in Load, after InitializeComponent has created the boxes they fill.
            CargarDatosLegajo();
            CargarDatosCertif();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // The two updates are independent: if the first fails, its message is shown but the
            // second update and the Close still run.
            GrabarDatosCertif();
            GrabarDatosCertLegajo();
            Close();
        }

        private void GrabarDatosCertLegajo()
        {
            string s = "UPDATE legajos SET SERIE = " + SqlStr(txtSerie.Text) + ", LIBRO = " + SqlStr(txtMatriz.Text) + ", ";
            s += "FOLIO = " + SqlStr(txtFolio.Text) + ", LEGAJO = " + SqlStr(txtLegajo.Text) + ", ";
            s += "SERIE_NUM = " + SqlStr(txtCertificado.Text) + ", NUMERO = " + SqlStr(txtRegEgr.Text) + " ";
            s += "WHERE MATRICULA = " + SqlStr(mat) + " ";
            if (!Init.bd.EjecutarSentencia(s))
                MessageBox.Show("Error al grabar Datos de Certificado del Legajo", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void CargarDatosLegajo()
        {
            string sql;
            MySqlDataReader rs;
            sql = "SELECT SERIE, LIBRO, FOLIO, LEGAJO, SERIE_NUM, NUMERO FROM legajos WHERE MATRICULA = " + SqlStr(mat) + " ";
            rs = Init.bd.consultar(sql);
            // Only the first matching row is read. If no row matches, the boxes stay empty, and a
            // later save then matches no rows.
            if (rs.Read())
            {
                txtSerie.Text = Convert.ToString(rs["SERIE"]);
                txtMatriz.Text = Convert.ToString(rs["LIBRO"]);
                txtFolio.Text = Convert.ToString(rs["FOLIO"]);
                txtLegajo.Text = Convert.ToString(rs["LEGAJO"]);
                txtCertificado.Text = Convert.ToString(rs["SERIE_NUM"]);
                txtRegEgr.Text = Convert.ToString(rs["NUMERO"]);
            }
            // Closing the reader is needed before the same connection runs the next query in
            // CargarDatosCertif.
            rs.Close();
        }

        private void GrabarDatosCertif()
        {
            string s = "UPDATE certifi1 SET TITULO1 = " + SqlStr(txtEncabezado1.Text) + ", ";
            s += "TITULO2 = " + SqlStr(txtEncabezado2.Text) + ", ";
            s += "TITULO3 = " + SqlStr(txtEncabezado3.Text) + ", TX_IZQ = " + SqlStr(txtTexto.Text) + ", ";
            s += "EMPLEADO = " + SqlStr(txtEmpleado.Text) + ", PRESENTA = " + SqlStr(txtPresentar.Text) + ", ";
            s += "PRESENTA1 = " + SqlStr(txtPresenta2.Text) + ", OBSDELAN = " + SqlStr(txtObsFrente.Text) + ", ";
            s += "OBSDORSO = " + SqlStr(txtObsDorso.Text) + " WHERE MATRICULA = " + SqlStr(mat) + " ";
            if (!Init.bd.EjecutarSentencia(s))
                MessageBox.Show("Error al grabar Datos de Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // This log entry is written after the update attempt, whatever its result.
            RegistroAccion("Modificación Datos para Certificados. Legajo '" + mat + "'.");
        }

        private void CargarDatosCertif()
        {
            string sql;
            MySqlDataReader rs;
            sql = "SELECT TITULO1, TITULO2, TITULO3, TX_IZQ, EMPLEADO, PRESENTA, PRESENTA1, OBSDELAN, OBSDORSO ";
            sql += "FROM certifi1 WHERE MATRICULA = " + SqlStr(mat) + " ";
            rs = Init.bd.consultar(sql);
            // This follows the same single-row rule as CargarDatosLegajo; with no matching row,
            // the designer's empty boxes remain.
            if (rs.Read())
            {
                txtEncabezado1.Text = Convert.ToString(rs["TITULO1"]);
                txtEncabezado2.Text = Convert.ToString(rs["TITULO2"]);
                txtEncabezado3.Text = Convert.ToString(rs["TITULO3"]);
                txtTexto.Text = Convert.ToString(rs["TX_IZQ"]);
                txtEmpleado.Text = Convert.ToString(rs["EMPLEADO"]);
                txtPresentar.Text = Convert.ToString(rs["PRESENTA"]);
                txtPresenta2.Text = Convert.ToString(rs["PRESENTA1"]);
                txtObsFrente.Text = Convert.ToString(rs["OBSDELAN"]);
                txtObsDorso.Text = Convert.ToString(rs["OBSDORSO"]);
            }
            rs.Close();
        }
    }
}
