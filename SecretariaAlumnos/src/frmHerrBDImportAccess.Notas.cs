/*
 * Copies grade data from a source database, read through consultar, into the system's tables
 * through Init.bd.EjecutarSentencia. It handles five kinds of data: pending evaluations, previas,
 * final grades, partial grades and guidance grades. Each import reads source rows into an
 * OleDbDataReader, normalizes the student number, checks that the student and subject exist in
 * legajos and materias, then builds an INSERT string with SqlStr and runs it. The three grade
 * imports first group source rows by course and hand each course to a per-course method. All
 * methods share the progress bar, the counter label, the txtRegistro log and the cantRegImport
 * field; when a failed insert is not continued through ContinuarImportacion, the reader is closed
 * and the whole step returns false.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;
using CrystalDecisions.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmHerrBDImportAccess : FrmBase
    {
        #region Evals - Pendientes

        /// <summary>
        /// Copies eval_pre rows one for one and returns false only when a failed insert is not
        /// continued; rows whose student or subject is not found are skipped without a log entry
        /// but still advance the progress bar.
        /// </summary>
        private bool ImportarEvaluacionesPendientes()
        {
            OleDbDataReader dReader1;
            string sqStrSQL = "SELECT MATRICULA, ANIO_EXA, CURSO, MATERIA, FECHA_EXA, NOTA, LIBRO, FOLIO FROM eval_pre ";
            // The whole table is read with no filter or order, so rows are inserted in whatever
            // order the source reader returns them.
            dReader1 = consultar(sqStrSQL);

            string strMatricula;
            int iAnioExamen;
            string strCurso;
            int iMateria;
            string strFechaExamen;
            DateTime dtFechaExamen;

            //BUCLE - REALIZA LA IMPORTACION
            if (dReader1.HasRows)
            {
                while (dReader1.Read())
                {
                    // The bar advances once per read row, skipped or not, so the caller must set
                    // prgBarraReg.Maximum to at least the source row count, or the ProgressBar
                    // throws when Value passes it.
                    prgBarraReg.Value++;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    // Refresh and DoEvents keep the form repainting during this long synchronous
                    // loop; DoEvents also lets other UI events run between rows.
                    this.Refresh();
                    Application.DoEvents();

                    // Normalizes the student number so it matches the legajos key: " 12 345 "
                    // trims to "12 345", loses the inner space to become "12345", and is then
                    // right-aligned as seven spaces plus "12345".
                    strMatricula = dReader1["MATRICULA"] is DBNull ? "" : Convert.ToString(dReader1["MATRICULA"]).Trim();
                    strMatricula = strMatricula.Replace(" ", "");   //quito espacios en blanco intermedios
                    strMatricula = strMatricula.PadLeft(12);        //completa con espacios a la izquierda hasta 12 posiciones

                    // A null year becomes 0 and is still inserted.
                    iAnioExamen = dReader1["ANIO_EXA"] is DBNull ? 0 : Convert.ToInt32(dReader1["ANIO_EXA"]);
                    strCurso = dReader1["CURSO"] is DBNull ? "" : Convert.ToString(dReader1["CURSO"]).Trim();
                    // The course is checked against cursos; any unknown or empty code, including
                    // one that came from a null source value, is replaced by the fixed code "1AAA"
                    // before the insert.
                    if (!ExisteCodigoTablaString(strCurso, "C_CODIGO", "cursos"))
                    {
                        //pongo este curso porque fijo se cambio en el sistema, por los cursos de Adultos
                        strCurso = "1AAA";
                    }

                    // A null subject becomes -1, which is then passed to the materias existence
                    // check below.
                    iMateria = dReader1["MATERIA"] is DBNull ? -1 : Convert.ToInt32(dReader1["MATERIA"]);

                    // DBNull.ToString() returns an empty string, so this test catches null dates;
                    // the text "null" is then handed to SqlStr like any other value.
                    if (dReader1["FECHA_EXA"].ToString() == "")
                    {
                        strFechaExamen = "null";
                    }
                    else
                    {
                        dtFechaExamen = Convert.ToDateTime(dReader1["FECHA_EXA"]);
                        // Dates are written as eight digits: year, then month, then day.
                        strFechaExamen = dtFechaExamen.ToString("yyyyMMdd");
                    }
         
                    // Both lookups must succeed; otherwise the row is dropped with no log entry
                    // and no call to ContinuarImportacion.
                    if (ExisteCodigoTablaString(strMatricula, "MATRICULA", "legajos") &&
                        ExisteCodigoTablaInt(iMateria, "M_CODIGO", "materias"))
                    {
                        sqStrSQL = "INSERT INTO eval_pre (MATRICULA, ANIO_EXA, CURSO, MATERIA, FECHA_EXA, NOTA, LIBRO, FOLIO) VALUES (";
                        sqStrSQL += SqlStr(strMatricula) + ", " +
                                    SqlStr(iAnioExamen.ToString()) + ", " +
                                    SqlStr(strCurso) + ", ";
                        sqStrSQL += SqlStr(iMateria.ToString()) + ", " +
                                    SqlStr(strFechaExamen) + ", ";
                        // NOTA, LIBRO and FOLIO are copied as text without checks;
                        // Convert.ToString turns a DBNull into an empty string.
                        sqStrSQL += SqlStr(Convert.ToString(dReader1["NOTA"])) + ", " +
                                    SqlStr(Convert.ToString(dReader1["LIBRO"])) +  ", ";
                        sqStrSQL += SqlStr(Convert.ToString(dReader1["FOLIO"])) + ") ";

                        // A false result from EjecutarSentencia counts as a failed insert; only
                        // successful inserts increment cantRegImport.
                        if (!Init.bd.EjecutarSentencia(sqStrSQL))
                        {
                            // ContinuarImportacion receives the failed statement and the table
                            // name, and its result decides whether the import goes on; on false
                            // the reader is closed here because the normal close below is skipped.
                            if (!ContinuarImportacion(sqStrSQL, "EVAL_PRE"))
                            {
                                dReader1.Close();
                                return false;
                            }
                        }
                        else
                        {
                            cantRegImport++;
                        }
                    }
                }
            }

            dReader1.Close();
            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            // cantRegImport is not reset in this method, so the reported figure includes whatever
            // the field held when the step began, and it is measured against the bar's Maximum
            // rather than this table's row count.
            txtRegistro.AppendText("Se importaron " + cantRegImport.ToString() + " de " + prgBarraReg.Maximum.ToString() + " registros.");
            
            return true;
        }

        #endregion


        #region Previas

        /// <summary>
        /// Copies previas rows, giving each one an order number taken from the target side instead
        /// of the source ORDEN, while the source ORDEN only decides the subject type.
        /// </summary>
        private bool ImportarPreviasPorLegajo()
        {
            OleDbDataReader dReader1;
            // Ordering by MATRICULA then ORDEN delivers each student's rows together and in source
            // order, so the numbers from TraerProximoNroOrden follow that same order.
            string sqStrSQL = "SELECT MATRICULA, ANIO, CURSO, MATERIA, ORDEN FROM previas ORDER BY MATRICULA, ORDEN ";
            dReader1 = consultar(sqStrSQL);

            string strMatricula;
            int iAnio;
            string strCurso;
            int iMateria;
            int iOrden;
            int nroOrdenGrabar;
            int tipoMateriaGrabar; //1 NORMAL, 2 ESPERADOR

            //BUCLE - REALIZA LA IMPORTACION
            if (dReader1.HasRows)
            {
                while (dReader1.Read())
                {
                    prgBarraReg.Value++;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    Application.DoEvents();

                    strMatricula = dReader1["MATRICULA"] is DBNull ? "" : Convert.ToString(dReader1["MATRICULA"]).Trim();
                    strMatricula = strMatricula.Replace(" ", "");   //quito espacios en blanco intermedios
                    strMatricula = strMatricula.PadLeft(12);        //completa con espacios a la izquierda hasta 12 posiciones

                    iAnio = dReader1["ANIO"] is DBNull ? 0 : Convert.ToInt32(dReader1["ANIO"]);
                    strCurso = dReader1["CURSO"] is DBNull ? "" : Convert.ToString(dReader1["CURSO"]).Trim();
                    if (!ExisteCodigoTablaString(strCurso, "C_CODIGO", "cursos"))
                    {
                        //pongo este curso porque fijo se cambio en el sistema, por los cursos de Adultos
                        strCurso = "1AAA";
                    }

                    iMateria = dReader1["MATERIA"] is DBNull ? -1 : Convert.ToInt32(dReader1["MATERIA"]);

                    // A null ORDEN defaults to 1, and any value outside 1 to 10 is also forced to
                    // 1.
                    iOrden = dReader1["ORDEN"] is DBNull ? 1 : Convert.ToInt32(dReader1["ORDEN"]);
                    if (iOrden < 1 || iOrden > 10)
                    {
                        iOrden = 1;
                    }
                    // Orders 1 to 3 give type 1 and orders 4 to 10 give type 2; for example, ORDEN
                    // 5 gives type 2, while ORDEN 0 is forced to 1 and gives type 1.
                    if (iOrden <= 3)
                    {
                        tipoMateriaGrabar = 1;
                    }
                    else
                    {
                        tipoMateriaGrabar = 2;
                    }
                        
                    if (ExisteCodigoTablaString(strMatricula, "MATRICULA", "legajos") &&
                        ExisteCodigoTablaInt(iMateria, "M_CODIGO", "materias"))
                    {    
                        //busco el proximo nro de orden
                        nroOrdenGrabar = TraerProximoNroOrden(strMatricula);

                        // The source ANIO and CURSO are kept as they are, ORDEN is replaced by
                        // nroOrdenGrabar, and the derived type goes into TIPO_MAT.
                        sqStrSQL = "INSERT INTO previas (MATRICULA, ANIO, CURSO, MATERIA, ORDEN, TIPO_MAT) VALUES (";
                        sqStrSQL += SqlStr(strMatricula) + ", " +
                                    SqlStr(iAnio.ToString()) + ", " +
                                    SqlStr(strCurso) + ", ";
                        sqStrSQL += SqlStr(iMateria.ToString()) + ", " +
                                    SqlStr(nroOrdenGrabar.ToString()) + ", ";
                        sqStrSQL += SqlStr(tipoMateriaGrabar.ToString()) + ") ";

                        if (!Init.bd.EjecutarSentencia(sqStrSQL))
                        {
                            // Uses the same failure path as the other imports: on false the reader
                            // is closed and the step stops.
                            if (!ContinuarImportacion(sqStrSQL, "PREVIAS"))
                            {
                                dReader1.Close();
                                return false;
                            }
                        }
                        else
                        {
                            cantRegImport++;
                        }
                    }
                }
            }

            dReader1.Close();
            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + cantRegImport.ToString() + " de " + prgBarraReg.Maximum.ToString() + " registros.");
            
            return true;
        }

        #endregion


        #region Notas - Finales

        /// <summary>
        /// Drives the final-grade import one course at a time, using per-course row counts from
        /// evalua so that each course can report how many of its rows were written.
        /// </summary>
        private bool ImportarNotasFinales()
        {
            OleDbDataReader dReader1;
            string sqStrSQL;

            string strCurso;
            int totNotasCurso = 0;

            //recupero los cursos y la cant de notas de cada curso, para luego hacer la importacion curso por curso
            sqStrSQL = "SELECT CURSO, COUNT(*) AS CANT FROM evalua GROUP BY CURSO ";
            // Grouping by CURSO yields one row per distinct course together with its row count; a
            // null course comes through as an empty code, which the per-course method's length
            // check sends to its skip branch.
            dReader1 = consultar(sqStrSQL);

            //BUCLE - REALIZA LA IMPORTACION
            if (dReader1.HasRows)
            {
                while (dReader1.Read())
                {
                    strCurso = dReader1["CURSO"] is DBNull ? "" : Convert.ToString(dReader1["CURSO"]).Trim();
                    totNotasCurso = dReader1["CANT"] is DBNull ? 0 : Convert.ToInt32(dReader1["CANT"]);

                    // The per-course method returns false only when the user declines to continue
                    // after a failed insert; the message box and log lines then name the course,
                    // and the whole step returns false.
                    if (!ImportarNotasFinalesPorCurso(strCurso, totNotasCurso))
                    {
                        MessageBox.Show("Error al grabar el registro en la tabla EVALUA", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        txtRegistro.AppendText(Environment.NewLine);
                        txtRegistro.AppendText( "Ha ocurrido un error al Importar la Notas Finales del Curso " + strCurso + ".");
                        txtRegistro.AppendText(Environment.NewLine);
                        txtRegistro.AppendText( "Proceso de Importación Interrumpido.");
                        txtRegistro.ScrollToCaret();

                        dReader1.Close();
                        return false;
                    }
                }
            }

            dReader1.Close();
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Importación de Notas Finales ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            // cantRegImport accumulates across all courses and is not reset here, so this total
            // also includes earlier counts held by the field.
            txtRegistro.AppendText("Se importaron " + cantRegImport.ToString() + " de " + prgBarraReg.Maximum.ToString() + " registros.");
            txtRegistro.ScrollToCaret();

            return true;
        }

        /// <summary>
        /// Turns each source evalua row, which holds up to ten grades in columns EV1 to EV10, into
        /// one target evalua row per non-empty grade, each tagged with the period code that matches
        /// its column.
        /// </summary>
        private bool ImportarNotasFinalesPorCurso(string codCurso, int totNotasCurso)
        {
            OleDbDataReader dReader1;
            string sqStrSQL;

            //NOTA: codCurso viene con el curso completo, por ejemplo 2ºC, que es lo que se ingresa desde el sistema
            //      luego que lo capturo y valido su existencia, lo uso y saco de ahi el código con substring tal como corresponde
            string codSec = codCurso.Length >= 2 ? codCurso.Substring(2) : "";

            //variables
            string notaEval;
            string prdEval;
            // cImpNotaF counts source rows that produced at least one insert, not individual
            // grades.
            int cImpNotaF = 0;
            // Set per source row to record whether any of its grades was written.
            bool grabNotaFinal;

            //TABLA PERXSEC, perídos de la sección, busco el total 
            int totPrdXSec = TraerCantidadPeriodosPorSeccion(codSec);

            // The import needs at least one period for the section, a course code longer than two
            // characters so a section part exists, and at least one row; "1SB" gives section "B",
            // while a two-character code gives an empty section and falls to the else branch.
            if (totPrdXSec > 0 && codCurso.Length > 2 && totNotasCurso > 0)
            {
                // The array holds period codes in the order perxsec returns them, and position i
                // is paired with column EV(i+1).
                String[] periodos = new String[totPrdXSec];
                sqStrSQL = "SELECT P_CODIGO FROM perxsec WHERE S_CODIGO = " + SqlStr(codSec) + " ";
                dReader1 = consultar(sqStrSQL);
                if (dReader1.HasRows)
                {
                    int j = 0;
                    while (dReader1.Read())
                    {
                        //llena el array del tamaño de la cantidad de periodos en la seccion perxsec
                        periodos[j] = Convert.ToString(dReader1["P_CODIGO"]);
                        j++;
                    }
                }
                dReader1.Close(); //la tabla PERXSEC está OK

                //recupero las notas finales del curso, el codCurso viene completo 1SB por ejemplo
                sqStrSQL = "SELECT MATRICULA, M_CODIGO, EV1, EV2, EV3, EV4, EV5, EV6, EV7, EV8, EV9, EV10 " +
                           "FROM evalua WHERE CURSO = " + SqlStr(codCurso) + " ";
                // Grades are filtered on the full course code, while the periods above were
                // filtered by section only, so every course sharing a section uses the same period
                // list.
                dReader1 = consultar(sqStrSQL); 

                string strMatricula;
                int strMateria;

                //BUCLE - REALIZA LA IMPORTACION
                if (dReader1.HasRows)
                {
                    while (dReader1.Read())
                    {
                        prgBarraReg.Value++;
                        lblRegImp.Text = prgBarraReg.Value.ToString();
                        this.Refresh();
                        Application.DoEvents();

                        strMatricula = dReader1["MATRICULA"] is DBNull ? "" : Convert.ToString(dReader1["MATRICULA"]).Trim();
                        strMatricula = strMatricula.Replace(" ", "");   //quito espacios en blanco intermedios
                        strMatricula = strMatricula.PadLeft(12);        //completa con espacios a la izquierda hasta 12 posiciones

                        // A null subject becomes -1 before the materias check.
                        strMateria = dReader1["M_CODIGO"] is DBNull ? -1 : Convert.ToInt32(dReader1["M_CODIGO"]);
                        if (ExisteCodigoTablaString(strMatricula, "MATRICULA", "legajos") && ExisteCodigoTablaInt(strMateria, "M_CODIGO", "materias"))
                        {
                            grabNotaFinal = false;

                            //empieza en 0 = evaluación 1 por que el primer EV es el numero 1...
                            for (int i = 0; i < totPrdXSec; i++)
                            {
                                // Period i maps to column EV(i+1); if a section has more than ten
                                // periods, the default case yields an empty grade, so no row is
                                // written for those periods.
                                prdEval = periodos[i];

                                switch (i)
                                {
                                    case 0: notaEval = dReader1["EV1"] is DBNull ? "" : Convert.ToString(dReader1["EV1"]).Trim(); break;
                                    case 1: notaEval = dReader1["EV2"] is DBNull ? "" : Convert.ToString(dReader1["EV2"]).Trim(); break;
                                    case 2: notaEval = dReader1["EV3"] is DBNull ? "" : Convert.ToString(dReader1["EV3"]).Trim(); break;
                                    case 3: notaEval = dReader1["EV4"] is DBNull ? "" : Convert.ToString(dReader1["EV4"]).Trim(); break;
                                    case 4: notaEval = dReader1["EV5"] is DBNull ? "" : Convert.ToString(dReader1["EV5"]).Trim(); break;
                                    case 5: notaEval = dReader1["EV6"] is DBNull ? "" : Convert.ToString(dReader1["EV6"]).Trim(); break; 
                                    case 6: notaEval = dReader1["EV7"] is DBNull ? "" : Convert.ToString(dReader1["EV7"]).Trim(); break;
                                    case 7: notaEval = dReader1["EV8"] is DBNull ? "" : Convert.ToString(dReader1["EV8"]).Trim(); break; 
                                    case 8: notaEval = dReader1["EV9"] is DBNull ? "" : Convert.ToString(dReader1["EV9"]).Trim(); break;
                                    case 9: notaEval = dReader1["EV10"] is DBNull ? "" : Convert.ToString(dReader1["EV10"]).Trim(); break;
                                    default: notaEval = "";
                                        break;
                                }

                                // Empty grades, including nulls, are skipped. For three periods
                                // with EV1 "7", EV2 empty and EV3 "8", two rows are inserted, for
                                // the first and third periods, and the source row is counted once.
                                if (notaEval != "")
                                {
                                    sqStrSQL = "INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (";
                                    sqStrSQL += SqlStr(strMatricula) + ", " + SqlStr(codCurso) + ", " + SqlStr(strMateria.ToString()) + ", ";
                                    sqStrSQL += SqlStr(prdEval) + ", " + SqlStr(notaEval) + ") ";
                                    if (!Init.bd.EjecutarSentencia(sqStrSQL))
                                    {
                                        if (!ContinuarImportacion(sqStrSQL, "EVALUA"))
                                        {
                                            dReader1.Close();
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        grabNotaFinal = true;
                                    }
                                }
                            }

                            // A source row counts once if any of its grades was written, so the
                            // per-course message compares source rows with source rows.
                            if (grabNotaFinal)
                            {
                                cImpNotaF++;
                                cantRegImport++;
                            }
                        }
                    }
                }

                dReader1.Close();
                txtRegistro.AppendText(Environment.NewLine);
                txtRegistro.AppendText("Se importaron " + cImpNotaF.ToString() + " de " + totNotasCurso.ToString() + " Notas Finales del Curso " + codCurso + ".");
                txtRegistro.ScrollToCaret();
            }
            else
            {
                // Rows of a skipped course are never read, so the bar is advanced by their count
                // here to keep Value in step with the Maximum set for all rows.
                prgBarraReg.Value = prgBarraReg.Value + totNotasCurso;
                lblRegImp.Text = prgBarraReg.Value.ToString();
                txtRegistro.AppendText(Environment.NewLine);
                txtRegistro.AppendText("No se importaron Notas Finales del Curso " + codCurso + ".");
                txtRegistro.ScrollToCaret(); 
                this.Refresh();
            }
            
            return true;
        }

        #endregion


        #region Notas - Parciales

        /// <summary>
        /// Drives the partial-grade import course by course from the row counts in parcial, and
        /// stops the step when a course returns false.
        /// </summary>
        private bool ImportarNotasParciales()
        {
            OleDbDataReader dReader1;
            string sqStrSQL;

            string strCurso;
            int totNotasCurso = 0;

            //recupero los cursos y la cant de notas de cada curso, para luego hacer la importacion curso por curso
            sqStrSQL = "SELECT CURSO, COUNT(*) AS CANT FROM parcial GROUP BY CURSO ";
            dReader1 = consultar(sqStrSQL);

            //BUCLE - REALIZA LA IMPORTACION
            if (dReader1.HasRows)
            {
                while (dReader1.Read())
                {
                    strCurso = dReader1["CURSO"] is DBNull ? "" : Convert.ToString(dReader1["CURSO"]).Trim();
                    totNotasCurso = dReader1["CANT"] is DBNull ? 0 : Convert.ToInt32(dReader1["CANT"]);

                    // A false result comes only from a declined continuation inside the per-course
                    // method; the reader is then closed and no summary is written.
                    if (!ImportarNotasParcialesPorCurso(strCurso, totNotasCurso))
                    {
                        MessageBox.Show("Error al grabar el registro en la tabla PARCIAL", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        txtRegistro.AppendText(Environment.NewLine);
                        txtRegistro.AppendText( "Ha ocurrido un error al Importar la Notas Parciales del Curso " + strCurso + ".");
                        txtRegistro.AppendText(Environment.NewLine);
                        txtRegistro.AppendText( "Proceso de Importación Interrumpido.");
                        txtRegistro.ScrollToCaret();

                        dReader1.Close();
                        return false;
                    }
                }
            }

            dReader1.Close();
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Importación de Notas Parciales ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + cantRegImport.ToString() + " de " + prgBarraReg.Maximum.ToString() + " registros.");
            txtRegistro.ScrollToCaret();

            return true;
        }

        /// <summary>
        /// Copies each parcial row as a single target row under the section's first period, keeping
        /// EV1 to EV10 from the source and filling EV11 to EV20 with empty strings.
        /// </summary>
        private bool ImportarNotasParcialesPorCurso(string codCurso, int totNotasCurso)
        {
            OleDbDataReader dReader1;
            string sqStrSQL;

            //NOTA: codCurso viene con el curso completo, por ejemplo 2ºC, que es lo que se ingresa desde el sistema
            //luego que lo capturo y valido su existencia, lo uso y saco de ahi el código con substring tal como corresponde

            string evaluaciones = "'', '', '', '', '', '', '', '', '', ''"; //se completa las 10 evaluaciones en blanco, porque no se usan, van sin nota
            int cImpNotaP = 0;

            // Unlike final grades, no period count is needed here; the course only needs a code
            // longer than two characters and a positive row count.
            if (codCurso.Length > 2 && totNotasCurso > 0)
            {
                //recupero las notas parciales del curso, el codCurso viene completo 1SB por ejemplo
                sqStrSQL = "SELECT MATRICULA, M_CODIGO, EV1, EV2, EV3, EV4, EV5, EV6, EV7, EV8, EV9, EV10 FROM parcial WHERE CURSO = " + SqlStr(codCurso) + " ";
                dReader1 = consultar(sqStrSQL);

                //variables
                string codSec = "";
                string prdEV1 = "";
                // Reused for every row; all ten slots are overwritten before each insert, so no
                // value carries over from the previous row.
                string[] notasEv = new String[10]; //10 notas parciales

                string strMatricula;
                int strMateria;

                //BUCLE - REALIZA LA IMPORTACION
                if (dReader1.HasRows)
                {
                    while (dReader1.Read())
                    {
                        prgBarraReg.Value++;
                        lblRegImp.Text = prgBarraReg.Value.ToString();
                        this.Refresh();
                        Application.DoEvents();

                        //NOTA: codCurso tiene el curso completo 1SB por ejemplo
                        //codSec = el código de Sección sin el año 1º 2º 3º ..., el año no forma parte del código de sección. 
                        codSec = codCurso.Substring(2);
                        // The section is the course code from its third character on ("1SB" gives
                        // "B"), and TraerPrimerPeriodoSeccion supplies the single P_CODIGO written
                        // for every row of the course.
                        prdEV1 = TraerPrimerPeriodoSeccion(codSec); //T=Trimestre, B=Bimestre, S=Semestre, primer periodo

                        strMatricula = dReader1["MATRICULA"] is DBNull ? "" : Convert.ToString(dReader1["MATRICULA"]).Trim();
                        strMatricula = strMatricula.Replace(" ", "");   //quito espacios en blanco intermedios
                        strMatricula = strMatricula.PadLeft(12);        //completa con espacios a la izquierda hasta 12 posiciones

                        // A null subject becomes -1 before the materias check.
                        strMateria = dReader1["M_CODIGO"] is DBNull ? -1 : Convert.ToInt32(dReader1["M_CODIGO"]);
                        if (ExisteCodigoTablaString(strMatricula, "MATRICULA", "legajos") && ExisteCodigoTablaInt(strMateria, "M_CODIGO", "materias"))
                        {                        
                            notasEv[0] = dReader1["EV1"] is DBNull ? "" : Convert.ToString(dReader1["EV1"]).Trim();
                            notasEv[1] = dReader1["EV2"] is DBNull ? "" : Convert.ToString(dReader1["EV2"]).Trim();
                            notasEv[2] = dReader1["EV3"] is DBNull ? "" : Convert.ToString(dReader1["EV3"]).Trim();
                            notasEv[3] = dReader1["EV4"] is DBNull ? "" : Convert.ToString(dReader1["EV4"]).Trim();
                            notasEv[4] = dReader1["EV5"] is DBNull ? "" : Convert.ToString(dReader1["EV5"]).Trim();
                            notasEv[5] = dReader1["EV6"] is DBNull ? "" : Convert.ToString(dReader1["EV6"]).Trim();
                            notasEv[6] = dReader1["EV7"] is DBNull ? "" : Convert.ToString(dReader1["EV7"]).Trim();
                            notasEv[7] = dReader1["EV8"] is DBNull ? "" : Convert.ToString(dReader1["EV8"]).Trim();
                            notasEv[8] = dReader1["EV9"] is DBNull ? "" : Convert.ToString(dReader1["EV9"]).Trim();
                            notasEv[9] = dReader1["EV10"] is DBNull ? "" : Convert.ToString(dReader1["EV10"]).Trim();

                            sqStrSQL = "INSERT INTO parcial (MATRICULA, CURSO, M_CODIGO, P_CODIGO, EV1, EV2, EV3, EV4, EV5, EV6, EV7, EV8, EV9, ";
                            sqStrSQL += "EV10, EV11, EV12, EV13, EV14, EV15, EV16, EV17, EV18, EV19, EV20) VALUES (";
                            sqStrSQL += SqlStr(strMatricula) + ", " + SqlStr(codCurso) + ", " + SqlStr(strMateria.ToString()) + ", ";
                            sqStrSQL += SqlStr(prdEV1) + ", " + SqlStr(notasEv[0]) + ", " + SqlStr(notasEv[1]) + ", ";
                            sqStrSQL += SqlStr(notasEv[2]) + ", " + SqlStr(notasEv[3]) + ", " + SqlStr(notasEv[4]) + ", ";
                            sqStrSQL += SqlStr(notasEv[5]) + ", " + SqlStr(notasEv[6]) + ", " + SqlStr(notasEv[7]) + ", ";
                            // evaluaciones is spliced in raw rather than through SqlStr and
                            // supplies the ten trailing columns; column and value counts must both
                            // stay at 24 (four keys plus EV1 to EV20) for the insert to match.
                            sqStrSQL += SqlStr(notasEv[8]) + ", " + SqlStr(notasEv[9]) + ", " + evaluaciones + ") ";
                            if (!Init.bd.EjecutarSentencia(sqStrSQL))
                            {
                                if (!ContinuarImportacion(sqStrSQL, "PARCIAL"))
                                {
                                    dReader1.Close();
                                    return false;
                                }
                            }
                            else
                            {
                                // cImpNotaP counts this course's rows for its own message, while
                                // cantRegImport keeps the running total for the step.
                                cImpNotaP++;
                                cantRegImport++;
                            }
                        }
                    }
                }

                dReader1.Close();
                txtRegistro.AppendText(Environment.NewLine);
                txtRegistro.AppendText("Se importaron " + cImpNotaP.ToString() + " de " + totNotasCurso.ToString() + " Notas Parciales del Curso " + codCurso + ".");
                txtRegistro.ScrollToCaret();
            }
            else
            {
                // Keeps the bar in step with the Maximum by adding the rows of a course that was
                // skipped without being read.
                prgBarraReg.Value = prgBarraReg.Value + totNotasCurso;
                lblRegImp.Text = prgBarraReg.Value.ToString();
                txtRegistro.AppendText(Environment.NewLine);
                txtRegistro.AppendText("No se importaron Notas Parciales del Curso " + codCurso + ".");
                txtRegistro.ScrollToCaret();
            }

            return true;
        }

        #endregion


        #region Notas - Orientadoras

        /// <summary>
        /// Imports guidance grades course by course; any course failure stops the step.
        /// </summary>
        private bool ImportarNotasOrientadoras()
        {
            OleDbDataReader dReader1;
            string sqStrSQL;

            string strCurso;
            int totNotasCurso = 0;

            //recupero los cursos y la cant de notas de cada curso, para luego hacer la importacion curso por curso
            sqStrSQL = "SELECT CURSO, COUNT(*) AS CANT FROM orixalum GROUP BY CURSO ";
            // Each distinct course in orixalum is passed with its row count to the per-course
            // method below.
            dReader1 = consultar(sqStrSQL);

            //BUCLE - REALIZA LA IMPORTACION
            if (dReader1.HasRows)
            {
                while (dReader1.Read())
                {
                    strCurso = dReader1["CURSO"] is DBNull ? "" : Convert.ToString(dReader1["CURSO"]).Trim();
                    totNotasCurso = dReader1["CANT"] is DBNull ? 0 : Convert.ToInt32(dReader1["CANT"]);

                    if (!ImportarNotasOrientadorasPorCurso(strCurso, totNotasCurso))
                    {
                        MessageBox.Show("Error al grabar el registro en la tabla ORIXALUM", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        txtRegistro.AppendText(Environment.NewLine);
                        txtRegistro.AppendText( "Ha ocurrido un error al Importar la Notas Orientadoras del Curso " + strCurso + ".");
                        txtRegistro.AppendText(Environment.NewLine);
                        txtRegistro.AppendText( "Proceso de Importación Interrumpido.");
                        txtRegistro.ScrollToCaret();

                        dReader1.Close();
                        return false;
                    }
                }
            }

            dReader1.Close();
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Importación de Notas Orientadoras ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            // Reports the running cantRegImport against the bar's Maximum; the field is not reset
            // at the start of this step.
            txtRegistro.AppendText("Se importaron " + cantRegImport.ToString() + " de " + prgBarraReg.Maximum.ToString() + " registros.");
            txtRegistro.ScrollToCaret();

            return true;
        }

        /// <summary>
        /// Copies orixalum rows for one course, writing each under the section's first period with
        /// the three COMUNIC values unchanged.
        /// </summary>
        private bool ImportarNotasOrientadorasPorCurso(string codCurso, int totNotasCurso)
        {
            OleDbDataReader dReader1;
            string sqStrSQL;

            int cImpOri = 0;

            if (codCurso.Length > 2 && totNotasCurso > 0)
            {
                //recupero las notas orientadoras del curso, el codCurso viene completo 1SB por ejemplo
                sqStrSQL = "SELECT MATRICULA, MATERIA, COMUNIC1, COMUNIC2, COMUNIC3 FROM orixalum WHERE CURSO = " + SqlStr(codCurso) + " ";
                dReader1 = consultar(sqStrSQL);
         
                //variables
                string codSec;
                string prdEV1; //primer periodo de la sección, en el nuevo sistema orientadoras está consolidada en el primer periodo
                               //en el sistema viejo habia que hacer un procesamiento para promediar los periodos del curso

                string strMatricula;
                int strMateria;

                //BUCLE - REALIZA LA IMPORTACION
                if (dReader1.HasRows)
                {
                    while (dReader1.Read())
                    {
                        prgBarraReg.Value++;
                        lblRegImp.Text = prgBarraReg.Value.ToString();
                        this.Refresh();
                        Application.DoEvents();

                        //NOTA: codCurso tiene el curso completo 1SB por ejemplo
                        //codSec = el código de Sección sin el año 1º 2º 3º ..., el año no forma parte del código de sección. 
                        codSec = codCurso.Substring(2);
                        // Every guidance row of the course goes to this one period code, because
                        // source rows carry no period of their own.
                        prdEV1 = TraerPrimerPeriodoSeccion(codSec); //T=Trimestre, B=Bimestre, S=Semestre, primer periodo

                        strMatricula = dReader1["MATRICULA"] is DBNull ? "" : Convert.ToString(dReader1["MATRICULA"]).Trim();
                        strMatricula = strMatricula.Replace(" ", "");   //quito espacios en blanco intermedios
                        strMatricula = strMatricula.PadLeft(12);        //completa con espacios a la izquierda hasta 12 posiciones

                        // The source subject column here is MATERIA rather than M_CODIGO, but it
                        // is still checked against materias.M_CODIGO like the others.
                        strMateria = dReader1["MATERIA"] is DBNull ? -1 : Convert.ToInt32(dReader1["MATERIA"]);
                        if (ExisteCodigoTablaString(strMatricula, "MATRICULA", "legajos") && ExisteCodigoTablaInt(strMateria, "M_CODIGO", "materias"))
                        {
                            sqStrSQL = "INSERT INTO orixalum (MATRICULA, CURSO, MATERIA, P_CODIGO, COMUNIC1, COMUNIC2, COMUNIC3) VALUES (";
                            sqStrSQL += SqlStr(strMatricula) + ", " + SqlStr(codCurso) + ", " + SqlStr(strMateria.ToString()) + ", ";
                            // COMUNIC values are passed as text; Convert.ToString turns a null
                            // into an empty string.
                            sqStrSQL += SqlStr(prdEV1) + ", " + SqlStr(Convert.ToString(dReader1["COMUNIC1"])) + ", ";
                            sqStrSQL += SqlStr(Convert.ToString(dReader1["COMUNIC2"])) + ", " + SqlStr(Convert.ToString(dReader1["COMUNIC3"])) + ") ";
                            if (!Init.bd.EjecutarSentencia(sqStrSQL))
                            {
                                if (!ContinuarImportacion(sqStrSQL, "ORIXALUM"))
                                {
                                    dReader1.Close();
                                    return false;
                                }
                            }
                            else
                            {
                                cImpOri++;
                                cantRegImport++;
                            }
                        }
                    }
                }

                dReader1.Close();
                txtRegistro.AppendText(Environment.NewLine);
                txtRegistro.AppendText("Se importaron " + cImpOri.ToString() + " de " + totNotasCurso.ToString() + " Notas Orientadoras del Curso " + codCurso + ".");
                txtRegistro.ScrollToCaret();
            }
            else
            {
                // Adds the uncounted rows of a skipped course so the bar still reaches the total
                // expected for all courses.
                prgBarraReg.Value = prgBarraReg.Value + totNotasCurso;
                lblRegImp.Text = prgBarraReg.Value.ToString();
                txtRegistro.AppendText(Environment.NewLine);
                txtRegistro.AppendText("No se importaron Notas Orientadoras del Curso " + codCurso + ".");
                txtRegistro.ScrollToCaret();
            }

            return true;
        }

        #endregion

    }
}
