/*
 * Copies the certificate subjects of a chosen course into one student's certificate rows for one
 * year, stamping each row with the condition, month, year and establishment typed on the form. The
 * constructor fixes the student key and year number, Load fills the course combo, and the search
 * button can set the combo from Init.ultCurso after a chooser dialog closes. Accept re-reads the
 * selection, validates it, and calls CopiarMateriasCurso. That method deletes or appends after
 * existing rows, inserts one row per subject in course order, and logs the action.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FuncionesComunes;

namespace Secretaría_Alumnos {
    public partial class frmCertifAltaCargaMatCurso : FrmBase {
        /// <summary>
        /// Selected course code; it is refreshed from the combo on Accept and again in
        /// ValidarDatos.
        /// </summary>
        private string codCurso;
        private string mat;
        /// <summary>
        /// Certificate year number given by the caller, used as NUM_ANIO in every query here.
        /// </summary>
        private int nroAnio;

        public frmCertifAltaCargaMatCurso(string matricula, int nroAnioCertif) {
            InitializeComponent();
            codCurso = "";
            mat = matricula;
            nroAnio = nroAnioCertif;
        }

        private void frmCertifAltaCargaMatCurso_Load(object sender, EventArgs e) {
            CargarCursos();
        }

        private void cmdCancelar_Click(object sender, EventArgs e) {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e) {
            codCurso = cboCurso.SelectedValue.ToString();
            if (!ValidarDatos()) {
                return;
            }
            CopiarMateriasCurso(codCurso);
            Close();
        }

        private void cmdCambiarCurso_Click(object sender, EventArgs e) {
            var f = new frmCursosElegir();
            f.ShowDialog(this);
            f.Dispose();
            // An empty Init.ultCurso means nothing to apply, so the combo keeps its current
            // selection.
            if (Init.ultCurso != "") {
                codCurso = Init.ultCurso;
                cboCurso.SelectedValue = codCurso;
            }
        }

        private bool CopiarMateriasCurso(string codCurso) {
            DialogResult resp;
            string sql;
            // Starts at 1 for a new or cleared certificate; when appending it becomes the highest
            // existing ORDEN plus one.
            int orden = 1;
            MySqlDataReader dr;
            short anio = 0;

            // An empty year box leaves anio at 0, and that 0 is still written to ANO.
            if (txtAnio.Text.Length > 0) anio = Convert.ToInt16(txtAnio.Text);

            // Chequear si ya existe el Certificado
            if (ExisteCertificadoAnioMaterias(mat, nroAnio)) {
                resp = MessageBox.Show("El Certificado tiene Calificaciones cargadas. ¿Desea eliminar las Calificaciones existentes?\n" +
                                            "Si responde NO, las materias del Curso seleccionado se agregarán a continuación de las existentes.\n" +
                                            "Si responde SI, se reemplazarán las calificaciones existentes con las materias del curso.", "Sobreescribir certificado", MessageBoxButtons.YesNoCancel);
                // Cancel returns with nothing changed; Yes deletes every row for this student and
                // year first; No keeps them and numbers the new rows after them.
                if (resp == System.Windows.Forms.DialogResult.Cancel) {
                    return false;
                } else if (resp == System.Windows.Forms.DialogResult.Yes) {
                    // Eliminar todas las materias del año
                    sql = "DELETE FROM certifi WHERE MATRICULA = " + SqlStr(mat) + " AND NUM_ANIO = " + SqlStr(nroAnio.ToString()) + " ";
                    // A failed delete only shows a message; the copy still runs with orden 1.
                    if (!Init.bd.EjecutarSentencia(sql)) {
                        MessageBox.Show("Error al limpiar Calificaciones del Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                } else {
                    // Tomar el próximo orden disponible
                    orden = TraerProximoOrdenMateriaCertif(mat, nroAnio);
                }
            }

            // Copiar materias del Curso al Certificado
            sql = "SELECT MC.ORDEN, M.M_DESCRIP, M.M_ABREV, M.TIPO_MAT, MC.M_CODIGO FROM MATXCUR MC, MATERIAS M WHERE ";
            sql = sql + "MC.M_CODIGO = M.M_CODIGO AND MC.C_CODIGO = " + SqlStr(codCurso) + " AND ";
            // Only subjects flagged CERTIF = '1' are copied, read in the course's ORDEN but
            // renumbered consecutively from orden, e.g. existing maximum 5 and three subjects
            // gives 6, 7 and 8.
            sql += "MC.CERTIF = '1' ORDER BY MC.ORDEN ";

            dr = Init.bd.consultar(sql);
            while (dr.Read()) {
                // Insertar la materia
                sql = "INSERT INTO certifi (MATRICULA, NUM_ANIO, ORDEN, ASIG, NOTA, TX_NOTA, CONDICION, MES, ANO, ESTAB, TIPO, M_CODIGO, EQUIVALEN) ";
                sql += "VALUES (" + SqlStr(mat) + ", " + SqlStr(nroAnio.ToString()) + ", ";
                sql += SqlStr(orden.ToString()) + ", " + SqlStr(Convert.ToString(dr["M_DESCRIP"])) + ", '', '', ";
                sql += SqlStr(txtCondicion.Text) + ", " + SqlStr(txtMes.Text) + ", ";
                sql += SqlStr(anio.ToString()) + ", " + SqlStr(txtEstablecimiento.Text) + ", '0', ";
                sql += SqlStr(Convert.ToString(dr["M_CODIGO"])) + ", '') ";
                // A failed insert shows an error, but the loop goes on and orden still advances,
                // so a gap is left in the numbering.
                if (!Init.bd.EjecutarSentencia2(sql)) {
                    MessageBox.Show("Error al copiar Materias al Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                orden++;
            }
            dr.Close();

            // The action is logged even if some inserts failed.
            RegistroAccion("Copiar Materias al Certificado del Curso: '" + codCurso + "'. Legajo '" + mat + "'. Año: " + nroAnio.ToString() + ".");

            return true;
        }

        private bool ExisteCertificadoAnioMaterias(string mat, int anio) {
            // Consultar si existe el certificado de estudios del alumno/año
            string sql = "SELECT 1 FROM certifi WHERE MATRICULA = " + SqlStr(mat) + " AND NUM_ANIO = " + SqlStr(anio.ToString()) + " ";
            if (Init.bd.consultaNoVacia(sql)) return true;
            return false;
        }

        private int TraerProximoOrdenMateriaCertif(string mat, int anio) {
            MySqlDataReader dr;
            int orden = 0;
            string sql;

            sql = "SELECT MAX(ORDEN) AS MAX_ORD FROM certifi WHERE MATRICULA = " + SqlStr(mat) + " AND NUM_ANIO = " + SqlStr(anio.ToString()) + " ";
            dr = Init.bd.consultar(sql);
            if (dr.Read()) {
                // MAX over no matching rows returns NULL, which maps to 0, so the method returns
                // 1.
                orden = (dr["MAX_ORD"] is DBNull ? 0 : Convert.ToInt32(dr["MAX_ORD"]));
            }
            dr.Close();
            orden += 1;

            return orden;
        }

        private bool ValidarDatos() {
            // Reads the combo again so the check sees the current selection.
            codCurso = cboCurso.SelectedValue.ToString();
            if (codCurso == "") {
                MessageBox.Show("Debe seleccionar el Curso para copiar las Materias.", "Seleccionar Curso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cboCurso.Focus();
                return false;
            }
            return true;
        }

        private void CargarCursos() {
            string sql;
            var registros = new List<RegistroCombo>();

            sql = "SELECT C_CODIGO AS CODIGO, C_DESCRIP AS DESCRIPCION FROM cursos ORDER BY C_CODIGO ";
            Init.bd.CargarLista(ref registros, sql, true, false);

            // Display and value members are set before DataSource so the binding uses them when
            // the list is assigned.
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = registros;
        }
    }
}
