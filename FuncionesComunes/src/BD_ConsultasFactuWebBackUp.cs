/*
 * Part of the BD class that runs SQL on the connections held in the fields dbTemp, dbMan, dbWeb
 * and dbWeb2, makes and restores database dumps by starting the MySQL command-line tools, and
 * loads year and parameter values into the glb fields. Query helpers either fill a DataGridView,
 * return an open reader that the caller must close, or return true or false. None of them throws:
 * failures go to a message box. The dump and restore methods share the glbPathMySQL folder, the
 * login fields and ArgumentoProceso, which quotes each argument.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Data;

namespace FuncionesComunes
{
    public partial class BD
    {
        //Conexion a BD Temporal
        public void consultarTemp(ref DataGridView dataGrid, string query)
        {
            // Reads the query on dbTemp into the grid. Columns are created from the result's field
            // names only when the grid has none. Otherwise rows are appended by position, so the
            // existing columns must match the query's field order. Repeated calls append and do
            // not clear.
            MySqlCommand comando = new MySqlCommand();
            MySqlDataReader lectura = null;
            try
            {
                comando.CommandType = System.Data.CommandType.Text;
                comando.CommandText = query;
                comando.Connection = dbTemp;
                lectura = comando.ExecuteReader();
                if (lectura.HasRows)
                {
                    int ColCount = lectura.FieldCount;
                    int i;
                    // A grid that already has columns keeps them, so the same grid can be refilled
                    // from one query shape without duplicating headers.
                    if (dataGrid.ColumnCount == 0)
                    {
                        for (i = 0; i < ColCount; i++)
                        {
                            dataGrid.Columns.Add(lectura.GetName(i).ToString(), lectura.GetName(i).ToString());
                        }
                    }

                    // One buffer of FieldCount values is filled for each row and passed to
                    // Rows.Add.
                    object[] valores = new object[ColCount];

                    while (lectura.Read())
                    {
                        for (i = 0; i < ColCount; i++)
                        {
                            valores[i] = lectura[i];
                        }
                        dataGrid.Rows.Add(valores);
                    }
                }
                // The reader must be closed before the next command can run on the same
                // connection.
                lectura.Close();
                return;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On any error the reader is closed, so the shared dbTemp connection stays usable.
                if (lectura != null && !lectura.IsClosed) lectura.Close();
                return;
            }
        }
        /// <summary>
        /// Runs a statement with no result set on dbMan. It returns true on success; on any
        /// exception it shows the query text with the error and returns false.
        /// </summary>
        public bool EjecutarSentenciaMan(string query)
        {
            MySqlCommand comando = new MySqlCommand();
            try
            {
                comando.CommandType = System.Data.CommandType.Text;
                comando.CommandText = query;
                comando.Connection = dbMan;
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception error)
            {
                MessageBox.Show("Error en consulta: " + query.ToString() + "\r\nDescripción: " + error.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /* CONEXIÓN FactuWeb */
        public MySqlDataReader consultarFactuWeb(string query)
        {
            // Returns the open reader on dbWeb, or null after a message box if execution fails.
            // The caller must close the reader before any other command runs on dbWeb.
            MySqlCommand comando = new MySqlCommand();
            MySqlDataReader lectura = null;
            try
            {
                comando.CommandType = System.Data.CommandType.Text;
                comando.CommandText = query;
                comando.Connection = dbWeb;
                lectura = comando.ExecuteReader();
                return lectura;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Same as consultarFactuWeb but on dbWeb2. A null result means the error has already been
        /// shown.
        /// </summary>
        public MySqlDataReader consultarFactuWeb2(string query)
        {
            MySqlCommand comando = new MySqlCommand();
            MySqlDataReader lectura = null;
            try
            {
                comando.CommandType = System.Data.CommandType.Text;
                comando.CommandText = query;
                comando.Connection = dbWeb2;
                lectura = comando.ExecuteReader();
                return lectura;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Grid-filling overload for dbWeb. It works like consultarTemp: columns are added only to
        /// an empty grid, and rows are appended by position.
        /// </summary>
        public void consultarFactuWeb(ref DataGridView dataGrid, string query)
        {
            MySqlCommand comando = new MySqlCommand();
            MySqlDataReader lectura = null;
            try
            {
                comando.CommandType = System.Data.CommandType.Text;
                comando.CommandText = query;
                comando.Connection = dbWeb;
                lectura = comando.ExecuteReader();
                if (lectura.HasRows)
                {
                    int ColCount = lectura.FieldCount;
                    int i;
                    if (dataGrid.ColumnCount == 0)
                    {
                        for (i = 0; i < ColCount; i++)
                        {
                            dataGrid.Columns.Add(lectura.GetName(i).ToString(), lectura.GetName(i).ToString());
                        }
                    }
                    object[] valores = new object[ColCount];

                    while (lectura.Read())
                    {
                        for (i = 0; i < ColCount; i++)
                        {
                            valores[i] = lectura[i];
                        }
                        dataGrid.Rows.Add(valores);
                    }
                }
                lectura.Close();
                return;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On any error the reader is closed, so the shared dbWeb connection stays usable.
                if (lectura != null && !lectura.IsClosed) lectura.Close();
                return;
            }
        }
        /// <summary>
        /// Runs a statement on dbWeb. It returns false, after showing the query and error, when
        /// execution throws.
        /// </summary>
        public bool EjecutarSentenciaFactuWeb(string query)
        {
            MySqlCommand comando = new MySqlCommand();
            try
            {
                comando.CommandType = System.Data.CommandType.Text;
                comando.CommandText = query;
                comando.Connection = dbWeb;
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception error)
            {
                MessageBox.Show("Error en consulta: " + query.ToString() + "\r\nDescripción: " + error.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Runs a statement on dbWeb2 and reports the result the same way as
        /// EjecutarSentenciaFactuWeb.
        /// </summary>
        public bool EjecutarSentenciaFactuWeb2(string query)
        {
            MySqlCommand comando = new MySqlCommand();
            try
            {
                comando.CommandType = System.Data.CommandType.Text;
                comando.CommandText = query;
                comando.Connection = dbWeb2;
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception error)
            {
                MessageBox.Show("Error en consulta: " + query.ToString() + "\r\nDescripción: " + error.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Returns true when the query on dbWeb yields at least one row. It returns false both for
        /// an empty result and for an error, so the caller can tell these apart only by the message
        /// box.
        /// </summary>
        public bool consultaNoVaciaFactuWeb(string query)
        {
            MySqlCommand comando = new MySqlCommand();
            MySqlDataReader lectura;
            try
            {
                comando.CommandType = System.Data.CommandType.Text;
                comando.CommandText = query;
                comando.Connection = dbWeb;
                lectura = comando.ExecuteReader();
                // Only HasRows is checked. No row is read, and the reader is closed on both paths
                // to free dbWeb.
                if (lectura.HasRows)
                {
                    lectura.Close();
                    return true;
                }
                lectura.Close();
                return false;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Dumps nomBase on nomServidor to rutaArchivoBK with mysqldump. The file is written by
        /// mysqldump itself through --result-file, not from the redirected output. glbPathMySQL is
        /// joined directly to the file name, so it must end with a separator, e.g. a folder path
        /// ending in a backslash followed by mysqldump.exe.
        /// </summary>
        public void Backup(string rutaArchivoBK, string nomBase, string nomServidor, bool mostrarCartel)
        {
            try
            {
                System.Diagnostics.Process proceso = new System.Diagnostics.Process();
                proceso.StartInfo.FileName = glbPathMySQL + "mysqldump.exe";
                proceso.StartInfo.UseShellExecute = false;
                proceso.StartInfo.CreateNoWindow = true;
                proceso.StartInfo.RedirectStandardOutput = true;
                // Each value goes through ArgumentoProceso, so paths, passwords and names with
                // spaces or quotes reach mysqldump as single arguments.
                proceso.StartInfo.Arguments = ArgumentoProceso("--user=" + UsuarioMySQL) + " " + ArgumentoProceso("--password=" + PasswordMySQL) + " " + ArgumentoProceso("--port=" + puertoConexion) + " --create-options " + ArgumentoProceso("--host=" + nomServidor) + " " + ArgumentoProceso("--result-file=" + rutaArchivoBK) + " " + ArgumentoProceso(nomBase);
                proceso.Start();
                // Standard output is drained before WaitForExit, so the child cannot stall on a
                // full pipe while this method waits.
                proceso.StandardOutput.ReadToEnd();
                proceso.WaitForExit();
                // A nonzero exit code is the only failure signal checked. The success notice is
                // shown only when mostrarCartel is true.
                if (proceso.ExitCode != 0)
                    MessageBox.Show("Error al realizar el BackUp de la Base de Datos");
                else if (mostrarCartel)
                    MessageBox.Show("Se realizó el BackUp en la siguiente dirección: " + rutaArchivoBK, "BackUp finalizado");
            }
            catch
            {
                // Reached when the process cannot start, e.g. when mysqldump.exe is not found
                // under glbPathMySQL.
                MessageBox.Show("Error al realizar el BackUp de la Base de Datos");
            }
        }
        /// <summary>
        /// Imports the dump file into nomBase on nomServidor by running mysql.exe with the file
        /// piped into its standard input. No message is shown on completion.
        /// </summary>
        public void RestaurarBackUp(string rutaBK, string nomBase, string nomServidor)
        {
            try
            {
                System.Diagnostics.Process proceso = new System.Diagnostics.Process();
                proceso.StartInfo.FileName = glbPathMySQL + "mysql.exe";
                proceso.StartInfo.UseShellExecute = false;
                proceso.StartInfo.CreateNoWindow = true;
                proceso.StartInfo.RedirectStandardOutput = true;
                proceso.StartInfo.RedirectStandardInput = true;
                proceso.StartInfo.Arguments = ArgumentoProceso("--user=" + UsuarioMySQL) + " " + ArgumentoProceso("--password=" + PasswordMySQL) + " " + ArgumentoProceso("--port=" + puertoConexion) + " " + ArgumentoProceso("--host=" + nomServidor) + " " + ArgumentoProceso("--database=" + nomBase);
                proceso.Start();
                StreamWriter escritura = proceso.StandardInput;
                // The dump's raw bytes are copied to mysql's standard input with no text
                // decoding. Closing the writer afterwards sends end-of-input,
                // and mysql only finishes after that.
                using (FileStream archivo = File.OpenRead(rutaBK))
                {
                    archivo.CopyTo(escritura.BaseStream);
                }
                escritura.Close();

                // Waits in two-second steps until mysql has exited.
                while (!proceso.HasExited)
                {
                    proceso.WaitForExit(2000);
                }

                if (proceso.HasExited)
                {
                    // Any output mysql produced is read and discarded before the process handle is
                    // released.
                    proceso.StandardOutput.ReadToEnd();
                }
                proceso.Close();
            }
            catch (IOException ex)
            {
                // Only IOException is caught here, e.g. when the dump file cannot be opened. Other
                // exceptions propagate to the caller.
                MessageBox.Show("Error al generar la Base de Datos. Descripción: " + ex.Message);
            }
        }
        /// <summary>
        /// Does the same import as RestaurarBackUp, and also sets mysql's working directory to
        /// glbPathMySQL and redirects standard error. When the process has exited, it reports
        /// success with a message box.
        /// </summary>
        private void OtroBK(string rutaBK, string nomBase, string nomServidor)
        {
            try
            {
                System.Diagnostics.Process proceso = new System.Diagnostics.Process();
                proceso.StartInfo.FileName = glbPathMySQL + "mysql.exe";
                proceso.StartInfo.WorkingDirectory = glbPathMySQL;
                proceso.StartInfo.Arguments = ArgumentoProceso("--user=" + UsuarioMySQL) + " " + ArgumentoProceso("--password=" + PasswordMySQL) + " " + ArgumentoProceso("--port=" + puertoConexion) + " " + ArgumentoProceso("--host=" + nomServidor) + " " + ArgumentoProceso("--database=" + nomBase);
                proceso.StartInfo.UseShellExecute = false;
                proceso.StartInfo.CreateNoWindow = true;
                proceso.StartInfo.RedirectStandardInput = true;
                proceso.StartInfo.RedirectStandardOutput = true;
                proceso.StartInfo.RedirectStandardError = true;

                proceso.Start();
                StreamWriter escritura = proceso.StandardInput;
                using (FileStream archivo = File.OpenRead(rutaBK))
                {
                    archivo.CopyTo(escritura.BaseStream);
                }
                escritura.Close();
                while (!proceso.HasExited)
                {
                    proceso.WaitForExit(2000);
                }
                if (proceso.HasExited)
                {
                    proceso.StandardOutput.ReadToEnd();
                }
                proceso.Close();
                MessageBox.Show("Se ha creado correctamente la Base de Datos.", "Proceso finalizado");
            }
            catch (IOException ex)
            {
                MessageBox.Show("Error al generar la Base de Datos. Descripción: " + ex.Message);
            }
        }

        /// <summary>
        /// Quotes one argument so that the standard Windows command-line parsing recovers it
        /// unchanged. A run of backslashes stays literal unless it comes before a quote or the
        /// closing quote. In those cases each backslash is doubled, and a quote also gets one
        /// escaping backslash. A null value becomes an empty quoted argument.
        /// </summary>
        private static string ArgumentoProceso(string valor)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("\"");
            int barras = 0;
            foreach (char c in valor ?? "")
            {
                if (c == '\\') { barras++; continue; }
                // For a\"b, one pending backslash before the quote becomes 1*2+1 = 3 backslashes
                // plus the quote, giving "a\\\"b".
                if (c == '"') sb.Append('\\', barras * 2 + 1);
                else sb.Append('\\', barras);
                barras = 0;
                sb.Append(c);
            }
            // Trailing backslashes are doubled so they do not escape the closing quote. For
            // example, C:\dir\ becomes "C:\dir\\", because only the last backslash comes before
            // the added quote.
            sb.Append('\\', barras * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Pipes a dump file into a mysql started by name, with the fixed argument string below
        /// rather than the login fields. It waits without a timeout, then shows the completion
        /// message. Any exception is caught and shown.
        /// </summary>
        private void restaurarBBDDMySql(String path_fichero_mysqldump)
        {
            try
            {
                System.Diagnostics.Process proceso = new System.Diagnostics.Process();
                proceso.StartInfo.FileName = "mysql";
                proceso.StartInfo.Arguments = "--host=ip_servidor --database=bbdd --user=usuario --password=clave";
                proceso.StartInfo.RedirectStandardInput = true;
                proceso.StartInfo.UseShellExecute = false;
                proceso.Start();
                StreamWriter escritura = proceso.StandardInput;
                using (FileStream archivo = File.OpenRead(path_fichero_mysqldump))
                {
                    archivo.CopyTo(escritura.BaseStream);
                }
                escritura.Close();
                proceso.WaitForExit();
                proceso.Close();
                MessageBox.Show("Se ha finalizado la restauración de datos con éxito");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se ha producido un error. Mensaje: " + ex.Message);
            }
        }

        /*TRAE EL AÑO ACTIVO TOMANDO LOS DATOS DE LA TABLA BASE, SI NO ENCUENTRA UN DATO ESPECÍFICO, 
         * TOMA EL DATO DESDE LA TABLA PARAMCOB */
        public void CargarAnioLectivo()
        {
            MySqlDataReader rs;
            // The name and server values are escaped with MySqlHelper.EscapeString, and a null is
            // turned into an empty string before escaping.
            string query = "SELECT bas_Anio FROM base WHERE bas_Nombre = '" + MySqlHelper.EscapeString(baseSecretaria ?? "") + "' ";
            query = query + "AND bas_Servidor = '" + MySqlHelper.EscapeString(serverDatos ?? "") + "' ";
            rs = consultarMan(query);
            // The year comes from the first matching base row. When no row matches, it falls back
            // to traerAnio, which reads paramcob.
            if (rs.Read()) glbAnioActivo = Convert.ToInt32(rs["bas_Anio"]);
            else glbAnioActivo = traerAnio();
            rs.Close();

            // The UPDATE has no WHERE clause, so every paramcob row receives the year. For
            // example, bas_Anio 2024 yields "UPDATE paramcob SET ANIO = 2024 ".
            query = "UPDATE paramcob SET ANIO = " + glbAnioActivo.ToString() + " ";
            if (!EjecutarSentencia(query))
            {
                MessageBox.Show("Error al cargar el Año Lectivo", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        public void traerPlanInscriptos()
        {
            // Defaults to "I" before the query, so the value is "I" when paramcob has no rows.
            glbPlanInscriptos = "I";
            MySqlDataReader rs;
            String query = "SELECT PLAN_INSCRIPTOS FROM paramcob ";
            rs = consultar(query);
            // Only the first paramcob row is read. A NULL column converts to an empty string
            // through Convert.ToString, and the check below then turns it into "I".
            if (rs.Read()) glbPlanInscriptos = Convert.ToString(rs["PLAN_INSCRIPTOS"]);
            rs.Close();
            if (glbPlanInscriptos == "") glbPlanInscriptos = "I";
        }

        public void traerSistemaRelacionado()
        {
            // As Acerca de reads it: zero, or no paramcob row, means not related.
            glbSistemaRelacionado = false;
            MySqlDataReader rs;
            String query = "SELECT SIST_REL_SEC FROM paramcob ";
            rs = consultar(query);
            // Any nonzero value, such as 1, 2 or -1, sets the flag to true. Only the first
            // paramcob row counts.
            if (rs.Read()) glbSistemaRelacionado = Convert.ToInt16(rs["SIST_REL_SEC"]) != 0;
            rs.Close();
        }

        //TRAE EL AÑO ACTIVO DESDE LA TABLA PARAMCOB, PARA CUANDO NO ENCUENTRA DATOS EN LA TABLA BASE
        public int traerAnio()
        {
            // Returns ANIO from the first paramcob row. When the table is empty, it returns the
            // current calendar year from the local clock.
            MySqlDataReader rs;
            String query = "SELECT ANIO FROM paramcob ";
            rs = consultar(query);
            int anio;
            if (rs.Read()) anio = Convert.ToInt32(rs["ANIO"]);
            else anio = Convert.ToInt32(DateTime.Today.Year);
            // The reader is closed before returning, so the connection used by consultar is free
            // for the next query.
            rs.Close();
            return anio;
        }

    }
}
