/*
 * Reads the stored schema version from two databases as dotted strings and tells whether such a
 * version is older than a given three-part version.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Timers;

namespace FuncionesComunes
{
    public partial class BD
    {
        private bool VersionAnteriorBase(int v1, int v2, int v3, string versionBase)
        {
            int[] vBase = new int[5];
            // Parts fill slots 1 to 4, and missing parts stay 0; a fifth part overflows the array
            // and an empty part makes Convert.ToInt32 throw.
            int i = 1;
            foreach (string s in versionBase.Split('.'))
            {
                vBase[i++] = Convert.ToInt32(s);
            }

            // True only when the stored version is strictly lower: "1.2.3" against 1.3.0 gives
            // true, and against 1.2.3 gives false.
            if (vBase[1] <= v1)
            {
                if (vBase[1] < v1)
                    return true;
                else if (vBase[2] <= v2)
                {
                    if (vBase[2] < v2)
                        return true;
                    else if (vBase[3] < v3)
                        return true;
                }
            }

            return false;
        }

        private string TraerVersionBaseSecretaria()
        {
            MySqlDataReader dr;
            string sql = "SELECT VERSION_SEC FROM infocolegio ";
            dr = consultar(sql);
            string version;
            if (dr.Read())
            {
                version = Convert.ToString(dr["VERSION_SEC"]);
            }
            else
            {
                // With no row the caller gets an empty string, not null.
                version = "";
            }
            dr.Close();
            return version;
        }

        private string TraerVersionBaseManager()
        {
            MySqlDataReader dr;
            string sql = "SELECT par_Version FROM parametros ";
            // Same pattern as the method above, but queried through consultarMan instead of
            // consultar.
            dr = consultarMan(sql);
            string version;
            if (dr.Read())
            {
                version = Convert.ToString(dr["par_Version"]);
            }
            else
            {
                version = "";
            }
            dr.Close();
            return version;
        }
    }
}
