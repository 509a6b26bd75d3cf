using Microsoft.Win32;

namespace FuncionesComunes
{
    /// <summary>
    /// Registers the ODBC data source that the reports read from, as a user DSN
    /// (Software\ODBC\ODBC.INI of the current user).
    /// </summary>
    public static class ODBCManager
    {
        private const string ODBC_INI_REG_PATH = "Software\\ODBC\\ODBC.INI\\";

        public static void CreateDSN(string dsnName, string description, string server, string driverName, bool update,
            string database, string user, string password, string port)
        {
            // Without update an existing data source is left as it is.
            RegistryKey existente = Registry.CurrentUser.OpenSubKey(ODBC_INI_REG_PATH + dsnName);
            if (existente != null)
            {
                existente.Close();
                if (!update)
                    return;
            }

            using (RegistryKey fuentes = Registry.CurrentUser.CreateSubKey(ODBC_INI_REG_PATH + "ODBC Data Sources"))
            {
                fuentes.SetValue(dsnName, driverName);
            }
            using (RegistryKey dsn = Registry.CurrentUser.CreateSubKey(ODBC_INI_REG_PATH + dsnName))
            {
                dsn.SetValue("Description", description);
                dsn.SetValue("Driver", driverName);
                dsn.SetValue("Server", server);
                dsn.SetValue("Database", database);
                dsn.SetValue("User", user);
                dsn.SetValue("Password", password);
                dsn.SetValue("Port", port);
            }
        }
    }
}
