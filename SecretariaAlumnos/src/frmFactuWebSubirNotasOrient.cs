/*
 * Uploads per-period orientation grades from the school database to a separate web database, for a
 * whole course, a whole section or a single student record. The user picks a filter mode, which
 * shows one of three group boxes, and a period whose list is loaded for the section involved.
 * Which group box is visible then decides every SQL filter. Pressing Subir validates the choice,
 * clears and refills this machine's rows in RPTCalif, and copies them into rptcalif_mail. It then
 * walks the students in that copy to find or create the responsible web user, link the student,
 * and write one header row plus one row per subject. Fields such as periodo, ordenPeriodo and
 * seccionPeriodos and the two message buffers are shared between these steps, so the steps only
 * work in that order.
 */
#region

using System;
using System.Windows.Forms;
using FuncionesComunes;
using MySql.Data.MySqlClient;

#endregion

namespace Secretaría_Alumnos
{
    public partial class frmFactuWebSubirNotasOrient : FrmBase
    {
        # region Propiedades y variables

        /// <summary>
        /// Student record chosen in Legajo mode. Empty means none is chosen, which ValidarDatos
        /// rejects; otherwise it feeds the L.MATRICULA filter.
        /// </summary>
        private string mat;
        /// <summary>
        /// Ordering code 1, 2 or 3. It is read from paramcur and used to preselect cboOrden.
        /// </summary>
        private short ordenAlumnos;
        /// <summary>
        /// Code of the selected period. CargarPeriodosSeccion keeps it when the newly loaded list
        /// contains it, and the upload code re-reads it from cboPeriodo before writing rows.
        /// </summary>
        private string periodo;
        /// <summary>
        /// P.ORDEN of the selected period for the filtered students, written to header and grade
        /// rows. It is 0 when no matching perxsec row is found.
        /// </summary>
        private int ordenPeriodo;

        /// <summary>
        /// Twenty grade slots per subject, written as Nota01..Nota20. Only the first three are
        /// filled from orixalum; the rest stay empty strings.
        /// </summary>
        private string[] vNotas;
        /// <summary>
        /// Subject codes of the current course in MC.ORDEN order, sized by cantMaterias and
        /// reloaded only when the course changes.
        /// </summary>
        private int[] vMaterias;
        /// <summary>
        /// Subject abbreviations, index for index with vMaterias.
        /// </summary>
        private string[] vAbrevMat;
        /// <summary>
        /// Student count for the current filter, used as the progress bar maximum.
        /// </summary>
        private int cantLegajos;
        /// <summary>
        /// Number of entries loaded into vMaterias; it bounds the per-subject loop.
        /// </summary>
        private int cantMaterias;
        /// <summary>
        /// Selected course code in Curso mode, used by ValidarDatos and by the C.C_CODIGO filter.
        /// </summary>
        private string cursoPeriodos;
        /// <summary>
        /// Section whose periods are currently loaded in cboPeriodo. It doubles as the section
        /// filter in Sección mode, and CargarPeriodosSeccion compares against it to skip reloading.
        /// </summary>
        private string seccionPeriodos;
        /// <summary>
        /// One line per student who could not be uploaded, each ending in a newline. It is written
        /// out by the detail export.
        /// </summary>
        private string mensajeNoEnviados;

        /// <summary>
        /// One line per student already linked to a different web user. It is reset on each Subir
        /// click and exported by ImprimirUsuariosViejos.
        /// </summary>
        private string msjFactuWeb;

        #endregion

        #region Contructores
        
        public frmFactuWebSubirNotasOrient()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Defaults are set before the combos are filled because the loaders read them.
        /// CargarOrdenAlumnos overrides ordenAlumnos only for codes 1 to 3, and CargarComboOrden
        /// then selects the matching entry, so CargarOrdenAlumnos must run before CargarComboOrden.
        /// Filling cboTipo first happens while cboSeccion is still empty, so the Items.Count guard
        /// in its handler skips loading periods at that point.
        /// </summary>
        private void frmFactuWebSubirNotasOrient_Load(object sender, EventArgs e)
        {
            periodo = "";
            mat = "";
            cursoPeriodos = "";
            seccionPeriodos = "";
            ordenAlumnos = 3;  // Por defecto alfabetico
            CargarComboTipoFiltro();
            CargarOrdenAlumnos();
            CargarComboTipoMaterias();
            CargarSecciones();
            CargarCursos();
            CargarComboOrden();
        }
        
        /// <summary>
        /// Deletes this machine's RPTCalif rows before closing. The form hides its control box, so
        /// this button is the usual way out.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            BorrarTemporalesBoletin();
            this.Close();
        }

        /// <summary>
        /// The order matters: validate, rebuild the temporary tables, then run the upload that
        /// reads them. msjFactuWeb is cleared first so the exclusion list covers only this run. The
        /// closing message appears whatever SubirBoletinesMasivo did, including when it returned
        /// early.
        /// </summary>
        private void cmdSubir_Click(object sender, EventArgs e)
        {
            msjFactuWeb = "";
            if (!ValidarDatos())
            {
                return;
            }
            if (!GrabarTemporalesFactuWeb())
            {
                return;
            }
            SubirBoletinesMasivo();
            MessageBox.Show("Subida de Notas Orientadoras finalizada.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the student chooser modally, then reads Init.ultimoLegajo. An empty value counts
        /// as no choice and leaves the current student untouched.
        /// </summary>
        private void cmdCambiarLeg_Click(object sender, EventArgs e)
        {
            frmLegajosElegir f = new frmLegajosElegir(true);
            f.ShowDialog(this);
            f.Dispose();
            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                // Fills the three read-only boxes and loads the periods of the student's section.
                CargarDatosLegajo(mat);
            }
        }

        /// <summary>
        /// Same pattern as the student chooser: a non-empty Init.ultCurso is stored in
        /// cursoPeriodos and selected in cboCurso.
        /// </summary>
        private void cmdCambiarCurso_Click(object sender, EventArgs e)
        {
            frmCursosElegir f = new frmCursosElegir();
            f.ShowDialog(this);
            f.Dispose();
            if (Init.ultCurso != "")
            {
                this.cursoPeriodos = Init.ultCurso;
                this.cboCurso.SelectedValue = this.cursoPeriodos;
            }
        }

        /// <summary>
        /// Shows only the group box for the chosen mode (1 Curso, 2 Sección, 3 Legajo).
        /// ArmarFiltroSeleccion, LeerOrdenPeriodo and ValidarDatos all read visibility, so this
        /// handler is what picks the filter. The Items.Count guard keeps SelectedValue from being
        /// read while the combo has no items.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTipo.Items.Count > 0)
            {
                short filtro = Convert.ToInt16(this.cboTipo.SelectedValue);
                if (filtro == 1)
                {
                    grpCurso.Visible = true;
                    grpSeccion.Visible = false;
                    grpLegajo.Visible = false;
                }
                if (filtro == 2)
                {
                    grpCurso.Visible = false;
                    grpSeccion.Visible = true;
                    grpLegajo.Visible = false;
                    // Switching to Sección mode reloads periods for the section already selected,
                    // because Curso or Legajo mode may have loaded another section's list.
                    if (cboSeccion.Items.Count > 0)
                    {
                        CargarPeriodosSeccion(cboSeccion.SelectedValue.ToString());
                    }
                }
                if (filtro == 3)
                {
                    grpCurso.Visible = false;
                    grpSeccion.Visible = false;
                    grpLegajo.Visible = true;
                }
            }
        }

        /// <summary>
        /// Keeps cursoPeriodos in step with the combo and loads the periods of the course's
        /// section. CargarPeriodosSeccion returns at once when that section is already loaded, so
        /// moving between courses of one section keeps the chosen period.
        /// </summary>
        private void cboCurso_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cboCurso.Items.Count > 0)
            {
                cursoPeriodos = this.cboCurso.SelectedValue.ToString();
                string codSeccion = TraerSeccionCurso(cursoPeriodos);
                CargarPeriodosSeccion(codSeccion);
            }
        }

        /// <summary>
        /// In Sección mode the chosen code becomes seccionPeriodos inside CargarPeriodosSeccion,
        /// and that field is also the value the section filter uses.
        /// </summary>
        private void cboSeccion_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboSeccion.Items.Count > 0)
            {
                string codSeccion = this.cboSeccion.SelectedValue.ToString();
                CargarPeriodosSeccion(codSeccion);
            }
        }

        /// <summary>
        /// F3 in the course combo opens the same chooser as the Buscar Curso button and applies the
        /// result the same way.
        /// </summary>
        private void cboCurso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                frmCursosElegir f = new frmCursosElegir();
                f.ShowDialog(this);
                f.Dispose();
                if (Init.ultCurso != "")
                {
                    this.cursoPeriodos = Init.ultCurso;
                    this.cboCurso.SelectedValue = this.cursoPeriodos;
                }
            }
        }
        #endregion

        #region Funciones y procedimientos

        /// <summary>
        /// Uploads every student found in this machine's rptcalif_mail rows. Each student ends in
        /// one of these states: uploaded (cantOk); without a usable responsible user; linked to
        /// another web user (sets the exclusion flag only); or failing the link or grade step. All
        /// of them count in cantTot. For example, 10 students with 7 uploaded, 2 without a
        /// responsible user and 1 linked elsewhere end with "7 de un total de 10", an offer to
        /// export the 2 failures and a second offer for the 1 exclusion.
        /// </summary>
        private void SubirBoletinesMasivo()
        {
            MySqlDataReader drd;
            string sql;
            string terminal = System.Environment.MachineName;
            string matAlum, curso, nombreAlum, apeAlum, descCurso;
            int tipoMaterias = Convert.ToInt32(cboTipoMaterias.SelectedValue);
            int respIDWeb;
            int cantOk = 0;
            int cantTot = 0;
            int cantNoEncontrados = 0;
            bool mostrarMensajeExclusion = false;

            // The web database name is looked up and connected first. If connecting fails, the
            // method returns before reading any student, and the caller still shows its closing
            // message.
            String baseActual = Init.bd.TraerNombreBaseFactuWeb();

            if (!Init.bd.ConectarBaseDatosFactuWeb(baseActual))
            {
                return;
            }

            mensajeNoEnviados = "";
            // Re-reads the period and resets ordenPeriodo to 0, so LeerOrdenPeriodo leaves 0 when
            // no perxsec row matches the filtered students.
            periodo = this.cboPeriodo.SelectedValue.ToString();
            ordenPeriodo = 0;
            LeerOrdenPeriodo();

            // DISTINCT collapses the one-row-per-subject temporary data to one row per student.
            // The inner joins drop students whose family or course row is missing. Ordering by
            // section, course and student keeps the same grouping the temporary rows were built
            // with.
            sql = "SELECT DISTINCT L.MATRICULA, L.NOMBRE, L.APELLIDO, L.CURSO, C.C_DESCRIP ";
            sql += "FROM rptcalif_mail T, legajos L, familia F, cursos C ";
            sql += "WHERE L.MATRICULA = T.MATRICULA AND L.CODFAM = F.CODFAM AND L.CURSO = C.C_CODIGO ";
            sql += "AND T.TERMINAL = " + SqlStr(terminal) + " ";
            sql += "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";

            // This reader stays open for the whole loop while the helpers below run their own
            // queries through consultar and the web-database calls. Keep it on consultar2 when
            // editing.
            drd = Init.bd.consultar2(sql);
            while (drd.Read())
            {
                matAlum = Convert.ToString(drd["MATRICULA"]);
                curso = Convert.ToString(drd["CURSO"]);
                nombreAlum = Convert.ToString(drd["NOMBRE"]);
                apeAlum = Convert.ToString(drd["APELLIDO"]);
                descCurso = Convert.ToString(drd["C_DESCRIP"]);

                // A result of 0 means no usable responsible user: a missing mail, document number
                // or name, or a failed user insert.
                respIDWeb = TraerIDResponsableWeb_Matricula(matAlum);
                if (respIDWeb > 0)
                {
                    //subir nota al alumno
                    if (ExisteAlumnoWeb_OtroUsuario(respIDWeb, matAlum))
                    {
                        // A student already linked to another web user is skipped. It counts in
                        // cantTot but neither as uploaded nor as a failure, and is listed in
                        // msjFactuWeb.
                        mostrarMensajeExclusion = true;
                    }
                    else if (GrabarAlumnoWeb(respIDWeb, matAlum, nombreAlum, apeAlum))
                    {
                        // The header is written first because GrabarCabeceraBoletin removes any
                        // earlier header and grade rows for the same student, year, course and
                        // period. A repeat upload therefore replaces those rows instead of
                        // duplicating them.
                        GrabarCabeceraBoletin(matAlum, curso, descCurso);
                        if (SubirBoletinAlumno(matAlum, curso, descCurso))
                        {
                            cantOk++;
                        }
                        else
                        {
                            // Each failure line carries surname, name and the trimmed record, and
                            // ends with a newline so the export can split on it.
                            this.mensajeNoEnviados = this.mensajeNoEnviados + "Error al grabar Notas. Alumno: " + apeAlum + ", " + nombreAlum + " (" + matAlum.Trim() + ").\n";
                            cantNoEncontrados = cantNoEncontrados + 1;
                        }
                    }
                    else
                    {
                        this.mensajeNoEnviados = this.mensajeNoEnviados + "Fallo en grabación del Alumno: " + apeAlum + ", " + nombreAlum + " (" + matAlum.Trim() + ").\n";
                        cantNoEncontrados = cantNoEncontrados + 1;
                    }
                }
                else
                {
                    this.mensajeNoEnviados = this.mensajeNoEnviados + "Falta Responsable FactuWeb. Alumno: " + apeAlum + ", " + nombreAlum + " (" + matAlum.Trim() + ").\n";
                    cantNoEncontrados = cantNoEncontrados + 1;
                }
                cantTot++;
            }
            drd.Close();

            // If disconnecting fails, the method returns before both export offers and before the
            // count message.
            if (!Init.bd.DesconectarBaseDatosFactuWeb())
            {
                return;
            }

            // Every line appended to mensajeNoEnviados also increments cantNoEncontrados, so the
            // two tests hold together.
            if (mensajeNoEnviados != "" && cantNoEncontrados > 0)
            {
                if (MessageBox.Show("Algunos Boletines no se han podido subir a FactuWeb.\n¿Desea Exportar un Registro con el detalle de cada Legajo?", "Exportar Detalle", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ImprimirDetalleSubidaFactuWeb();
                }
            }
            // Exclusions are reported separately because, as the message tells the user, those
            // students need their existing web user removed before they can be uploaded to the
            // current one.
            if (mostrarMensajeExclusion == true)
            {
                if (MessageBox.Show("!ATENCIÓN!\n\n Existen Legajos que tienen registrado un Usuario de FactuWeb diferente al actual.\nPara poder subir comprobantes al Usuario actual, deberá primero eliminar los Usuarios existentes.\n\n\n¿Desea Exportar un Registro con el detalle de cada Usuario?", "Exportar Detalle", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ImprimirUsuariosViejos();
                }
            }
            MessageBox.Show("Se subieron correctamente " + cantOk.ToString() + " de un total de " + cantTot.ToString() + " boletines", "Proceso finalizado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Lets the user save mensajeNoEnviados as a UTF-8 text file. The default name is
        /// RegSubirNotOrient_ followed by the current time in yyyyMMdd_HHmmss. A cancelled dialog
        /// or an empty name writes nothing.
        /// </summary>
        private void ImprimirDetalleSubidaFactuWeb()
        {
            string fechawork;
            string tituloExport;
            string[] lignes;

            fechawork = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            SaveFileDialog archivoSave = new SaveFileDialog();
            archivoSave.Filter = "Archivo TXT|*.txt";
            archivoSave.Title = "Guardar Registro de Detalle FactuWeb";
            archivoSave.FileName = "RegSubirNotOrient_" + fechawork;
            DialogResult resultado = archivoSave.ShowDialog();

            if (resultado == DialogResult.OK && archivoSave.FileName != "")
            {
                // Any existing file of that name is overwritten, since append is false.
                System.IO.StreamWriter f = new System.IO.StreamWriter(archivoSave.FileName, false, System.Text.Encoding.UTF8);

                tituloExport = "-------------------------------------------------------";
                f.Write(tituloExport);
                f.WriteLine();
                tituloExport = "----  Detalle de Subida de Notas Orient. FactuWeb  ----";
                f.Write(tituloExport);
                f.WriteLine();
                tituloExport = "-------------------------------------------------------";
                f.Write(tituloExport);
                f.WriteLine();
                // Splitting on '\n' leaves a final empty string after the last entry's newline.
                // For example, "A\nB\n" becomes "A", "B" and "", so the file ends with a blank
                // line.
                lignes = mensajeNoEnviados.Split('\n');
                foreach (string r in lignes)
                {
                    f.Write(r);
                    f.WriteLine();
                }
                f.Close();
                MessageBox.Show("Se creó el archivo: " + archivoSave.FileName + ".", "Exportación a archivo finalizada", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same export as the detail file, but for msjFactuWeb, the students linked to another web
        /// user. The default name is UsuariosFactuWeb_ plus the timestamp.
        /// </summary>
        private void ImprimirUsuariosViejos()
        {
            string fechawork;
            string tituloExport;
            string[] lignes;

            fechawork = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            SaveFileDialog archivoSave = new SaveFileDialog();
            archivoSave.Filter = "Archivo TXT|*.txt";
            archivoSave.Title = "Guardar Registro de Usuarios no Activos FactuWeb";
            archivoSave.FileName = "UsuariosFactuWeb_" + fechawork;
            DialogResult resultado = archivoSave.ShowDialog();

            if (resultado == DialogResult.OK && archivoSave.FileName != "")
            {
                System.IO.StreamWriter f = new System.IO.StreamWriter(archivoSave.FileName, false, System.Text.Encoding.UTF8);

                tituloExport = "------------------------------------------------------------";
                f.Write(tituloExport);
                f.WriteLine();
                tituloExport = "----  Listado de Legajos - Usuarios (mail) no Activos:  ----";
                f.Write(tituloExport);
                f.WriteLine();
                tituloExport  = "------------------------------------------------------------";
                f.Write(tituloExport);
                f.WriteLine();
                lignes = msjFactuWeb.Split('\n');
                foreach (string r in lignes)
                {
                    f.Write(r);
                    f.WriteLine();
                }
                f.Close();
                MessageBox.Show("Se creó el archivo: " + archivoSave.FileName + ".", "Exportación a archivo finalizada", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Writes one sec_notas_orient row per subject in the student's temporary rows, keeping
        /// only subjects marked BOLETIN = '1' for that course. Subqueries turn the three grade
        /// codes into their comunori descriptions. A code with no match comes back as NULL, which
        /// Convert.ToString turns into an empty string.
        /// </summary>
        private bool SubirBoletinAlumno(string matAlum, string curso, string descCurso)
        {
            MySqlDataReader drd;
            string sql;
            string terminal = System.Environment.MachineName;
            // nor_Orden is a running 1-based counter, not MC.ORDEN. For example, subjects with
            // ORDEN 5, 10 and 20 are stored as 1, 2 and 3.
            int nroMat = 1;
            int anio = Init.bd.glbAnioActivo;

            sql = "SELECT R.M_CODIGO, M.M_ABREV, M.M_DESCRIP, MC.ORDEN, ";
            sql += "(SELECT DESCRIPCION FROM comunori WHERE CODIGO = R.NOTA01) as NOTA1, ";
            sql += "(SELECT DESCRIPCION FROM comunori WHERE CODIGO = R.NOTA02) as NOTA2, ";
            sql += "(SELECT DESCRIPCION FROM comunori WHERE CODIGO = R.NOTA03) as NOTA3 ";
            sql += "FROM rptcalif_mail R, matxcur MC, materias M ";
            sql += "WHERE M.M_CODIGO = R.M_CODIGO AND MC.M_CODIGO = R.M_CODIGO ";
            sql += "AND MC.C_CODIGO = R.CURSO AND MC.BOLETIN = '1' ";
            sql += "AND R.MATRICULA = " + SqlStr(matAlum) + " ";
            sql += "AND R.CURSO = " + SqlStr(curso) + " ";
            sql += "AND R.TERMINAL = " + SqlStr(terminal) + " ";
            sql += "ORDER BY MC.ORDEN ";

            drd = Init.bd.consultar(sql);
            while (drd.Read())
            {
                sql = "INSERT INTO sec_notas_orient (noralu_Matricula, nor_Anio, nor_Periodo, nor_Orden, ";
                sql += "nor_Materia, nor_NombreMateria, nor_Curso, nor_Nota01, nor_Nota02, nor_Nota03, ";
                sql += "nor_OrdenPeriodo, nor_NombreCurso) VALUES ";
                sql += "(" + SqlStr(matAlum.Trim()) + ", " + SqlStr(anio.ToString()) + ", ";
                sql += SqlStr(periodo) + ", " + SqlStr(nroMat.ToString()) + ", ";
                sql += SqlStr(Convert.ToString(drd["M_CODIGO"])) + ", ";
                // nor_NombreMateria receives the full description M_DESCRIP.
                sql += SqlStr(Convert.ToString(drd["M_DESCRIP"])) + ", ";
                sql += SqlStr(curso) + ", ";
                sql += SqlStr(Convert.ToString(drd["NOTA1"])) + ", ";
                sql += SqlStr(Convert.ToString(drd["NOTA2"])) + ", ";
                sql += SqlStr(Convert.ToString(drd["NOTA3"])) + ", ";
                sql += SqlStr(ordenPeriodo.ToString()) + ", ";
                sql += SqlStr(descCurso) + ") ";
                // A failed insert shows an error, and the loop goes on with the next subject.
                if (!Init.bd.EjecutarSentenciaFactuWeb(sql))
                {
                    MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                nroMat += 1;
            }
            drd.Close();
            return true;
        }

        /// <summary>
        /// Finds P.ORDEN of the selected period among the perxsec rows of the filtered students'
        /// section. It uses the same visibility-based filter as ArmarFiltroSeleccion. Only the
        /// first returned row is read; with no row, ordenPeriodo keeps the value the caller set.
        /// </summary>
        private void LeerOrdenPeriodo()
        {
            MySqlDataReader drd;
            string filtroSeleccion = "";
            string sql;

            if (this.grpCurso.Visible)
            {
                filtroSeleccion = "C.C_CODIGO = " + SqlStr(this.cursoPeriodos) + " ";
            }
            if (this.grpSeccion.Visible)
            {
                filtroSeleccion = "C.C_SEC = " + SqlStr(this.seccionPeriodos) + " ";
            }
            if (this.grpLegajo.Visible)
            {
                filtroSeleccion = "L.MATRICULA = " + SqlStr(this.mat) + " ";
            }

            periodo = this.cboPeriodo.SelectedValue.ToString();
            this.cantLegajos = 0;

            sql = "SELECT P.ORDEN FROM legajos L, cursos C, perxsec P ";
            sql += "WHERE L.CURSO = C.C_CODIGO AND C.C_SEC = P.S_CODIGO ";
            sql += "AND (" + filtroSeleccion + ") ";
            sql += "AND P.P_CODIGO = " + SqlStr(periodo) + " ";
            drd = Init.bd.consultar(sql);
            if (drd.Read())
            {
                ordenPeriodo = Convert.ToInt32(drd["ORDEN"]);
            }
            drd.Close();
        }

        /// <summary>
        /// Fills RPTCalif for this machine with one row per student and subject for the chosen
        /// period and subject type. It returns false with a warning when the table ends up with no
        /// rows for this machine. cboTipoMaterias maps 1 to TIPO_MAT 'P', 2 to 'E' and 3 to no
        /// filter.
        /// </summary>
        private bool GrabarTemporalesBoletin1()
        {
            MySqlDataReader drd, drd2;
            string sql;
            string filtroSeleccion = "";
            string matAlum, curso, CSec;
            string cursoActual = "";
            int i;
            int cantMat;
            int tipoMaterias = Convert.ToInt32(this.cboTipoMaterias.SelectedValue);
            string filtroMat = "";
            double porCump, porAprob;
            string terminal;

            terminal = System.Environment.MachineName;
            if (tipoMaterias == 1)
            {
                filtroMat = "AND M.TIPO_MAT = 'P'";
            }
            if (tipoMaterias == 2)
            {
                filtroMat = "AND M.TIPO_MAT = 'E'";
            }
            if (tipoMaterias == 3)
            {
                filtroMat = "";
            }
            filtroSeleccion = ArmarFiltroSeleccion();

            periodo = this.cboPeriodo.SelectedValue.ToString();
            this.cantLegajos = 0;

            // Counts the same students the next query reads (not graduated or LISTA = 'S', and not
            // on the glbPlanInscriptos plan), so the progress bar runs from 0 up to that count.
            sql = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            sql += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql += "AND (" + filtroSeleccion + ") ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            drd = Init.bd.consultar(sql);
            if (drd.Read())
            {
                this.cantLegajos = Convert.ToInt32(drd["CANT"]);
            }
            drd.Close();

            if (cantLegajos > 0)
            {
                this.prgBarra.Maximum = cantLegajos;
                this.prgBarra.Visible = true;
                this.prgBarra.Value = 0;
                this.prgBarra.Refresh();
            }

            if (cantLegajos > 0)
            {
                sql = "SELECT L.MATRICULA, L.CURSO, C.C_SEC FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                sql += "AND (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
                sql += "AND (" + filtroSeleccion + ") ";
                sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                sql += "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";
                // The outer reader from consultar2 stays open while the inner queries below go
                // through consultar.
                drd = Init.bd.consultar2(sql);
                while (drd.Read())
                {
                    vNotas = new string[20];
                    for (i = 0; i < 20; i++)
                    {
                        vNotas[i] = "";
                    }
                    prgBarra.Value += 1;
                    this.Refresh();
                    // DoEvents lets the form repaint and respond during the long loop.
                    Application.DoEvents();
                    matAlum = Convert.ToString(drd["MATRICULA"]);
                    curso = Convert.ToString(drd["CURSO"]);
                    CSec = Convert.ToString(drd["C_SEC"]);

                    // Subjects are reloaded only when the course changes, which relies on the
                    // ORDER BY keeping each course's students together. For example, students in
                    // courses A, A, B trigger two loads, not three.
                    if (cursoActual != curso)
                    {
                        cursoActual = curso;
                        cantMaterias = 0;

                        sql = "SELECT COUNT(*) AS CANT FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                        sql += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.BOLETIN = '1' ";
                        sql += filtroMat;
                        sql += " ORDER BY MC.ORDEN ";
                        drd2 = Init.bd.consultar(sql);
                        if (drd2.Read())
                        {
                            cantMaterias = Convert.ToInt32(drd2["CANT"]);
                        }
                        drd2.Close();
                        // A course with zero subjects leaves the arrays holding the previous
                        // course's codes, but a cantMaterias of 0 makes the per-subject loop run
                        // no times.
                        if (cantMaterias > 0)
                        {
                            vMaterias = new int[cantMaterias];
                            vAbrevMat = new string[cantMaterias];
                            i = 0;

                            sql = "SELECT MC.M_CODIGO, M.M_ABREV FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                            sql += "AND MC.C_CODIGO = " + SqlStr(curso) + " AND MC.BOLETIN = '1' ";
                            sql += filtroMat;
                            sql += " ORDER BY MC.ORDEN ";
                            drd2 = Init.bd.consultar(sql);
                            while (drd2.Read())
                            {
                                vMaterias[i] = Convert.ToInt32(drd2["M_CODIGO"]);
                                vAbrevMat[i] = Convert.ToString(drd2["M_ABREV"]);
                                i++;
                            }
                            drd2.Close();
                        }
                    }
                    porCump = 0;
                    porAprob = 0;

                    i = 0;
                    for (i = 0; i < cantMaterias; i++)
                    {
                        int j;
                        // All 20 slots are cleared for each subject, so a subject with no orixalum
                        // row is written with empty grades rather than the previous subject's
                        // grades.
                        for (j = 0; j < 20; j++)
                        {
                            vNotas[j] = "";
                        }

                        sql = "SELECT COMUNIC1, COMUNIC2, COMUNIC3 ";
                        sql += "FROM orixalum WHERE MATRICULA = " + SqlStr(matAlum) + " ";
                        sql += "AND CURSO = " + SqlStr(curso) + " ";
                        sql += "AND MATERIA = " + SqlStr(vMaterias[i].ToString()) + " ";
                        sql += "AND P_CODIGO = " + SqlStr(periodo) + " ";
                        drd2 = Init.bd.consultar(sql);
                        if (drd2.Read())
                        {
                            // Columns are read by position, so COMUNIC1..3 land in slots 0..2,
                            // which become Nota01..Nota03.
                            for (int k = 0; k < 3; k++)
                            {
                                vNotas[k] = Convert.ToString(drd2[k]);
                            }
                        }
                        drd2.Close();

                        sql = "INSERT INTO RPTCalif (Matricula, Curso, M_CODIGO, Nota01, Nota02, Nota03, Nota04, Nota05, ";
                        sql += "Nota06, Nota07, Nota08, Nota09, Nota10, Nota11, Nota12, Nota13, Nota14, Nota15, Nota16, ";
                        sql += "Nota17, Nota18, Nota19, Nota20, LIBRO, FOLIO, TERMINAL) VALUES (";
                        sql += SqlStr(matAlum) + ", " + SqlStr(curso) + ", ";
                        sql += SqlStr(vMaterias[i].ToString()) + " ";
                        for (int n = 0; n < 20; n++)
                        {
                            sql = sql + ", " + SqlStr(vNotas[n]);
                        }
                        // LIBRO and FOLIO receive porCump and porAprob formatted with N2; both are
                        // set to 0 for each student.
                        sql = sql + ", " + SqlStr(porCump.ToString("N2")) + ", " + SqlStr(porAprob.ToString("N2"));
                        sql = sql + ", " + SqlStr(terminal) + ") ";
                        if (!Init.bd.EjecutarSentencia(sql))
                        {
                            MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                drd.Close();
            }

            // The final check looks at the table rather than a counter, so a run whose inserts all
            // failed also ends with the no-records warning.
            sql = "SELECT 1 FROM RPTCALIF WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.consultaNoVacia(sql))
            {
                MessageBox.Show("No se encontraron registros para los filtros seleccionados.", "No hay registros",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.prgBarra.Visible = false;
                return false;
            }

            this.prgBarra.Visible = false;
            return true;
        }

        /// <summary>
        /// Rebuilds the temporary data in order: clear this machine's RPTCalif rows, refill them,
        /// then recreate rptcalif_mail as a copy of those rows. It returns false only when the
        /// refill reports nothing found. Errors in the drop or the create are shown, but the method
        /// still returns true.
        /// </summary>
        private bool GrabarTemporalesFactuWeb()
        {
            string sql;
            string terminal;

            terminal = System.Environment.MachineName;

            BorrarTemporalesBoletin();
            if (!GrabarTemporalesBoletin1())
            {
                return false;
            }

            sql = "DROP TABLE IF EXISTS rptcalif_mail ";
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("Error al grabar temporales de FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // CREATE TABLE ... AS SELECT copies the rows as they are at this moment, so later
            // changes to RPTCalif do not reach rptcalif_mail.
            sql = "CREATE TABLE rptcalif_mail AS (SELECT * FROM RPTCalif WHERE TERMINAL = " + SqlStr(terminal) + ") ";
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("Error al grabar temporales de FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return true;
        }

        /// <summary>
        /// Inserts the sec_bol_orient header for one student, using the current periodo and
        /// ordenPeriodo fields and the active year. Earlier rows are removed first by
        /// ExisteBoletinWeb_Borrar.
        /// </summary>
        private void GrabarCabeceraBoletin(string matAlum, string cursoAlum, string descCurso)
        {
            string sql;
            int anio = Init.bd.glbAnioActivo;

            ExisteBoletinWeb_Borrar(matAlum, cursoAlum);

            sql = "INSERT INTO sec_bol_orient (boralu_Matricula, bor_Anio, bor_Periodo, bor_OrdenPeriodo, ";
            sql += "bor_Curso, bor_NombreCurso) VALUES ";
            sql += "(" + SqlStr(matAlum.Trim()) + ", " + SqlStr(anio.ToString()) + ", ";
            sql += SqlStr(periodo) + ", " + SqlStr(ordenPeriodo.ToString()) + ", ";
            sql += SqlStr(cursoAlum) + ", " + SqlStr(descCurso) + ") ";

            if (!Init.bd.EjecutarSentenciaFactuWeb(sql))
            {
                MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes only when a header already exists for the student, active year, course and
        /// period. It then removes that header, the matching grade rows, and the student's headers
        /// and grade rows of every other year. On a student's first upload for a period, rows from
        /// other years are therefore left in place.
        /// </summary>
        private void ExisteBoletinWeb_Borrar(string matAlum, string cursoAlum)
        {
            string sql;
            int anio = Init.bd.glbAnioActivo;

            sql = "SELECT 1 FROM sec_bol_orient WHERE boralu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
            sql += "AND bor_Anio = " + SqlStr(anio.ToString()) + " ";
            sql += "AND bor_Curso = " + SqlStr(cursoAlum) + " ";
            sql += "AND bor_Periodo = " + SqlStr(periodo) + " ";
            if (Init.bd.consultaNoVaciaFactuWeb(sql))
            {
                sql = "DELETE FROM sec_bol_orient WHERE boralu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
                sql += "AND bor_Anio = " + SqlStr(anio.ToString()) + " ";
                sql += "AND bor_Curso = " + SqlStr(cursoAlum) + " ";
                sql += "AND bor_Periodo = " + SqlStr(periodo) + " ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(sql))
                {
                    MessageBox.Show("Error al Eliminar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                sql = "DELETE FROM sec_notas_orient WHERE noralu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
                sql += "AND nor_Anio = " + SqlStr(anio.ToString()) + " ";
                sql += "AND nor_Curso = " + SqlStr(cursoAlum) + " ";
                sql += "AND nor_Periodo = " + SqlStr(periodo) + " ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(sql))
                {
                    MessageBox.Show("Error al Eliminar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                //luego borrar todas las notas de los años anteriores
                sql = "DELETE FROM sec_bol_orient WHERE boralu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
                sql += "AND bor_Anio <> " + SqlStr(anio.ToString()) + " ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(sql))
                {
                    MessageBox.Show("Error al Eliminar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                sql = "DELETE FROM sec_notas_orient WHERE noralu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
                sql += "AND nor_Anio <> " + SqlStr(anio.ToString()) + " ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(sql))
                {
                    MessageBox.Show("Error al Eliminar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Links the student to the web user in web_alumno unless that pair already exists. The
        /// stored name is "surname, name". It returns false only when the insert fails.
        /// </summary>
        private bool GrabarAlumnoWeb(int idResp, string matAlum, string nombreAlum, string apeAlum)
        {
            string sql;
            string nombreCompleto = apeAlum + ", " + nombreAlum;

            if (!ExisteWebAlumno(idResp, matAlum))
            {
                sql = "INSERT INTO web_alumno (aluusr_ID, alu_Matricula, alu_Nombre) VALUES ";
                sql += "(" + SqlStr(idResp.ToString()) + ", " + SqlStr(matAlum.Trim()) + ", " + SqlStr(nombreCompleto) + ") ";
                if (!Init.bd.EjecutarSentenciaFactuWeb(sql))
                {
                    MessageBox.Show("Error al grabar Alumno en FactuWeb", "ERROR", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True when web_alumno already has a row for this user ID and the trimmed student record.
        /// </summary>
        private bool ExisteWebAlumno(int idResp, string matAlum)
        {
            string sql;
            sql = "SELECT 1 FROM web_alumno WHERE aluusr_ID = " + SqlStr(idResp.ToString()) + " ";
            sql += "AND alu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
            if (Init.bd.consultaNoVaciaFactuWeb(sql))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Resolves the web user ID for the student's family. Empty document type or number become
        /// 0. A missing family row, a blank mail, a document number of 0 or a blank responsible
        /// name all yield 0. A user is looked up by the first mail address; if none exists, one is
        /// inserted and its new ID is read back by mail.
        /// </summary>
        private int TraerIDResponsableWeb_Matricula(string matAlum)
        {
            MySqlDataReader drd;
            string sql;
            string resp = "";
            string MailWeb = "";
            int respIDWeb;
            int tipoDoc = 0;
            int respNroDoc = 0;

            respIDWeb = 0;
            sql = "SELECT F.RESP_WEB_SEC, F.MAIL_WEB_SEC, F.TIPODOC_WEB_SEC, F.NRODOC_WEB_SEC FROM legajos L, familia F ";
            sql += "WHERE L.CODFAM = F.CODFAM AND L.MATRICULA = " + SqlStr(matAlum) + " ";
            drd = Init.bd.consultar(sql);

            if (drd.Read())
            {
                // An empty column, including NULL, which ToString renders as empty, is taken as 0.
                if (drd["TIPODOC_WEB_SEC"].ToString() == "")
                {
                    tipoDoc = 0;
                }
                else
                {
                    // Convert.ToInt32 needs a whole number within int range; any other text
                    // throws.
                    tipoDoc = Convert.ToInt32(drd["TIPODOC_WEB_SEC"]);
                }

                if (drd["NRODOC_WEB_SEC"].ToString() == "")
                {
                    respNroDoc = 0;
                }
                else
                {
                    respNroDoc = Convert.ToInt32(drd["NRODOC_WEB_SEC"]);
                }
                resp = Convert.ToString(drd["RESP_WEB_SEC"]);
                MailWeb = Convert.ToString(drd["MAIL_WEB_SEC"]);
            }
            drd.Close();
            //Si no tiene mail de FactuWeb, retorno cero
            if (MailWeb.Trim() == "")
            {
                return 0;
            }
            if (!ValidarUsuarioFactuWebDNI(respNroDoc, resp))
            {
                return 0;
            }
            MailWeb = ExtraerMailFactuWeb(MailWeb);  // en caso de que vengan varios mail, dejo el primero
            respIDWeb = ExisteWebUsuario(MailWeb);
            if (respIDWeb > 0)
            {
                return respIDWeb;
            }

            // The temporary password is the document number written as plain digits, stored
            // through MySQL's SHA1. For example, 12345678 becomes the string "12345678".
            // usr_ClaveTemp is written empty.
            string claveTemporal = respNroDoc.ToString("0");
            sql = "INSERT INTO web_usuario (usr_Mail, usr_Nombre, usr_TipoDoc, usr_NroDoc, usr_Clave, usr_ClaveTemp) ";
            sql += "VALUES (" + SqlStr(MailWeb) + ", " + SqlStr(resp) + ", " + SqlStr(tipoDoc.ToString()) + ", ";
            sql += SqlStr(respNroDoc.ToString()) + ", SHA1(" + SqlStr(claveTemporal) + "), '') ";
            if (!Init.bd.EjecutarSentenciaFactuWeb(sql))
            {
                MessageBox.Show("Error al grabar Usuario FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            // The new ID is read back by mail, so a lookup that finds nothing returns 0, the same
            // as a missing user.
            respIDWeb = ExisteWebUsuario(MailWeb);
            return respIDWeb;
        }

        /// <summary>
        /// Returns true when the trimmed record is linked in web_alumno to any user other than
        /// idResp. In that case it appends a Legajo/Mail line to msjFactuWeb, listing only the
        /// first such user.
        /// </summary>
        private bool ExisteAlumnoWeb_OtroUsuario(int idResp, string mat)
        {
            MySqlDataReader drd;
            string sql;
            bool res = false;
            string matricu;

            matricu = mat.Trim();
            //No aplica para estos clientes.
            if (Init.bd.glbCodCliente  == "10000" || Init.bd.glbCodCliente == "10166")
            {
                return false;
            }
            sql = "SELECT usr_Mail FROM web_usuario, web_alumno WHERE aluusr_ID = usr_ID AND alu_Matricula = " + SqlStr(matricu) + " ";
            sql += "AND aluusr_ID <> " + SqlStr(idResp.ToString()) + " ";
            drd = Init.bd.consultarFactuWeb(sql);
            if (drd.Read())
            {
                msjFactuWeb = msjFactuWeb + "Legajo: " + matricu + ".    Mail: " + Convert.ToString(drd["usr_Mail"]) + ".\n";
                res = true;
            }
            drd.Close();
            return res;
        }

        /// <summary>
        /// Returns the highest usr_ID, or 0 when the table is empty or the value is NULL.
        /// </summary>
        private int Web_TraerUltID_Usuario()
        {
            MySqlDataReader drd;
            string sql;
            int ult = 0;

            sql = "SELECT usr_ID AS ULT_ID FROM web_usuario ORDER BY usr_ID DESC LIMIT 1 ";
            drd = Init.bd.consultarFactuWeb(sql);
            if (drd.Read())
            {
                ult = drd["ULT_ID"] is System.DBNull ? 0 : Convert.ToInt32(drd["ULT_ID"]);
            }
            drd.Close();
            return ult;
        }

        /// <summary>
        /// Returns the usr_ID for an exact mail match, or 0 when there is none; callers treat any
        /// positive value as found.
        /// </summary>
        private int ExisteWebUsuario(string mail)
        {
            MySqlDataReader drd;
            string sql;
            int idUsuario = 0;

            sql = "SELECT usr_ID FROM web_usuario WHERE usr_Mail = " + SqlStr(mail) + " ";
            drd = Init.bd.consultarFactuWeb(sql);
            if (drd.Read())
            {
                idUsuario = Convert.ToInt32(drd["usr_ID"]);
            }
            drd.Close();
            return idUsuario;
        }

        private string ExtraerMailFactuWeb(string mail)
        {
            string res;

            if (mail.IndexOf(";") >= 0)
            {
                res = mail.Substring(0, mail.IndexOf(";"));
            }
            else
            {
                res = mail.Trim();
            }
            return res;
        }

        /// <summary>
        /// Both inputs come from TraerIDResponsableWeb_Matricula, where empty fields have already
        /// become 0 or an empty string.
        /// </summary>
        private bool ValidarUsuarioFactuWebDNI(int nroDoc, string respNom)
        {
            // El nro Doc no puede estar en cero
            if (nroDoc == 0)
            {
                return false;
            }
            // El nombre del Usuario no puede estar vacío
            if (respNom.Trim() == "")
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Builds the WHERE fragment for the visible group box. The checks run in order and the
        /// last visible one wins, so Legajo outranks Sección, which outranks Curso. For example,
        /// Curso mode with cursoPeriodos "105" gives C.C_CODIGO = SqlStr("105") with a trailing
        /// space. With no group box visible it returns an empty string.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            string filtroSeleccion = "";

            if (this.grpCurso.Visible)
            {
                filtroSeleccion = "C.C_CODIGO = " + SqlStr(this.cursoPeriodos) + " ";
            }
            if (this.grpSeccion.Visible)
            {
                filtroSeleccion = "C.C_SEC = " + SqlStr(this.seccionPeriodos) + " ";
            }
            if (this.grpLegajo.Visible)
            {
                filtroSeleccion = "L.MATRICULA = " + SqlStr(this.mat) + " ";
            }

            return filtroSeleccion;
        }

        /// <summary>
        /// Shows the student's record, full name and course, then loads the periods of the course's
        /// section. When the record is not found, the boxes keep their old text and the section
        /// lookup runs with an empty course code.
        /// </summary>
        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader drd;
            string sql, codSec;
            string codCurso = "";

            sql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sql += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            drd = Init.bd.consultar(sql);
            if (drd.Read())
            {
                this.txtLegajo.Text = mat.Trim();
                this.txtNombre.Text = Convert.ToString(drd["APELLIDO"]) + ", " +
                                      Convert.ToString(drd["NOMBRE"]);
                this.txtCursoLeg.Text = Convert.ToString(drd["CURSO"]) + " - " + Convert.ToString(drd["C_DESCRIP"]);
                codCurso = Convert.ToString(drd["CURSO"]);
            }
            drd.Close();

            codSec = TraerSeccionCurso(codCurso);
            CargarPeriodosSeccion(codSec);
        }

        /// <summary>
        /// Removes only this machine's RPTCalif rows, since every temporary row carries
        /// Environment.MachineName in TERMINAL.
        /// </summary>
        private void BorrarTemporalesBoletin()
        {
            string sql;
            string terminal = System.Environment.MachineName;

            sql = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(terminal) + " ";
            if (!Init.bd.EjecutarSentencia(sql))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks in order and stops at the first problem: first whether any periods exist, then
        /// whether the visible mode has its course, section or student selected.
        /// </summary>
        private bool ValidarDatos()
        {
            if (this.cboPeriodo.Items.Count == 0)
            {
                MessageBox.Show("No existen Períodos.\nDeberá cargarlos en la Sección correspondiente.", "No hay períodos/s", MessageBoxButtons.OK);
                return false;
            }
            if (this.grpCurso.Visible && this.cursoPeriodos == "")
            {
                MessageBox.Show("Debe seleccionar un Curso para emitir Boletines", "Seleccionar Curso", MessageBoxButtons.OK);
                return false;
            }
            if (this.grpSeccion.Visible && this.seccionPeriodos == "")
            {
                MessageBox.Show("Debe seleccionar una Sección para emitir Boletines", "Seleccionar Sección", MessageBoxButtons.OK);
                return false;
            }
            if (this.grpLegajo.Visible && this.mat == "")
            {
                MessageBox.Show("Debe seleccionar un Legajo para emitir el Boletín", "Seleccionar Legajo", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Codes 1 to 3 are the values GrabarTemporalesBoletin1 maps onto the TIPO_MAT filter.
        /// </summary>
        private void CargarComboTipoMaterias()
        {
            var list = new System.Collections.Generic.List<RegistroCombo>();
            list.Add(new RegistroCombo("1", "Programáticas"));
            list.Add(new RegistroCombo("2", "Extraprogramáticas"));
            list.Add(new RegistroCombo("3", "Todas"));

            cboTipoMaterias.DisplayMember = "descripcion";
            cboTipoMaterias.ValueMember = "codigo";
            cboTipoMaterias.DataSource = list;
        }

        /// <summary>
        /// The codes match the three cases in cboTipo_SelectedValueChanged. Selecting index 0
        /// starts in Curso mode, the one group box the designer leaves visible.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            var list = new System.Collections.Generic.List<RegistroCombo>();
            list.Add(new RegistroCombo("1", "Por Curso"));
            list.Add(new RegistroCombo("2", "Por Sección"));
            list.Add(new RegistroCombo("3", "Por Legajo"));

            this.cboTipo.DisplayMember = "descripcion";
            this.cboTipo.ValueMember = "codigo";
            this.cboTipo.DataSource = list;
            this.cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Only the first paramcur row is read. A value other than "1", "2" or "3", or no row at
        /// all, keeps the default set in the Load handler.
        /// </summary>
        private void CargarOrdenAlumnos()
        {
            MySqlDataReader drd;
            string sql;
            string orden;

            sql = "SELECT ORDENNOTA FROM paramcur ";
            drd = Init.bd.consultar(sql);
            if (drd.Read())
            {
                orden = Convert.ToString(drd["ORDENNOTA"]);
                if (orden == "1")
                {
                    ordenAlumnos = 1;
                }
                if (orden == "2")
                {
                    ordenAlumnos = 2;
                }
                if (orden == "3")
                {
                    ordenAlumnos = 3;
                }
            }
            drd.Close();
        }

        /// <summary>
        /// Selecting by ordenAlumnos.ToString() picks the entry with that code; for example, 2
        /// selects "Mujer / Varón".
        /// </summary>
        private void CargarComboOrden()
        {
            var list = new System.Collections.Generic.List<RegistroCombo>();
            list.Add(new RegistroCombo("1", "Varón / Mujer"));
            list.Add(new RegistroCombo("2", "Mujer / Varón"));
            list.Add(new RegistroCombo("3", "Alfabético"));

            cboOrden.DisplayMember = "descripcion";
            cboOrden.ValueMember = "codigo";
            cboOrden.DataSource = list;
            cboOrden.SelectedValue = ordenAlumnos.ToString();
        }
        
        /// <summary>
        /// Lists only courses that meet all of these: their section has periods and exists in
        /// seccion, they have subjects in matxcur, and they have at least one active student not on
        /// the glbPlanInscriptos plan. The list is ordered by code.
        /// </summary>
        private void CargarCursos()
        {
            string sql;
            sql = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
            sql += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sql += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            sql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            sql += "ORDER BY C.C_CODIGO ";

            var lista = new System.Collections.Generic.List<RegistroCombo>();
            Init.bd.CargarLista(ref lista, sql, true, false);

            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = lista;
        }

        /// <summary>
        /// Applies the same conditions as the course list to sections, through the courses in each
        /// section.
        /// </summary>
        private void CargarSecciones()
        {
            string sql;
            sql = "SELECT S.S_CODIGO AS CODIGO, S.S_DESCRIP AS DESCRIPCION FROM seccion S ";
            sql += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            sql += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            sql += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            sql += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            sql += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            sql += "ORDER BY S.S_CODIGO ";

            var lista = new System.Collections.Generic.List<RegistroCombo>();
            Init.bd.CargarLista(ref lista, sql, true, false);

            cboSeccion.DisplayMember = "descripcion";
            cboSeccion.ValueMember = "codigo";
            cboSeccion.DataSource = lista;
        }

        /// <summary>
        /// Returns the section code of a course, or an empty string when the course is not found.
        /// </summary>
        private string TraerSeccionCurso(string codCurso)
        {
            MySqlDataReader drd;
            string sql;
            string sec;

            sql = "SELECT C_SEC FROM cursos WHERE C_CODIGO = " + SqlStr(codCurso) + " ";
            drd = Init.bd.consultar(sql);
            if (drd.Read())
            {
                sec = Convert.ToString(drd["C_SEC"]);
            }
            else
            {
                sec = "";
            }
            drd.Close();
            return sec;
        }

        /// <summary>
        /// Reloads cboPeriodo for a section unless that section is already loaded. The current
        /// period is kept when the new list contains it; otherwise the first period is selected.
        /// For example, periodo "2" with a new list of codes 1, 2, 3 stops at index 1 and leaves
        /// the period unchanged, while a list of 4, 5 selects 4 and sets periodo to "4". An empty
        /// list leaves periodo as it was.
        /// </summary>
        private void CargarPeriodosSeccion(string codSeccion)
        {
            string sql;
            int i;

            if (codSeccion == this.seccionPeriodos)
            {
                return;
            }

            // The data source is cleared before Items.Clear because WinForms does not allow
            // changes to Items while a data source is bound.
            cboPeriodo.DataSource = null;
            cboPeriodo.Items.Clear();
            cboPeriodo.ResetText();

            var lista = new System.Collections.Generic.List<RegistroCombo>();
            sql = "SELECT P_CODIGO AS CODIGO, P_DESCRIP AS DESCRIPCION FROM perxsec ";
            sql += "WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
            sql += "ORDER BY ORDEN ";
            Init.bd.CargarLista(ref lista, sql, true, false);

            cboPeriodo.DisplayMember = "descripcion";
            cboPeriodo.ValueMember = "codigo";
            cboPeriodo.DataSource = lista;

            if (periodo != "")
            {
                for (i = 0; i < cboPeriodo.Items.Count; i++)
                {
                    cboPeriodo.SelectedIndex = i;
                    if (Convert.ToString(cboPeriodo.SelectedValue) == periodo)
                    {
                        // The section is recorded only after its list is loaded, so the
                        // early-return check above always matches what the combo shows.
                        seccionPeriodos = codSeccion;
                        return;
                    }
                }
            }

            if (cboPeriodo.Items.Count > 0)
            {
                cboPeriodo.SelectedIndex = 0;
                periodo = this.cboPeriodo.SelectedValue.ToString();
            }
            seccionPeriodos = codSeccion;
        }

        /// <summary>
        /// Loads the BOLETIN = '1' subjects of a course, narrowed by filtroMat, into vMaterias and
        /// vAbrevMat in MC.ORDEN order, with cantMaterias holding the count. It performs the same
        /// steps GrabarTemporalesBoletin1 runs inline when the course changes.
        /// </summary>
        private void CargarMateriasCurso(string cursoAlum, string filtroMat)
        {
            MySqlDataReader drd;
            string sql;

            cantMaterias = 0;

            sql = "SELECT COUNT(*) AS CANT FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
            sql += "AND MC.C_CODIGO = " + SqlStr(cursoAlum) + " AND MC.BOLETIN = '1' ";
            sql += filtroMat;
            sql += " ORDER BY MC.ORDEN ";
            drd = Init.bd.consultar(sql);
            if (drd.Read())
            {
                cantMaterias = Convert.ToInt32(drd["CANT"]);
            }
            drd.Close();

            // The arrays are sized from the count query, so the second query must use the same
            // conditions or the index could run past the end.
            if (cantMaterias > 0)
            {
                vMaterias = new int[cantMaterias];
                vAbrevMat = new string[cantMaterias];
                int j = 0;

                sql = "SELECT MC.M_CODIGO, M.M_ABREV FROM matxcur MC, materias M WHERE MC.M_CODIGO = M.M_CODIGO ";
                sql += "AND MC.C_CODIGO = " + SqlStr(cursoAlum) + " AND MC.BOLETIN = '1' ";
                sql += filtroMat;
                sql += " ORDER BY MC.ORDEN ";
                drd = Init.bd.consultar(sql);
                while (drd.Read())
                {
                    vMaterias[j] = Convert.ToInt32(drd["M_CODIGO"]);
                    vAbrevMat[j] = Convert.ToString(drd["M_ABREV"]);
                    j++;
                }
                drd.Close();
            }
        }

        #endregion

    }
}
