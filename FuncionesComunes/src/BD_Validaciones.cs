/*
 * Decides whether this copy of the program may run, using the database through consultarMan and
 * EjecutarSentenciaMan. The client code read from parametros is matched against lists loaded
 * elsewhere, and the match is stored in glbCliente or glbClienteFactuWeb. ValidarTerminal and
 * TraerNombreBaseFactuWeb read those fields, so the matching Validar method must run first. Expiry
 * is measured from the assembly file's write time. Once expired, the system is flagged in usuario
 * and the blocking day is written to parametros, and later runs read both back to decide whether
 * to unblock.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FuncionesComunes
{
    public partial class BD
    {
        /// <summary>
        /// Refreshes glbCodCliente, reloads lisCli and keeps the first client whose code equals it
        /// exactly; false when none matches.
        /// </summary>
        public bool ValidarCliente()
        {
            TraerCodigoCliente();
            CargarListaClientes();

            glbCliente = lisCli.Find(x => x.codCliente == glbCodCliente);
            if (glbCliente == null)
                return false;
            else
                return true;
            
        }
        /// <summary>
        /// Dereferences glbCliente, so ValidarCliente must have succeeded first. A PC already
        /// registered passes without counting. A new one is inserted only while the count is below
        /// the limit: with a limit of 3, 2 rows lets it in and 3 rows returns false. A failed
        /// insert also returns false.
        /// </summary>
        public bool ValidarTerminal()
        {
            string query;
            //Verifica a qué PC pertenece el ejecutable
            string nombrePC = System.Environment.MachineName;
            //Consulta cuantas terminales hay registradas
            short terminalesRegistradas = 0;
            if (!TerminalRegistrada(nombrePC))
            {
                terminalesRegistradas = TraerCantidadTerminalesUtilizadas();
                if (terminalesRegistradas >= glbCliente.terminales)
                {    //Si el número de terminales utilizadas supera el de habilitadas
                    return false;
                }
                else
                {    //Registra la terminal en la tabla terminal
                    query =
                        "INSERT INTO terminal (ter_nombre_pc) " +
                        "VALUES ('" + MySqlHelper.EscapeString(nombrePC) + "') ";

                    if (!EjecutarSentenciaMan(query))
                        return false;
                }
            }
            return true;
        }
        /// <summary>
        /// A null name is searched as an empty name, and the name is escaped before it is spliced
        /// into the SQL.
        /// </summary>
        bool TerminalRegistrada(string nombreTerminal)
        {
            string query = "SELECT 1 " +
                "FROM terminal " +
                "WHERE ter_nombre_pc = '" + MySqlHelper.EscapeString(nombreTerminal ?? "") + "' ";

            if (consultaNoVaciaMan(query))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Takes par_terminales from the first row, or 0 when parametros is empty.
        /// </summary>
        short TraerCantidadTerminalesHabilitadas()
        {
            MySqlDataReader rsSQL;
            string query;

            query = "SELECT par_terminales " +
                    "FROM parametros ";

            short terminalesHabilitadas = 0;

            rsSQL = consultarMan(query);
            if (rsSQL.Read())
            {
                terminalesHabilitadas = Convert.ToInt16(rsSQL["par_terminales"]);
            }
            rsSQL.Close();

            return terminalesHabilitadas;
        }
        short TraerCantidadTerminalesUtilizadas()
        {
            MySqlDataReader rsSQL;
            string query;

            query =
                "SELECT COUNT(*) AS CANT " +
                "FROM terminal ";

            short terminalesUtilizadas = 0;

            rsSQL = consultarMan(query);
            if (rsSQL.Read())
            {
                terminalesUtilizadas = Convert.ToInt16(rsSQL["CANT"]);
            }
            rsSQL.Close();

            return terminalesUtilizadas;
        }
        /// <summary>
        /// With no parametros row, glbCodCliente is set to empty so that an earlier code is not
        /// reused.
        /// </summary>
        void TraerCodigoCliente()
        {
            MySqlDataReader rsSQL;
            string query;

            query = "SELECT par_leyenda_adic " +
                    "FROM parametros ";


            rsSQL = consultarMan(query);
            if (rsSQL.Read())
            {
                glbCodCliente = Convert.ToString(rsSQL["par_leyenda_adic"]);
            }
            else
            {
                glbCodCliente = "";
            }
            rsSQL.Close();
        }
         
        /// <summary>
        /// Valid only after ValidarClienteFactuWeb returned true; otherwise glbClienteFactuWeb can
        /// be null and the access throws.
        /// </summary>
        public string TraerNombreBaseFactuWeb()
        {
            return glbClienteFactuWeb.nombreBase;
        }
        
        public bool ValidarClienteFactuWeb()
        {
            TraerCodigoCliente();
            CargarListaClientesFactuWeb();
            glbClienteFactuWeb = lisFactuWeb.Find(x => x.codCliente == glbCodCliente);
            if (glbClienteFactuWeb == null)
                return false;
            else
                return true;

        }
        /// <summary>
        /// Blocked only when the usuario row named 'XYZ' has usu_Resp equal to that same value, as
        /// Bloquear_EXE_Sistema writes it; no row or any other value means not blocked.
        /// </summary>
        public bool SistemaBloqueado_EXE_Vencido()
        {
            MySqlDataReader rsSQL;
            string query;
            string resp = "";

            query = "SELECT usu_Resp " +
                    "FROM usuario " +
                    "WHERE usu_nombre = 'XYZ' ";
            rsSQL = consultarMan(query);
            if (rsSQL.Read())
            {
                resp = Convert.ToString(rsSQL["usu_Resp"]);
            }
            rsSQL.Close();
            if (resp == "XYZ")
                return true;
            return false;
        }
        /// <summary>
        /// Accepts the block date only when par_NombreBase has 11 characters whose last 8 parse as
        /// a number, which is the SEC plus yyyyMMdd form Bloquear_EXE_Sistema writes. Anything
        /// else, or a date after today, gives false.
        /// </summary>
        bool fechaValidaSistemaBloqueado()
        {
            MySqlDataReader rsSQL;
            string query;
            bool fechaValida = false;
            string nombreBase = "";
            DateTime fecha = Convert.ToDateTime(DateTime.Today);

            query = "SELECT par_NombreBase " +
                    "FROM parametros ";


            rsSQL = consultarMan(query);
            if (rsSQL.Read())
            {
                nombreBase = Convert.ToString(rsSQL["par_NombreBase"]);
            }
            rsSQL.Close();
            if (nombreBase.Length == 11)
            {
                nombreBase = nombreBase.Substring(3, 8);
                if (EsNumero(nombreBase))
                {
                    // Rearranges yyyyMMdd into dd/MM/yyyy, which Convert.ToDateTime parses with
                    // the current culture's date format.
                    string fechaST = nombreBase.Substring(6, 2) + "/" + nombreBase.Substring(4, 2) + "/" + nombreBase.Substring(0, 4);
                    fecha = Convert.ToDateTime(fechaST);
                    fechaValida = true;
                }
            }
            if (fechaValida && fecha > Convert.ToDateTime(DateTime.Today))
            {//si la fecha es mayor a hoy no es válida
                fechaValida = false;
            }
            return fechaValida;
        }
        /// <summary>
        /// A blocked system with an unusable block date returns false without checking expiry. An
        /// expired build blocks an unblocked system and returns false. A current build unblocks a
        /// blocked system and returns true.
        /// </summary>
        public bool Validar_EXE_Vencido(bool sistBloqueado, bool clientePreferencial)
        {
            bool completarProceso = false;
            bool ret = false;
            if (sistBloqueado)
            {
                completarProceso = fechaValidaSistemaBloqueado();
            }
            else
            {
                completarProceso = true;
            }
            if (completarProceso)
            {
                DateTime VencimientoEXE;
                VencimientoEXE = Traer_Fecha_Vto_EXE();

                if (VencimientoEXE < Convert.ToDateTime(DateTime.Today))
                {   //El EXE ha vencido
                    if (!sistBloqueado)
                    {
                        Bloquear_EXE_Sistema();
                    }
                }
                else
                {   //El EXE está vigente
                    if (sistBloqueado)
                    {
                        Desbloquear_EXE_Sistema();
                    }
                    ret = true;
                }
            }

            return ret;
        }
        /// <summary>
        /// Empty, non-digit or out-of-range text makes Int32.Parse throw, which gives false.
        /// </summary>
        bool EsNumero(string texto)
        {
            try
            {
                int test = Int32.Parse(texto);
                return true;
            }
            catch
            {
                return false;
            }
        }
        void Bloquear_EXE_Sistema()
        {
            string query =
               "UPDATE usuario " +
               "SET usu_Resp = 'XYZ' " +
               "WHERE usu_nombre = 'XYZ' ";

            // The date is stamped only after the flag update succeeds, so
            // fechaValidaSistemaBloqueado later reads the day the system was blocked.
            if (!EjecutarSentenciaMan(query))
                return;

            query =
                "UPDATE parametros " +
      "SET par_NombreBase = 'SEC" + DateTime.Today.ToString("yyyyMMdd")  + "' ";

            EjecutarSentenciaMan(query); 
        }
        void Desbloquear_EXE_Sistema()
        {
            string query =
            "UPDATE usuario " +
            "SET usu_Resp = 'Sistema' " +
            "WHERE usu_nombre = 'XYZ' ";

            // par_NombreBase keeps its last stamp.
            EjecutarSentenciaMan(query);
        }
        /// <summary>
        /// The build expires 90 days after it was compiled: the date of the program's own
        /// assembly file plus 90 days.
        /// </summary>
        public DateTime Traer_Fecha_Vto_EXE()
        {
            // Uses local time, and .Date drops the time of day before the 90 days are added.
            return System.IO.File.GetLastWriteTime(typeof(BD).Assembly.Location).Date.AddDays(90);
        }
        /// <summary>
        /// Days from expiry to today: positive once expired, zero on the expiry day and negative
        /// before it. For example, expiry 5 days ago gives 5 and expiry in 30 days gives -30. Both
        /// dates are midnight values, so Days is exact.
        /// </summary>
        public int TraerCantidadDiasVencidoEXE()
        {
            int i = 9999;
            TimeSpan tiempo;

            DateTime VencimientoEXE;
            VencimientoEXE = Traer_Fecha_Vto_EXE();

            tiempo = DateTime.Today.Subtract(VencimientoEXE);
            i = Convert.ToInt32(tiempo.Days);

            return i;
        }
    }//fin publico
}
