/*
 * Brings the Manager database's permission catalogue, and in one step its schema, up to the level
 * this build expects, one version step at a time. The version stored in parametros is read once. A
 * fixed sequence of blocks then runs in source order, each gated by VersionAnteriorBase with that
 * step's three numbers. A gated block probes for its first access code (or column), adds the
 * missing acceso rows and matching permiso rows for profile '1' when the probe finds nothing, and
 * finally stamps the step's version into par_Version. Since each block overwrites par_Version, the
 * last block that runs decides the stored version, so new steps belong at the end in ascending
 * order.
 */
using System;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data.MySqlClient;

namespace FuncionesComunes
{
    public partial class BD
    {
        /// <summary>
        /// Returns nothing and throws nothing of its own. The only feedback is a message box when a
        /// version stamp fails. The results of the probes and inserts are not surfaced to the
        /// caller.
        /// </summary>
        private void ActualizarBaseManager()
        {
            // One buffer is reused for every statement. Each statement starts with a plain
            // assignment and then has VALUES tuples appended with +=, so a block that began with
            // += would carry the previous statement's text into its SQL.
            string sentenciasql;

            // Read once, before any block writes. The later UPDATEs of par_Version never refresh
            // this local, so every gate compares against the version the database had on entry,
            // and a database that qualifies for several steps gets all of them in this one call.
            string versionBase = TraerVersionBaseManager();

            // First step, run when VersionAnteriorBase returns true for 1, 0, 1 and the entry
            // version. The shape here repeats in almost every later block: probe the first new
            // code, insert acceso rows, insert permiso rows, then stamp the version.
            if (VersionAnteriorBase(1, 0, 1, versionBase))
            {
                // SELECT 1 yields a row only when code '5410' already exists in acceso. This keeps
                // a replayed step, for example after its version stamp failed, from inserting the
                // same code twice.
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5410' ";
                // The inserts run only when consultaNoVaciaMan returns false for the probe. When
                // it returns true, the block goes straight to the version stamp.
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    // Each acceso row holds code, menu, description and action.
                    // EjecutarSentenciaMan's result is ignored here, so a failed insert goes
                    // unreported and the permiso insert below still runs.
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5410', 'Informes', 'Totales de Alumnos', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    // Grants the new code to profile '1'. prmacc_codigo carries the same text as
                    // the acc_codigo inserted above, which is what ties the grant to that
                    // catalogue entry.
                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5410') ";

                    EjecutarSentenciaMan(sentenciasql);
                } 
                
                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.0.1' ";
                // The UPDATE has no WHERE, so every row of parametros receives the version. If it
                // fails, the message shows both the target database version and
                // Application.ProductVersion, and the method still goes on to the next block.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.0.1'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.0.2 adds three report codes in a single INSERT.
            if (VersionAnteriorBase(1, 0, 2, versionBase))
            {
                // Only '5610' is probed. If that row exists, '5810' and '5815' are neither checked
                // nor added, even when they are absent.
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5610' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    // The three value tuples are joined by the trailing comma on every tuple
                    // except the last. Adding a code therefore means adding a comma to the line
                    // before it.
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5610', 'Informes', 'Libro Calificador', 'Acceso'), ";
                    sentenciasql += "('5810', 'Informes', 'Otros Informes - Acta Volante', 'Acceso'), ";
                    sentenciasql += "('5815', 'Informes', 'Otros Informes - Permiso de Examen', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    // Three grants for profile '1', one per code above and in the same order. Both
                    // lists need the same edit when a code is added or removed.
                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5610'), ";
                    sentenciasql += "('1', '5810'), ";
                    sentenciasql += "('1', '5815') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.0.2' ";
                // Stamps '1.0.2' whether or not the guarded inserts ran. The stamp depends only on
                // the gate above.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.0.2'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.0.3 holds two independent probe-and-insert groups: the mail parameter screens
            // keyed on '0810' and a single code keyed on '3115'. Each group decides on its own, so
            // one can run while the other is skipped.
            if (VersionAnteriorBase(1, 0, 3, versionBase))
            {
                // Only '0810' is probed, so the guard treats all fourteen mail codes as present or
                // absent together.
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '0810' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    // Fourteen codes from '0810' to '0841'. The servers, accounts and predefined
                    // screens each get Acceso, Agregar, Modificar and Eliminar (4 × 3 = 12), and
                    // the test screen gets Acceso and Enviar, for 14 in all.
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('0810', 'Parámetros', 'Mail - Servidores', 'Acceso'), ";
                    sentenciasql += "('0811', 'Parámetros', 'Mail - Servidores', 'Agregar'), ";
                    sentenciasql += "('0812', 'Parámetros', 'Mail - Servidores', 'Modificar'), ";
                    sentenciasql += "('0813', 'Parámetros', 'Mail - Servidores', 'Eliminar'), ";
                    sentenciasql += "('0820', 'Parámetros', 'Mail - Cuentas', 'Acceso'), ";
                    sentenciasql += "('0821', 'Parámetros', 'Mail - Cuentas', 'Agregar'), ";
                    sentenciasql += "('0822', 'Parámetros', 'Mail - Cuentas', 'Modificar'), ";
                    sentenciasql += "('0823', 'Parámetros', 'Mail - Cuentas', 'Eliminar'), ";
                    sentenciasql += "('0830', 'Parámetros', 'Mail - Predefinidos', 'Acceso'), ";
                    sentenciasql += "('0831', 'Parámetros', 'Mail - Predefinidos', 'Agregar'), ";
                    sentenciasql += "('0832', 'Parámetros', 'Mail - Predefinidos', 'Modificar'), ";
                    sentenciasql += "('0833', 'Parámetros', 'Mail - Predefinidos', 'Eliminar'), ";
                    sentenciasql += "('0840', 'Parámetros', 'Mail - Prueba', 'Acceso'), ";
                    sentenciasql += "('0841', 'Parámetros', 'Mail - Prueba', 'Enviar') ";
                    EjecutarSentenciaMan(sentenciasql);

                    // Fourteen grants, matching the fourteen acceso tuples one for one.
                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '0810'), ";
                    sentenciasql += "('1', '0811'), ";
                    sentenciasql += "('1', '0812'), ";
                    sentenciasql += "('1', '0813'), ";
                    sentenciasql += "('1', '0820'), ";
                    sentenciasql += "('1', '0821'), ";
                    sentenciasql += "('1', '0822'), ";
                    sentenciasql += "('1', '0823'), ";
                    sentenciasql += "('1', '0830'), ";
                    sentenciasql += "('1', '0831'), ";
                    sentenciasql += "('1', '0832'), ";
                    sentenciasql += "('1', '0833'), ";
                    sentenciasql += "('1', '0840'), ";
                    sentenciasql += "('1', '0841') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                // Second group of step 1.0.3. It is probed on its own code so that it still runs
                // when the mail codes already exist.
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '3115' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    // Adds the 'Enviar Mail' action to an existing 'Partes' screen; the other
                    // action codes of that screen are not touched here.
                    sentenciasql += "('3115', 'Partes', 'Partes de Inasistencias', 'Enviar Mail') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '3115') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.0.3' ";
                // Runs after both groups, regardless of which of them inserted anything.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.0.3'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.0.4 adds eight 'Herramientas' codes, keyed on '9300'.
            if (VersionAnteriorBase(1, 0, 4, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '9300' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    // Eight tuples covering form maintenance, exit-date equalisation, and the
                    // database administration, creation, manual connection and import screens.
                    // Code '9400' is the Acceso entry for the administration screen, and '9401'
                    // and '9402' are its Conectar and Back-Up actions.
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('9300', 'Herramientas', 'Mantenimiento General - Formularios', 'Acceso'), ";
                    sentenciasql += "('9310', 'Herramientas', 'Mantenimiento General - Equiparar Fechas de Egreso', 'Acceso'), ";
                    sentenciasql += "('9400', 'Herramientas', 'Base de Datos - Administración de Bases de Datos', 'Acceso'), ";
                    sentenciasql += "('9401', 'Herramientas', 'Base de Datos - Administración de Bases de Datos', 'Conectar'), ";
                    sentenciasql += "('9402', 'Herramientas', 'Base de Datos - Administración de Bases de Datos', 'Back-Up'), ";
                    sentenciasql += "('9410', 'Herramientas', 'Base de Datos - Crear Nueva Base de Datos', 'Acceso'), ";
                    sentenciasql += "('9420', 'Herramientas', 'Base de Datos - Conexión Manual a la Base de Datos', 'Acceso'), ";
                    sentenciasql += "('9430', 'Herramientas', 'Base de Datos - Importar datos Versión D.O.S.', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    // Eight grants to profile '1', one per tuple above.
                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '9300'), ";
                    sentenciasql += "('1', '9310'), ";
                    sentenciasql += "('1', '9400'), ";
                    sentenciasql += "('1', '9401'), ";
                    sentenciasql += "('1', '9402'), ";
                    sentenciasql += "('1', '9410'), ";
                    sentenciasql += "('1', '9420'), ";
                    sentenciasql += "('1', '9430') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.0.4' ";
                // Stamps '1.0.4'. A failure here only shows the message and does not stop the
                // steps after it.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.0.4'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.0.5 is a single-code step: one acceso row and one grant, keyed on the same
            // code it inserts.
            if (VersionAnteriorBase(1, 0, 5, versionBase))
            {
                // The probe and the insert use the same code, '5540', so a second run finds the
                // row and skips both inserts.
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5540' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5540', 'Informes', 'Boletines de Notas Parciales', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5540') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.0.5' ";
                // Stamps '1.0.5' on every parametros row.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.0.5'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.0.6 adds one 'Informes' code, '5820'.
            if (VersionAnteriorBase(1, 0, 6, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5820' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    // The description contains an accented character inside the SQL literal, so it
                    // reaches the database in whatever encoding the connection uses.
                    sentenciasql += "('5820', 'Informes', 'Otros Informes - Registro de Matrícula', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5820') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.0.6' ";
                // Stamps '1.0.6'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.0.6'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.0.7 adds code '5550' in the same single-code pattern.
            if (VersionAnteriorBase(1, 0, 7, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5550' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5550', 'Informes', 'Boletines de Notas Orientadoras', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5550') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.0.7' ";
                // Stamps '1.0.7'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.0.7'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.0.8 adds one code under the menu 'Parámetros - Tablas'. Its action column
            // holds a feature name rather than one of the usual verbs.
            if (VersionAnteriorBase(1, 0, 8, versionBase))
            {
                // The code starts with a zero and is compared as a quoted string, so '0190' and
                // '190' are different keys.
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '0190' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('0190', 'Parámetros - Tablas', 'Secciones', 'Columnas de Notas Parciales') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '0190') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.0.8' ";
                // Stamps '1.0.8'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.0.8'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.0.9 adds the first 'Estadísticas' code, '6030'.
            if (VersionAnteriorBase(1, 0, 9, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '6030' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('6030', 'Estadísticas', 'Promedios', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '6030') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.0.9' ";
                // Stamps '1.0.9'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.0.9'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.1.0 adds code '6010' to the same 'Estadísticas' menu.
            if (VersionAnteriorBase(1, 1, 0, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '6010' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('6010', 'Estadísticas', 'Asistencia', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '6010') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.1.0' ";
                // Stamps '1.1.0'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.1.0'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.1.1 adds two 'Estadísticas' codes, '6020' and '6040'. It probes only the
            // first.
            if (VersionAnteriorBase(1, 1, 1, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '6020' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    // Both tuples go in one statement. If the statement fails, neither code is
                    // added, and the grants below are still attempted.
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('6020', 'Estadísticas', 'Aprobados', 'Acceso'), ";
                    sentenciasql += "('6040', 'Estadísticas', 'Materias a recuperar', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '6020'), ";
                    sentenciasql += "('1', '6040') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.1.1' ";
                // Stamps '1.1.1'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.1.1'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.1.2 adds one 'Partes' code, '3300'.
            if (VersionAnteriorBase(1, 1, 2, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '3300' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('3300', 'Partes', 'Informe de Inasistencias', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '3300') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.1.2' ";
                // Stamps '1.1.2'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.1.2'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.1.3 adds two 'Nuevo Ciclo' codes, keyed on '7010'.
            if (VersionAnteriorBase(1, 1, 3, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '7010' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('7010', 'Nuevo Ciclo', 'Pasaje de Cursos', 'Acceso'), ";
                    sentenciasql += "('7020', 'Nuevo Ciclo', 'Blanqueos', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    // Two grants, one for each 'Nuevo Ciclo' code above.
                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '7010'), ";
                    sentenciasql += "('1', '7020') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.1.3' ";
                // Stamps '1.1.3'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.1.3'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.1.4 has two independent groups: '7030' on its own, and the constancia codes
            // '5621' and '5622' keyed on '5621'. Either group can run without the other.
            if (VersionAnteriorBase(1, 1, 4, versionBase))
            {
                // The first group is guarded by its only code.
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '7030' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('7030', 'Nuevo Ciclo', 'Pasaje de Previas', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '7030') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                // The second group has its own probe, so an existing '7030' does not block the
                // constancia codes.
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5621' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5621', 'Informes', 'Constancias - Alumno Regular', 'Acceso'), ";
                    sentenciasql += "('5622', 'Informes', 'Constancias - Certificado en trámite', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5621'), ";
                    sentenciasql += "('1', '5622') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.1.4' ";
                // Stamps '1.1.4' after both groups.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.1.4'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.1.5 adds code '5825'.
            if (VersionAnteriorBase(1, 1, 5, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5825' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5825', 'Informes', 'Otros Informes - Materias Pendientes', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5825') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.1.5' ";
                // Stamps '1.1.5'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.1.5'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.1.6 adds code '3310' under 'Partes'.
            if (VersionAnteriorBase(1, 1, 6, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '3310' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('3310', 'Partes', 'Informe de Sanciones', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '3310') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.1.6' ";
                // Stamps '1.1.6'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.1.6'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.1.7 adds code '3410' under 'Partes'.
            if (VersionAnteriorBase(1, 1, 7, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '3410' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('3410', 'Partes', 'Partes de Reincorporaciones', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '3410') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.1.7' ";
                // Stamps '1.1.7'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.1.7'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.1.8 adds a 'Promedios' action to an existing 'Certificados' screen as code
            // '4117'.
            if (VersionAnteriorBase(1, 1, 8, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '4117' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('4117', 'Certificados', 'Alta y Edición de Certificados', 'Promedios') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '4117') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.1.8' ";
                // Stamps '1.1.8'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.1.8'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.1.9 adds code '5900' under 'Informes'.
            if (VersionAnteriorBase(1, 1, 9, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5900' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5900', 'Informes', 'Generador de Listados', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5900') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.1.9' ";
                // Stamps '1.1.9'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.1.9'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.2.0 adds four actions for the 'Localidades' table screen: Agregar, Modificar,
            // Eliminar and Imprimir, codes '0560' to '0590'. The probe is on '0560'.
            if (VersionAnteriorBase(1, 2, 0, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '0560' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('0560', 'Parámetros - Tablas', 'Localidades', 'Agregar'), ";
                    sentenciasql += "('0570', 'Parámetros - Tablas', 'Localidades', 'Modificar'), ";
                    sentenciasql += "('0580', 'Parámetros - Tablas', 'Localidades', 'Eliminar'), ";
                    sentenciasql += "('0590', 'Parámetros - Tablas', 'Localidades', 'Imprimir') ";
                    EjecutarSentenciaMan(sentenciasql);

                    // Four grants in the same order as the four acceso tuples.
                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '0560'), ";
                    sentenciasql += "('1', '0570'), ";
                    sentenciasql += "('1', '0580'), ";
                    sentenciasql += "('1', '0590') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.2.0' ";
                // Stamps '1.2.0'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.2.0'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.2.1 adds code '5615'.
            if (VersionAnteriorBase(1, 2, 1, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5615' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5615', 'Informes', 'Registro de Inasistencias', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5615') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.2.1' ";
                // Stamps '1.2.1'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.2.1'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.2.2 adds constancia code '5623', continuing the series started by '5621' and
            // '5622' in step 1.1.4.
            if (VersionAnteriorBase(1, 2, 2, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5623' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5623', 'Informes', 'Constancias - Salario Familiar', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5623') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.2.2' ";
                // Stamps '1.2.2'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.2.2'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.2.3 adds constancia codes '5624' and '5625'. It probes '5624' only.
            if (VersionAnteriorBase(1, 2, 3, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5624' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5624', 'Informes', 'Constancias - Certificado de Aprobación', 'Acceso'), ";
                    sentenciasql += "('5625', 'Informes', 'Constancias - Certificado de Inicio/Finalización de Estudios', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5624'), ";
                    sentenciasql += "('1', '5625') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.2.3' ";
                // Stamps '1.2.3'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.2.3'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.2.4 adds constancia codes '5626' and '5627'. It probes '5626' only.
            if (VersionAnteriorBase(1, 2, 4, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5626' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5626', 'Informes', 'Constancias - Comprobante de Pase', 'Acceso'), ";
                    sentenciasql += "('5627', 'Informes', 'Constancias - Certificado de Finalización de Est. Primarios', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5626'), ";
                    sentenciasql += "('1', '5627') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.2.4' ";
                // Stamps '1.2.4'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.2.4'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.2.5 adds code '7040' under 'Nuevo Ciclo'.
            if (VersionAnteriorBase(1, 2, 5, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '7040' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('7040', 'Nuevo Ciclo', 'Copiar Datos a Cobranzas (Nuevo Año)', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '7040') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.2.5' ";
                // Stamps '1.2.5'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.2.5'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.2.6 adds 'Envío por Mail' actions for two existing report screens, codes
            // '5515' and '5545'. It probes '5515' only.
            if (VersionAnteriorBase(1, 2, 6, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5515' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5515', 'Informes', 'Boletines de Calificaciones', 'Envío por Mail'), ";
                    sentenciasql += "('5545', 'Informes', 'Boletines de Notas Parciales', 'Envío por Mail') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5515'), ";
                    sentenciasql += "('1', '5545') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.2.6' ";
                // Stamps '1.2.6'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.2.6'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Gated on 1, 3, 2, as are the three blocks after it. Because every gate reads the
            // entry version, these four blocks run together or not at all. When every stamp
            // succeeds, par_Version passes through '1.2.8', '1.2.9', '1.3.0' and '1.3.1' before
            // the fourth block leaves it at '1.3.2'.
            if (VersionAnteriorBase(1, 3, 2, versionBase))
            {
                // Here the probe's sense is reversed. The deletes run only when consultaNoVaciaMan
                // returns true, that is, when code '5516' is still present.
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5516' ";
                if (consultaNoVaciaMan(sentenciasql))
                {
                    // Removes the catalogue entry first and then every grant pointing at it. Both
                    // are needed, because removing only the acceso row would leave permiso rows
                    // whose prmacc_codigo matches no code.
                    sentenciasql = "DELETE FROM acceso WHERE acc_codigo = '5516' ";
                    EjecutarSentenciaMan(sentenciasql);

                    // This DELETE has no profile filter, so it removes '5516' grants from every
                    // profile, not just profile '1'.
                    sentenciasql = "DELETE FROM permiso WHERE prmacc_codigo = '5516' ";
                    EjecutarSentenciaMan(sentenciasql);
                }

                // Independent of the delete above. It adds the 'FactuWeb' upload and removal codes
                // '4510' and '4520', probing '4510'.
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '4510' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('4510', 'FactuWeb', 'Subir Notas', 'Acceso'), ";
                    sentenciasql += "('4520', 'FactuWeb', 'Baja de Notas', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '4510'), ";
                    sentenciasql += "('1', '4520') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.2.8' ";
                // Stamps '1.2.8', which the next three blocks overwrite in the same call.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.2.8'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Second block of the 1.3.2 group. It adds code '5650' under 'Informes'.
            if (VersionAnteriorBase(1, 3, 2, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '5650' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('5650', 'Informes', 'Comunicaciones - Envío de Mails', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '5650') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.2.9' ";
                // Stamps '1.2.9'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.2.9'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Third block of the 1.3.2 group. It adds the 'FactuWeb' codes '4530' and '4540',
            // probing '4530'.
            if (VersionAnteriorBase(1, 3, 2, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '4530' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('4530', 'FactuWeb', 'Subir Inasistencias y Sanciones', 'Acceso'), ";
                    sentenciasql += "('4540', 'FactuWeb', 'Baja de Inasistencias y Sanciones', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '4530'), ";
                    sentenciasql += "('1', '4540') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.3.0' ";
                // Stamps '1.3.0'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.3.0'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Fourth block of the 1.3.2 group. It adds the 'FactuWeb' codes '4550' and '4560',
            // probing '4550'.
            if (VersionAnteriorBase(1, 3, 2, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '4550' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('4550', 'FactuWeb', 'Subir Notas Orientadoras', 'Acceso'), ";
                    sentenciasql += "('4560', 'FactuWeb', 'Baja de Notas Orientadoras', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '4550'), ";
                    sentenciasql += "('1', '4560') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.3.1' ";
                // Stamps '1.3.1'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.3.1'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Fifth block gated on 1, 3, 2. It adds three 'Legajos' codes for the family users
            // screen ('1012' Acceso, '1013' Modificar, '1014' Eliminar), probing '1012'.
            if (VersionAnteriorBase(1, 3, 2, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '1012' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('1012', 'Legajos', 'Familia - Usuarios FactuWeb', 'Acceso'), ";
                    sentenciasql += "('1013', 'Legajos', 'Familia - Usuarios FactuWeb', 'Modificar'), ";
                    sentenciasql += "('1014', 'Legajos', 'Familia - Usuarios FactuWeb', 'Eliminar') ";
                    EjecutarSentenciaMan(sentenciasql);

                    // Three grants to profile '1', matching the three codes above.
                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '1012'), ";
                    sentenciasql += "('1', '1013'), ";
                    sentenciasql += "('1', '1014') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.3.2' ";
                // Stamps '1.3.2'. This is the last stamp of the group, so it is the value left
                // when all five stamps succeed.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.3.2'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.3.3 changes the schema instead of the catalogue: it adds a column to
            // parametros.
            if (VersionAnteriorBase(1, 3, 3, versionBase))
            {
                // SHOW FIELDS with a WHERE on FIELD is MySQL syntax that lists only the column
                // with that name. It returns a row only when par_NombreBase already exists, which
                // guards the ALTER below against adding the column twice.
                sentenciasql = "SHOW FIELDS FROM parametros WHERE FIELD = 'par_NombreBase' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    // Places the new VARCHAR(50) column after par_cuitempresa. The ALTER therefore
                    // depends on par_cuitempresa existing in parametros.
                    sentenciasql = "ALTER TABLE parametros ";
                    sentenciasql += "ADD COLUMN `par_NombreBase` VARCHAR(50) AFTER `par_cuitempresa` ";
                    EjecutarSentenciaMan(sentenciasql);

                    // Fills the new column on every parametros row. It sits inside the guard, so
                    // it runs only right after the column is created and does not overwrite a name
                    // set later.
                    sentenciasql = "UPDATE parametros SET par_NombreBase = 'SECRETARIA' ";
                    EjecutarSentenciaMan(sentenciasql);

                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.3.3' ";
                // Stamps '1.3.3'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.3.3'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.3.4 adds the 'FactuWeb' user codes '4501' and '4502', probing '4501'.
            if (VersionAnteriorBase(1, 3, 4, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '4501' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('4501', 'FactuWeb', 'Baja de Usuarios', 'Acceso'), ";
                    sentenciasql += "('4502', 'FactuWeb', 'Consulta de Usuarios', 'Acceso') ";
                    EjecutarSentenciaMan(sentenciasql);

                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '4501'), ";
                    sentenciasql += "('1', '4502') ";

                    EjecutarSentenciaMan(sentenciasql);
                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.3.4' ";
                // Stamps '1.3.4'.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.3.4'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Step 1.3.5 adds nine 'Legajos' codes, three actions for each of three memo fields,
            // and removes code '1005'. All of this depends on the probe for '1081'.
            if (VersionAnteriorBase(1, 3, 5, versionBase))
            {
                sentenciasql = "SELECT 1 FROM acceso WHERE acc_codigo = '1081' ";
                if (!(consultaNoVaciaMan(sentenciasql)))
                {
                    // Nine tuples from '1081' to '1089'. Each memo field gets Acceso, Modificar
                    // and Imprimir in consecutive codes (3 fields × 3 actions = 9).
                    sentenciasql = "INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES ";
                    sentenciasql += "('1081', 'Legajos', 'Campo Memo 1', 'Acceso'), ";
                    sentenciasql += "('1082', 'Legajos', 'Campo Memo 1', 'Modificar'), ";
                    sentenciasql += "('1083', 'Legajos', 'Campo Memo 1', 'Imprimir'), ";
                    sentenciasql += "('1084', 'Legajos', 'Campo Memo 2', 'Acceso'), ";
                    sentenciasql += "('1085', 'Legajos', 'Campo Memo 2', 'Modificar'), ";
                    sentenciasql += "('1086', 'Legajos', 'Campo Memo 2', 'Imprimir'), ";
                    sentenciasql += "('1087', 'Legajos', 'Campo Memo 3', 'Acceso'), ";
                    sentenciasql += "('1088', 'Legajos', 'Campo Memo 3', 'Modificar'), ";
                    sentenciasql += "('1089', 'Legajos', 'Campo Memo 3', 'Imprimir') ";
                    EjecutarSentenciaMan(sentenciasql);

                    // Deleting '1005' happens inside the guard. If '1081' already exists, '1005'
                    // is left in place even if it is still present.
                    sentenciasql = "DELETE FROM acceso WHERE acc_codigo = '1005' ";
                    EjecutarSentenciaMan(sentenciasql);

                    // Nine grants to profile '1', matching the nine tuples above one for one.
                    sentenciasql = "INSERT INTO permiso (prmprf_codigo, prmacc_codigo) VALUES ";
                    sentenciasql += "('1', '1081'), ";
                    sentenciasql += "('1', '1082'), ";
                    sentenciasql += "('1', '1083'), ";
                    sentenciasql += "('1', '1084'), ";
                    sentenciasql += "('1', '1085'), ";
                    sentenciasql += "('1', '1086'), ";
                    sentenciasql += "('1', '1087'), ";
                    sentenciasql += "('1', '1088'), ";
                    sentenciasql += "('1', '1089') ";

                    EjecutarSentenciaMan(sentenciasql);

                    // Removes every grant for '1005' across all profiles, so no permiso row keeps
                    // pointing at the deleted catalogue code.
                    sentenciasql = "DELETE FROM permiso WHERE prmacc_codigo = '1005' ";
                    EjecutarSentenciaMan(sentenciasql);


                }

                //POR ULTIMO GRABO LA VERSION
                sentenciasql = "UPDATE parametros SET par_Version = '1.3.5' ";
                // Stamps '1.3.5'. This is the last block, so its value is what par_Version holds
                // after a full run in which every stamp succeeded.
                if (!EjecutarSentenciaMan(sentenciasql))
                    MessageBox.Show("Error al Grabar Version de la Base Manager: '1.3.5'" + "\nVersion Aplicación: " + Application.ProductVersion.ToString() + "\n", "VERSION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

    }
}
