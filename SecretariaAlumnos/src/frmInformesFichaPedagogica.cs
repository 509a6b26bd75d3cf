/*
 * Builds the report of one course's pedagogical records ("Ficha Pedagógica"). For each listed
 * student it sums absences, collects grades by subject and period, lists dated absence records and
 * pending subjects, and writes rows tagged with this machine's name into RPTPedag, RPTCalif,
 * RPTParte and RPTMatPen. It then loads FichaPedag.rpt, passes it up to ten period codes as column
 * titles along with a few other parameters, and shows it in frmReporte. cmdImprimir_Click sets the
 * order: validate, clear this terminal's rows, rebuild them, then print.
 * GrabarTemporalesFichaPedagogica fills cantPer, vPeriodos and vNotas, and the per-student method
 * and the print handler read them, so it must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using MySql.Data;
using MySql.Data.MySqlClient;

using FuncionesComunes;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// A fixed-size dialog with no control box: a course combo, a picker button, a memo checkbox,
    /// and Print and Exit buttons.
    /// </summary>
    public class frmInformesFichaPedagogica : FrmBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.ComboBox cboCurso;
        private System.Windows.Forms.Button cmdCambiar;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.CheckBox chkIncMemo;
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.Button cmdSalir;

        /// <summary>
        /// Period codes of the selected course, in P.ORDEN order. The array is sized to cantPer and
        /// rebuilt on every print, so index i matches Nota(i+1) and title tit(i+1).
        /// </summary>
        private string[] vPeriodos;
        /// <summary>
        /// Scratch array for one student's grades in one subject, indexed like vPeriodos. Every
        /// slot below cantPer is rewritten for each subject, so no value carries over to the next
        /// subject or student.
        /// </summary>
        private string[] vNotas;
        /// <summary>
        /// Number of periods for the selected course, from a COUNT query. It is reset to zero
        /// before each rebuild, and zero skips the grade and title steps.
        /// </summary>
        private int cantPer;

        public frmInformesFichaPedagogica()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. CancelButton is set to cmdSalir, so pressing Escape clicks that button
        /// and also runs its cleanup of the temporary rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.chkIncMemo = new System.Windows.Forms.CheckBox();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cmdCambiar = new System.Windows.Forms.Button();
            this.lblCurso = new System.Windows.Forms.Label();
            this.cmdImprimir = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.chkIncMemo);
            this.grpFiltros.Controls.Add(this.cboCurso);
            this.grpFiltros.Controls.Add(this.cmdCambiar);
            this.grpFiltros.Controls.Add(this.lblCurso);
            this.grpFiltros.Location = new System.Drawing.Point(5, 5);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(407, 104);
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            this.grpFiltros.Text = "Selección de Curso";
            // 
            // chkIncMemo
            // 
            this.chkIncMemo.AutoSize = true;
            this.chkIncMemo.Location = new System.Drawing.Point(70, 64);
            this.chkIncMemo.Name = "chkIncMemo";
            this.chkIncMemo.Size = new System.Drawing.Size(190, 17);
            this.chkIncMemo.TabIndex = 3;
            this.chkIncMemo.Text = "Incluir Campos Memo en el informe";
            this.chkIncMemo.UseVisualStyleBackColor = true;
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(70, 26);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(272, 21);
            this.cboCurso.TabIndex = 1;
            // 
            // cmdCambiar
            // 
            this.cmdCambiar.Image = Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdCambiar.Location = new System.Drawing.Point(348, 19);
            this.cmdCambiar.Name = "cmdCambiar";
            this.cmdCambiar.Size = new System.Drawing.Size(32, 32);
            this.cmdCambiar.TabIndex = 2;
            this.cmdCambiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiar.UseVisualStyleBackColor = true;
            this.cmdCambiar.Click += new System.EventHandler(this.cmdCambiar_Click);
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(27, 29);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Image = Secretaría_Alumnos.Properties.Resources.printer_24;
            this.cmdImprimir.Location = new System.Drawing.Point(242, 115);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(82, 32);
            this.cmdImprimir.TabIndex = 2;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(330, 115);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 3;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmInformesFichaPedagogica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(418, 153);
            this.ControlBox = false;
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.grpFiltros);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformesFichaPedagogica";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ficha Pedagógica";
            this.Load += new System.EventHandler(this.frmInformesFichaPedagogica_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the course combo. For one specific client code it hides the memo checkbox, which
        /// then stays unchecked, so "memos" is always sent as "N".
        /// </summary>
        private void frmInformesFichaPedagogica_Load(object sender, EventArgs e)
        {
            CargarCursos();

            if (Init.bd.glbCodCliente == "10919")
            {
                chkIncMemo.Visible = false;
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Removes this terminal's temporary rows before closing, so nothing from the last
            // print is left in the report tables.
            BorrarTablasTemporales();

            Close();
        }

        /// <summary>
        /// Print handler. The order matters: validation first, then a delete of this machine's rows
        /// so a previous run is not mixed in, then the rebuild, and only on success the report.
        /// cantPer, read below, is the value set by the rebuild on this click.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            MySqlDataReader miRegistro;
            String consulta;

            // Holds exactly ten title slots, matching parameters tit01..tit10. Unused slots stay
            // empty strings.
            String[] vpermanentes = { "","","","","","","","","","" };
            int i;

            // Reads the selected value before validation, so the combo must already have a
            // selection at this point.
            String cursoCodigo = cboCurso.SelectedValue.ToString();

            if (!ValidarDatos())
            {
                return;
            }

            BorrarTablasTemporales();

            if (!GrabarTemporalesFichaPedagogica()) { return; }

            // Títulos de los periodos del curso
            if (cantPer > 0)
            {
                // Uses the same join and P.ORDEN ordering as the vPeriodos query, so each title
                // lines up with its grade column.
                consulta = "SELECT P.P_CODIGO FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC ";
                consulta += "AND C.C_CODIGO = " + SqlStr(cursoCodigo) + " ORDER BY P.ORDEN ";

                miRegistro = Init.bd.consultar(consulta);

                i = 0;

                if (miRegistro.HasRows)
                {
                    while (miRegistro.Read())
                    {
                        // Only the first ten period codes are stored. Later rows are still read
                        // and counted but ignored, matching the ten Nota columns in RPTCalif.
                        if (i < 10)
                        {
                            vpermanentes[i] = Convert.ToString(miRegistro["P_CODIGO"]);
                        }
                        i++;
                    }
                }

                miRegistro.Close();
            }

            // Imprime el Reporte
            String reporte = "FichaPedag.rpt";
            ReportDocument rpt = new ReportDocument();
            String rutaRep = traerRutaReporte(reporte);
            // The sanctions description and the school name come from helpers that are not defined
            // in this class.
            String descSanciones = traerDescripcionSanciones();

            rpt.Load(rutaRep);

            rpt.SetParameterValue("colegio", traerNombreColegio());

            if (chkIncMemo.Checked)
            {
                rpt.SetParameterValue("memos", "S");
            }
            else
            {
                rpt.SetParameterValue("memos", "N");
            }

            // Maps slot i-1 to a parameter name with a two-digit suffix. For example, i = 3 gives
            // "tit03", taken from vpermanentes[2].
            for (i = 1; i <= 10; i++)
            {
                string inombre = "tit" + i.ToString("00");
                rpt.SetParameterValue(inombre, vpermanentes[i - 1]);
            }

            // The machine name passed here is the same value written to the TERMINAL column of
            // every temporary row.
            rpt.SetParameterValue("terminal", System.Environment.MachineName);
            rpt.SetParameterValue("descSanciones", descSanciones);

            // The viewer is shown modally and disposed right after it closes.
            frmReporte frmRep = new frmReporte(rpt, "Ficha Pedagógica");
            frmRep.ShowDialog(this);
            frmRep.Dispose();
        }

        /// <summary>
        /// Opens the course picker, then reads the choice it leaves in Init.ultCurso. An empty
        /// value leaves the combo unchanged.
        /// </summary>
        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            frmCursosElegir frmCur = new frmCursosElegir();
            frmCur.ShowDialog(this);
            frmCur.Dispose();

            // Recupera el valor seleccionado en el frmCursosElegir
            if (Init.ultCurso != "")
            {
                // Posiciona el combo en el último elemento seleccionado
                cboCurso.SelectedValue = Init.ultCurso;
            }
        }

        /*****************************************************************************
         * GrabarTemporalesFichaPedagogica
         * Funcion que recorre todos los Alumnos del curso elegido
         * y llama a GrabarTemporaFichaPedagogicaAlumno
         * Arma en memoria los vector de Periodos y Notas
         * para consumirlo desde GrabarTemporalFichaPedagogicaAlumno
         * - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
         * RETORNA El RESUTADO DE LA OPERACION 
         * ***************************************************************************/

        private Boolean GrabarTemporalesFichaPedagogica()
        {
            // Returns false only when a student's rebuild reports failure. The error names that
            // student's matrícula, and processing stops there.
            MySqlDataReader miRegistro;
            String consulta;

            String cursoCodigo = cboCurso.SelectedValue.ToString();
            
            // Reset so that a course with no periods does not keep the previous course's count.
            cantPer = 0;

            consulta = "SELECT COUNT(*) AS CANT FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC ";
            consulta += "AND C.C_CODIGO = " + SqlStr(cursoCodigo) + " ";

            miRegistro = Init.bd.consultar(consulta);

            // COUNT(*) always returns one row. If the read fails anyway, cantPer stays 0.
            if (miRegistro.Read())
            {
                cantPer = Convert.ToInt32(miRegistro["CANT"]);
            }

            miRegistro.Close();

            // si cantPer es distinto de cero, quiere decir que hay periodos cargados para ese curso.
            if (cantPer > 0)
            {
                // Both arrays are sized from the count query, and vPeriodos is then filled by a
                // second query with the same filter. Its rows are stored by position.
                vPeriodos = new String[cantPer];
                vNotas = new String[cantPer];

                Int32 i = 0;

                consulta = "SELECT P.P_CODIGO, P.P_DESCRIP FROM perxsec P, cursos C WHERE P.S_CODIGO = C.C_SEC ";
                consulta += "AND C.C_CODIGO = " + SqlStr(cursoCodigo) + " ORDER BY P.ORDEN ";

                miRegistro = Init.bd.consultar(consulta);

                while (miRegistro.Read())
                {
                    vPeriodos[i] = Convert.ToString(miRegistro["P_CODIGO"]);
                    i++;
                }

                miRegistro.Close();

            } // termina IF cantPer > 0

            // Recorre todos los Alumnos 
            consulta = "SELECT MATRICULA, CURSO, APELLIDO, NOMBRE, DNI, TURNO, FECHA_NAC, FECHA_ING, SOCIAL, INTELEC, AFECTIVO, ";
            consulta += "MOTRIS, FAMILIAR, INASIS, INASIS_I, AMONEST, COMENT, COMENT1, COMENT2 FROM legajos ";
            // Students of the course who have no exit date, or who are flagged LISTA = 'S'.
            // Students on the plan in glbPlanInscriptos are excluded. Rows are sorted by surname
            // and name.
            consulta += "WHERE CURSO = " + SqlStr(cursoCodigo) + " AND (FECHA_EGR IS NULL OR LISTA = 'S') ";
            consulta += "AND PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            consulta += "ORDER BY APELLIDO, NOMBRE ";

            // This reader comes from consultar3 and stays open while each student's rebuild runs
            // its own queries through consultar and consultar2.
            miRegistro = Init.bd.consultar3(consulta);

            String miMat;

            while (miRegistro.Read())
            {
                miMat = Convert.ToString(miRegistro["MATRICULA"]);

                if (!GrabarTemporalFichaPedagogicaAlumno(miMat))
                {
                    MessageBox.Show("Se ha producido un error al grabar la Ficha Pedagógica del Legajo " + miMat + ".", "Error al grabar temporal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    miRegistro.Close();
                    return false;
                }

            } // Termina While

            miRegistro.Close();

            return true;
        }

        /// <summary>
        /// Writes every temporary row for one student. The absence summary goes to RPTPedag, one
        /// grade row per subject to RPTCalif, each P_TIPO 0 absence to RPTParte, and each pending
        /// subject to RPTMatPen. Failed inserts only show a message, and the loop goes on. It
        /// relies on cantPer and vPeriodos set by GrabarTemporalesFichaPedagogica.
        /// </summary>
        private Boolean GrabarTemporalFichaPedagogicaAlumno(String mat)
        {
            MySqlDataReader miRegistro;
            MySqlDataReader miReg2;

            String consulta;

            String cursoCodigo = cboCurso.SelectedValue.ToString();

            String terminal = System.Environment.MachineName;

            // INASIST INJUSTIFI (parte.P_TIPO = 0)
            double InasisInjusti = 0;

            // INASIST JUSTIF (parte.P_TIPO = 0)
            double InasisJustif = 0;

            // AINASIST (parte.P_TIPO = 1)
            double AInasis = 0;

            double PCant;

            consulta = "SELECT P_CANT, JUSTIFI, P_TIPO FROM parte WHERE P_MATRICU = " + SqlStr(mat) + " ";

            miRegistro = Init.bd.consultar(consulta);

            // Splits absences by type and justification. For example, rows (2, "J", 0), (1, "", 0)
            // and (0.5, "", 1) give InasisJustif 2, InasisInjusti 1 and AInasis 0.5.
            while (miRegistro.Read())
            {
                PCant = Convert.ToDouble(miRegistro["P_CANT"]);

                if (Convert.ToInt32(miRegistro["P_TIPO"]) == 0)
                {
                    if (Convert.ToString(miRegistro["JUSTIFI"]) == "J")
                    {
                        InasisJustif += PCant;
                    }
                    else
                    {
                        InasisInjusti += PCant;
                    }
                }
                else
                {
                    AInasis += PCant;
                }
            }

            miRegistro.Close();

            // "N2" follows the current culture. Replacing commas turns a comma decimal into a dot.
            // For example, 2.5 formatted as "2,50" is stored as "2.50".
            String inasisAmonest = AInasis.ToString("N2").Replace(",", ".");
            // Inasis holds the total of justified and unjustified absences, while Inasis_I holds
            // only the unjustified ones.
            String inasisTotal = (InasisJustif + InasisInjusti).ToString("N2").Replace(",", ".");
            String inasisInjusti = InasisInjusti.ToString("N2").Replace(",", ".");

            consulta = "SELECT COMENT, COMENT1, COMENT2 FROM legajos WHERE MATRICULA = " + SqlStr(mat) + " ";

            miRegistro = Init.bd.consultar2(consulta);

            // If the student's legajos row is not found, no RPTPedag row is written for the
            // student, but the other tables are still filled.
            if (miRegistro.Read())
            {
                // Grabar inasist
                consulta = "INSERT INTO RPTPedag (Matricula, Inasis, Inasis_I, Amonest, COMENT, COMENT1, COMENT2, TERMINAL) VALUES (";
                consulta += "" + SqlStr(mat) + ", ";
                consulta += "" + SqlStr(inasisTotal) + ", ";
                consulta += "" + SqlStr(inasisInjusti) + ", ";
                consulta += "" + SqlStr(inasisAmonest) + ", ";
                consulta += "" + SqlStr(Convert.ToString(miRegistro["COMENT"])) + ", ";
                consulta += "" + SqlStr(Convert.ToString(miRegistro["COMENT1"])) + ", ";
                consulta += "" + SqlStr(Convert.ToString(miRegistro["COMENT2"])) + ", ";
                consulta += "" + SqlStr(terminal) + ") ";

                if (!Init.bd.EjecutarSentencia(consulta))
                {
                    MessageBox.Show("Error al grabar temporal de inasistencias", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            miRegistro.Close();

            // TABLA RPT_CALIF
            // Los vectores <vPeriodos> y <vNotas> van cambiando con cada Alumno
            // <vPeriodos> se consume de GrabarTemporalesFichaPedagogica()
            if (cantPer > 0)
            {
                consulta = "SELECT MC.C_CODIGO, MC.M_CODIGO, M.M_DESCRIP, M.TIPO_MAT, MC.ORDEN FROM MATXCUR MC, ";
                consulta += "MATERIAS M WHERE M.TIPO_MAT <> 'T' AND MC.M_CODIGO = M.M_CODIGO ";
                consulta += "AND MC.C_CODIGO = " + SqlStr(cursoCodigo) + " ORDER BY MC.ORDEN ";

                miRegistro = Init.bd.consultar(consulta);

                String vMateria;
                Int32 vCodigo;

                // One RPTCalif row per subject of the course in MC.ORDEN order. Subjects whose
                // TIPO_MAT is 'T' are left out.
                while (miRegistro.Read())
                {
                    vMateria = Convert.ToString(miRegistro["M_DESCRIP"]);

                    vCodigo = Convert.ToInt32(miRegistro["M_CODIGO"]);

                    // One evalua lookup per period. A missing grade becomes an empty string, so
                    // the column is blank, not absent.
                    for (var i = 0; i < cantPer; i++)
                    {
                        consulta = "SELECT NOTA FROM evalua WHERE MATRICULA = " + SqlStr(mat) + " ";
                        consulta += "AND CURSO = " + SqlStr(cursoCodigo) + " ";
                        consulta += "AND M_CODIGO = " + SqlStr(vCodigo.ToString()) + " ";
                        consulta += "AND P_CODIGO = " + SqlStr(vPeriodos[i]) + " ";

                        miReg2 = Init.bd.consultar2(consulta);

                        if (miReg2.Read())
                        {
                            vNotas[i] = Convert.ToString(miReg2["NOTA"]);
                        }
                        else
                        {
                            vNotas[i] = "";
                        }

                        miReg2.Close();
                    }

                    consulta = "INSERT INTO RPTCalif (Matricula, Curso, Materia, Nota01, Nota02, Nota03, Nota04, Nota05, ";
                    consulta += "Nota06, Nota07, Nota08, Nota09, Nota10, TERMINAL) VALUES (";
                    consulta += "" + SqlStr(mat) + ", ";
                    consulta += "" + SqlStr(cursoCodigo) + ", ";
                    consulta += "" + SqlStr(vMateria) + " ";

                    // Always emits exactly ten note values. For example, with cantPer = 3,
                    // Nota01–Nota03 get grades and Nota04–Nota10 get ''. With more than ten
                    // periods, only the first ten are written.
                    for (int i = 0; i < 10; i++)
                    {
                        if (i >= cantPer)
                        {
                             consulta += ", ''";
                        }
                        else
                        {
                            consulta += ", " + SqlStr(vNotas[i]);
                        }
                    }

                    consulta += ", " + SqlStr(terminal) + ") ";

                    if (!Init.bd.EjecutarSentencia2(consulta))
                    {
                        MessageBox.Show("Error al grabar temporales de notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                miRegistro.Close();

            } // termina IF cantPer > 0



            // PARTE
            consulta = "SELECT P_FECHA, P_CANT, CAUSA, JUSTIFI, P_TIPO FROM parte WHERE P_MATRICU = " + SqlStr(mat) + " ";
            // Only type 0 absences are listed here, by date. Type 1 rows count only toward the
            // Amonest total above.
            consulta += "AND P_TIPO = '0' ORDER BY P_FECHA ";

            miRegistro = Init.bd.consultar(consulta);

            while (miRegistro.Read())
            {
                DateTime vdate = Convert.ToDateTime(miRegistro["P_FECHA"]);
                // The date is stored as dd/MM/yyyy text. For example, 5 March 2024 becomes
                // "05/03/2024".
                String miFecha = vdate.ToString("dd/MM/yyyy");

                // Drops the first two characters of the course code, so "ABCD" gives "CD". A code
                // shorter than two characters makes Substring throw.
                String miSecc = cursoCodigo.Substring(2);

                PCant = Convert.ToDouble(miRegistro["P_CANT"]);

                // Reuses inasisTotal for this single record's amount, formatted with a dot decimal
                // as above.
                inasisTotal = PCant.ToString("N2").Replace(",",".");

                consulta = "INSERT INTO RPTParte (SECCION, MATRICULA, FECHA, CANT, CAUSA, JUSTIF, TERMINAL) VALUES (";
                consulta += "" + SqlStr(miSecc) + ", ";
                consulta += "" + SqlStr(mat) + ", ";
                consulta += "" + SqlStr(miFecha) + ", ";
                consulta += "" + SqlStr(inasisTotal) + ", ";
                consulta += "" + SqlStr(Convert.ToString(miRegistro["CAUSA"])) + ", ";
                consulta += "" + SqlStr(Convert.ToString(miRegistro["JUSTIFI"])) + ", ";
                consulta += "" + SqlStr(terminal) + ") ";

                if (!Init.bd.EjecutarSentencia2(consulta))
                {
                    MessageBox.Show("Error al grabar temporales de parte", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            miRegistro.Close();

            // MATPENDIENTES
            consulta = "SELECT P.ANIO, P.MATERIA, P.CURSO, P.ANIO, P.TIPO_MAT, M.M_DESCRIP FROM previas P, materias M ";
            consulta += "WHERE P.MATERIA = M.M_CODIGO AND P.MATRICULA = " + SqlStr(mat) + " ORDER BY P.ORDEN ";

            miRegistro = Init.bd.consultar(consulta);

            String materiaDescrip;
            int tipoMat;
            String tipoDescrip = "";

            while (miRegistro.Read())
            {
                // Combines the subject code and its description, separated by two spaces.
                materiaDescrip = Convert.ToString(miRegistro["MATERIA"])+"  "+Convert.ToString(miRegistro["M_DESCRIP"]);

                tipoMat = Convert.ToInt32(miRegistro["TIPO_MAT"]);

                tipoDescrip = "";
                // TIPO_MAT 1, 2 and 3 become "Previa", "Libre" and "Equivalencia". Any other value
                // leaves the type empty.
                switch (tipoMat)
                {
                    case 1:
                        tipoDescrip = "Previa";
                        break;

                    case 2:
                        tipoDescrip = "Libre";
                        break;

                    case 3:
                        tipoDescrip = "Equivalencia";
                        break;

                    default:
                        break;
                }

                consulta = "INSERT INTO RPTMATPEN (MATRICULA, MATERIA, TIPO, ANIO, TERMINAL) VALUES (";
                consulta += "" + SqlStr(mat) + ", ";
                consulta += "" + SqlStr(materiaDescrip) + ", ";
                consulta += "" + SqlStr(tipoDescrip) + ", ";
                consulta += "" + SqlStr(Convert.ToString(miRegistro["ANIO"])) + ", ";
                consulta += "" + SqlStr(terminal) + ")";

                if (!Init.bd.EjecutarSentencia2(consulta))
                {
                    MessageBox.Show("Error al grabar temporales de previas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            miRegistro.Close();

            // Ends with true after every step; insert errors above are reported but do not change
            // the result.
            return true;
        }

        /*****************************************************************************
         * BorrarTablasTemporales
         * Funcion que limpia las tablas temporales 
         * - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
         * Tablas: RPTPedag, RPTCalif, RPTParte, RPTMatPen
         * ***************************************************************************/

        private void BorrarTablasTemporales()
        {
            // Deletes only rows whose TERMINAL is this machine's name, so rows written by other
            // workstations stay in place. Each of the four deletes runs even if an earlier one
            // fails.
            String consulta;
            String terminal = System.Environment.MachineName;

            consulta = "DELETE FROM RPTPedag WHERE TERMINAL = " + SqlStr(terminal) + " ";

            if (!Init.bd.EjecutarSentencia(consulta))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            consulta = "DELETE FROM RPTCalif WHERE TERMINAL = " + SqlStr(terminal) + " ";

            if (!Init.bd.EjecutarSentencia(consulta))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            consulta = "DELETE FROM RPTParte WHERE TERMINAL = " + SqlStr(terminal) + " ";

            if (!Init.bd.EjecutarSentencia(consulta))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            consulta = "DELETE FROM RPTMatPen WHERE TERMINAL = " + SqlStr(terminal) + " ";

            if (!Init.bd.EjecutarSentencia(consulta))
            {
                MessageBox.Show("Error al limpiar temporales del informe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the combo to every course, ordered by code. The display and value members name
        /// properties of RegistroCombo, and they are set before DataSource so the binding uses them
        /// from the start.
        /// </summary>
        private void CargarCursos()
        {
            String consulta;

            List<RegistroCombo> milista = new List<RegistroCombo>();

            consulta = "SELECT C_CODIGO AS CODIGO, C_DESCRIP AS DESCRIPCION FROM cursos ORDER BY C_CODIGO ";
            Init.bd.CargarLista(ref milista, consulta, true, false);

            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = milista;
        }

        /// <summary>
        /// Blocks printing when the course has no student without an exit date. The check uses only
        /// FECHA_EGR; LISTA and the plan filter are not part of it.
        /// </summary>
        private Boolean ValidarDatos()
        {
            String cursoCodigo = cboCurso.SelectedValue.ToString();
            String consulta = "SELECT 1 FROM legajos WHERE CURSO = "+SqlStr(cursoCodigo)+" AND (FECHA_EGR IS NULL) ";

            if (!Init.bd.consultaNoVacia(consulta))
            {
                MessageBox.Show("No se encontraron Alumnos Activos dentro del Curso seleccionado.", "Curso sin Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
    }
}
