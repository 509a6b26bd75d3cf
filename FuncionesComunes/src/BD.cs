/*
 * Holds the program's MySQL connections and connection settings in one shared partial class, and
 * wraps running queries on them. A Config.xml file beside the executable stores the server names,
 * database names and port. ValidarArchivoConfiguracion creates that file with defaults when it is
 * missing. ConectarManagerXML and ConectarDatosXML read it and pass the values to the manual
 * connect methods, and GrabarBasePorDefectoXML writes the current fields back.
 * ConectarManagerManual assigns PasswordMySQL, which the records, temporary and probe connections
 * then read, so the manager base is connected first. Each query helper is bound to one fixed
 * connection, and failures show a message box and return false or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data.Odbc;
using MySql.Data.MySqlClient;

namespace FuncionesComunes
{
    public partial class BD
    {
        /* BASES ACTIVAS EN EL SISTEMA */
        /***********************************/
        public String glbCodCliente;    //Codigo cliente FactuWeb
        public Cliente glbCliente;      //Clase del cliente actual
        public ClienteFactuWeb glbClienteFactuWeb;  //Clase detalle de plan del cliente

        public String baseSecretaria;       //Nombre de la base de datos Secretaría
        /// <summary>
        /// Set by ConectarDatosManual only after all four records connections have opened, and
        /// written back to the config file by GrabarBasePorDefectoXML.
        /// </summary>
        public String serverDatos;          //Nombre del servidor donde residen las Secretarias

        public String baseManager;          //Nombre de la base de datos manager
        public String serverManager;        //Nombre del servidor donde reside el manager

        /// <summary>
        /// Holds the port of the last successful records connection and is null before one;
        /// ExisteServidor and ExisteBaseServidor use it for their probes, so those only reach
        /// servers on that same port.
        /// </summary>
        public String puertoConexion;       //Puerto Conexion
        public int filtroLegajos;           //Indica si filtra los cursos en las listas de Legajos
        public String filtraLegCurSec;      //Indica tipo de filtrado en la Actualización manual de legajos

        public int glbAnioActivo;           //Año seleccionado para todo el Sistema
        public Boolean glbSistemaRelacionado;   //Indica si el sistema relaciona entre Inscriptos y Sistema Pago Unico

        public String glbPlanInscriptos;        //Indica que plan del sistema se elegira.
        /***********************************/

        /* CONEXIONES Y CREDENCIALES */
        /***********************************/
        public MySqlConnection dbDat = new MySqlConnection();   //Base de Datos Secretaría
        /// <summary>
        /// dbDat2 to dbDat4 get the same connection string as dbDat; they are separate connections
        /// because a MySqlConnection allows only one open reader at a time, so a read on dbDat can
        /// stay open while consultar2, consultar3, EjecutarSentencia2 or EjecutarSentencia4 run on
        /// the others.
        /// </summary>
        public MySqlConnection dbDat2 = new MySqlConnection();
        public MySqlConnection dbDat3 = new MySqlConnection();
        public MySqlConnection dbDat4 = new MySqlConnection();
        public MySqlConnection dbMan = new MySqlConnection();   //Base Manager
        /// <summary>
        /// Besides ConectarBaseTemp, the ExisteServidor and ExisteBaseServidor probes reuse this
        /// connection and overwrite its connection string each time.
        /// </summary>
        public MySqlConnection dbTemp = new MySqlConnection();  //Base Temporal
        public MySqlConnection dbWeb = new MySqlConnection();   //Base FactuWeb
        public MySqlConnection dbWeb2 = new MySqlConnection();

        /// <summary>
        /// Used as the user in every connection string built here except the web one, which has its
        /// own fixed user.
        /// </summary>
        public String UsuarioMySQL = "root";
        public String PasswordMySQL;
        public String glbPathMySQL = @"C:\MySQL\";

        public List<Cliente> lisCli = new List<Cliente>();
        public List<ClienteFactuWeb> lisFactuWeb = new List<ClienteFactuWeb>();
        /***********************************/

        public void Dispose()
        {
            // Disposes the four records connections and the manager connection; dbTemp, dbWeb and
            // dbWeb2 are not touched here and are closed only through their own disconnect
            // methods.
            dbDat.Dispose();
            dbDat2.Dispose();
            dbDat3.Dispose();
            dbDat4.Dispose();
            dbMan.Dispose();
        }

        /// <summary>
        /// Checks only that Config.xml exists, never its content, so a file that exists but is
        /// malformed still returns true and fails later when the XML connect methods load it.
        /// </summary>
        public Boolean ValidarArchivoConfiguracion()
        {
            string nombreArchivo = AppDomain.CurrentDomain.BaseDirectory + "\\Config.xml";
            // When the file is missing, the result is whatever CrearArchivoConfiguracionXML
            // returns, so a failed write here also yields false.
            if (!(File.Exists(nombreArchivo)))   //Si el archivo no existe
            {
                if (!CrearArchivoConfiguracionXML()) //Si no creo el archivo XML de configuración
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        } //Fin ValidarArchivoConfiguracion

        /// <summary>
        /// Only checks that the help file is present next to the executable; the file is never
        /// opened.
        /// </summary>
        public Boolean ValidarArchivoAyuda()
        {
            string nombreArchivo = AppDomain.CurrentDomain.BaseDirectory + "\\SecNET.chm";
            if (!(File.Exists(nombreArchivo)))   //Si el archivo no existe
            {
                return false;
            }
            else
            {
                return true;
            }
        } //Fin ValidarArchivoAyuda

        /// <summary>
        /// Always overwrites Config.xml (append is false) with a fresh document. The element names
        /// written here must match the ones ConectarManagerXML and ConectarDatosXML read and
        /// GrabarBasePorDefectoXML updates, or those methods will not find them.
        /// </summary>
        public Boolean CrearArchivoConfiguracionXML()
        {
            // Both servers default to this machine's name, so on a machine called PC01 both
            // ServidorManager and ServidorDatos become PC01 and the first connections go to a
            // local server.
            String nombreMaquina = Environment.MachineName;
            String nombreArchivo = AppDomain.CurrentDomain.BaseDirectory + "\\Config.xml";
            string linea;
            // The writer is created outside the try, so a file that cannot be created throws to
            // the caller instead of showing the message box below.
            System.IO.StreamWriter SW = new System.IO.StreamWriter(nombreArchivo, false, System.Text.Encoding.UTF8);
            try
            {
                linea = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                SW.Write(linea);
                SW.WriteLine();

                linea = "<General>";
                SW.Write(linea);
                SW.WriteLine();

                    linea = "  <ServidorManager>" + nombreMaquina + "</ServidorManager>";
                    SW.Write(linea);
                    SW.WriteLine();

                    linea = "  <BaseManager>manager_Sec</BaseManager>";
                    SW.Write(linea);
                    SW.WriteLine();

                    linea = "  <ServidorDatos>" + nombreMaquina + "</ServidorDatos>";
                    SW.Write(linea);
                    SW.WriteLine();

                    linea = "  <BaseDatos>cursos</BaseDatos>";
                    SW.Write(linea);
                    SW.WriteLine();

                    // The port is stored as text and later pasted unchanged into the connection
                    // string, so it must be a plain number.
                    linea = "  <puerto>3306</puerto>";
                    SW.Write(linea);
                    SW.WriteLine();

                linea = "</General>";
                SW.Write(linea);
                SW.WriteLine();

                // Close flushes the buffered UTF-8 text to disk; true is returned only after that
                // has succeeded.
                SW.Close();
                return true;
            }
            catch(Exception ex)
            {
                MessageBox.Show("Se ha producido un error al generar el archivo de configuración del Sistema.\n\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } //Fin de Rutina Crear Archivo configuracion

        /*******************************************************************************************/
        /* MANEJO DE BASE MANAGER */
        /*******************************************************************************************/

        public Boolean ConectarManagerXML()
        {

            // An already open manager connection returns at once, without reading the config
            // again, so repeated calls are cheap and never reconnect.
            if (dbMan.State == System.Data.ConnectionState.Open)
            {
                return true;
            }

            XmlDocument xDoc;
            XmlNodeList xDatos;

            string confBD;
            string serverBD;
            string puertoBD;
            string dirArchivo = AppDomain.CurrentDomain.BaseDirectory + "\\Config.xml";

            Boolean ok;

            if (!(String.IsNullOrEmpty(dirArchivo)))
            {
                try
                {
                    xDoc = new XmlDocument();
                    // Load throws when the file is missing or is not well-formed XML; the catch
                    // below then shows the error and returns false.
                    xDoc.Load(dirArchivo);

                    // GetElementsByTagName matches the element anywhere in the document and [0]
                    // takes the first match; when the element is absent the list indexer returns
                    // null, InnerText throws, and the catch reports it.
                    xDatos = xDoc.GetElementsByTagName("ServidorManager");
                    serverBD = xDatos[0].InnerText;
                    xDatos = xDoc.GetElementsByTagName("BaseManager");
                    confBD = xDatos[0].InnerText;
                    xDatos = xDoc.GetElementsByTagName("puerto");
                    puertoBD = xDatos[0].InnerText;

                    // The manual method shows its own message on failure, so its result is passed
                    // up as it is.
                    ok = ConectarManagerManual(confBD, serverBD, puertoBD);
                    return ok; //Si todo salio bien, suelta el control a la app
                } //Fin Intento 
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                } // FIN CATCH GENERAL
            }//Fin de existe archivo Config

            return false;

        } //Fin ConectarManagerXML

        /// <summary>
        /// Opens dbMan by trying two passwords in turn. Whichever succeeds stays in PasswordMySQL,
        /// and the records, temporary and probe connections built later reuse it. If both fail it
        /// shows a message and returns false, and PasswordMySQL keeps the second value.
        /// </summary>
        public  Boolean ConectarManagerManual(String nomBase, String nomServer, String puertoCon)
        {
            if (dbMan.State == System.Data.ConnectionState.Open)
            {
                return true;
            }

            //Inicia el intento varias constraseña si es que no están bien escritas
            try
            {
                // The password is stored in the field before the string is built, so after a
                // successful open the field holds the password that worked.
                PasswordMySQL = "<MYSQL_PASSWORD>";

                String ssql;
                // For base manager_Sec on server PC01 and port 3306 this yields
                // UID=root;PWD=...;DATABASE=manager_Sec;PORT=3306;SERVER=PC01; and, because the
                // values are pasted in unquoted, none of them may contain a semicolon.
                ssql = "UID=" + UsuarioMySQL + ";";
                ssql = ssql + "PWD=" + PasswordMySQL + ";";
                ssql = ssql + "DATABASE=" + nomBase + ";";
                ssql = ssql + "PORT=" + puertoCon + ";";
                ssql = ssql + "SERVER=" + nomServer + ";";

                dbMan.ConnectionString = ssql;
                // Any exception from Open, whether bad credentials or an unreachable server, sends
                // control to the second attempt, so a network failure is also retried once.
                dbMan.Open();

                // The names are stored only after Open succeeds, so baseManager and serverManager
                // always describe the last manager connection that worked.
                baseManager = nomBase;
                serverManager = nomServer;

                return true;
            }
            catch
            {
                //Inicia el intento con otra password
                try
                {
                    // The connection is still closed after the failed Open, so its connection
                    // string can be replaced and the open tried again.
                    PasswordMySQL = "<MYSQL_PASSWORD_ALTERNATIVA>";

                    String ssql;
                    ssql = "UID=" + UsuarioMySQL + ";";
                    ssql = ssql + "PWD=" + PasswordMySQL + ";";
                    ssql = ssql + "DATABASE=" + nomBase + ";";
                    ssql = ssql + "PORT=" + puertoCon + ";";
                    ssql = ssql + "SERVER=" + nomServer + ";";

                    dbMan.ConnectionString = ssql;
                    dbMan.Open();

                    baseManager = nomBase;
                    serverManager = nomServer;

                    return true;
                }
                catch
                {
                    // Only the base and server names are shown, without the exception text,
                    // because both attempts have failed at this point.
                    MessageBox.Show("Se produjo un error al intentar conectarse a la Base Manager '" + nomBase + "' del servidor '" + nomServer + "'.", "ERROR CM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                } //Fin Excpeciòn 2
            }
        } //Fin de la Rutina de para conectar y usar la base MANAGER

        public Boolean DesconectarManager()
        {
            //Realiza la desconexión con el try-catch correspondiente
            try
            {

                // Close on an already closed connection does not throw, so calling this twice
                // still returns true.
                dbMan.Close();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
                //Fin de intento de desconexión
        } //Fin de la Rutina de para desconectar a la base MANAGER

        /*******************************************************************************************/
        /*******************************************************************************************/

        /*******************************************************************************************/
        /* MANEJO DE BASE DATOS */
        /*******************************************************************************************/

        public Boolean ConectarDatosXML()
        {
            // As with the manager, an open dbDat returns true without reading the file; choosing
            // another records base needs DesconectarDatos first.
            if (dbDat.State == System.Data.ConnectionState.Open)
            {
                return true;
            }

            XmlDocument xDoc;
            XmlNodeList xDatos;

            string confBD;
            string serverBD;
            string puertoBD;

            string dirArchivo = AppDomain.CurrentDomain.BaseDirectory + "\\Config.xml";
            Boolean ok;

            if (!(String.IsNullOrEmpty(dirArchivo)))
            {
                try
                {
                    xDoc = new XmlDocument();
                    xDoc.Load(dirArchivo);

                    // The records server and base have their own elements, but the port element is
                    // shared with the manager, so both servers are reached on the same port.
                    xDatos = xDoc.GetElementsByTagName("ServidorDatos");
                    serverBD = xDatos[0].InnerText;
                    xDatos = xDoc.GetElementsByTagName("BaseDatos");
                    confBD = xDatos[0].InnerText;
                    xDatos = xDoc.GetElementsByTagName("puerto");
                    puertoBD = xDatos[0].InnerText;

                    ok = ConectarDatosManual(confBD, serverBD, puertoBD);
                    return ok; //Si todo salio bien, suelta el control a la app
                } //Fin Intento 
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                } // FIN CATCH GENERAL

            }//Fin de existe archivo Config

            return false;
        } //Fin de la Rutina para conectar a la base DATOS

        /// <summary>
        /// Writes the current server, base and port fields back into the five config elements and
        /// saves the file. The fields are filled by ConectarManagerManual and ConectarDatosManual,
        /// so both connections should have succeeded before this is called.
        /// </summary>
        public  Boolean GrabarBasePorDefectoXML()
        {
            XmlDocument xDoc = new XmlDocument();
            string dirArchivo = AppDomain.CurrentDomain.BaseDirectory + "\\Config.xml";
                
            // Load sits outside the try, so a missing or malformed file throws to the caller
            // instead of showing a message.
            xDoc.Load(dirArchivo);

            if (!(String.IsNullOrEmpty(dirArchivo)))
            {

                try
                {
                    // SelectSingleNode with // finds the first element of that name anywhere; if
                    // one is missing it returns null, the assignment throws, and the catch shows
                    // it without saving.
                    xDoc.SelectSingleNode("//ServidorManager").InnerText = serverManager;
                    xDoc.SelectSingleNode("//BaseManager").InnerText = baseManager;
                    xDoc.SelectSingleNode("//ServidorDatos").InnerText = serverDatos;
                    xDoc.SelectSingleNode("//BaseDatos").InnerText = baseSecretaria;
                    xDoc.SelectSingleNode("//puerto").InnerText = puertoConexion;


                    xDoc.Save(dirArchivo);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return false;
        } //Fin de la Rutina que ESCRIBE EN EL CONFIG

        /// <summary>
        /// Asks the manager's base table whether a row has this base and server name. Both values
        /// are escaped with MySqlHelper.EscapeString, and a null becomes an empty string. The check
        /// runs on dbMan, which must already be open, and a query error is shown and reported as
        /// false, exactly like a base that is not listed.
        /// </summary>
        public Boolean ExisteBaseDatosEnManager(String nomBase, String nomServidor)
        {
            String ssql = "SELECT 1 FROM base WHERE bas_nombre = '" + MySqlHelper.EscapeString(nomBase ?? "") + "' ";
            ssql = ssql + "AND bas_servidor = '" + MySqlHelper.EscapeString(nomServidor ?? "") + "' ";

            if (consultaNoVaciaMan(ssql))
                return true;
            else
                return false;
        }//Fin ExisteBaseDatosEnManager

        /// <summary>
        /// Opens the four records connections with one connection string built from the manager's
        /// user and password. It then stores the names, registers the ODBC source and runs the
        /// loading steps. If dbDat is already open it returns true at once and none of the loading
        /// steps run again.
        /// </summary>
        public Boolean ConectarDatosManual(String baseDat, String serverDat, String puertoCon)
        {
            if (dbDat.State == System.Data.ConnectionState.Open)
            {
                return true;
            }

            //Realiza la conexión con el try-catch correspondiente
            try
            {
                String ssql;

                ssql = "UID=" + UsuarioMySQL + ";";
                ssql = ssql + "PWD=" + PasswordMySQL + ";";
                ssql = ssql + "DATABASE=" + baseDat + ";";
                ssql = ssql + "PORT=" + puertoCon + ";";
                ssql = ssql + "SERVER=" + serverDat + ";";

                dbDat.ConnectionString = ssql;
                // The four opens run one after another; if a later one throws, the earlier ones
                // stay open, and the next call sees dbDat open and returns true, so call
                // DesconectarDatos before retrying.
                dbDat.Open();

                dbDat2.ConnectionString = ssql;
                dbDat2.Open();

                dbDat3.ConnectionString = ssql;
                dbDat3.Open();

                dbDat4.ConnectionString = ssql;
                dbDat4.Open();

                //Si todo fue bien guarda las Bases y el servidor de Datos
                baseSecretaria = baseDat;
                // These fields are set before the ODBC registration and loading steps, so they
                // hold the new names even when one of those steps fails afterwards.
                serverDatos = serverDat;
                puertoConexion = puertoCon;

                String nomODBC = "CursosMySQL";
                String descripcionCM = "Proveedor Ejemplo - Secretaría";
                String myDriverCM = "MySQL ODBC 3.51 Driver";

                bool updateCM = true;

                // Called only after the connections have opened, so it receives server, base,
                // user, password and port values already proven to work; an exception from it is
                // caught below like a connection failure.
                ODBCManager.CreateDSN(nomODBC, descripcionCM, serverDat, myDriverCM, updateCM, baseDat, UsuarioMySQL, PasswordMySQL, puertoCon);

                
                // The year and plan are loaded only after all four data connections are open and
                // the ODBC source is registered, so they read from the newly selected records
                // database; the related-system flag after the upgrade, which adds its column. A
                // failure in any of these calls goes to the catch below and returns false, even
                // though the connections stay open.
                CargarAnioLectivo();
                traerPlanInscriptos();
                ActualizarBaseSecretaria();
                traerSistemaRelacionado();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se produjo un error al intentar conectarse a la Base '" + baseDat + "' del servidor '" + serverDat + "'\n\n" + ex.ToString(), "ERROR CD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            } 
        } //Fin de la Rutina para conectar a la base DATOS

        /// <summary>
        /// Opens dbTemp on any base with the current user, password and given port; unlike the
        /// records connection it stores no names. If dbTemp is already open it returns true even
        /// when a different base is asked for, so switching bases needs DesconectarBaseTemp first.
        /// </summary>
        public Boolean ConectarBaseTemp(String baseDat, String serverDat, String puertoCon)
        {
            if (dbTemp.State == System.Data.ConnectionState.Open)
            {
                return true;
            }

            //Realiza la conexión con el try-catch correspondiente
            try
            {
                String ssql;
                ssql = "UID=" + UsuarioMySQL + ";";
                ssql = ssql + "PWD=" + PasswordMySQL + ";";
                ssql = ssql + "DATABASE=" + baseDat + ";";
                ssql = ssql + "PORT=" + puertoCon + ";";
                ssql = ssql + "SERVER=" + serverDat + ";";

                dbTemp.ConnectionString = ssql;
                dbTemp.Open();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            } 
        } //Fin de la Rutina para conectar a la base Temporal

        /// <summary>
        /// Connects dbWeb and dbWeb2 to the given base on a fixed server with its own fixed user,
        /// password and port, so it does not depend on PasswordMySQL or the config file. An open
        /// dbWeb returns true even when baseDat differs from the base already open.
        /// </summary>
        public Boolean ConectarBaseDatosFactuWeb(String baseDat)
        {
            String ssql;
            String serverDat = "servidor-web.example";
            String userManager = "<USUARIO_WEB>";
            String passManager = "<PASSWORD_WEB>";
            String puertoCon = "3306";

            if (dbWeb.State == System.Data.ConnectionState.Open)
            {
                return true;
            }

            //Realiza la conexión con el try-catch correspondiente
            try
            {
                ssql = "UID=" + userManager + ";";
                ssql = ssql + "PWD=" + passManager + ";";
                ssql = ssql + "DATABASE=" + baseDat + ";";
                ssql = ssql + "PORT=" + puertoCon + ";";
                ssql = ssql + "SERVER=" + serverDat + ";";

                dbWeb.ConnectionString = ssql;
                dbWeb.Open();

                dbWeb2.ConnectionString = ssql;
                // The second connection shares the same string so that, as with the records
                // connections, a reader can stay open on one while the other runs commands.
                dbWeb2.Open();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se produjo un error al intentar conectarse a la Base de FactuWeb '" + baseDat + "'\n\n" + ex.ToString(), "ERROR CD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } //Fin de la Rutina para conectar a la base de FactuWeb

        /// <summary>
        /// Probes a server by opening and closing dbTemp against the base named test, using
        /// puertoConexion. Any failure returns false with no message, including a reachable server
        /// that has no test base. Setting the connection string on an open connection throws, so
        /// this also returns false while dbTemp is open.
        /// </summary>
        public Boolean ExisteServidor(String serverDat)
        {
            String ssql;
            String baseDat = "test";

            try
            {
                ssql = "UID=" + UsuarioMySQL + ";";
                ssql = ssql + "PWD=" + PasswordMySQL + ";";
                ssql = ssql + "DATABASE=" + baseDat + ";";
                ssql = ssql + "PORT=" + puertoConexion + ";";
                ssql = ssql + "SERVER=" + serverDat + ";";

                // This replaces dbTemp's connection string, so after a probe dbTemp no longer
                // points at the base ConectarBaseTemp chose; that method rebuilds it on its next
                // open.
                dbTemp.ConnectionString = ssql;
                dbTemp.Open();
                dbTemp.Close();
                return true;

            }
            catch
            {
                return false;
            }
        } //Fin existe Servidor

        /// <summary>
        /// Same probe as ExisteServidor but against the named base, so it returns true only when
        /// the server is reachable on puertoConexion and the base exists and accepts these
        /// credentials.
        /// </summary>
        public Boolean ExisteBaseServidor(String serverDat, String nombreBase)
        {
            String ssql;
            try
            {
                        
                ssql = "UID=" + UsuarioMySQL + ";";
                ssql = ssql + "PWD=" + PasswordMySQL + ";";
                ssql = ssql + "DATABASE=" + nombreBase + ";";
                ssql = ssql + "PORT=" + puertoConexion + ";";
                ssql = ssql + "SERVER=" + serverDat + ";";

                dbTemp.ConnectionString = ssql;
                dbTemp.Open();
                dbTemp.Close();
                return true;

            }
            catch
            {
                return false;
            }
        } //Fin de la existe Base de datos

        /// <summary>
        /// Closes the four records connections in order; if one throws, the ones after it stay open
        /// while the method still returns false.
        /// </summary>
        public Boolean DesconectarDatos()
        {
            //Realiza la desconexión con el try-catch correspondiente
            try
            {

                dbDat.Close();
                dbDat2.Close();
                dbDat3.Close();
                dbDat4.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            //Fin de intento de desconexión
        } //Fin de la Rutina de para desconectar a la base DATOS

        /// <summary>
        /// Closing dbTemp also lets ConectarBaseTemp and the probes set a new connection string
        /// afterwards.
        /// </summary>
        public Boolean DesconectarBaseTemp()
        {
            //Realiza la desconexión con el try-catch correspondiente
            try
            {

                dbTemp.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            //Fin de intento de desconexión
        } //Fin de la Rutina de para desconectar a la base Temporal

        /// <summary>
        /// Closes both web connections together, so the next ConectarBaseDatosFactuWeb opens both
        /// again.
        /// </summary>
        public Boolean DesconectarBaseDatosFactuWeb()
        {
            //Realiza la desconexión con el try-catch correspondiente
            try
            {

                dbWeb.Close();
                dbWeb2.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            //Fin de intento de desconexión
        } //Fin de la Rutina de para desconectar a la base de FactuWeb

        //************************************************************************************/

        /*******************************************************************************************/
        /* INDEPENDIENTEMENTE SI ES SECRETARIA O INSTITUTO, TIENE ESTAS RUTINAS PARA USAR LAS BASES */
        /*******************************************************************************************/

        //Conexión a la base de Datos
        public void CargarLista(ref List<RegistroCombo> list, String query, Boolean incluClave, Boolean incluTodos)
        {
            // Appends one RegistroCombo per row of a query on dbDat to the caller's list, which is
            // never cleared. The query must return at least two columns and one named codigo. The
            // key comes from codigo and the text from the first two columns: a row (5,
            // Matemáticas) gives 5 - Matemáticas when incluClave is true and Matemáticas when it
            // is false.
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader Datos = null;

            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbDat;

                Datos = comm.ExecuteReader();

                // When incluTodos is true, an entry built from "-1" is added ahead of the query
                // rows so it appears first in the list.
                if (!incluTodos)
                {
                    RegistroCombo item_0 = new RegistroCombo();
                }
                else
                {
                    RegistroCombo item_9 = new RegistroCombo("-1");
                    list.Add(item_9);
                }

                if (Datos.HasRows)
                {
                    while (Datos.Read())
                    {
                        String v;
                        if (incluClave)
                        {
                            v = Datos[0].ToString() + " - " + Datos[1].ToString();
                        }
                        else
                        {
                            v = Datos[1].ToString();
                        }

                        RegistroCombo item_1 = new RegistroCombo(Datos["codigo"].ToString(), v);
                        list.Add(item_1);
                    }
                }

                // The reader is closed only on this path; after a successful call dbDat is free
                // for the next command.
                Datos.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a query result from dbDat into the grid. Columns are created from the result's
        /// field names only when the grid has none, so reusing a grid keeps its earlier columns and
        /// new rows are appended to the old ones. An empty result adds no columns and no rows.
        /// </summary>
        public void consultar(ref DataGridView dataGrid, String query)
        {
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader Datos = null;

            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbDat;


                Datos = comm.ExecuteReader();
                if (Datos.HasRows)
                {
                    int camps = Datos.FieldCount;

                    if (dataGrid.ColumnCount == 0)
                    {
                        for (int i = 0; i < camps; i++)
                        {
                            dataGrid.Columns.Add(Datos.GetName(i).ToString(), Datos.GetName(i).ToString());  //Agrega los campos a mostrar.
                        }
                    }

                    // One array sized to the field count holds each row's values, so the query
                    // must return no more columns than the grid has, or Rows.Add fails and the
                    // catch reports it.
                    object[] valor = new object[camps];


                    // Recorro el while y leo todo el dataset.
                    while (Datos.Read())
                    {
                        // Cargo los datos en 'valor' donde 'i' esta entre 0 y lo ultimo que traga la consulta.
                        for (int i = 0; i < camps; i++)
                        {
                            valor[i] = Datos[i];
                        }
                        dataGrid.Rows.Add(valor);
                    }
                }
                Datos.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The reader is closed here as well so that dbDat can run other commands after a
                // failed load.
                if (Datos != null) Datos.Close();
            }
        }

        /// <summary>
        /// Returns true when the query on dbDat yields at least one row. A query error shows a
        /// message and returns false, the same result as an empty set.
        /// </summary>
        public Boolean consultaNoVacia(String query)
        {
            MySqlCommand comm = new MySqlCommand();

            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbDat;

                MySqlDataReader Datos = comm.ExecuteReader();
                if (Datos.HasRows)
                {
                    Datos.Close();
                    return true;
                }
                Datos.Close();
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } //Fin

        /// <summary>
        /// Returns the open reader on dbDat, or null after showing an error, so callers must check
        /// for null. The caller must close the reader before any other command runs on dbDat, since
        /// the connection accepts one reader at a time. consultar2 and consultar3 exist for reads
        /// nested inside this one.
        /// </summary>
        public MySqlDataReader consultar(String query)
        {
            
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader Datos = null;
            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbDat;

                Datos = comm.ExecuteReader();

                return Datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Same as consultar but on dbDat2, so it can run while a reader from consultar is still
        /// open on dbDat; the caller closes the returned reader.
        /// </summary>
        public MySqlDataReader consultar2(String query)
        {
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader Datos = null;
            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbDat2;

                Datos = comm.ExecuteReader();

                return Datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Same as consultar on dbDat3, for a third read nested inside readers already open on
        /// dbDat and dbDat2.
        /// </summary>
        public MySqlDataReader consultar3(String query)
        {
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader Datos = null;
            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbDat3;

                Datos = comm.ExecuteReader();

                return Datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Runs an insert, update or other non-query on dbDat and returns whether it succeeded;
        /// while a reader from consultar is still open on dbDat this fails, so writes during such a
        /// loop go through EjecutarSentencia2 or EjecutarSentencia4.
        /// </summary>
        public Boolean EjecutarSentencia(String query)
        {
            MySqlCommand comm = new MySqlCommand();

            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbDat;

                comm.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                // The query text is included in the message so that a failing statement can be
                // recognised from the dialog.
                MessageBox.Show("Error en consulta: " + query.ToString() + "\r\n" + "Descripción: " + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } //Fin de la Sentencia

        /// <summary>
        /// Runs the non-query on dbDat2, which lets a write happen while a reader from consultar is
        /// still open on dbDat.
        /// </summary>
        public Boolean EjecutarSentencia2(String query)
        {
            MySqlCommand comm = new MySqlCommand();
            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbDat2;

                comm.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en consulta: " + query.ToString() + "\r\n" + "Descripción: " + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } //Fin de la Sentencia 2

        /// <summary>
        /// Runs the non-query on dbDat4, a connection that none of the reader helpers here use, so
        /// it stays free while readers are open on dbDat, dbDat2 and dbDat3.
        /// </summary>
        public Boolean EjecutarSentencia4(String query)
        {
            MySqlCommand comm = new MySqlCommand();
            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbDat4;

                comm.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en consulta: " + query.ToString() + "\r\n" + "Descripción: " + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } //Fin de la Sentencia 4

        /// <summary>
        /// Runs the non-query on dbTemp, which must have been opened by ConectarBaseTemp; after a
        /// probe by ExisteServidor or ExisteBaseServidor, dbTemp is closed and this fails.
        /// </summary>
        public Boolean EjecutarSentenciaTemp(String query)
        {
            MySqlCommand comm = new MySqlCommand();
            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbTemp;

                comm.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en consulta: " + query.ToString() + "\r\n" + "Descripción: " + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } //Fin de la Sentencia Temporal

        /// <summary>
        /// Same row check as consultaNoVacia, but on dbTemp; an error is again reported as false,
        /// like an empty result.
        /// </summary>
        public Boolean consultaNoVaciaTemp(String query)
        {
            MySqlCommand comm = new MySqlCommand();

            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbTemp;

                MySqlDataReader Datos = comm.ExecuteReader();
                if (Datos.HasRows)
                {
                    Datos.Close();
                    return true;
                }
                Datos.Close();
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } //Fin Temp


        /*******************************************************************************************/
        /******************************************************************************************/

        /*******************************************************************************************/
        /* DESDE ACÁ PARA ABAJO SOLO RUTINAS DE MANEJO DE BASE MANAGER */
        /*******************************************************************************************/

        //Conexión a la base de Datos del Manager
        public void CargarListaMan(ref List<RegistroCombo> list, String query, Boolean incluClave, Boolean incluTodos)
        {
            // Same list loading as CargarLista, but the query runs on dbMan; it has the same
            // column needs, including one named codigo, and the same optional "-1" first entry.
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader Datos = null;

            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbMan;

                Datos = comm.ExecuteReader();

                if (!incluTodos)
                {
                    RegistroCombo item_0 = new RegistroCombo();
                }
                else
                {
                    // With incluTodos the "-1" entry goes in first, ahead of the manager rows.
                    RegistroCombo item_9 = new RegistroCombo("-1");
                    list.Add(item_9);
                }

                if (Datos.HasRows)
                {
                    while (Datos.Read())
                    {
                        String v;
                        if (incluClave)
                        {
                            v = Datos[0].ToString() + " - " + Datos[1].ToString();
                        }
                        else
                        {
                            v = Datos[1].ToString();
                        }

                        RegistroCombo item_1 = new RegistroCombo(Datos["codigo"].ToString(), v);
                        list.Add(item_1);
                    }
                }

                Datos.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same grid loading as consultar, but on dbMan: columns are added only to an empty grid
        /// and rows are appended without clearing the grid.
        /// </summary>
        public void consultarMan(ref DataGridView dataGrid, String query)
        {
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader Datos = null;

            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbMan;


                Datos = comm.ExecuteReader();
                if (Datos.HasRows)
                {
                    int camps = Datos.FieldCount;

                    if (dataGrid.ColumnCount == 0)
                    {
                        for (int i = 0; i < camps; i++)
                        {
                            dataGrid.Columns.Add(Datos.GetName(i).ToString(), Datos.GetName(i).ToString());  //Agrega los campos a mostrar.
                        }
                    }

                    object[] valor = new object[camps];


                    // Recorro el while y leo todo el dataset.
                    while (Datos.Read())
                    {
                        // Cargo los datos en 'valor' donde 'i' esta entre 0 y lo ultimo que traga la consulta.
                        for (int i = 0; i < camps; i++)
                        {
                            valor[i] = Datos[i];
                        }
                        dataGrid.Rows.Add(valor);
                    }
                }
                Datos.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Closing the reader on failure frees dbMan for the next manager query.
                if (Datos != null) Datos.Close();
            }
        }

        /// <summary>
        /// Returns true when the manager query yields a row; ExisteBaseDatosEnManager relies on
        /// this, and a query error also gives false.
        /// </summary>
        public Boolean consultaNoVaciaMan(String query)
        {
            MySqlCommand comm = new MySqlCommand();

            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbMan;

                MySqlDataReader Datos = comm.ExecuteReader();
                if (Datos.HasRows)
                {
                    Datos.Close();
                    return true;
                }
                Datos.Close();
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } //Fin

        /// <summary>
        /// Returns an open reader on dbMan, or null after an error; the caller must close it before
        /// the next manager query, because dbMan has no second connection for nested reads.
        /// </summary>
        public MySqlDataReader consultarMan(String query)
        {
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader Datos = null;
            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbMan;

                Datos = comm.ExecuteReader();

                return Datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Returns an open reader on dbTemp, or null after an error; the caller closes it before
        /// running EjecutarSentenciaTemp or consultaNoVaciaTemp on the same connection.
        /// </summary>
        public MySqlDataReader consultarTemp(String query)
        {
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader Datos = null;
            try
            {
                comm.CommandType = System.Data.CommandType.Text;
                comm.CommandText = query;
                comm.Connection = this.dbTemp;

                Datos = comm.ExecuteReader();

                return Datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

    }
}
