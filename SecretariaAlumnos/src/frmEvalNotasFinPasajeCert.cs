/*
 * Copies each student's final grades from one chosen period into a chosen certificate year, for
 * one student record or for every active student of a course. The Load handler sets the form up
 * for one of the two modes, and the search buttons or the course combo fill codCurso. Every course
 * change goes through CargarPeriodosSeccion, which refills the period combo only when the course's
 * section changes. On Aceptar, ValidarDatos runs first, then PasajeCertificado loops over students
 * and subjects and calls GrabarMateriaCertif per grade. Once a student has at least one grade
 * written, it adds the certificate header rows if they are missing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

// Evaluaciones - Notas Finales - Pasaje a Certificado (por Legajo o por Curso)

namespace Secretaría_Alumnos {
    public partial class frmEvalNotasFinPasajeCert : FrmBase {
        /// <summary>
        /// porCurso is fixed in the constructor and selects the mode; secPer holds the section
        /// whose periods are loaded in cboPeriodo, and starts empty so the first load always runs.
        /// </summary>
        private bool porCurso;
        private string codCurso, legajo, secPer;

        /// <summary>
        /// With no argument the form works by student record.
        /// </summary>
        public frmEvalNotasFinPasajeCert() : this(false) {
        }

        /// <summary>
        /// Con porCurso pasa al Certificado a todos los alumnos activos del curso elegido;
        /// si no, al legajo elegido.
        /// </summary>
        public frmEvalNotasFinPasajeCert(bool porCurso) {
            InitializeComponent();
            this.porCurso = porCurso;
            codCurso = "";
            legajo = "";
            secPer = "";
        }

        /// <summary>
        /// The course combo and its label sit at the same position as the record row, so exactly
        /// one of the two sets is shown; the year box defaults to the active school year.
        /// </summary>
        private void frmEvalNotasFinPasajeCert_Load(object sender, EventArgs e) {
            lblLegajo.Visible = !porCurso;
            txtLegajo.Visible = !porCurso;
            lblNombre.Visible = !porCurso;
            txtNombre.Visible = !porCurso;
            lblCurLeg.Visible = !porCurso;
            txtCurso.Visible = !porCurso;
            cmdCambiarLeg.Visible = !porCurso;
            lblCurso.Visible = porCurso;
            cboCurso.Visible = porCurso;
            cmdCambiarCurso.Visible = porCurso;
            if (porCurso) {
                this.Text = "Pasaje a Certificado por Curso";
            }
            txtAnio.Text = Init.bd.glbAnioActivo.ToString();
            CargarComboAnioCertif();
            if (porCurso) {
                CargarCursos();
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e) {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e) {
            if (ValidarDatos()) {
                PasajeCertificado();
            }
        }

        /// <summary>
        /// Init.ultCurso is read after the dialog closes, and an empty value means nothing was
        /// chosen. Assigning SelectedValue triggers cboCurso_SelectedValueChanged, which reloads
        /// the periods.
        /// </summary>
        private void cmdCambiarCurso_Click(object sender, EventArgs e) {
            frmCursosElegir f = new frmCursosElegir(true, "2200");
            f.ShowDialog(this);
            f.Dispose();
            if (Init.ultCurso != "") {
                codCurso = Init.ultCurso;
                cboCurso.SelectedValue = codCurso;
            }
        }

        /// <summary>
        /// Init.ultimoLegajo is read after the dialog closes; CargarDatosLegajo then sets legajo,
        /// codCurso and the period list.
        /// </summary>
        private void cmdCambiarLeg_Click(object sender, EventArgs e) {
            frmLegajosElegir f = new frmLegajosElegir(true, "", "2200", false);
            f.ShowDialog(this);
            f.Dispose();
            if (Init.ultimoLegajo != "") {
                CargarDatosLegajo(Init.ultimoLegajo);
            }
        }

        private void cboCurso_SelectedValueChanged(object sender, EventArgs e) {
            // Guards the event raised while the combo is bound to an empty list.
            if (cboCurso.Items.Count > 0) {
                codCurso = cboCurso.SelectedValue.ToString();
                CargarPeriodosSeccion();
            }
        }

        /// <summary>
        /// Pasa las notas del período de Nota Definitiva de las materias que van al Certificado
        /// (matxcur.CERTIF = '1') al año de Certificado elegido. La materia que ya está en el
        /// Certificado (mismo M_CODIGO) se actualiza; si no, se agrega a continuación.
        /// </summary>
        private void PasajeCertificado() {
            DataTable alumnos, materias;
            Dictionary<string, string> notas = new Dictionary<string, string>();
            string per, mat, nota, anioCert;
            short anio = 0;
            int canLeg = 0, canMat = 0, canSin = 0, pasadas;

            // Both combos are non-empty here because ValidarDatos checks the period combo and
            // cboAnio always has six entries.
            per = cboPeriodo.SelectedValue.ToString();
            anioCert = cboAnio.SelectedValue.ToString();
            // An empty year box gives 0; MaxLength 4 and the integer format keep the value within
            // short range.
            if (txtAnio.Text.Length > 0) anio = Convert.ToInt16(txtAnio.Text);

            if (porCurso) {
                // By course, graduated students (FECHA_EGR set) and those on the enrolment-only
                // plan are left out; by record, the one student is read whatever their status.
                alumnos = TablaDatos("SELECT L.MATRICULA, C.C_DESCRIP FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO AND L.CURSO = @p0 "
                                + "AND L.FECHA_EGR IS NULL AND L.PLANCUO <> @p1 ORDER BY L.MATRICULA ", codCurso, Init.bd.glbPlanInscriptos);
            } else {
                alumnos = TablaDatos("SELECT L.MATRICULA, C.C_DESCRIP FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = @p0 ", legajo);
            }
            // Only subjects flagged CERTIF = '1' are used, in the course's ORDEN, which also sets
            // the order new certificate rows get.
            materias = TablaDatos("SELECT MC.M_CODIGO, M.M_DESCRIP FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO "
                             + "AND MC.C_CODIGO = @p0 AND MC.CERTIF = '1' ORDER BY MC.ORDEN ", codCurso);
            if (materias.Rows.Count == 0) {
                MessageBox.Show("El Curso no tiene materias que pasen al Certificado", "Pasaje a Certificado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            foreach (DataRow alumno in alumnos.Rows) {
                mat = Convert.ToString(alumno["MATRICULA"]);
                notas.Clear();
                // Blank and NULL grades are excluded in SQL, so a subject without a real grade is
                // skipped and not written as empty.
                foreach (DataRow fila in TablaDatos("SELECT M_CODIGO, NOTA FROM evalua WHERE MATRICULA = @p0 AND CURSO = @p1 AND P_CODIGO = @p2 "
                                                + "AND NOTA IS NOT NULL AND TRIM(NOTA) <> '' ", mat, codCurso, per).Rows) {
                    // Keyed by subject code; if a subject had two rows, the later one read wins.
                    notas[Convert.ToString(fila["M_CODIGO"])] = Convert.ToString(fila["NOTA"]).Trim();
                }
                pasadas = 0;
                foreach (DataRow materia in materias.Rows) {
                    if (notas.TryGetValue(Convert.ToString(materia["M_CODIGO"]), out nota)) {
                        GrabarMateriaCertif(mat, anioCert, materia, nota, anio);
                        pasadas++;
                    }
                }
                // Headers are created only for students who received at least one subject;
                // students with none only raise canSin.
                if (pasadas > 0) {
                    // Cabeceras del Certificado, como las crea el Alta de Certificados
                    if (TablaDatos("SELECT 1 FROM certifi1 WHERE MATRICULA = @p0 ", mat).Rows.Count == 0) {
                        Ejecutar("INSERT INTO certifi1 (MATRICULA) VALUES (@p0) ", mat);
                    }
                    // certifi2 holds one row per student and certificate year, with the course
                    // description copied from the student's course.
                    if (TablaDatos("SELECT 1 FROM certifi2 WHERE MATRICULA = @p0 AND NUM_ANIO = @p1 ", mat, anioCert).Rows.Count == 0) {
                        Ejecutar("INSERT INTO certifi2 (MATRICULA, NUM_ANIO, TIPO, NOM_CURSO, CURSO) VALUES (@p0, @p1, '0', @p2, '') ",
                                 mat, anioCert, Convert.ToString(alumno["C_DESCRIP"]));
                    }
                    canLeg++;
                    canMat += pasadas;
                } else {
                    canSin++;
                }
            }

            if (porCurso) {
                RegistroAccion("Pasaje a Certificado por Curso. Curso: '" + codCurso + "'. Año: " + anioCert + ". Período: '" + per
                                + "'. Legajos pasados: " + canLeg.ToString() + " de " + alumnos.Rows.Count.ToString() + ".");
            } else {
                RegistroAccion("Pasaje a Certificado por Legajo. Legajo: '" + legajo + "'. Año: " + anioCert + ". Período: '" + per
                                + "'. Materias pasadas: " + canMat.ToString() + ".");
            }
            MessageBox.Show("Terminó el Pasaje a Certificado. \n"
                            + "Legajos pasados: " + canLeg.ToString() + "\n"
                            + "Legajos sin Notas Definitivas: " + canSin.ToString() + "\n"
                            + "Materias pasadas: " + canMat.ToString(), "Pasaje a Certificado", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Rows are matched by student, certificate year, TIPO '0' and subject code. A match is
        /// updated in place and keeps its position. Otherwise a row is appended with ORDEN set to
        /// one more than the highest ORDEN the student already has in that year. For example,
        /// existing orders 1 to 3 give 4, and no rows give IFNULL(NULL, 0) + 1 = 1.
        /// </summary>
        private void GrabarMateriaCertif(string mat, string anioCert, DataRow materia, string nota, short anio) {
            string codMat = Convert.ToString(materia["M_CODIGO"]);

            if (TablaDatos("SELECT 1 FROM certifi WHERE MATRICULA = @p0 AND NUM_ANIO = @p1 AND TIPO = '0' AND M_CODIGO = @p2 ", mat, anioCert, codMat).Rows.Count > 0) {
                // Parameter indexes differ between the two statements: here @p2 is the subject
                // code, while in the insert @p2 is the subject description and @p9 is the code.
                Ejecutar("UPDATE certifi SET NOTA = @p3, TX_NOTA = @p4, CONDICION = @p5, MES = @p6, ANO = @p7, ESTAB = @p8 "
                         + "WHERE MATRICULA = @p0 AND NUM_ANIO = @p1 AND TIPO = '0' AND M_CODIGO = @p2 ",
                         mat, anioCert, codMat, nota, NotaEnLetras(nota), txtCondicion.Text, txtMes.Text, anio, txtEstablecimiento.Text);
            } else {
                Ejecutar("INSERT INTO certifi (MATRICULA, NUM_ANIO, TIPO, ORDEN, ASIG, NOTA, TX_NOTA, CONDICION, MES, ANO, ESTAB, M_CODIGO, EQUIVALEN) "
                         + "SELECT @p0, @p1, '0', IFNULL(MAX(ORDEN), 0) + 1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, '' FROM certifi "
                         + "WHERE MATRICULA = @p0 AND NUM_ANIO = @p1 ",
                         mat, anioCert, Convert.ToString(materia["M_DESCRIP"]), nota, NotaEnLetras(nota), txtCondicion.Text, txtMes.Text, anio, txtEstablecimiento.Text, codMat);
            }
        }

        /// <summary>
        /// Nota en letras para el Certificado: "7" da "siete", "7,50" da "siete 50".
        /// Las notas no numéricas (EXIM, EXC.) no llevan texto.
        /// </summary>
        private string NotaEnLetras(string nota) {
            string[] letras = { "cero", "un", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez" };
            double valor;
            int entero, decimales;

            // Dots become commas before parsing, so "7.5" and "7,5" read alike under a culture
            // whose decimal separator is a comma. Text that is not numeric, or falls outside 0 to
            // 10, gives an empty string.
            if (!double.TryParse(nota.Replace('.', ','), out valor) || valor < 0 || valor > 10) return "";
            entero = (int)Math.Truncate(valor);
            // The fraction is taken to two digits. For example, 7,25 gives entero 7 and decimales
            // 25, so the result is "siete 25", and 10 gives "diez".
            decimales = (int)Math.Round((valor - entero) * 100);
            if (decimales == 0) return letras[entero];
            return letras[entero] + " " + decimales.ToString("00");
        }

        /// <summary>
        /// Checks the selection for the active mode only, then the period; the certificate fields
        /// are not checked.
        /// </summary>
        private bool ValidarDatos() {
            if (porCurso && cboCurso.Items.Count == 0) {
                MessageBox.Show("Debe seleccionar un Curso para realizar el Pasaje a Certificado", "Seleccionar Curso", MessageBoxButtons.OK);
                return false;
            }
            if (!porCurso && legajo == "") {
                MessageBox.Show("Debe seleccionar un Legajo para realizar el Pasaje a Certificado", "Seleccionar Legajo", MessageBoxButtons.OK);
                return false;
            }
            if (cboPeriodo.Items.Count == 0) {
                MessageBox.Show("Debe seleccionar el Período de Nota Definitiva para realizar el Pasaje a Certificado", "Seleccionar Nota Definitiva", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A failed statement shows its message and returns false instead of throwing, so the loop
        /// in PasajeCertificado goes on with the next statement.
        /// </summary>
        private bool Ejecutar(string sql, params object[] valores) {
            try {
                ComandoDatos(sql, valores).ExecuteNonQuery();
                return true;
            }
            catch (Exception ex) {
                MessageBox.Show("Error al copiar Notas al Certificado: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void CargarDatosLegajo(string mat) {
            MySqlDataReader dr;
            string sql;

            // legajo is cleared first, so a number not found in legajos leaves no student selected
            // and ValidarDatos stops the pass; codCurso keeps its previous value in that case.
            legajo = "";
            sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sql += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            dr = Init.bd.consultar(sql);
            if (dr.Read()) {
                legajo = mat;
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                txtCurso.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]);
                // Grades are read for the student's current course, which also decides the
                // subjects and periods offered.
                codCurso = Convert.ToString(dr["CURSO"]);
            }
            dr.Close();
            CargarPeriodosSeccion();
        }

        private void CargarCursos() {
            string sql;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            // Lists courses whose section has periods, that have at least one certificate subject,
            // and that have active students not on the enrolment-only plan.
            sql = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
            sql += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M WHERE M.CERTIF = '1') ";
            sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            // Los usuarios que no son administradores sólo ven los cursos habilitados para Notas Finales
            if (!EsUsuarioSinRestricciones()) {
                sql += "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " ";
                sql += "AND PC.pcu_Menu = " + SqlStr("2200") + ") ";
            }
            sql += "ORDER BY C.C_CODIGO ";
            Init.bd.CargarLista(ref lista, sql, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = lista;
            // Selects the first course and loads its periods directly; the repeat call from the
            // SelectedValueChanged event returns early because secPer already matches.
            if (cboCurso.Items.Count > 0) {
                cboCurso.SelectedIndex = 0;
                codCurso = cboCurso.SelectedValue.ToString();
                CargarPeriodosSeccion();
            }
        }

        /// <summary>
        /// Períodos de la sección del curso, para elegir el de Nota Definitiva (por defecto, el último).
        /// </summary>
        private void CargarPeriodosSeccion() {
            MySqlDataReader dr;
            string seccion = "";
            List<RegistroCombo> lista = new List<RegistroCombo>();

            dr = Init.bd.consultar("SELECT C_SEC FROM cursos WHERE C_CODIGO = " + SqlStr(codCurso) + " ");
            if (dr.Read()) seccion = Convert.ToString(dr["C_SEC"]);
            dr.Close();
            // Skips reloading when the section is unchanged, which keeps the user's period choice.
            // A course with no section row also returns here while secPer is still empty.
            if (seccion == secPer) return;

            Init.bd.CargarLista(ref lista, "SELECT P_CODIGO AS CODIGO, P_DESCRIP AS DESCRIPCION FROM perxsec WHERE S_CODIGO = "
                                            + SqlStr(seccion) + " ORDER BY ORDEN ", true, false);
            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";
            cboPeriodo.DataSource = lista;
            // The last period by ORDEN is preselected as the default final grade.
            if (cboPeriodo.Items.Count > 0) cboPeriodo.SelectedIndex = cboPeriodo.Items.Count - 1;
            secPer = seccion;
        }

        /// <summary>
        /// Años de Certificado, del 1 al 6 como en el Alta de Certificados.
        /// </summary>
        private void CargarComboAnioCertif() {
            // Codes and texts are the strings "1" to "6"; the selected code is stored as NUM_ANIO.
            var clave_valor = new List<RegistroCombo>();
            for (int i = 1; i <= 6; i++) {
                clave_valor.Add(new RegistroCombo(i.ToString(), i.ToString()));
            }
            cboAnio.DisplayMember = "descripcion";
            cboAnio.ValueMember = "codigo";
            cboAnio.DataSource = clave_valor;
        }
    }
}
