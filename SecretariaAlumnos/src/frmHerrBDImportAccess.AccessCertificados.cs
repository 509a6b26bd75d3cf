/*
 * Copies certificate data from an Access database into MySQL for the import form.
 * ConectarBaseAccess opens the shared dbAccess connection and ChequearTablasAccess confirms the
 * required tables exist. For each table, SetearProgresoTabla counts its rows, resets the progress
 * bar and counters, and starts a log line. The Importar methods then read rows through consultar,
 * normalize each MATRICULA, and keep only students found in MySQL `legajos`. Each kept row becomes
 * an INSERT run by Init.bd.EjecutarSentencia. A failed insert goes to ContinuarImportacion, and
 * when the user chooses to abort, the method closes its reader and returns false.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmHerrBDImportAccess : FrmBase
    {
        /// <summary>
        /// Códigos que graba frmDocentes en la tabla docentes (valores de sus combos).
        /// </summary>
        private static class Enumerados
        {
            /// <summary>
            /// Each value is set explicitly, so the stored integer codes stay fixed even if the
            /// members are reordered.
            /// </summary>
            public enum EstadoCivilDocentes { Soltero = 1, Casado = 2, Viudo = 3, Separado = 4, Divorciado = 5, Convivencia = 6 }
            public enum NacionalidadDocentes { Nacional = 1, Extranjera = 2 }
            public enum TipoDocentes { Titular = 1, Suplente = 2, Contratado = 3, Provisorio = 4, Interino = 5, Prueba = 6 }
            public enum TipoDocumento { DNI = 1, LC = 2, LE = 3, Pasaporte = 4, CI = 5 }
            public enum Sexo { Masculino = 1, Femenino = 2 }
        }

        #region BASE DE ACCESS

        /// <summary>
        /// Returns false without touching dbAccess when the file is missing. It also returns false
        /// when opening fails, and both failures are logged and shown to the user. It returns true
        /// only once Open has succeeded.
        /// </summary>
        private bool ConectarBaseAccess(string ruta)
        {
            if (!File.Exists(ruta))
            {
                txtRegistro.AppendText(Environment.NewLine);
                txtRegistro.AppendText("No se encontró el archivo de Access.");
                MessageBox.Show("No se encontró el archivo: " + ruta, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Si se reintenta, se cierra la conexión anterior
            if (dbAccess != null)
            {
                // Disposing the earlier connection closes it, so a retry does not leave a second
                // Access connection open.
                dbAccess.Dispose();
            }

            try
            {
                // El proveedor ACE lee archivos .mdb también en procesos de 64 bits
                dbAccess = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + ruta);
                dbAccess.Open();
                return true;
            }
            catch (Exception ex)
            {
                txtRegistro.AppendText(Environment.NewLine);
                txtRegistro.AppendText("Error al conectar con la Base de Datos de Access.");
                MessageBox.Show("Error al conectar con la Base de Datos de Access: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Controla que existan en la base de Access las tablas que lee la importación.
        /// </summary>
        private bool ChequearTablasAccess()
        {
            // These are the tables the import reads; the check passes only if every one of them is
            // present.
            string[] tablas = { "AVISOS", "COMUNORI", "DOCENTES", "INASIS", "INFOCOLEGIO", "MATERIAS", "PARAMCERT", "PARAMCUR", "SECCION",
                                "ASUETOS", "CURSOS", "DIAS_HAB", "PERXSEC", "LEGAJOS", "MATXCUR", "F_MEDIC", "FAMILIA", "PARTE", "RETIROS",
                                "EVAL_PRE", "PREVIAS", "EVALUA", "PARCIAL", "ORIXALUM", "CERTIFI", "CERTIFI1", "CERTIFI2" };
            string faltantes = "";

            // The restriction array holds catalog, schema, table name and type; "TABLE" limits the
            // result to user tables, so views and system tables do not satisfy the check.
            DataTable dt = dbAccess.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            foreach (string tabla in tablas)
            {
                // Select no distingue mayúsculas de minúsculas
                if (dt.Select("TABLE_NAME = '" + tabla + "'").Length == 0)
                {
                    // Missing names are collected rather than stopping at the first one; e.g. with
                    // PARTE and CERTIFI2 absent, faltantes becomes " PARTE CERTIFI2" and the log
                    // reads "Faltan las tablas: PARTE CERTIFI2".
                    faltantes = faltantes + " " + tabla;
                }
            }

            if (faltantes != "")
            {
                txtRegistro.AppendText(Environment.NewLine);
                txtRegistro.AppendText("Faltan las tablas:" + faltantes);
                MessageBox.Show("La Base de Datos de Access no tiene las tablas:" + faltantes, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Consulta sobre la base de Access. El que llama cierra el reader.
        /// </summary>
        private OleDbDataReader consultar(string sql)
        {
            OleDbCommand comm = new OleDbCommand(sql, dbAccess);
            // The reader stays open on dbAccess; each Importar method closes it on both the normal
            // exit and the abort exit.
            return comm.ExecuteReader();
        }

        /// <summary>
        /// Avanza la barra de tablas y prepara la de registros con la cantidad de la tabla en Access,
        /// que devuelve (0 saltea la tabla).
        /// </summary>
        private int SetearProgresoTabla(string tabla)
        {
            // The row count here becomes the maximum of prgBarraReg and the "de N" total in the
            // final summary; a count of 0 tells the caller to skip the table.
            OleDbCommand comm = new OleDbCommand("SELECT COUNT(*) FROM " + tabla, dbAccess);
            int cant = Convert.ToInt32(comm.ExecuteScalar());

            // The table bar advances once per call, so each table should be prepared exactly once.
            prgBarraTablas.Value++;
            lblTablaImp.Text = prgBarraTablas.Value.ToString();
            lblNomTabla.Text = tabla;

            prgBarraReg.Value = 0;
            prgBarraReg.Maximum = cant;
            lblTotReg.Text = cant.ToString();
            lblRegImp.Text = "0";
            // Resets the per-table counters; the Importar methods increment cantRegImport and
            // report it against prgBarraReg.Maximum, so they must run after this call for the same
            // table.
            cantRegImport = 0;
            cantRegTotal = cant;

            // Cada Importar agrega " ... OK" a esta línea
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Importando tabla " + tabla);
            if (cant == 0)
            {
                txtRegistro.AppendText(" ... sin registros");
            }
            txtRegistro.ScrollToCaret();
            // Repaints the labels and log now, before the long read loop starts.
            this.Refresh();

            return cant;
        }

        /// <summary>
        /// Cantidad de períodos de la sección en la tabla perxsec de Access.
        /// </summary>
        private int TraerCantidadPeriodosPorSeccion(string codSec)
        {
            // OleDb binds ? placeholders by position, so the name given to AddWithValue is ignored
            // and only the order matters; this counts periods in Access, not in MySQL.
            OleDbCommand comm = new OleDbCommand("SELECT COUNT(*) FROM perxsec WHERE S_CODIGO = ?", dbAccess);
            comm.Parameters.AddWithValue("S_CODIGO", codSec);
            return Convert.ToInt32(comm.ExecuteScalar());
        }

        #endregion

        #region BASE DE MYSQL

        /// <summary>
        /// Después de un error al grabar, registra la sentencia y pregunta si se sigue con la importación.
        /// </summary>
        private bool ContinuarImportacion(string sql, string tabla)
        {
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Error al grabar en la tabla " + tabla + ": " + sql);
            txtRegistro.ScrollToCaret();

            // Yes returns true, so the caller skips the failed row and keeps reading. No logs the
            // interruption and returns false, and the caller passes that up after closing its
            // reader.
            if (MessageBox.Show("Error al grabar el registro en la tabla " + tabla + "." + Environment.NewLine + "¿Desea continuar con la importación?",
                                "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }

            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Proceso de Importación Interrumpido.");
            txtRegistro.ScrollToCaret();
            return false;
        }

        private bool ExisteCodigoTablaString(string valor, string campo, string tabla)
        {
            // Runs on dbDat. Only the value is a parameter: the table and column names are
            // inserted as text. With SELECT 1 and LIMIT 1, ExecuteScalar gives null exactly when
            // no row matches, so the result is a plain existence test.
            MySqlCommand comm = new MySqlCommand("SELECT 1 FROM " + tabla + " WHERE " + campo + " = @valor LIMIT 1", Init.bd.dbDat);
            comm.Parameters.AddWithValue("@valor", valor);
            return comm.ExecuteScalar() != null;
        }

        private bool ExisteCodigoTablaInt(int valor, string campo, string tabla)
        {
            // The integer is turned into text and checked with the same query as string codes.
            return ExisteCodigoTablaString(valor.ToString(), campo, tabla);
        }

        private bool ExistePeriodoSeccion(string codPer, string codSec)
        {
            MySqlCommand comm = new MySqlCommand("SELECT 1 FROM perxsec WHERE P_CODIGO = @per AND S_CODIGO = @sec LIMIT 1", Init.bd.dbDat);
            comm.Parameters.AddWithValue("@per", codPer);
            comm.Parameters.AddWithValue("@sec", codSec);
            return comm.ExecuteScalar() != null;
        }

        /// <summary>
        /// Código del primer período de la sección (por ORDEN), o "" si no tiene.
        /// </summary>
        private string TraerPrimerPeriodoSeccion(string codSec)
        {
            MySqlCommand comm = new MySqlCommand("SELECT P_CODIGO FROM perxsec WHERE S_CODIGO = @sec ORDER BY ORDEN LIMIT 1", Init.bd.dbDat);
            comm.Parameters.AddWithValue("@sec", codSec);
            // ORDER BY ORDEN with LIMIT 1 picks the lowest ORDEN; the null returned when there is
            // no row becomes "" through Convert.ToString.
            return Convert.ToString(comm.ExecuteScalar());
        }

        #endregion

        #region CERTIFICADOS

        /// <summary>
        /// Reads every Access certifi row and copies it to MySQL certifi for students that exist in
        /// legajos. One student may have many rows here, with no duplicate check.
        /// </summary>
        private bool ImportarCertifi()
        {
            OleDbDataReader dr;
            string sql = "SELECT MATRICULA, NUM_ANIO, TIPO, ORDEN, ASIG, NOTA, TX_NOTA, CONDICION, MES, ANO, ESTAB, M_CODIGO, EQUIVALEN FROM certifi ";
            dr = consultar(sql);

            string matricula;
            while (dr.Read())
            {
                prgBarraReg.Value++;
                lblRegImp.Text = prgBarraReg.Value.ToString();
                this.Refresh();
                // DoEvents processes pending window messages so the form keeps repainting and
                // responding during the loop.
                Application.DoEvents();

                // Normalizes the student code to 12 characters; e.g. " 12 34 " is trimmed and has
                // its spaces removed to give "1234", then is padded with 8 leading spaces. A null
                // MATRICULA becomes 12 spaces.
                matricula = dr["MATRICULA"] is DBNull ? "" : Convert.ToString(dr["MATRICULA"]).Trim();
                matricula = matricula.Replace(" ", "").PadLeft(12);

                // A row whose matricula is not in legajos is skipped silently and not counted, so
                // the summary can show fewer imported than read.
                if (ExisteCodigoTablaString(matricula, "MATRICULA", "legajos"))
                {
                    sql = "INSERT INTO certifi (MATRICULA, NUM_ANIO, TIPO, ORDEN, ASIG, NOTA, TX_NOTA, CONDICION, MES, ANO, ESTAB, M_CODIGO, EQUIVALEN) VALUES (";
                    sql += SqlStr(matricula) + ", ";
                    // The numeric columns NUM_ANIO, TIPO, ORDEN, ANO and M_CODIGO get "0" when
                    // null. The text columns go through Convert.ToString, which gives "" for
                    // DBNull.
                    sql += SqlStr(dr["NUM_ANIO"] is DBNull ? "0" : Convert.ToString(dr["NUM_ANIO"])) + ", ";
                    sql += SqlStr(dr["TIPO"] is DBNull ? "0" : Convert.ToString(dr["TIPO"])) + ", ";
                    sql += SqlStr(dr["ORDEN"] is DBNull ? "0" : Convert.ToString(dr["ORDEN"])) + ", ";
                    sql += SqlStr(Convert.ToString(dr["ASIG"])) + ", " + SqlStr(Convert.ToString(dr["NOTA"])) + ", ";
                    sql += SqlStr(Convert.ToString(dr["TX_NOTA"])) + ", " + SqlStr(Convert.ToString(dr["CONDICION"])) + ", ";
                    sql += SqlStr(Convert.ToString(dr["MES"])) + ", " + SqlStr(dr["ANO"] is DBNull ? "0" : Convert.ToString(dr["ANO"])) + ", ";
                    sql += SqlStr(Convert.ToString(dr["ESTAB"])) + ", ";
                    sql += SqlStr(dr["M_CODIGO"] is DBNull ? "0" : Convert.ToString(dr["M_CODIGO"])) + ", ";
                    sql += SqlStr(Convert.ToString(dr["EQUIVALEN"])) + ") ";

                    // When EjecutarSentencia returns false, the user is asked whether to go on. A
                    // failed row is never counted, even if the import continues.
                    if (!Init.bd.EjecutarSentencia(sql))
                    {
                        if (!ContinuarImportacion(sql, "CERTIFI"))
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

            // " ... OK" completes the "Importando tabla" line that SetearProgresoTabla wrote.
            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            // For example, 120 Access rows with 5 unknown students and 2 failed inserts log "Se
            // importaron 113 de 120 registros.".
            txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");
            txtRegistro.ScrollToCaret();
            return true;
        }

        /// <summary>
        /// Same flow as ImportarCertifi, but for certifi1, which holds at most one row per student
        /// and takes its text fields as they come.
        /// </summary>
        private bool ImportarCertifi_1()
        {
            OleDbDataReader dr;
            string sql = "SELECT MATRICULA, TITULO1, TITULO2, TITULO3, TX_IZQ, EMPLEADO, PRESENTA, PRESENTA1, OBSDELAN, OBSDORSO, PROMEDIO_G FROM certifi1 ";
            dr = consultar(sql);

            string matricula;
            while (dr.Read())
            {
                prgBarraReg.Value++;
                lblRegImp.Text = prgBarraReg.Value.ToString();
                this.Refresh();
                Application.DoEvents();

                matricula = dr["MATRICULA"] is DBNull ? "" : Convert.ToString(dr["MATRICULA"]).Trim();
                matricula = matricula.Replace(" ", "").PadLeft(12);

                // Un solo registro de datos del certificado por alumno
                if (ExisteCodigoTablaString(matricula, "MATRICULA", "legajos") && !ExisteCodigoTablaString(matricula, "MATRICULA", "certifi1"))
                {
                    // The second check reads MySQL certifi1, which includes rows inserted earlier
                    // in this loop. So the first Access row for a student wins, and later ones are
                    // skipped without being counted.
                    sql = "INSERT INTO certifi1 (MATRICULA, TITULO1, TITULO2, TITULO3, TX_IZQ, EMPLEADO, PRESENTA, PRESENTA1, OBSDELAN, OBSDORSO, PROMEDIO_G) VALUES (";
                    sql += SqlStr(matricula) + ", ";
                    sql += SqlStr(Convert.ToString(dr["TITULO1"])) + ", " + SqlStr(Convert.ToString(dr["TITULO2"])) + ", ";
                    sql += SqlStr(Convert.ToString(dr["TITULO3"])) + ", " + SqlStr(Convert.ToString(dr["TX_IZQ"])) + ", ";
                    sql += SqlStr(Convert.ToString(dr["EMPLEADO"])) + ", " + SqlStr(Convert.ToString(dr["PRESENTA"])) + ", ";
                    sql += SqlStr(Convert.ToString(dr["PRESENTA1"])) + ", " + SqlStr(Convert.ToString(dr["OBSDELAN"])) + ", ";
                    sql += SqlStr(Convert.ToString(dr["OBSDORSO"])) + ", " + SqlStr(Convert.ToString(dr["PROMEDIO_G"])) + ") ";

                    if (!Init.bd.EjecutarSentencia(sql))
                    {
                        if (!ContinuarImportacion(sql, "CERTIFI1"))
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
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");
            txtRegistro.ScrollToCaret();
            return true;
        }

        /// <summary>
        /// Same flow as ImportarCertifi for certifi2; several rows per student are allowed, and a
        /// null NUM_ANIO or TIPO becomes "0".
        /// </summary>
        private bool ImportarCertifi_2()
        {
            OleDbDataReader dr;
            string sql = "SELECT MATRICULA, NUM_ANIO, TIPO, NOM_CURSO, CURSO, OBS4 FROM certifi2 ";
            dr = consultar(sql);

            string matricula;
            while (dr.Read())
            {
                prgBarraReg.Value++;
                lblRegImp.Text = prgBarraReg.Value.ToString();
                this.Refresh();
                Application.DoEvents();

                matricula = dr["MATRICULA"] is DBNull ? "" : Convert.ToString(dr["MATRICULA"]).Trim();
                matricula = matricula.Replace(" ", "").PadLeft(12);

                if (ExisteCodigoTablaString(matricula, "MATRICULA", "legajos"))
                {
                    sql = "INSERT INTO certifi2 (MATRICULA, NUM_ANIO, TIPO, NOM_CURSO, CURSO, OBS4) VALUES (";
                    sql += SqlStr(matricula) + ", ";
                    sql += SqlStr(dr["NUM_ANIO"] is DBNull ? "0" : Convert.ToString(dr["NUM_ANIO"])) + ", ";
                    sql += SqlStr(dr["TIPO"] is DBNull ? "0" : Convert.ToString(dr["TIPO"])) + ", ";
                    sql += SqlStr(Convert.ToString(dr["NOM_CURSO"])) + ", " + SqlStr(Convert.ToString(dr["CURSO"])) + ", ";
                    sql += SqlStr(Convert.ToString(dr["OBS4"])) + ") ";

                    if (!Init.bd.EjecutarSentencia(sql))
                    {
                        if (!ContinuarImportacion(sql, "CERTIFI2"))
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
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");
            txtRegistro.ScrollToCaret();
            return true;
        }

        #endregion

        private void cmdExportarReg_Click(object sender, EventArgs e)
        {
            // Graba en un archivo de texto el registro del proceso de importación
            SaveFileDialog s = new SaveFileDialog();
            s.Filter = "Archivo de texto|*.txt";
            s.Title = "Guardar Registro de Importación";
            if (s.ShowDialog() == DialogResult.OK)
            {
                // WriteAllText replaces any existing file with the whole log text; cancelling the
                // dialog writes nothing.
                File.WriteAllText(s.FileName, txtRegistro.Text);
            }
        }
    }
}
