// SUSTITUTO del proveedor OLE DB de Access (System.Data.OleDb), que fuera de Windows no existe. Se compila
// sólo fuera de Windows, dentro de SecretariaAlumnos, para la importación de frmHerrBDImportAccess.
// No lee archivos .mdb: las tablas del archivo elegido son las de la base de MariaDB que se llama como el
// archivo (Data Source=/x/y/vieja.mdb -> base vieja), en el servidor y puerto de la conexión de datos del
// programa (Init.bd). Sólo tiene los miembros que llama la importación.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;
using MySql.Data.MySqlClient;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("5c1e7a0e-4d3b-4f0a-9a61-0c2d8e3b7a11");
    }

    public class OleDbConnection : IDisposable
    {
        private readonly MySqlConnection conexion;
        private readonly string baseDat;

        internal MySqlConnection Conexion
        {
            get { return conexion; }
        }

        public OleDbConnection(string connectionString)
        {
            // La base es el nombre del archivo de Data Source, sin carpeta ni extensión
            string archivo = Convert.ToString(new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"]);
            baseDat = Path.GetFileNameWithoutExtension(archivo.Substring(archivo.LastIndexOfAny(new[] { '/', '\\' }) + 1));

            // Servidor, puerto y usuario de la conexión de datos del programa
            conexion = (MySqlConnection)Secretaría_Alumnos.Init.bd.dbDat.Clone();
        }

        public void Open()
        {
            conexion.Open();
            conexion.ChangeDatabase(baseDat);
        }

        public void Dispose()
        {
            conexion.Dispose();
        }

        /// <summary>
        /// Tablas de la base (columna TABLE_NAME). Sólo se tiene en cuenta la 4ª restricción, el tipo de tabla:
        /// "TABLE" son las tablas comunes.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            MySqlCommand comm = new MySqlCommand("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()", conexion);
            if (restrictions != null && restrictions.Length > 3 && restrictions[3] != null)
            {
                string tipo = Convert.ToString(restrictions[3]);
                comm.CommandText = comm.CommandText + " AND TABLE_TYPE = @tipo";
                comm.Parameters.AddWithValue("@tipo", tipo == "TABLE" ? "BASE TABLE" : tipo);
            }

            DataTable dt = new DataTable();
            new MySqlDataAdapter(comm).Fill(dt);
            return dt;
        }
    }

    public class OleDbParameterCollection
    {
        // Access toma los parámetros por posición: el nombre no se usa
        internal readonly List<object> valores = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            valores.Add(value);
        }
    }

    public class OleDbCommand
    {
        private readonly string sql;
        private readonly OleDbConnection conn;
        private readonly OleDbParameterCollection parametros = new OleDbParameterCollection();

        public OleDbCommand(string sql, OleDbConnection conn)
        {
            this.sql = sql;
            this.conn = conn;
        }

        public OleDbParameterCollection Parameters
        {
            get { return parametros; }
        }

        /// <summary>
        /// Trae todo el resultado a memoria: la importación ejecuta otras sentencias en la misma conexión
        /// mientras recorre el reader, y una conexión de MySQL no lo permite.
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            DataTable dt = new DataTable();
            new MySqlDataAdapter(ComandoMySql()).Fill(dt);
            return new OleDbDataReader(dt);
        }

        public object ExecuteScalar()
        {
            return ComandoMySql().ExecuteScalar();
        }

        /// <summary>
        /// Pasa cada ? fuera de los textos entre comillas, en orden, a un parámetro con nombre (@p0, @p1...).
        /// </summary>
        private MySqlCommand ComandoMySql()
        {
            StringBuilder texto = new StringBuilder();
            char comilla = '\0';
            int n = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (comilla == '\0' && c == '?')
                {
                    texto.Append("@p" + n);
                    n++;
                    continue;
                }

                texto.Append(c);
                if (comilla != '\0' && c == '\\' && i + 1 < sql.Length)
                {
                    // En MariaDB la barra escapa el carácter siguiente dentro del texto
                    i++;
                    texto.Append(sql[i]);
                }
                else if (comilla == '\0' && (c == '\'' || c == '"'))
                {
                    comilla = c;
                }
                else if (c == comilla)
                {
                    // Dos comillas seguidas ('') cierran y vuelven a abrir el texto: sigue adentro
                    comilla = '\0';
                }
            }

            MySqlCommand comm = new MySqlCommand(texto.ToString(), conn.Conexion);
            for (int i = 0; i < parametros.valores.Count; i++)
            {
                comm.Parameters.AddWithValue("@p" + i, parametros.valores[i]);
            }
            return comm;
        }
    }

    public class OleDbDataReader
    {
        private readonly DataTable filas;
        private int actual = -1;

        internal OleDbDataReader(DataTable filas)
        {
            this.filas = filas;
        }

        public bool HasRows
        {
            get { return filas.Rows.Count > 0; }
        }

        public bool Read()
        {
            actual++;
            return actual < filas.Rows.Count;
        }

        /// <summary>
        /// Valor de la columna en la fila actual; DBNull.Value si es NULL.
        /// </summary>
        public object this[string name]
        {
            get { return filas.Rows[actual][name]; }
        }

        public void Close()
        {
            filas.Clear();
        }
    }
}
