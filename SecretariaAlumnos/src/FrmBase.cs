using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public class FrmBase : Form
    {

        public FrmBase()
        {
            InitializeComponent();
        }

        private Object sender;

        private string frmNombre;


        public FrmBase(string nom, Object s)
        {
            
            InitializeComponent();

            sender = s;
            frmNombre = nom;
        }

        /// <summary>
        /// Pone comillas simples a cada lado de una cadena, 
        /// reeemplazando las que tiene en el medio por dos comillas simples y
        /// reemplazando asi mismo las barras invertidas en el medio, 
        /// por dos barras para que pueda insertarse en una sentencia SQL.
        /// Devuelve NULL sin comillas si la cadena original es NULL.
        /// </summary>
        public string SqlStr(string cadena)
        {
            string salida;

            salida = cadena;
            salida = salida.Replace("'", "''").ToString();
            salida = salida.Replace(@"\", @"\\").ToString();

            if (!(salida.ToUpper() == "NULL"))
            {
                salida = "'" + salida + "'";
            }

            return salida;
        }

        public string traerNombreColegio()
        {
            MySqlDataReader consulta;
            string sql, nombre;

            sql = "SELECT NOMBRECOLEGIO FROM infocolegio ";

            consulta = Init.bd.consultar(sql);

            if (consulta.Read())
            {
                nombre = Convert.ToString(consulta["NOMBRECOLEGIO"]);
            }
            else
            {
                nombre = "";
            }

            consulta.Close();

            return nombre;
        }

        public string traerDescripcionSanciones()
        {
            MySqlDataReader consulta;
            string sql, retorno;

            retorno = "";

            sql = "SELECT TX_AMONES FROM paramcur ";
            consulta = Init.bd.consultar(sql);

            if (consulta.Read())
            {
                retorno = Convert.ToString(consulta["TX_AMONES"]);
            }
            consulta.Close();

            return retorno;
        }

        /// <summary>
        /// Controlo que exista el Reporte, primero en Reporper y si no en otra carpeta,
        /// y devuelvo el nombre completo del Reporte. Si no existe en ninguna, devuelvo cadena vacia.
        /// </summary>
        public string traerRutaReporte(string nombreReporte)
        {
            string reporte;
            string carpReporper = AppDomain.CurrentDomain.BaseDirectory + @"\Reportes\Reporper\";
            string carpDeReporte = AppDomain.CurrentDomain.BaseDirectory + @"\Reportes\";
            
            reporte = carpReporper + nombreReporte;


            if (!File.Exists(reporte))
            {
                reporte = carpDeReporte + nombreReporte;

                if (!File.Exists(reporte))
                {
                    return "";
                }
                else
                {
                    return reporte;
                }

            }
            else
            {
                return reporte;
            }
        }

        public int TraerDiasSinBackUp()
        {
            string sql;
            int dias = 9999;
            MySqlDataReader consulta1;
            DateTime FechaUltBackup;

            sql = "SELECT FECHULTBCK FROM paramcur ";
            consulta1 = Init.bd.consultar(sql);

            if (consulta1.Read() && consulta1["FECHULTBCK"].ToString() != "")
            {
                FechaUltBackup = Convert.ToDateTime(consulta1["FECHULTBCK"]);

                TimeSpan t = DateTime.Today.Subtract(FechaUltBackup);
                dias = Convert.ToInt32(t.Days);
            }

            consulta1.Close();

            return dias;
        }

        /// <summary>
        /// Busca el Año Lectivo de la base actual en la tabla de bases
        /// y si no lo encuentra usa el de paramcob (o el del sistema). Luego lo graba en paramcob.
        /// </summary>
        public int CargarAnioLectivo()
        {
            MySqlDataReader consulta;
            string sql;
            int anio = System.Convert.ToInt32(System.DateTime.Today.Year);

            sql = "SELECT bas_Anio FROM base WHERE bas_Nombre = " + SqlStr(Init.bd.baseSecretaria) + " ";
            sql = sql + "AND bas_Servidor = " + SqlStr(Init.bd.serverDatos) + " ";
            consulta = Init.bd.consultar(sql);

            if (consulta.Read())
            {
                anio = System.Convert.ToInt32(consulta["bas_Anio"]);
            }
            else
            {
                anio = traerAnio();
            }
            
            consulta.Close();

            sql = "UPDATE paramcob SET ANIO = " + SqlStr(anio.ToString()) + " ";

            if (!Init.bd.EjecutarSentenciaMan(sql))
            {
                MessageBox.Show("Error al cargar el Año Lectivo", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return anio;
        }

        public int traerAnio()
        {
            MySqlDataReader consulta;
            string sql;
            int anio;

            sql = "SELECT ANIO FROM paramcob ";
            consulta = Init.bd.consultar(sql);

            if (consulta.Read())
            {
                anio = System.Convert.ToInt32(consulta["ANIO"]);
            }
            else
            {
                anio = System.Convert.ToInt32(System.DateTime.Today.Year);
            }

            consulta.Close();

            return anio;
        }

        /// <summary>
        /// Un comando sobre la base de datos de Secretaría, con @p0, @p1... como sus valores.
        /// </summary>
        public MySqlCommand ComandoDatos(string sql, params object[] valores)
        {
            MySqlCommand comando = new MySqlCommand(sql, Init.bd.dbDat);
            for (int i = 0; i < valores.Length; i++)
            {
                comando.Parameters.AddWithValue("@p" + i, valores[i]);
            }
            return comando;
        }

        /// <summary>
        /// Las filas de una consulta sobre la base de datos de Secretaría, con @p0, @p1... como sus valores.
        /// </summary>
        public System.Data.DataTable TablaDatos(string sql, params object[] valores)
        {
            System.Data.DataTable tabla = new System.Data.DataTable();
            new MySqlDataAdapter(ComandoDatos(sql, valores)).Fill(tabla);
            return tabla;
        }

        /// <summary>
        /// Próximo número de orden de las materias previas del legajo.
        /// </summary>
        public int TraerProximoNroOrden(string mat)
        {
            MySqlDataReader dr;
            string sql;
            int sig;

            sql = "SELECT MAX(ORDEN) + 1 as MAXI FROM previas WHERE MATRICULA = " + SqlStr(mat) + " ";
            dr = Init.bd.consultar2(sql); //siguiente nro de materia para el legajo
            if (dr.Read())
            {
                sig = (dr["MAXI"] is DBNull ? 1 : Convert.ToInt32(dr["MAXI"]));
            }
            else
            {
                sig = 1;
            }
            dr.Close();

            return sig;
        }

        /// <summary>
        /// Controla si el Usuario es admin o DRABERIX y si no lo es, controla los privilegios.
        /// Si lo es, no lo controla.
        /// </summary>
        /// <summary>
        /// El Usuario admin y el del proveedor no tienen restricciones de permisos.
        /// </summary>
        public bool EsUsuarioSinRestricciones()
        {
            return Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "DRABERIX";
        }

        public bool PermisoAcceso(string codAcceso, string descAccion)
        {
            string sentencia;

            if (EsUsuarioSinRestricciones())
            {
                return true;
            }

            sentencia = "SELECT 1 FROM permiso, usuario WHERE prmprf_codigo = usuprf_codigo ";
            sentencia = sentencia + "AND usu_nombre = " + SqlStr(Init.glbUsuCod) + " AND prmacc_codigo = " + SqlStr(codAcceso) + " ";

            if (Init.bd.consultaNoVaciaMan(sentencia))
            {
                return true;
            }
            else
            {
                MessageBox.Show("Esta opción del sistema está bloqueada para el presente Usuario.", "Acceso denegado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Registra en la tabla registro_sistema la descripción de la acción efectuada
        /// y los datos de la misma
        /// </summary>
        public void RegistroAccion(string descAccion)
        {
            // Controla y corta la Descripción enviada si supera los 250 caracteres
            if (descAccion.Length > 250)
            {
                descAccion = descAccion.Substring(0, 250);
            }

            string sentencia;
            sentencia = "INSERT INTO registro_sistema (regusu_nombre, reg_fecha, reg_hora, reg_accion) VALUES ";
            sentencia = sentencia + "(" + SqlStr(Init.glbUsuCod) + ", ";
            sentencia = sentencia + SqlStr(DateTime.Today.ToString("yyyyMMdd")) + ", ";
            sentencia = sentencia + SqlStr(DateTime.Now.ToString("HH:mm:ss")) + ", ";
            sentencia = sentencia + SqlStr(descAccion) + ") ";

            if (!Init.bd.EjecutarSentencia(sentencia))
            {
                MessageBox.Show("Error al grabar el Registro del Sistema", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Controla que el servidor del mail elegido sea Gmail
        /// </summary>
        public bool EsServidorGmail(string cuenta)
        {
            string sql;
            string Host_Servidor = "smtp.gmail.com";

            // Controlo si tiene generado el Id del Cliente y el Secreto del Cliente y si no lo tiene este proceso no se efectúa.
            if (Cuenta_Sin_ID_ni_Secreto(cuenta))
            {
                return false;
            }

            sql = "SELECT 1 FROM mail_cuenta C, mail_servidor S ";
            sql = sql + "WHERE C.SERVIDOR = S.SERVIDOR AND C.MAIL = " + SqlStr(cuenta) + " ";
            sql = sql + "AND S.DIRECCION = " + SqlStr(Host_Servidor) + " ";
            
            if (Init.bd.consultaNoVacia(sql))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Controlo si la cuenta elegida no tiene ID ni Secreto cargado
        /// </summary>
        private bool Cuenta_Sin_ID_ni_Secreto(string cuenta)
        {
            MySqlDataReader consulta;
            string sql;
            string ID, Secreto;

            ID = "";
            Secreto = "";

            // Busco ID y Secreto
            sql = "SELECT CLI_ID, CLI_SECRET FROM mail_cuenta WHERE MAIL = " + SqlStr(cuenta) + " ";
            consulta = Init.bd.consultar(sql);

            if (consulta.Read())
            {
                ID = Convert.ToString(consulta["CLI_ID"]);
                Secreto = Convert.ToString(consulta["CLI_SECRET"]);
            }
            consulta.Close();


            if (ID.Trim() == "" && Secreto.Trim() == "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Controla que la Cuenta tenga ID y Secreto cargados
        /// y que exista el ejecutable de envíos de Gmail.
        /// </summary>
        public bool ValidarAuthGmailDRABERIX(string dirMail)
        {
            MySqlDataReader consulta;
            string sql, ID, Secreto, Path_Gmail;
            string NombrePC = System.Environment.MachineName;

            ID = "";
            Secreto = "";
            Path_Gmail = "";


            // Busco PATH al Ejecutable de GmailDRABERIX
            sql = "SELECT PATH_GMAIL FROM excel WHERE HOST = " + SqlStr(NombrePC) + " ";
            consulta = Init.bd.consultar(sql);

            if (consulta.Read())
            {
                Path_Gmail = Convert.ToString(consulta["PATH_GMAIL"]);
            }
            consulta.Close();


            // Busco ID y Secreto
            sql = "SELECT CLI_ID, CLI_SECRET FROM mail_cuenta WHERE MAIL = " + SqlStr(dirMail) + " ";
            consulta = Init.bd.consultar(sql);

            if (consulta.Read())
            {
                ID = Convert.ToString(consulta["CLI_ID"]);
                Secreto = Convert.ToString(consulta["CLI_SECRET"]);
            }
            consulta.Close();


            if (ID == "")
            {
                MessageBox.Show("La cuenta de mail no tiene cargado el ID Cliente, necesario para envío de GMail", "Falta ID Cliente");
                return false;
            }

            if (Secreto == "")
            {
                MessageBox.Show("La cuenta de mail no tiene cargado el Secreto Cliente, necesario para envío de GMail", "Falta Secreto Cliente");
                return false;
            }

            if (Path_Gmail == "")
            {
                MessageBox.Show("El servidor de mail no tiene cargada la ruta al ejecutable de envíos de Gmail DRABERIX", "Falta Ruta envíos Gmail DRABERIX");
                return false;
            }

            if (!File.Exists(Path_Gmail))
            {
                MessageBox.Show("No se pudo encontrar el archivo: " + Path_Gmail + "\nDebe cargarlo en edición de Servidores de Mail (seleccionar el que corresponde al servidor de Gmail).", "Ruta al ejecutable de envíos de Gmail DRABERIX");
                return false;
            }

            return true;
        }


        /// <summary>
        /// Con todos los datos necesarios realiza el envío de un mail con el ejecutable de envíos de Gmail
        /// </summary>
        public bool EnviarMailGmailDRABERIX(IntPtr hWnd, string dirMailFrom, string nombreMailFrom, string dirMailDestino, string nombreMailDest,
           string Asunto, string Mensaje, string Path_Adjunto, string conCopiaOculta)
        {
            MySqlDataReader consulta;
            string sql, ID, Secreto, Path_Gmail;
            string NombrePC = System.Environment.MachineName;

            ID = "";
            Secreto = "";
            Path_Gmail = "";


            // Busco PATH al Ejecutable de GmailDRABERIX
            sql = "SELECT PATH_GMAIL FROM excel WHERE HOST = " + SqlStr(NombrePC) + " ";
            consulta = Init.bd.consultar(sql);

            if (consulta.Read())
            {
                Path_Gmail = Convert.ToString(consulta["PATH_GMAIL"]);
            }
            consulta.Close();


            // Busco ID y Secreto
            sql = "SELECT CLI_ID, CLI_SECRET FROM mail_cuenta WHERE MAIL = " + SqlStr(dirMailFrom) + " ";
            consulta = Init.bd.consultar(sql);

            if (consulta.Read())
            {
                ID = Convert.ToString(consulta["CLI_ID"]);
                Secreto = Convert.ToString(consulta["CLI_SECRET"]);
            }
            consulta.Close();

            string archivoFuente = Init.glbPathMySQL + @"\FE\stat_orig.xml";
            string archivoDestino = Init.glbPathMySQL + @"\FE\stat.xml";

            if (!GrabarArchivoMailXML(ID, dirMailFrom, nombreMailFrom, dirMailDestino, nombreMailDest, Asunto, Mensaje, Path_Adjunto, conCopiaOculta))
            {
                return false;
            }


            Thread.Sleep(1500);


            Process process = new Process();
            process.StartInfo.FileName = Path_Gmail;
            process.StartInfo.Arguments = Secreto;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.Start();
            process.WaitForExit();


            Thread.Sleep(3500);


            return true;

        }


        /// <summary>
        /// Realiza la carga de los datos al archivo XML para que el ejecutable efectue el envío por Gmail
        /// </summary>
        private bool GrabarArchivoMailXML(string client_ID, string dirMailFrom, string nombreMailFrom, string dirMailDestino, string nombreMailDest,
            string Asunto, string Mensaje, string Path_Adjunto, string conCopiaOculta)
        {
            // CARGO LOS DATOS EN stat.xml a partir de stat_orig.xml
            XmlDocument oXmlDocument = new XmlDocument();
            oXmlDocument.XmlResolver = null;
            string archivoFuente = Init.glbPathMySQL + @"\FE\stat_orig.xml";
            string archivoDestino = Init.glbPathMySQL + @"\FE\stat.xml";
            oXmlDocument.Load(archivoFuente);


            if (!String.IsNullOrEmpty(archivoFuente))
            {

                try
                {
                    oXmlDocument.SelectSingleNode("//id").InnerText = client_ID;
                    oXmlDocument.SelectSingleNode("//from_mail").InnerText = dirMailFrom;
                    oXmlDocument.SelectSingleNode("//from_name").InnerText = nombreMailFrom;
                    oXmlDocument.SelectSingleNode("//to_mail").InnerText = dirMailDestino;
                    oXmlDocument.SelectSingleNode("//to_name").InnerText = nombreMailDest;
                    oXmlDocument.SelectSingleNode("//cco").InnerText = conCopiaOculta;
                    oXmlDocument.SelectSingleNode("//asunto").InnerText = Asunto;
                    oXmlDocument.SelectSingleNode("//msg").InnerText = Mensaje;
                    oXmlDocument.SelectSingleNode("//adjunto").InnerText = Path_Adjunto;
                    oXmlDocument.Save(archivoDestino);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

            }

            return true;
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.KeyPreview = true;
            this.Name = "FrmBase";
            this.Text = "FrmBase";
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
    }
}
