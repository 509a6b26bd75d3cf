/*
 * Copies the data of a chosen Access .mdb file into the application's database through Init.bd,
 * one table at a time, and shows progress in the form while it runs. The user picks the file with
 * cmdElegir_Click, which enables cmdAceptar. cmdAceptar_Click then connects, checks the source
 * tables and walks 27 table names in a fixed order, calling the matching Importar method whenever
 * SetearProgresoTabla returns a positive value. Each importer reads rows with consultar, builds an
 * INSERT (an UPDATE for infocolegio) from values passed through SqlStr, runs it with
 * Init.bd.EjecutarSentencia and, when a statement fails, asks ContinuarImportacion whether to go
 * on. The importers share the record progress bar, the log box txtRegistro and the cantRegImport
 * counter, and a false result from any step ends the whole run at once.
 */
using System;
using System.Windows.Forms;
using TextBoxConFormato;
using System.Data.OleDb;

#pragma warning disable 612, 618

namespace Secretaría_Alumnos
{
    public partial class frmHerrBDImportAccess : FrmBase
    {
        #region VARIABLES PRIVADAS
        private OleDbConnection dbAccess;
        /// <summary>
        /// Number of tables that cmdAceptar_Click walks through, used as the Maximum of the table
        /// progress bar. It equals the 27 SetearProgresoTabla calls in that handler, so adding or
        /// removing a table block there means changing this value too.
        /// </summary>
        private int totalTablas = 27;
        /// <summary>
        /// Count of rows whose statement Init.bd.EjecutarSentencia reported as successful. Each
        /// importer increments it only on success and prints it in its "Se importaron X de Y" line,
        /// so rows that failed and were passed over through ContinuarImportacion are not counted.
        /// </summary>
        private int cantRegImport;
        private int cantRegTotal;
        #endregion

        #region CONTROLES
        private System.ComponentModel.IContainer components;
        private GroupBox grpBase;
        private Button cmdAceptar;
        private Button cmdSalir;
        private FormattedTextBox txtRutaArchAccess;
        private Label lblArchivoAccess;
        private Button cmdElegir;
        private GroupBox grpProgreso;
        private Label lblImpTablas;
        private ProgressBar prgBarraTablas;
        private Label lblMensajes;
        private FormattedTextBox txtRegistro;
        private ProgressBar prgBarraReg;
        private Label lblNomTabla;
        private Label lblImpReg;
        private Label lblBarraReg;
        private Label lblTotReg;
        private Label lblTotTablas;
        private Label lblRegImp;
        private Label lblTablaImp;
        private Label lblBarraTabla;
        private Button cmdExportarReg;
        #endregion

        #region CONSTRUCTOR
        public frmHerrBDImportAccess()
        {
            // Carga componentes
            this.InitializeComponent();

        }
        #endregion

        #region CMD
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Cierra forms
            this.Close();
        }

        /// <summary>
        /// Lets the user pick the source file, with the .mdb filter preselected and the dialog
        /// opened in the folder held by Init.glbPathMySQL. In this form, choosing a file is what
        /// enables cmdAceptar, including after a completed run has disabled it.
        /// </summary>
        private void cmdElegir_Click(object sender, EventArgs e)
        {
            // Permite abrir archivo de Access (.mdb) para luego importar los datos 
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Archivo de Access (*.mdb)|*.mdb|Todos los archivos (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.InitialDirectory = Init.glbPathMySQL;
            openFileDialog1.Title = "Seleccionar Base de Datos de Access";

            // On Cancel, the path box and the accept button are left as they were.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The full path goes into the text box, and cmdAceptar_Click later hands the box's
                // value to ConectarBaseAccess, so whatever the box holds at click time is what
                // gets connected to.
                txtRutaArchAccess.Text = (string)openFileDialog1.FileName;
                cmdAceptar.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the whole import on the UI thread: it logs the start time, reveals the progress
        /// area, connects, checks the tables, then imports each table in a fixed sequence. Every
        /// step that returns false ends the method at once, so later tables are not imported and
        /// the closing log, RegistroAccion and message box are skipped.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            string tabla;
            // Mide el tiempo de importación
            TimeSpan tStart = new TimeSpan(DateTime.Now.Ticks);
            // The start stamp puts the day first and uses a 24-hour clock, so 2 pm prints its hour
            // as 14.
            string fIni = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");

            txtRegistro.AppendText("Inicio de Proceso de Importación. " + fIni);

            // Inicializa campos de importación de Access
            prgBarraTablas.Value = 0;
            // The table bar is reset and sized from totalTablas before connecting, so each run
            // starts from an empty bar even if a previous run stopped part way.
            prgBarraTablas.Maximum = totalTablas;
            lblTotTablas.Text = totalTablas.ToString();

            // Muestra el área de importación
            this.Height = 473;
            // The form grows to 473 pixels high and both buttons move down to 406 so they sit
            // below grpProgreso once it is visible. This happens before connecting, so the
            // progress area stays shown even when the connection fails.
            cmdAceptar.Top = 406;
            cmdSalir.Top = 406;
            grpProgreso.Visible = true;
            // Re-centres the now taller form on the screen after the resize.
            this.CenterToScreen();

            #region CONECTA A LA BASE DE ACCESS
            // Se procede a realizar la conexión a BD.
            bool resultado = ConectarBaseAccess(txtRutaArchAccess.Text);
            // A failed connection ends the handler here with cmdAceptar still enabled, so the user
            // can change the path and press it again.
            if (resultado == false)
            {
                return;
            }

            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Conexión exitosa con la Base de Datos!");
            // Blocks the UI thread for 300 ms after the success message, before the table check
            // starts.
            System.Threading.Thread.Sleep(300);
            #endregion

            #region COMPRUEBA QUE LAS TABLAS EXISTAN EN LA BD ORIGINAL

            // ChequearTablasAccess runs before any row is written, so a false result stops the run
            // with nothing imported and no RegistroAccion entry.
            resultado = ChequearTablasAccess();
            if (resultado == false)
            {
                return;
            }

            #endregion

            // Registra el inicio de la importación, con la fecha correspondiente
            RegistroAccion("Comienza Proceso de Importación de Access.");
            // Repaints the form so the log and progress controls show their current state before
            // the first table, which may take a while, begins.
            this.Refresh();


            #region INICIA PROCESO DE IMPORTACIÓN DE TABLAS

            // Each block below follows the same pattern: the table name goes to
            // SetearProgresoTabla, and the matching importer is called only when that returns a
            // value greater than zero. A zero or negative return skips the table without stopping
            // the run. The importers share prgBarraReg, lblRegImp and txtRegistro, so they run one
            // at a time in this order.
            tabla = "AVISOS";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarAvisos();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "COMUNORI";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarTipoNotasOrientadoras();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "DOCENTES";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarDocentes();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "INASIS";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarInasistencias();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "INFOCOLEGIO";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarInfoColegio();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "MATERIAS";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarMaterias();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "PARAMCERT";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarParamCert();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "PARAMCUR";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarParamCur();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "SECCION";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarSecciones();
                if (resultado == false)
                {
                    return;
                }
            }
            #endregion

            #region INICIO TABLAS CON REFERENCIAS (PRIMER NIVEL)

            // The sequence is fixed: a table here runs only after every table above it was
            // imported or skipped, so moving a block changes which rows already exist in the
            // target database when its INSERTs run.
            tabla = "ASUETOS";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarAsuetos();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "CURSOS";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarCursos();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "DIAS_HAB";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarDiasHabiles();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "PERXSEC";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarPeriodosPorSeccion();
                if (resultado == false)
                {
                    return;
                }
            }
            #endregion

            #region INICIO TABLAS CON REFERENCIAS (SEGUNDO NIVEL)

            tabla = "LEGAJOS";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarLegajos();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "MATXCUR";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarMateriasPorCurso();
                if (resultado == false)
                {
                    return;
                }
            }

            #endregion

            #region INICIO TABLAS CON REFERENCIAS (TERCER NIVEL)

            tabla = "F_MEDIC";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarFichasMedicas();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "FAMILIA";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarFamilias();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "PARTE";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarPartes();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "RETIROS";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarRetirosAnticipados();
                if (resultado == false)
                {
                    return;
                }
            }
            #endregion

            #region INICIO TABLAS CON REFERENCIAS (CUARTO NIVEL)

            tabla = "EVAL_PRE";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarEvaluacionesPendientes();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "PREVIAS";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarPreviasPorLegajo();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "EVALUA";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarNotasFinales();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "PARCIAL";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarNotasParciales();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "ORIXALUM";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarNotasOrientadoras();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "CERTIFI";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarCertifi();
                if (resultado == false)
                {
                    return;
                }
            }
            #endregion

            // CERTIFI1 and CERTIFI2 run last, after CERTIFI, outside the level regions but still
            // counted in totalTablas.
            tabla = "CERTIFI1";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarCertifi_1();
                if (resultado == false)
                {
                    return;
                }
            }

            tabla = "CERTIFI2";
            if (SetearProgresoTabla(tabla) > 0)
            {
                resultado = ImportarCertifi_2();
                if (resultado == false)
                {
                    return;
                }
            }

            //============ MOSTRAR CUENTA DEL TIEMPO DE IMPORTACIÓN =============//
            TimeSpan duracion;
            // The duration is the end ticks minus the start ticks. A run of 1 h 2 min 5 s is
            // logged as 01:02:05.
            DateTime tEnd = DateTime.Now;
            duracion = new TimeSpan(tEnd.Ticks);
            duracion = duracion - tStart;

            txtRegistro.AppendText(Environment.NewLine);
            string fFin = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
            txtRegistro.AppendText("Finalizó el Proceso de Importación. " + fFin);
            txtRegistro.AppendText(Environment.NewLine);
            // Only the Hours, Minutes and Seconds parts of the TimeSpan are printed, each padded
            // to two digits. Hours ranges from 0 to 23, and whole days are held in the separate
            // Days part, which this line does not print.
            txtRegistro.AppendText("Duración importación: " + duracion.Hours.ToString("00") + ":" + duracion.Minutes.ToString("00") + ":" + duracion.Seconds.ToString("00") + ".");

            // Keeps the end of the log visible after the closing lines are appended.
            txtRegistro.ScrollToCaret();
            
            // Registra el fin de la importación, con la fecha correspondiente
            RegistroAccion("Proceso de Importación de Access finalizado.");

            MessageBox.Show("Finalizó la importación.",
                                "Proceso finalizado",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            // With cmdAceptar disabled after a completed run, a new run needs a file to be chosen
            // again through cmdElegir_Click.
            cmdAceptar.Enabled = false;
        }

        #endregion

        #region MÉTODOS DE IMPORTACIÓN

        /// <summary>
        /// Copies every row of the Access avisos table into the target avisos table with one INSERT
        /// per row, adding REPITE as the constant '0'. It returns true once all rows are read,
        /// whether or not each INSERT succeeded, and returns false only when ContinuarImportacion
        /// declines to go on after a failed INSERT.
        /// </summary>
        private bool ImportarAvisos()
        {
            // Avisos por faltas o demorados (cuando era una alerta)
            OleDbDataReader dr;

            string sql = "SELECT NRO_AVISO, FECHA_AVI, DS_ANT, AVISO, MOTIVO FROM avisos ";

            // The reader is closed on both the early-return path and the normal path, since an
            // open OleDbDataReader keeps its connection busy and the next table's query needs it.
            dr = consultar(sql);

            // An empty table skips the loop but still logs " ... OK" and a count line.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Each row read advances the record bar by one before its INSERT is built, so
                    // the bar counts rows read, not rows written. ProgressBar.Value throws if it
                    // would pass Maximum, so Maximum has to be at least the row count.
                    prgBarraReg.Value += 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    // Refresh repaints now, and DoEvents lets the window process queued messages,
                    // which keeps it responsive during a long loop on the UI thread.
                    Application.DoEvents();

                    // Dates are sent as eight digits, year first, in yyyyMMdd form. A null
                    // FECHA_AVI is sent as the text null.
                    string sTmp = "null";
                    // DBNull.ToString() gives an empty string, so this test catches a null
                    // FECHA_AVI. Day 7 of month 3 becomes the year's four digits followed by 0307.
                    if (dr["FECHA_AVI"].ToString() != "")
                    {
                        DateTime fecha = Convert.ToDateTime(dr["FECHA_AVI"]);
                        sTmp = fecha.ToString("yyyyMMdd");
                    }

                    sql = "INSERT INTO avisos (NRO_AVISO, FECHA_AVI, DS_ANT, AVISO, MOTIVO, REPITE) VALUES (";
                    sql = sql + SqlStr(Convert.ToString(dr["NRO_AVISO"])) + ", ";
                    sql = sql + SqlStr(sTmp) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["DS_ANT"])) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["AVISO"])) + ", ";
                    // REPITE is not read from Access, so every imported aviso gets '0'.
                    sql = sql + SqlStr(Convert.ToString(dr["MOTIVO"])) + ", '0') ";

                    // EjecutarSentencia reports success as a bool rather than by exception, and
                    // that result decides between counting the row and asking whether to continue.
                    bool fResultado = Init.bd.EjecutarSentencia(sql);

                    if (fResultado == false)
                    {
                        // Hubo error al actualizar la BD
                        bool resCont = ContinuarImportacion(sql, "AVISOS");
                        // ContinuarImportacion receives the failed SQL and the table name. A false
                        // answer closes the reader and returns false, which makes cmdAceptar_Click
                        // stop the entire run. A true answer leaves this row uncounted and moves
                        // on to the next one.
                        if (resCont == false)
                        {
                            dr.Close();
                            return false;
                        }
                    }
                    else
                    {
                        cantRegImport++;
                    }
                }
            }
            dr.Close();

            txtRegistro.AppendText(" ... OK");
            this.txtRegistro.AppendText(Environment.NewLine);
            this.txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");
            txtRegistro.ScrollToCaret();

            return true;
        }

        /// <summary>
        /// Copies comunori's CODIGO and DESCRIPCION row by row, with the same read, INSERT,
        /// count-or-ask loop as ImportarAvisos and no value changed on the way.
        /// </summary>
        private bool ImportarTipoNotasOrientadoras()
        {
            OleDbDataReader dr;

            string sql = "SELECT CODIGO, DESCRIPCION FROM comunori ";

            dr = consultar(sql);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    prgBarraReg.Value += 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    Application.DoEvents();

                    sql = "INSERT INTO comunori (CODIGO, DESCRIPCION) VALUES (";
                    sql = sql + SqlStr(Convert.ToString(dr["CODIGO"])) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["DESCRIPCION"])) + ") ";
                    
                    bool fResultado = Init.bd.EjecutarSentencia(sql);

                    if (fResultado == false)
                    {
                        // Hubo error al actualizar la BD
                        bool resCont = ContinuarImportacion(sql, "COMUNORI");
                        if (resCont == false)
                        {
                            dr.Close();
                            return false;
                        }
                    }
                    else
                    {
                        cantRegImport++;
                    }

                }
            }
            dr.Close();

            txtRegistro.AppendText(" ... OK");
            this.txtRegistro.AppendText(Environment.NewLine);
            this.txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");

            return true;
        }

        /// <summary>
        /// Copies docentes, turning the text values Access keeps for marital status, nationality,
        /// teacher type and document type into the integer codes of the Enumerados types,
        /// normalising SEXO and the three dates. MAIL is not read from Access and is inserted as an
        /// empty string.
        /// </summary>
        private bool ImportarDocentes()
        {
            // Listado de docentes
            OleDbDataReader dr;

            string sql = "SELECT LEGAJO, APELLIDO, DIRECCION, LOCALIDAD, COD_POSTAL, TELEFONO, CATEGORIA, EST_CIVIL, ";
            sql += "NACIONAL, TIPO, SEXO, CUIL, TIPO_DOC, NRO_DOCU, FECHA_EGR, FECHA_ING, FECHA_NAC, COMENT FROM docentes ";

            dr = consultar(sql);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    prgBarraReg.Value += 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    Application.DoEvents();

                    // Chequeo de valores para las comboBox
                    int pEstCivil;
                    // A null EST_CIVIL becomes an empty string, which falls to the default.
                    // Matching is exact and case-sensitive, so "Casado" maps to Casado, but
                    // "casado" or "Casada" end up as Soltero.
                    string strPEstCivil = (dr["EST_CIVIL"] is DBNull ? "" : Convert.ToString(dr["EST_CIVIL"]));
                    switch (strPEstCivil)
                    {
                        case "Soltero":
                            pEstCivil = (int)Enumerados.EstadoCivilDocentes.Soltero;
                            break;
                        case "Casado":
                            pEstCivil = (int)Enumerados.EstadoCivilDocentes.Casado;
                            break;
                        case "Viudo":
                            pEstCivil = (int)Enumerados.EstadoCivilDocentes.Viudo;
                            break;
                        case "Separado":
                            pEstCivil = (int)Enumerados.EstadoCivilDocentes.Separado;
                            break;
                        case "Divorciado":
                            pEstCivil = (int)Enumerados.EstadoCivilDocentes.Divorciado;
                            break;
                        case "Convivencia":
                            pEstCivil = (int)Enumerados.EstadoCivilDocentes.Convivencia;
                            break;
                        default:
                            pEstCivil = (int)Enumerados.EstadoCivilDocentes.Soltero;
                            break;
                    }
                    
                    // Only the exact text "Extranjera" gives Extranjera. A null, an empty value or
                    // any other text, such as "extranjera" in lower case, is stored as Nacional.
                    string strPNacional = (dr["NACIONAL"] is DBNull ? "" : Convert.ToString(dr["NACIONAL"]));
                    int pNacional;
                    if (strPNacional == "Extranjera")
                    {
                        pNacional = (int)Enumerados.NacionalidadDocentes.Extranjera;
                    }
                    else
                    {
                        pNacional = (int)Enumerados.NacionalidadDocentes.Nacional;
                    }

                    int pTipo;
                    // Follows the same rule as EST_CIVIL: an unknown or null TIPO falls back to
                    // Titular. The Access text "A Prueba" maps to the member Prueba.
                    string strPTipo = (dr["TIPO"] is DBNull ? "" : Convert.ToString(dr["TIPO"]));
                    switch (strPTipo)
                    {
                        case "Titular":
                            pTipo = (int)Enumerados.TipoDocentes.Titular;
                            break;
                        case "Suplente":
                            pTipo = (int)Enumerados.TipoDocentes.Suplente;
                            break;
                        case "Contratado":
                            pTipo = (int)Enumerados.TipoDocentes.Contratado;
                            break;
                        case "Provisorio":
                            pTipo = (int)Enumerados.TipoDocentes.Provisorio;
                            break;
                        case "Interino":
                            pTipo = (int)Enumerados.TipoDocentes.Interino;
                            break;
                        case "A Prueba":
                            pTipo = (int)Enumerados.TipoDocentes.Prueba;
                            break;
                        default:
                            pTipo = (int)Enumerados.TipoDocentes.Titular;
                            break;
                    }

                    int pTipoDoc;
                    // Labels must match including their dots, so "CI" without dots does not hit
                    // the C.I. case and the default stores it as DNI.
                    string strPTipoDoc = (dr["TIPO_DOC"] is DBNull ? "" : Convert.ToString(dr["TIPO_DOC"]));
                    switch (strPTipoDoc)
                    {
                        case "D.N.I.":
                            pTipoDoc = (int)Enumerados.TipoDocumento.DNI;
                            break;
                        case "C.I.":
                            pTipoDoc = (int)Enumerados.TipoDocumento.CI;
                            break;
                        case "L.E.":
                            pTipoDoc = (int)Enumerados.TipoDocumento.LE;
                            break;
                        case "L.C.":
                            pTipoDoc = (int)Enumerados.TipoDocumento.LC;
                            break;
                        case "Pasaporte":
                            pTipoDoc = (int)Enumerados.TipoDocumento.Pasaporte;
                            break;
                        default:
                            pTipoDoc = (int)Enumerados.TipoDocumento.DNI;
                            break;
                    }
                    
                    // A null SEXO becomes 1, and any value outside 1..2, such as 0 or 3, is
                    // replaced by Enumerados.Sexo.Masculino.
                    int pSexo = (dr["SEXO"] is DBNull ? 1 : Convert.ToInt32(dr["SEXO"]));
                    if ((pSexo < 1) || (pSexo > 2))
                    {
                        // Default masculino
                        pSexo = (int)Enumerados.Sexo.Masculino;
                    }

                    string sFechaEgr;
                    // Uses the same empty-string test as the other dates, so a null FECHA_EGR is
                    // passed on as the text "null" and a real date as yyyyMMdd.
                    if (dr["FECHA_EGR"].ToString() == "")
                    {
                        sFechaEgr = "null";
                    }
                    else
                    {
                        DateTime fEgr = Convert.ToDateTime(dr["FECHA_EGR"]);
                        sFechaEgr = fEgr.ToString("yyyyMMdd");
                    }
                    
                    // As with FECHA_EGR, a missing FECHA_ING or FECHA_NAC is sent as the text
                    // null.
                    string sFechaIng = "null";
                    if (dr["FECHA_ING"].ToString() != "")
                    {
                        DateTime fIng = Convert.ToDateTime(dr["FECHA_ING"]);
                        sFechaIng = fIng.ToString("yyyyMMdd");
                    }
      
                    string sFechaNac = "null";
                    if (dr["FECHA_NAC"].ToString() != "")
                    {
                        DateTime fNac = Convert.ToDateTime(dr["FECHA_NAC"]);
                        sFechaNac = fNac.ToString("yyyyMMdd");
                    }
                    
                    // MAIL has no source column in the SELECT above, so every teacher is inserted
                    // with this empty string.
                    string strMail = "";
                    
                    //TELEFONO, MAIL
                    sql = "INSERT INTO docentes (LEGAJO, APELLIDO, DIRECCION, LOCALIDAD, COD_POSTAL, TELEFONO, MAIL, CATEGORIA, EST_CIVIL, ";
                    sql += "NACIONAL, TIPO, SEXO, CUIL, TIPO_DOC, NRO_DOCU, FECHA_EGR, FECHA_ING, FECHA_NAC, COMENT) VALUES (";
                    sql = sql + SqlStr(Convert.ToString(dr["LEGAJO"])) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["APELLIDO"])) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["DIRECCION"])) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["LOCALIDAD"])) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["COD_POSTAL"])) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["TELEFONO"])) + ", ";
                    sql = sql + SqlStr(strMail) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["CATEGORIA"])) + ", ";
                    // The mapped integer codes are sent through SqlStr as strings, the same way as
                    // the text columns.
                    sql = sql + SqlStr(pEstCivil.ToString()) + ", ";
                    sql = sql + SqlStr(pNacional.ToString()) + ", ";
                    sql = sql + SqlStr(pTipo.ToString()) + ", ";
                    sql = sql + SqlStr(pSexo.ToString()) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["CUIL"])) + ", ";
                    sql = sql + SqlStr(pTipoDoc.ToString()) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["NRO_DOCU"])) + ", ";
                    sql = sql + SqlStr(sFechaEgr) + ", ";
                    sql = sql + SqlStr(sFechaIng) + ", ";
                    sql = sql + SqlStr(sFechaNac) + ", ";
                    sql = sql + SqlStr(Convert.ToString(dr["COMENT"])) + ") ";
                    
                    bool fResultado = Init.bd.EjecutarSentencia(sql);

                    if (fResultado == false)
                    {
                        // Hubo error al actualizar la BD
                        bool resCont = ContinuarImportacion(sql, "DOCENTES");
                        if (resCont == false)
                        {
                            dr.Close();
                            return false;
                        }
                    }
                    else
                    {
                        cantRegImport++;
                    }
                }
            }
            dr.Close();

            txtRegistro.AppendText(" ... OK");
            this.txtRegistro.AppendText(Environment.NewLine);
            this.txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");

            return true;
        }

        /// <summary>
        /// Copies absence types. It skips rows whose ID_INAS is null or 0, and rows whose ID
        /// ExisteCodigoTablaInt finds already in the target inasis table. Skipped rows still move
        /// the bar but are neither counted nor reported as failures.
        /// </summary>
        private bool ImportarInasistencias()
        {
            // Tabla INASIS (Listado de tipos de inasistencias)
            OleDbDataReader dr;

            string sql = "SELECT ID_INAS, DESCRIPCIO, CANTIDAD, ABR FROM inasis ";

            dr = consultar(sql);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    prgBarraReg.Value += 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    Application.DoEvents();

                    // A null ID_INAS maps to 0, which the check below treats as having no code.
                    int cuenta = (dr["ID_INAS"] is DBNull ? 0 : Convert.ToInt32(dr["ID_INAS"]));
                    string cantHoras = Convert.ToString(dr["CANTIDAD"]);
                    // CANTIDAD is turned into text with the current culture, which may write a
                    // decimal comma. Replacing the comma gives a dot, so "1,5" becomes "1.5"
                    // before it goes into the INSERT.
                    cantHoras = cantHoras.Replace(",", ".");

                    // Because of the && short-circuit, id 0 never reaches ExisteCodigoTablaInt.
                    // The existence check runs once per row against the target table, so running
                    // the import again leaves existing ids untouched instead of inserting them a
                    // second time.
                    if (cuenta != 0 && !ExisteCodigoTablaInt(cuenta, "ID_INAS", "inasis"))
                    {
                        sql = "INSERT INTO inasis (ID_INAS, DESCRIPCIO, CANTIDAD, ABR) VALUES (";
                        sql = sql + SqlStr(Convert.ToString(dr["ID_INAS"])) + ", ";
                        sql = sql + SqlStr(Convert.ToString(dr["DESCRIPCIO"])) + ", ";
                        sql = sql + SqlStr(cantHoras) + ", ";
                        sql = sql + SqlStr(Convert.ToString(dr["ABR"])) + ") ";
                        
                        bool fResultado = Init.bd.EjecutarSentencia(sql);

                        if (fResultado == false)
                        {
                            // Hubo error al actualizar la BD
                            bool resCont = ContinuarImportacion(sql, "INASIS");
                            if (resCont == false)
                            {
                                dr.Close();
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
            dr.Close();

            txtRegistro.AppendText(" ... OK");
            this.txtRegistro.AppendText(Environment.NewLine);
            this.txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");

            return true;
        }
        /// <summary>
        /// Handles a single school record. Only the first Access row is read, and instead of an
        /// INSERT it issues an UPDATE on infocolegio with no WHERE clause, so the values are
        /// written to every row the target table holds, and an empty target table receives nothing.
        /// </summary>
        private bool ImportarInfoColegio()
        {
            // Datos del colegio
            OleDbDataReader dr;

            string sql = "SELECT Registrado, NombreColegio, CodPost, E_Mail, Notas, Admin, Ciudad, ";
            sql += "Direccion, Fax, Pais, Provincia, Respon, Sistema, Telefono FROM infocolegio ";

            dr = consultar(sql);
            // A single Read() takes the place of the HasRows/while pattern, so any rows after the
            // first are ignored and an empty Access table goes straight to the log lines.
            if (dr.Read())
            {
                prgBarraReg.Value += 1;
                lblRegImp.Text = prgBarraReg.Value.ToString();
                this.Refresh();
                Application.DoEvents();

                // Registrado is reduced to 0 or 1: null gives 0, and any nonzero byte, such as 5,
                // becomes 1.
                byte pRegistrado = (dr["Registrado"] is DBNull ? Convert.ToByte(0) : Convert.ToByte(dr["Registrado"]));
                if (pRegistrado != 0)
                {
                    pRegistrado = 1;
                }

                // Each SET clause takes its column from the same-named Access column, and
                // Registrado uses the normalised byte instead of the raw value.
                sql = "UPDATE infocolegio SET Registrado = " + SqlStr(pRegistrado.ToString()) + ", ";
                sql = sql + "NombreColegio = " + SqlStr(Convert.ToString(dr["NombreColegio"])) + ", ";
                sql = sql + "CodPost = " + SqlStr(Convert.ToString(dr["CodPost"])) + ", ";
                sql = sql + "E_Mail = " + SqlStr(Convert.ToString(dr["E_Mail"])) + ", ";
                sql = sql + "Notas = " + SqlStr(Convert.ToString(dr["Notas"])) + ", ";
                sql = sql + "Admin = " + SqlStr(Convert.ToString(dr["Admin"])) + ", ";
                sql = sql + "Ciudad = " + SqlStr(Convert.ToString(dr["Ciudad"])) + ", ";
                sql = sql + "Direccion = " + SqlStr(Convert.ToString(dr["Direccion"])) + ", ";
                sql = sql + "Fax = " + SqlStr(Convert.ToString(dr["Fax"])) + ", ";
                sql = sql + "Pais = " + SqlStr(Convert.ToString(dr["Pais"])) + ", ";
                sql = sql + "Provincia = " + SqlStr(Convert.ToString(dr["Provincia"])) + ", ";
                sql = sql + "Respon = " + SqlStr(Convert.ToString(dr["Respon"])) + ", ";
                sql = sql + "Sistema = " + SqlStr(Convert.ToString(dr["Sistema"])) + ", ";
                sql = sql + "Telefono = " + SqlStr(Convert.ToString(dr["Telefono"])) + " ";
                
                bool fResultado = Init.bd.EjecutarSentencia(sql);

                if (fResultado == false)
                {
                    // Hubo error al actualizar la BD
                    bool resCont = ContinuarImportacion(sql, "INFOCOLEGIO");
                    if (resCont == false)
                    {
                        dr.Close();
                        return false;
                    }
                }
                else
                {
                    cantRegImport++;
                }
            }
            dr.Close();

            txtRegistro.AppendText(" ... OK");
            this.txtRegistro.AppendText(Environment.NewLine);
            this.txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");

            return true;
        }
        /// <summary>
        /// Copies subjects. It skips rows with a null M_CODIGO and codes that ExisteCodigoTablaInt
        /// finds already in the target materias table, and it forces TIPO_MAT to one of two
        /// letters.
        /// </summary>
        private bool ImportarMaterias()
        {
            // Materias - Listado de materias de acuerdo al plan de estudios
            OleDbDataReader dr;

            string sql = "SELECT M_CODIGO, M_DESCRIP, M_ABREV, TIPO_MAT FROM materias ";

            dr = consultar(sql);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    prgBarraReg.Value += 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    Application.DoEvents();

                    // A null M_CODIGO is mapped to -1, which the check below treats as having no
                    // code, so such rows are never inserted.
                    int pMCodigo = (dr["M_CODIGO"] is DBNull ? -1 : Convert.ToInt32(dr["M_CODIGO"]));
                    string pTipoMat = (dr["TIPO_MAT"] is DBNull ? "P" : Convert.ToString(dr["TIPO_MAT"]));
                    // Only an exact uppercase "E" is kept. Null, "e" or anything else, such as
                    // "X", is stored as "P".
                    if (pTipoMat != "E")
                    {
                        pTipoMat = "P";
                    }

                    if (pMCodigo != -1 && !ExisteCodigoTablaInt(pMCodigo, "M_CODIGO", "materias"))
                    {
                        sql = "INSERT INTO materias (M_CODIGO, M_DESCRIP, M_ABREV, TIPO_MAT) VALUES (";
                        // The code is written from the parsed integer pMCodigo, so the value
                        // checked for existence is the same one that is inserted.
                        sql = sql + SqlStr(pMCodigo.ToString()) + ", ";
                        sql = sql + SqlStr(Convert.ToString(dr["M_DESCRIP"])) + ", ";
                        sql = sql + SqlStr(Convert.ToString(dr["M_ABREV"])) + ", ";
                        sql = sql + SqlStr(pTipoMat) + ") ";
                        
                        bool fResultado = Init.bd.EjecutarSentencia(sql);

                        if (fResultado == false)
                        {
                            // Hubo error al actualizar la BD
                            bool resCont = ContinuarImportacion(sql, "MATERIAS");
                            if (resCont == false)
                            {
                                dr.Close();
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
            dr.Close();

            txtRegistro.AppendText(" ... OK");
            this.txtRegistro.AppendText(Environment.NewLine);
            this.txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");

            return true;
        }
        #endregion
    }
}
