/*
 * Upgrades the schema and reference rows of the MySQL database used by this application, one step
 * at a time, from the version stored in the database up to the version of the running executable.
 * ActualizarBaseSecretaria reads the stored version once. It then walks a fixed series of blocks
 * in ascending version order, and VersionAnteriorBase gates each block with that block's
 * three-part version. Inside a block, most steps first probe the catalog or the data with SHOW
 * FIELDS, SHOW TABLES, SHOW INDEX or SELECT 1, then alter, create, insert or update only when the
 * probe calls for it, so running a block again leaves an already-changed database alone. Most
 * failed statements show an error box and the run moves on to the next step; nothing stops the
 * sequence early. At the end it writes the first three parts of Application.ProductVersion into
 * infocolegio.VERSION_SEC and then calls ActualizarBaseManager.
 */
using System;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

namespace FuncionesComunes
{
    public partial class BD
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its effects are the statements it sends through
        /// BD's helpers and the message boxes it shows. Blocks never return early, so a failure in
        /// one version step does not stop the later steps or the final version write. Any new step
        /// belongs in its own gated block after the last one, so the ascending order of the gates
        /// is kept.
        /// </summary>
        private void ActualizarBaseSecretaria()
        {
            // Outer reader for the 1.1.2 renumbering, which lists each distinct section code. It
            // stays open while the inner reader and the updates run, and it is closed only after
            // the loop ends.
            MySqlDataReader respuesta;
            // One buffer reused by every step. Each probe and each statement assigns it fresh
            // before use, and multi-clause statements are built up with += before being sent.
            string query;

            // Write index into version while the product version string is split. It ends equal to
            // the number of dotted parts.
            int p_contador = 0;
            int[] version = new int[4];
            // Three-part version text, such as "1.8.8", that is written to infocolegio.VERSION_SEC
            // at the very end.
            String myVersionSS;
            // Read once, before any step runs. Every VersionAnteriorBase gate below compares
            // against this same starting value, because the new version is stored only after all
            // blocks have run.
            String base_version = TraerVersionBaseSecretaria();
            
            // Comes from the executing assembly's product version attribute, so the target version
            // is fixed by the build of the running executable, not by anything in the database.
            String version_app = Application.ProductVersion;
            String[] myVersion;
            myVersion = version_app.Split('.');

            // Running position counter within one section for the 1.1.2 ORDEN renumbering. It is
            // reset to 0 for each section.
            Int16 ordenper;
            // correlat holds the current section code from the outer reader, and cperiodo holds
            // the period code from the inner reader. Both are escaped before being placed into SQL
            // literals.
            String correlat, cperiodo;
            // Inner reader for the 1.1.2 renumbering. It lists the period rows of one section and
            // is closed at the end of each pass of the outer loop.
            MySqlDataReader reader2;

            // Each part goes through Convert.ToInt32. A part that is not a plain integer throws
            // FormatException here, before any database step runs, and the exception leaves this
            // method.
            foreach (String myItem in myVersion)
            {
                version[p_contador] = Convert.ToInt32(myItem);
                p_contador++;
            }

            // Drops the fourth part. With version {1, 8, 8, 0}, myVersionSS becomes "1.8.8", and
            // that is the value later stored as the database version.
            myVersionSS = version[0].ToString() + "." + version[1].ToString() + "." + version[2].ToString();

            // VersionAnteriorBase receives this block's version (1, 0, 2) together with the stored
            // version, and its result alone decides whether the block runs. The blocks that follow
            // use the same pattern with larger version numbers, so an old database passes through
            // each qualifying block from the oldest to the newest.
            if (VersionAnteriorBase(1, 0, 2, base_version))
            {
                // In MySQL, SHOW FIELDS with this filter returns a row only when SERIE exists and
                // its type is not exactly varchar(8). After the widening below has been applied,
                // the probe finds nothing and the ALTER is skipped.
                query = "SHOW FIELDS FROM legajos WHERE FIELD = 'SERIE' AND TYPE <> 'varchar(8)' ";
                // Positive test here, unlike the add-column steps that follow: the change runs
                // when the probe finds the out-of-date column.
                if (consultaNoVacia(query))
                {
		            // Widens five columns in a single ALTER, but only SERIE is probed. The other
		            // four columns are changed whenever SERIE alone needs it.
		            query = "ALTER TABLE `legajos` ";
		            query += "MODIFY COLUMN `SERIE` VARCHAR(8) DEFAULT NULL, ";
		            query += "MODIFY COLUMN `SERIE_NUM` VARCHAR(8) DEFAULT NULL, ";
		            query += "MODIFY COLUMN `NUMERO` VARCHAR(8) DEFAULT NULL, ";
		            query += "MODIFY COLUMN `FOLIO` VARCHAR(8) DEFAULT NULL, ";
		            query += "MODIFY COLUMN `LIBRO` VARCHAR(8) DEFAULT NULL ";

		            // EjecutarSentencia returns false on failure. This step, like most below, only
		            // reports the failure in a box and lets the method continue.
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Datos de Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            // Adds a TERMINAL column to six tables: volantes, boletin15, comodin, rptcalif,
            // rptpedag and rptparte, plus rptmatpen. Each table has its own probe, so a table that
            // already has the column is left as it is while the others are still handled.
            if (VersionAnteriorBase(1, 0, 4, base_version))
            {
                // The probe returns a row only when volantes already has TERMINAL, so the negated
                // test below lets the ALTER run only once.
                query = "SHOW FIELDS FROM volantes WHERE FIELD = 'TERMINAL' ";
                if (!consultaNoVacia(query))
                {
		            // AFTER `DNI` places the column in the table layout. The statement fails if
		            // volantes has no DNI column.
		            query = "ALTER TABLE `volantes` ";
		            query += "ADD COLUMN `TERMINAL` VARCHAR(50) AFTER `DNI` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla Volantes", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // Right after the ADD COLUMN, TERMINAL is NULL on every existing row, so this
		            // DELETE removes all rows that existed before the column was added. Only rows
		            // written later with a TERMINAL value survive. If the ALTER failed, this
		            // DELETE also fails, because the column does not exist.
		            query = "DELETE FROM volantes WHERE TERMINAL IS NULL ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla Volantes", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Same probe, add and clear sequence as for volantes, here for boletin15, with the
                // new column placed after COL20.
                query = "SHOW FIELDS FROM boletin15 WHERE FIELD = 'TERMINAL' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `boletin15` ";
		            query += "ADD COLUMN `TERMINAL` VARCHAR(50) AFTER `COL20` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla Boletin15", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // Removes every pre-existing boletin15 row, since none of them can have a
		            // TERMINAL value yet.
		            query = "DELETE FROM boletin15 WHERE TERMINAL IS NULL ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla Boletin15", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Same sequence for comodin. The new column goes after campo25, so that column
                // must exist for the ALTER to succeed.
                query = "SHOW FIELDS FROM comodin WHERE FIELD = 'TERMINAL' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `comodin` ";
		            query += "ADD COLUMN `TERMINAL` VARCHAR(50) AFTER `campo25` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla Comodin", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // Empties comodin of the rows that were present before TERMINAL was added.
		            query = "DELETE FROM comodin WHERE TERMINAL IS NULL ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla Comodin", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Same sequence for rptcalif, with TERMINAL placed after M_CODIGO. Later, the
                // 1.1.6 block adds NOTA11 to NOTA20 to this table.
                query = "SHOW FIELDS FROM rptcalif WHERE FIELD = 'TERMINAL' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `rptcalif` ";
		            query += "ADD COLUMN `TERMINAL` VARCHAR(50) AFTER `M_CODIGO` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla RPTCALIF", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // Clears every existing rptcalif row that has no TERMINAL, which right after
		            // the ADD COLUMN means all of them.
		            query = "DELETE FROM rptcalif WHERE TERMINAL IS NULL ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla RPTCALIF", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Same sequence for rptpedag, with the column placed after AMONEST.
                query = "SHOW FIELDS FROM rptpedag WHERE FIELD = 'TERMINAL' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `rptpedag` ";
		            query += "ADD COLUMN `TERMINAL` VARCHAR(50) AFTER `AMONEST` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla RPTPEDAG", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // Clears every existing rptpedag row that has no TERMINAL.
		            query = "DELETE FROM rptpedag WHERE TERMINAL IS NULL ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla RPTPEDAG", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Same sequence for rptparte, with the column placed after JUSTIF.
                query = "SHOW FIELDS FROM rptparte WHERE FIELD = 'TERMINAL' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `rptparte` ";
		            query += "ADD COLUMN `TERMINAL` VARCHAR(50) AFTER `JUSTIF` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla RPTPARTE", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // Clears every existing rptparte row that has no TERMINAL.
		            query = "DELETE FROM rptparte WHERE TERMINAL IS NULL ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla RPTPARTE", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Same sequence for rptmatpen, with the column placed after ANIO.
                query = "SHOW FIELDS FROM rptmatpen WHERE FIELD = 'TERMINAL' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `rptmatpen` ";
		            query += "ADD COLUMN `TERMINAL` VARCHAR(50) AFTER `ANIO` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla RPTMATPEN", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // Clears every existing rptmatpen row that has no TERMINAL.
		            query = "DELETE FROM rptmatpen WHERE TERMINAL IS NULL ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla RPTMATPEN", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            // Brings the temp table in line with the others by giving it a nullable TERMINAL
            // column. It is guarded by its own SHOW FIELDS probe.
            if (VersionAnteriorBase(1, 0, 5, base_version))
            {
                // The probe returns a row only when temp already has TERMINAL. The table name is
                // not backquoted here, unlike most other statements in this method.
                query = "SHOW FIELDS FROM temp WHERE FIELD = 'TERMINAL' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE temp ";
		            query += "ADD COLUMN `TERMINAL` VARCHAR(50) AFTER `TEXT22` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla Temp", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // Right after the column is added, every existing temp row has a NULL
		            // TERMINAL, so this removes all of them.
		            query = "DELETE FROM temp WHERE TERMINAL IS NULL ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla Temp", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            // SHOW TABLES LIKE returns a row when a table with a matching name exists, so the
            // CREATE TABLE runs only on databases that lack permisosxcurso.
            if (VersionAnteriorBase(1, 0, 6, base_version))
            {
                query = "SHOW TABLES LIKE 'permisosxcurso' ";
                if (!consultaNoVacia(query))
                {
		            // permisosxcurso has no primary key or index. The user name column is the only
		            // NOT NULL one, and pcu_Menu is an unsigned integer.
		            query = "CREATE TABLE `permisosxcurso` ( ";
		            query += "`pcuusu_Nombre` VARCHAR(15) NOT NULL, ";
		            query += "`pcu_Curso` VARCHAR(4), ";
		            query += "`pcu_Menu` INTEGER UNSIGNED) ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al Crear Tabla Permisos por Curso", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // Sent right after the CREATE TABLE, but only while permisosxcurso is being
		            // created in this block. It runs the same statement as the 1.0.5 block.
		            query = "DELETE FROM temp WHERE TERMINAL IS NULL ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar Tabla Temp", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            // Adds primary keys to four tables that lack one. SHOW INDEX filtered on Key_name =
            // 'PRIMARY' returns rows only when a primary key already exists, so each ALTER runs at
            // most once per table.
            if (VersionAnteriorBase(1, 0, 7, base_version))
            {
                query = "SHOW INDEX FROM evalua WHERE Key_name = 'PRIMARY' ";
                if (!consultaNoVacia(query))
                {
		            // In MySQL, primary key columns must be NOT NULL, so each key column is made
		            // NOT NULL in the same ALTER that adds the key. If existing rows hold NULLs or
		            // duplicate key combinations, the statement fails as a whole and the box below
		            // is shown.
		            query = "ALTER TABLE `evalua` MODIFY COLUMN `MATRICULA` VARCHAR(12) NOT NULL, ";
		            query += "MODIFY COLUMN `CURSO` VARCHAR(4) NOT NULL, ";
		            query += "MODIFY COLUMN `M_CODIGO` SMALLINT(5) NOT NULL, ";
		            query += "MODIFY COLUMN `P_CODIGO` VARCHAR(4) NOT NULL, ";
		            // The key order here is period, subject, course, registration. The parcial
		            // table below uses the same four columns in the reverse order, which changes
		            // which leading-column lookups the index can serve.
		            query += "ADD PRIMARY KEY (`P_CODIGO`, `M_CODIGO`, `CURSO`, `MATRICULA`) ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al Crear Indices en Tabla EVALUA", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Same primary-key probe and ALTER for parcial, keyed on MATRICULA, CURSO,
                // M_CODIGO and P_CODIGO in that order.
                query = "SHOW INDEX FROM parcial WHERE Key_name = 'PRIMARY' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `parcial` MODIFY COLUMN `MATRICULA` VARCHAR(12) NOT NULL, ";
		            query += "MODIFY COLUMN `CURSO` VARCHAR(4) NOT NULL, ";
		            query += "MODIFY COLUMN `M_CODIGO` SMALLINT(5) NOT NULL, ";
		            query += "MODIFY COLUMN `P_CODIGO` VARCHAR(4) NOT NULL, ";
		            query += "ADD PRIMARY KEY (`MATRICULA`, `CURSO`, `M_CODIGO`, `P_CODIGO`) ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al Crear Indices en Tabla PARCIAL", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Primary key for matxcur over M_CODIGO and C_CODIGO. The extra space inside the
                // probe string has no effect on the query.
                query = "SHOW INDEX FROM matxcur WHERE Key_name = 'PRIMARY'  ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `matxcur` MODIFY COLUMN `M_CODIGO` SMALLINT(5) NOT NULL, ";
		            query += "MODIFY COLUMN `C_CODIGO` VARCHAR(4) NOT NULL, ";
		            query += "ADD PRIMARY KEY (`M_CODIGO`, `C_CODIGO`) ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al Crear Indices en Tabla MATXCUR", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Primary key for perxsec over P_CODIGO and S_CODIGO. This key makes each
                // period/section pair unique, which the 1.1.2 renumbering relies on when it
                // updates one row per pair.
                query = "SHOW INDEX FROM perxsec WHERE Key_name = 'PRIMARY'  ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `perxsec` MODIFY COLUMN `P_CODIGO` VARCHAR(4) NOT NULL, ";
		            query += "MODIFY COLUMN `S_CODIGO` VARCHAR(2) NOT NULL, ";
		            query += "ADD PRIMARY KEY (`P_CODIGO`, `S_CODIGO`) ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al Crear Indices en Tabla PERXSEC", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            // Widens pcuotas.DESCRIPCIO to varchar(35) only when the column's type is something
            // else. The 1.3.9 block repeats this exact probe and ALTER, and there it is skipped
            // when this step already took effect.
            if (VersionAnteriorBase(1, 1, 0, base_version))
            {
                query = "SHOW FIELDS FROM pcuotas WHERE FIELD = 'DESCRIPCIO' AND TYPE <> 'varchar(35)' ";
                if (consultaNoVacia(query))
                {
	                query = "ALTER TABLE `pcuotas` ";
	                query += "MODIFY COLUMN `DESCRIPCIO` VARCHAR(35) DEFAULT NULL ";

	                if (!EjecutarSentencia(query))
	                {
	                    MessageBox.Show("Error al actualizar versión 1.1.0", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Adds perxsec.ORDEN and then numbers the periods within each section. Because the
            // whole block sits under the column probe, the renumbering runs only on the pass that
            // also adds the column.
            if (VersionAnteriorBase(1, 1, 2, base_version))
            {
                query = "SHOW FIELDS FROM perxsec WHERE FIELD = 'ORDEN' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `perxsec` ";
		            // Declared NOT NULL with no default, so MySQL fills existing rows with 0 when
		            // the column is added. The loop below then replaces those zeros with 1, 2, 3
		            // and so on per section.
		            query += "ADD COLUMN `ORDEN` INTEGER UNSIGNED NOT NULL AFTER `FECHA_FIN` ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.1.2", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // Outer pass: one row per distinct section code in perxsec.
		            query = "SELECT DISTINCT S_CODIGO FROM perxsec ";
		            // The outer reader remains open for the whole loop. With MySql.Data, a
		            // connection can have only one open reader at a time, so the nested read below
		            // goes through consultar2 and the updates through EjecutarSentencia4 rather
		            // than through the helpers used in the rest of this method.
		            respuesta = consultar(query);
		            while (respuesta.Read())
		            {
			            correlat = Convert.ToString(respuesta["S_CODIGO"]);
			            // Resets the counter so numbering starts again at 1 for each section.
			            ordenper = 0;

			            // The query has no ORDER BY, so the numbers follow the order in which the
			            // server returns the period rows, not any sort on P_CODIGO.
			            // MySqlHelper.EscapeString escapes quotes in the code before it is placed
			            // inside the literal.
			            query = "SELECT P_CODIGO FROM perxsec WHERE S_CODIGO = '"+MySqlHelper.EscapeString(correlat)+"' ";

			            reader2 = consultar2(query);
			            while (reader2.Read())
			            {
				            // Incremented before the update, so the first period of a section
				            // receives 1. For example, a section with periods returned as X, Y and
				            // Z gets ORDEN 1, 2 and 3 for those three rows.
				            ordenper++;
				            cperiodo = Convert.ToString(reader2["P_CODIGO"]);

				            // Targets exactly one row per period/section pair, given the perxsec
				            // primary key added in the 1.0.7 block. The integer is sent as a
				            // quoted literal, and MySQL converts it to the unsigned column type.
				            query = "UPDATE perxsec SET ORDEN = '"+ordenper.ToString()+"' WHERE S_CODIGO = '"+MySqlHelper.EscapeString(correlat)+"' ";
				            query += "AND P_CODIGO = '"+MySqlHelper.EscapeString(cperiodo)+"' ";

				            // A failed update reports the error and the loop continues, so a
				            // section can end up with some periods numbered and others left at 0.
				            if (!EjecutarSentencia4(query))
				            {
		                        MessageBox.Show("Error al Grabar Orden en Períodos por Sección", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				            }
			            }
			            // Closes the inner reader before the next section is read, so only one
			            // inner reader is open at any time.
			            reader2.Close();
		            }
		            // Closed only after every section has been processed. The ALTER above does not
		            // depend on this reader.
		            respuesta.Close();
	            }
            }

            // Inserts three report model rows of type BO, each only when no row with the same
            // TIPO_MOD and NUM_MOD exists. The results of these inserts are not checked, so a
            // failed insert shows no box.
            if (VersionAnteriorBase(1, 1, 4, base_version))
            {
                // NUM_MOD is compared with the string '17' but inserted as the number 17. MySQL
                // converts between the two, so the probe still finds the row that the insert
                // creates.
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '17' ";
                if (!consultaNoVacia(query))
                {
	                query = "INSERT INTO modelos_comp (TIPO_MOD, NUM_MOD, DESC_MOD, IMP_MOD, TAM_MOD, REPORTE) VALUES ";
	                query += "('BO', 17, 'Modelo 17', 'Láser', 'A4 Apaisado', 'Boletin17') ";
                    EjecutarSentencia(query);
                }

                // Same guard and insert for model 178. Its report name follows the same "Boletin"
                // plus number pattern.
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '178' ";
                if (!consultaNoVacia(query))
                {
	                query = "INSERT INTO modelos_comp (TIPO_MOD, NUM_MOD, DESC_MOD, IMP_MOD, TAM_MOD, REPORTE) VALUES ";
	                query += "('BO', 178, 'Modelo 178', 'Láser', 'A4 Apaisado', 'Boletin178') ";
                    EjecutarSentencia(query);
                }

                // Same guard and insert for model 158.
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '158' ";
                if (!consultaNoVacia(query))
                {
	                query = "INSERT INTO modelos_comp (TIPO_MOD, NUM_MOD, DESC_MOD, IMP_MOD, TAM_MOD, REPORTE) VALUES ";
	                query += "('BO', 158, 'Modelo 158', 'Láser', 'A4 Apaisado', 'Boletin158') ";
                    EjecutarSentencia(query);
                }

            }

            // Creates bancos and fills it in a single step. Because the seed insert sits inside
            // the SHOW TABLES guard, the seed rows are added only when the table is being created
            // here; a bancos table that already exists is never seeded by this block.
            if (VersionAnteriorBase(1, 1, 6, base_version))
            {
                query = "SHOW TABLES LIKE 'bancos' ";
                if (!consultaNoVacia(query))
                {
		            query = "CREATE TABLE `bancos` (";
		            query += "`ban_ID` INTEGER UNSIGNED NOT NULL, ";
		            query += "`ban_Descripcion` VARCHAR(50) NOT NULL, ";
		            query += "`ban_Listado` TINYINT UNSIGNED NOT NULL, ";
		            // ban_ID is the primary key, so a second insert of the same id would fail. The
		            // later single-row inserts for 31 and 35 therefore probe for their id first.
		            query += "PRIMARY KEY (`ban_ID`)) ";
		            query += " ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.1.6", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // 29 rows: ids 1 to 11 and 13 to 30, with no id 12. ban_Listado is 1 on every
		            // row, and each value is sent as a quoted literal that MySQL converts to the
		            // unsigned column types.
		            query = "INSERT INTO bancos (ban_ID, ban_Descripcion, ban_Listado) VALUES ";
		            query += "('1', 'Banelco', '1'), ";
		            query += "('2', 'Banco ITAU', '1'), ";
		            query += "('3', 'Banco Citibank', '1'), ";
		            query += "('4', 'Banco Galicia', '1'), ";
		            query += "('5', 'Banco Provincia Bs. As.(CBU)', '1'), ";
		            query += "('6', 'Banco Credicoop', '1'), ";
		            query += "('7', 'Link', '1'), ";
		            query += "('8', 'Banco Francés (CBU)', '1'), ";
		            query += "('9', 'Banco Francés (Ventanilla)', '1'), ";
		            query += "('10', 'Banco Francés (Pago Directo)', '1'), ";
		            query += "('11', 'Banco Santander Río', '1'), ";
		            query += "('13', 'Banco Supervielle', '1'), ";
		            query += "('14', 'Banco COMAFI', '1'), ";
		            query += "('15', 'Banco Galicia TAS', '1'), ";
		            query += "('16', 'Provincia Pagos', '1'), ";
		            query += "('17', 'Banco ITAU (CBU)', '1'), ";
		            query += "('18', 'Banco Galicia (2015)', '1'), ";
		            query += "('19', 'Cobranza Integrada Galicia', '1'), ";
		            query += "('20', 'Banco COMAFI (CBU)', '1'), ";
		            query += "('21', 'Banco Macro', '1'), ";
		            query += "('22', 'Pago Fácil', '1'), ";
		            query += "('23', 'Banco Credicoop (Débito Directo)', '1'), ";
		            query += "('24', 'Banco Patagonia', '1'), ";
		            query += "('25', 'Banco ITAU (Publicación Deuda)', '1'), ";
		            query += "('26', 'Banco Ciudad (CBU)', '1'), ";
		            query += "('27', 'Banco Santander Río AddiSQL', '1'), ";
		            query += "('28', 'ICBC Débito Directo', '1'), ";
		            query += "('29', 'Banelco (2)', '1'), ";
		            query += "('30', 'Pay Per TIC', '1') ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.1.6", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Adds NOTA11 to NOTA20 to rptcalif in one statement, but only NOTA11 is probed.
                // If the statement fails partway, MySQL rejects the whole ALTER, so the probe
                // still sees no NOTA11 on the next run.
                query = "SHOW FIELDS FROM rptcalif WHERE FIELD = 'NOTA11' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `rptcalif` ";
		            // Each AFTER refers to the column added just before it. This works because
		            // MySQL applies the clauses in order within one ALTER, so the ten columns end
		            // up in sequence after NOTA10.
		            query += "ADD COLUMN `NOTA11` VARCHAR(6) AFTER `NOTA10`, ";
		            query += "ADD COLUMN `NOTA12` VARCHAR(6) AFTER `NOTA11`, ";
		            query += "ADD COLUMN `NOTA13` VARCHAR(6) AFTER `NOTA12`, ";
		            query += "ADD COLUMN `NOTA14` VARCHAR(6) AFTER `NOTA13`, ";
		            query += "ADD COLUMN `NOTA15` VARCHAR(6) AFTER `NOTA14`, ";
		            query += "ADD COLUMN `NOTA16` VARCHAR(6) AFTER `NOTA15`, ";
		            query += "ADD COLUMN `NOTA17` VARCHAR(6) AFTER `NOTA16`, ";
		            query += "ADD COLUMN `NOTA18` VARCHAR(6) AFTER `NOTA17`, ";
		            query += "ADD COLUMN `NOTA19` VARCHAR(6) AFTER `NOTA18`, ";
		            query += "ADD COLUMN `NOTA20` VARCHAR(6) AFTER `NOTA19` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.1.6", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            // Two more BO report models, 18 and 188, added with the same probe-then-insert pattern
            // and unchecked results as in the 1.1.4 block.
            if (VersionAnteriorBase(1, 1, 8, base_version))
            {
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '18' ";
                if (!consultaNoVacia(query))
                {
	                query = "INSERT INTO modelos_comp (TIPO_MOD, NUM_MOD, DESC_MOD, IMP_MOD, TAM_MOD, REPORTE) VALUES ";
	                query += "('BO', 18, 'Modelo 18', 'Láser', 'A4 Apaisado', 'Boletin18') ";
                    EjecutarSentencia(query);
                }

                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '188' ";
                if (!consultaNoVacia(query))
                {
	                query = "INSERT INTO modelos_comp (TIPO_MOD, NUM_MOD, DESC_MOD, IMP_MOD, TAM_MOD, REPORTE) VALUES ";
	                query += "('BO', 188, 'Modelo 188', 'Láser', 'A4 Apaisado', 'Boletin188') ";
                    EjecutarSentencia(query);
                }
            }

            // Renames the descriptions of seven BO models. Each UPDATE runs only when the model
            // row exists and its description differs from the target, so a model that is missing
            // or already renamed is left unchanged.
            if (VersionAnteriorBase(1, 1, 9, base_version))
            {
                // The <> condition makes the probe empty once the new text is in place, which
                // keeps the step from repeating on every run.
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '1' AND DESC_MOD <> 'Modelo 1 (Vertical)' ";
                if (consultaNoVacia(query))
                {
	                query = "UPDATE modelos_comp SET DESC_MOD = 'Modelo 1 (Vertical)' WHERE TIPO_MOD = 'BO' AND NUM_MOD = '1'";
	                EjecutarSentencia(query);
                }

                // Same pattern for model 15. The new description names its subject and period
                // counts.
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '15' AND DESC_MOD <> 'Modelo 15 (15 Materias, 7 Períodos)' ";
                if (consultaNoVacia(query))
                {
	                query = "UPDATE modelos_comp SET DESC_MOD = 'Modelo 15 (15 Materias, 7 Períodos)' WHERE TIPO_MOD = 'BO' AND NUM_MOD = '15'";
	                EjecutarSentencia(query);
                }

                // Model 158 is renamed with the same pattern; that row was inserted by the 1.1.4
                // block when it was missing.
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '158' AND DESC_MOD <> 'Modelo 158 (15 Materias, 8 Períodos)' ";
                if (consultaNoVacia(query))
                {
	                query = "UPDATE modelos_comp SET DESC_MOD = 'Modelo 158 (15 Materias, 8 Períodos)' WHERE TIPO_MOD = 'BO' AND NUM_MOD = '158'";
	                EjecutarSentencia(query);
                }

                // Model 17 gets its counted description.
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '17' AND DESC_MOD <> 'Modelo 17 (17 Materias, 7 Períodos)' ";
                if (consultaNoVacia(query))
                {
	                query = "UPDATE modelos_comp SET DESC_MOD = 'Modelo 17 (17 Materias, 7 Períodos)' WHERE TIPO_MOD = 'BO' AND NUM_MOD = '17'";
	                EjecutarSentencia(query);
                }

                // Model 178 gets its counted description.
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '178' AND DESC_MOD <> 'Modelo 178 (17 Materias, 8 Períodos)' ";
                if (consultaNoVacia(query))
                {
	                query = "UPDATE modelos_comp SET DESC_MOD = 'Modelo 178 (17 Materias, 8 Períodos)' WHERE TIPO_MOD = 'BO' AND NUM_MOD = '178'";
	                EjecutarSentencia(query);
                }

                // Model 18 gets its counted description; that row is added by the 1.1.8 block.
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '18' AND DESC_MOD <> 'Modelo 18 (18 Materias, 7 Períodos)' ";
                if (consultaNoVacia(query))
                {
	                query = "UPDATE modelos_comp SET DESC_MOD = 'Modelo 18 (18 Materias, 7 Períodos)' WHERE TIPO_MOD = 'BO' AND NUM_MOD = '18'";
	                EjecutarSentencia(query);
                }

                // Model 188 gets its counted description. As with the other renames, the result of
                // the UPDATE is not checked.
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '188' AND DESC_MOD <> 'Modelo 188 (18 Materias, 8 Períodos)' ";
                if (consultaNoVacia(query))
                {
	                query = "UPDATE modelos_comp SET DESC_MOD = 'Modelo 188 (18 Materias, 8 Períodos)' WHERE TIPO_MOD = 'BO' AND NUM_MOD = '188'";
	                EjecutarSentencia(query);
                }
            }

            // Adds seccion.COLUMNAS_NP and creates tit_col_np. The 1.2.6 block repeats both steps
            // with the same probes, so whichever block runs first does the work and the later one
            // finds it already done.
            if (VersionAnteriorBase(1, 2, 2, base_version))
            {
                query = "SHOW FIELDS FROM seccion WHERE FIELD = 'COLUMNAS_NP' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `seccion` ";
		            // Existing seccion rows get 0 from the column DEFAULT, so no separate UPDATE
		            // is needed for this column.
		            query += "ADD COLUMN `COLUMNAS_NP` TINYINT UNSIGNED DEFAULT 0 AFTER `OBSDORSO` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.2.2", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'tit_col_np' ";
                if (!consultaNoVacia(query))
                {
		            // tit_col_np is keyed by section code plus column number, so each section can
		            // have one title and abbreviation per column number.
		            query = "CREATE TABLE `tit_col_np` (";
		            query += "`S_CODIGO` VARCHAR(2) NOT NULL, ";
		            query += "`NRO_COL` INTEGER UNSIGNED NOT NULL, ";
		            query += "`DESCRIPCION` VARCHAR(20), ";
		            query += "`ABREV` VARCHAR(8), ";
		            query += "PRIMARY KEY (`S_CODIGO`, `NRO_COL`)) ";
		            query += " ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.2.2", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            // Adds two payment-account columns to fe_param_terminal and one more bancos row.
            if (VersionAnteriorBase(1, 2, 5, base_version))
            {
                query = "SHOW FIELDS FROM fe_param_terminal WHERE FIELD = 'fpa_CBU' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `fe_param_terminal` ";
		            // fpa_AliasCBU is placed after fpa_CBU within the same ALTER, which relies on
		            // the clauses being applied in order. Only fpa_CBU is probed.
		            query += "ADD COLUMN `fpa_CBU` VARCHAR(22) AFTER `fpa_PtoVenta`, ";
		            query += "ADD COLUMN `fpa_AliasCBU` VARCHAR(50) AFTER `fpa_CBU` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.2.5", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Adds bank id 31 only when it is missing. The insert's result is not checked. On
                // a database where bancos does not exist, both the probe and the insert fail at
                // this point.
                query = "SELECT 1 FROM bancos WHERE ban_ID = '31' ";
                if (!consultaNoVacia(query))
                {
	                query = "INSERT INTO bancos (ban_ID, ban_Descripcion, ban_Listado) VALUES ";
	                query += "('31', 'Banco de Santa Fe', '1') ";
                    EjecutarSentencia(query);
                }
            }

            // Repeats the two 1.2.2 steps with the same probes, then adds electronic-voucher types
            // and the pagos_arch table.
            if (VersionAnteriorBase(1, 2, 6, base_version))
            {
                query = "SHOW FIELDS FROM seccion WHERE FIELD = 'COLUMNAS_NP' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `seccion` ";
		            query += "ADD COLUMN `COLUMNAS_NP` TINYINT UNSIGNED DEFAULT 0 AFTER `OBSDORSO` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.2.6", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'tit_col_np' ";
                if (!consultaNoVacia(query))
                {
		            query = "CREATE TABLE `tit_col_np` (";
		            query += "`S_CODIGO` VARCHAR(2) NOT NULL, ";
		            query += "`NRO_COL` INTEGER UNSIGNED NOT NULL, ";
		            query += "`DESCRIPCION` VARCHAR(20), ";
		            query += "`ABREV` VARCHAR(8), ";
		            query += "PRIMARY KEY (`S_CODIGO`, `NRO_COL`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.2.6", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Only code 201 is probed. When 201 exists, codes 206 and 211 are not inserted
                // either, even if they are missing.
                query = "SELECT 1 FROM fe_tipo_comp WHERE fetco_Codigo = '201' ";
                if (!consultaNoVacia(query))
                {
		            query = "INSERT INTO fe_tipo_comp (fetco_Codigo, fetco_Descripcion) VALUES ";
		            query += "('201', 'Factura de Crédito A'), ";
		            query += "('206', 'Factura de Crédito B'), ";
		            query += "('211', 'Factura de Crédito C') ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.2.6", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // pagos_arch is created and seeded in the same guarded step, the same way bancos
                // is in the 1.1.6 block, so an existing pagos_arch table is never reseeded here.
                query = "SHOW TABLES LIKE 'pagos_arch' ";
                if (!consultaNoVacia(query))
                {
		            query = "CREATE TABLE `pagos_arch` (";
		            query += "`pag_ID` INTEGER UNSIGNED NOT NULL, ";
		            query += "`pag_Descripcion` VARCHAR(50) NOT NULL, ";
		            query += "`pag_Listado` TINYINT UNSIGNED NOT NULL, ";
		            query += "PRIMARY KEY (`pag_ID`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.2.6", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

                    // 32 rows with ids 1 to 32, each with pag_Listado 1. The 1.4.2 block adds id
                    // 33 separately behind its own probe.
                    query = "INSERT INTO pagos_arch (pag_ID, pag_Descripcion, pag_Listado) VALUES ";
                    query += "('1', 'Pago Fácil', '1'), ";
                    query += "('2', 'Banelco', '1'), ";
                    query += "('3', 'Credicoop / Rapipago', '1'), ";
                    query += "('4', 'Credicoop / Rapipago (Fam)', '1'), ";
                    query += "('5', 'Banco ITAU', '1'), ";
                    query += "('6', 'Banco Francés', '1'), ";
                    query += "('7', 'Pago Fácil (F)', '1'), ";
                    query += "('8', 'Bapro', '1'), ";
                    query += "('9', 'Bapro (2)', '1'), ";
                    query += "('10', 'Link', '1'), ";
                    query += "('11', 'Pago Fácil (SEPSA)', '1'), ";
                    query += "('12', 'Pago Fácil (Córdoba) - Roela', '1'), ";
                    query += "('13', 'Santander Río / Rapipago', '1'), ";
                    query += "('14', 'Galicia Banelco (C)', '1'), ";
                    query += "('15', 'Galicia Banelco (Pago Fácil)', '1'), ";
                    query += "('16', 'Galicia (Débito Directo)', '1'), ";
                    query += "('17', 'COMAFI', '1'), ";
                    query += "('18', 'Banco Patagonia', '1'), ";
                    query += "('19', 'Central de Pagos', '1'), ";
                    query += "('20', 'SAM 2000', '1'), ";
                    query += "('21', 'Rapipago (Pago Fácil)', '1'), ";
                    query += "('22', 'Santander Río / Rapipago (PF)', '1'), ";
                    query += "('23', 'Link (Pago Fácil)', '1'), ";
                    query += "('24', 'Banco Macro', '1'), ";
                    query += "('25', 'Banco Macro(2) - Link(Roela)', '1'), ";
                    query += "('26', 'Banco Nación', '1'), ";
                    query += "('27', 'Banco Supervielle', '1'), ";
                    query += "('28', 'Pago Fácil - Pagos Pyme', '1'), ";
                    query += "('29', 'Banco de Córdoba', '1'), ";
                    query += "('30', 'Cobranza Integrada Galicia', '1'), ";
                    query += "('31', 'Pay Per TIC', '1'), ";
                    query += "('32', 'Banco de Santa Fe', '1') ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.2.6", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            // SIST_REL_SEC gets DEFAULT 0, so existing paramcob rows read 0 without an UPDATE. The
            // 1.5.7 block places ANIO_COPIA_SEC after this column, so this step must succeed
            // first.
            if (VersionAnteriorBase(1, 3, 6, base_version))
            {
                query = "SHOW FIELDS FROM paramcob WHERE FIELD = 'SIST_REL_SEC' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `paramcob` ";
		            query += "ADD COLUMN `SIST_REL_SEC` TINYINT UNSIGNED DEFAULT 0 AFTER `PLAN_INSCRIPTOS` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.3.6", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
                }
            }

            // Widens mail_predet.MENSAJE and repeats the pcuotas.DESCRIPCIO widening from the
            // 1.1.0 block. Both steps use type-mismatch probes, so each ALTER runs only while the
            // column still has a different type.
            if (VersionAnteriorBase(1, 3, 9, base_version))
            {
                query = "SHOW FIELDS FROM mail_predet WHERE FIELD = 'MENSAJE' AND TYPE <> 'varchar(3000)'  ";
                if (consultaNoVacia(query))
                {
		            query = "ALTER TABLE `mail_predet` ";
		            // NOT NULL is part of the new definition. If existing rows hold NULL in
		            // MENSAJE, MySQL's handling depends on the server's SQL mode, and a rejected
		            // ALTER shows the box below.
		            query += "MODIFY COLUMN `MENSAJE` VARCHAR(3000) NOT NULL ";

	                if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.3.9", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW FIELDS FROM pcuotas WHERE FIELD = 'DESCRIPCIO' AND TYPE <> 'varchar(35)' ";
                if (consultaNoVacia(query))
                {
	                query = "ALTER TABLE `pcuotas` ";
	                query += "MODIFY COLUMN `DESCRIPCIO` VARCHAR(35) DEFAULT NULL ";

	                if (!EjecutarSentencia(query))
	                {
	                    MessageBox.Show("Error al actualizar versión 1.3.9", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Adds bank id 35 and a set of work tables. Each table is guarded by its own SHOW
            // TABLES or SHOW FIELDS probe.
            if (VersionAnteriorBase(1, 4, 1, base_version))
            {
                query = "SELECT 1 FROM bancos WHERE ban_ID = '35' ";
                if (!consultaNoVacia(query))
                {
	                query = "INSERT INTO bancos (ban_ID, ban_Descripcion, ban_Listado) VALUES ";
	                query += "('35', 'Salida Genérica a TXT', '1') ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.4.1", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'temp_imp_bis' ";
                if (!consultaNoVacia(query))
                {
		            // temp_imp_bis uses an AUTO_INCREMENT id and stores the terminal name in each
		            // row, so rows from different terminals can share the table.
		            query = "CREATE TABLE `temp_imp_bis` (";
		            query += "`bis_ID` INTEGER UNSIGNED NOT NULL AUTO_INCREMENT, ";
		            query += "`bis_Matricula` VARCHAR(12) NOT NULL, ";
		            query += "`bis_Fecha` DATE, ";
		            query += "`bis_NroComp` INTEGER UNSIGNED, ";
		            query += "`bis_Descripcion` VARCHAR(100), ";
		            query += "`bis_Importe` DOUBLE, ";
		            query += "`bis_Terminal` VARCHAR(50), ";
		            query += "PRIMARY KEY (`bis_ID`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.4.1", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'temp_imp_bis_mp' ";
                if (!consultaNoVacia(query))
                {
		            // temp_imp_bis_mp also has its own AUTO_INCREMENT key, with bmpbis_NroComp as
		            // a plain NOT NULL column; no foreign key is declared to temp_imp_bis.
		            query = "CREATE TABLE `temp_imp_bis_mp` (";
		            query += "`bmp_ID` INTEGER UNSIGNED NOT NULL AUTO_INCREMENT, ";
		            query += "`bmpbis_NroComp` INTEGER UNSIGNED NOT NULL, ";
		            query += "`bmp_Codigo` TINYINT UNSIGNED NOT NULL, ";
		            query += "`bmp_Banco` VARCHAR(15), ";
		            query += "`bmp_NroCheque` DOUBLE, ";
		            query += "`bmp_Importe` DOUBLE, ";
		            query += "`bmp_Terminal` VARCHAR(50), ";
		            query += "PRIMARY KEY (`bmp_ID`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.4.1", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW FIELDS FROM rptfacing WHERE FIELD = 'FECHA' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `rptfacing` ";
		            // Adds rptfacing.FECHA. Existing rows keep NULL, because no default or UPDATE
		            // is given.
		            query += "ADD COLUMN `FECHA` DATETIME AFTER `TIPO_REG` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.4.1", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'temp_imp_bol_det' ";
                if (!consultaNoVacia(query))
                {
		            // The composite key (bdebol_ID, bde_Concepto) allows one line per concept for
		            // each id. Every column is NOT NULL, so inserts must supply all seven values.
		            query = "CREATE TABLE `temp_imp_bol_det` (";
		            query += "`bdebol_ID` INTEGER UNSIGNED NOT NULL, ";
		            query += "`bde_Concepto` SMALLINT UNSIGNED NOT NULL, ";
		            query += "`bde_Descripcion` VARCHAR(50) NOT NULL, ";
		            query += "`bde_Cantidad` TINYINT UNSIGNED NOT NULL, ";
		            query += "`bde_Importe` DOUBLE NOT NULL, ";
		            query += "`bde_Neto` DOUBLE NOT NULL, ";
		            query += "`bde_PorcDesc` DOUBLE NOT NULL, ";
		            query += "PRIMARY KEY (`bdebol_ID`, `bde_Concepto`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.4.1", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW FIELDS FROM temp_imp_bol WHERE FIELD = 'bol_PagoAnt' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `temp_imp_bol` ";
		            // bol_PagoAnt is nullable with no default, so rows in temp_imp_bol that
		            // already exist get NULL.
		            query += "ADD COLUMN `bol_PagoAnt` DOUBLE AFTER `bol_Fecha` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.4.1", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'temp_comp_web' ";
                if (!consultaNoVacia(query))
                {
		            // The key includes tcw_Terminal, so the same tcw_ID can appear once for each
		            // terminal; for that reason the terminal column is NOT NULL here.
		            query = "CREATE TABLE `temp_comp_web` (";
		            query += "`tcw_ID` INTEGER UNSIGNED NOT NULL, ";
		            query += "`tcw_Matricula` VARCHAR(12), ";
		            query += "`tcw_Anio` SMALLINT UNSIGNED, ";
		            query += "`tcw_Plan` VARCHAR(2), ";
		            query += "`tcw_Cuota` TINYINT UNSIGNED, ";
		            query += "`tcw_SubCuota` VARCHAR(1), ";
		            query += "`tcw_PtoVta` SMALLINT UNSIGNED, ";
		            query += "`tcw_NroComp` INTEGER UNSIGNED, ";
		            query += "`tcw_Total` DOUBLE, ";
		            query += "`tcw_Importe1` DOUBLE, ";
		            query += "`tcw_FechaVto1` DATE, ";
		            query += "`tcw_FechaUltAct` DATE, ";
		            query += "`tcw_FechaComp` DATE, ";
		            query += "`tcw_NombreResp` VARCHAR(100), ";
		            query += "`tcw_TipoDoc` TINYINT UNSIGNED, ";
		            query += "`tcw_NroDoc` BIGINT UNSIGNED, ";
		            query += "`tcw_Mail` VARCHAR(100), ";
		            query += "`tcw_Terminal` VARCHAR(50) NOT NULL, ";
		            query += "PRIMARY KEY (`tcw_ID`, `tcw_Terminal`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.4.1", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            // Widens four mail columns in familia, adds payment-file id 33 and creates
            // temp_adeuda.
            if (VersionAnteriorBase(1, 4, 2, base_version))
            {
                // Only MAILPADREP's type is probed. All four mail columns are redefined together
                // whenever that one column is not varchar(100), and each one gets a column
                // comment.
                query = "SHOW FIELDS FROM familia WHERE FIELD = 'MAILPADREP' AND TYPE <> 'varchar(100)' ";
                if (consultaNoVacia(query))
                {
		            query = "ALTER TABLE `familia` ";
		            query += "MODIFY COLUMN `MAILPADREP` VARCHAR(100) DEFAULT NULL COMMENT 'E-Mail del Padre', ";
		            query += "MODIFY COLUMN `MAILMADREP` VARCHAR(100) DEFAULT NULL COMMENT 'E-Mail de la Madre', ";
		            query += "MODIFY COLUMN `MAILEMPREP` VARCHAR(100) DEFAULT NULL COMMENT 'E-Mail del Trabajo del Padre', ";
		            query += "MODIFY COLUMN `MAILEMPREM` VARCHAR(100) DEFAULT NULL COMMENT 'E-Mail del Trabajo de la Madre' ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.4.2", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Inserts id 33 only when it is missing. On a database where pagos_arch was never
                // created, the probe fails along with the insert.
                query = "SELECT 1 FROM pagos_arch WHERE pag_ID = '33' ";
                if (!consultaNoVacia(query))
                {
		            query = "INSERT INTO pagos_arch (pag_ID, pag_Descripcion, pag_Listado) VALUES ";
		            query += "('33', 'SEPSA (2)', '1') ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.4.2", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'temp_adeuda' ";
                if (!consultaNoVacia(query))
                {
		            // temp_adeuda has no key, so the same registration and terminal pair can be
		            // stored more than once.
		            query = "CREATE TABLE `temp_adeuda` (";
		            query += "`tde_Matricula` VARCHAR(12) NOT NULL, ";
		            query += "`tde_Terminal` VARCHAR(50) NOT NULL ";
		            query += ") ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.4.2", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            // Creates the five gen_ tables that describe the selectable tables, fields and saved
            // queries, then seeds gen_tabla and gen_campo. Each CREATE and each seed insert has
            // its own probe.
            if (VersionAnteriorBase(1, 5, 0, base_version))
            {
                query = "SHOW TABLES LIKE 'gen_tabla' ";
                if (!consultaNoVacia(query))
                {
		            query = "CREATE TABLE `gen_tabla` ( ";
		            query += "`gta_Nombre` VARCHAR(20) NOT NULL, ";
		            query += "`gta_Filtro` VARCHAR(30) NOT NULL, ";
		            query += "`gta_link_personal` TINYINT UNSIGNED NOT NULL, ";
		            // gta_Nombre holds the table name together with its alias, as in 'legajos L',
		            // and it is the key that gen_campo.gcagta_Nombre refers to.
		            query += "PRIMARY KEY (`gta_Nombre`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.0", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'gen_campo' ";
                if (!consultaNoVacia(query))
                {
		            query = "CREATE TABLE `gen_campo` ( ";
		            query += "`gca_Nro` INTEGER UNSIGNED NOT NULL, ";
		            query += "`gca_Descripcion` VARCHAR(40), ";
		            // gca_Nombre is 300 characters wide because some entries are whole SQL
		            // expressions, such as the CONCAT address formulas seeded below, not just a
		            // single column.
		            query += "`gca_Nombre` VARCHAR(300), ";
		            query += "`gca_Tabla` VARCHAR(20), ";
		            query += "`gcagta_Nombre` VARCHAR(20), ";
		            query += "`gca_Campo_filtro` VARCHAR(20), ";
		            query += "`gca_Tipo_filtro` TINYINT UNSIGNED, ";
		            query += "`gca_Tipo_campo` TINYINT UNSIGNED, ";
		            query += "PRIMARY KEY (`gca_Nro`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.0", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'gen_consulta' ";
                if (!consultaNoVacia(query))
                {
		            query = "CREATE TABLE gen_consulta ( ";
		            // gco_Nro is AUTO_INCREMENT. The two link tables that follow use it together
		            // with gen_campo.gca_Nro as their composite keys.
		            query += "`gco_Nro` INTEGER UNSIGNED NOT NULL AUTO_INCREMENT, ";
		            query += "`gco_Descripcion` VARCHAR(40) NOT NULL, ";
		            query += "PRIMARY KEY (`gco_Nro`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.0", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'gen_consulta_campo' ";
                if (!consultaNoVacia(query))
                {
		            query = "CREATE TABLE gen_consulta_campo ( ";
		            query += "`gccgco_Nro` INTEGER UNSIGNED NOT NULL, ";
		            query += "`gccgca_Nro` INTEGER UNSIGNED NOT NULL, ";
		            query += "PRIMARY KEY (`gccgco_Nro`, `gccgca_Nro`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.0", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'gen_consulta_filtro' ";
                if (!consultaNoVacia(query))
                {
		            query = "CREATE TABLE gen_consulta_filtro ( ";
		            query += "`gcfgco_Nro` INTEGER UNSIGNED NOT NULL, ";
		            query += "`gcfgca_Nro` INTEGER UNSIGNED NOT NULL, ";
		            query += "`gcf_Filtro` VARCHAR(80) NOT NULL, ";
		            query += "PRIMARY KEY (`gcfgco_Nro`, `gcfgca_Nro`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.0", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Only the 'legajos L' row is probed. If that row exists, none of the six rows
                // below is inserted.
                query = "SELECT 1 FROM gen_tabla WHERE gta_Nombre = 'legajos L' ";
                if (!consultaNoVacia(query))
                {
	                // The column is declared gta_link_personal but named gta_Link_Personal here.
	                // MySQL column names are not case-sensitive, so the insert matches it. Each
	                // gta_Filtro value is a join condition that uses the aliases in gta_Nombre,
	                // for example 'F.LOCALIDAD = LO.ID_LOCALI' for 'locali LO'.
	                query = "INSERT INTO gen_tabla (gta_Nombre, gta_Filtro, gta_Link_Personal) VALUES ";
                    query += "('legajos L', 'F.CODFAM = L.CODFAM', '1'), ";
                    query += "('locali LO', 'F.LOCALIDAD = LO.ID_LOCALI', '0'), ";
                    query += "('documentos D1', 'D1.CodDocumento = F.TIPO_DNI_P', '0'), ";
                    query += "('documentos D2', 'D2.CodDocumento = F.TIPO_DNI_M', '0'), ";
                    query += "('cursos C', 'L.CURSO = C.C_CODIGO', '1'), ";
                    query += "('documentos D3', 'D3.CodDocumento = L.TD', '1') ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.0", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Only field 1 is probed. If field 1 exists, none of the 75 fields is inserted.
                query = "SELECT 1 FROM gen_campo WHERE gca_Nro = '1' ";
                if (!consultaNoVacia(query))
                {
		            // 75 rows numbered 1 to 75. Every row that names a join table in gcagta_Nombre
		            // has gca_Tipo_filtro 2, and 2 appears on no other row. Fields 1 to 52 read
		            // from 'familia F', and fields 53 to 75 read from 'legajos L'.
		            query = "INSERT INTO gen_campo (gca_Nro, gca_Descripcion, gca_Nombre, gca_Tabla, gcagta_Nombre, gca_Campo_filtro, gca_Tipo_filtro, gca_Tipo_campo) VALUES ";
		            query += "('1', 'Nº de Legajo de la Familia', 'F.CODFAM', 'familia F', '', '', '1', '2'), ";
                    query += "('2', 'Responsable de la Familia', 'F.RESPONS', 'familia F', '', '', '1', '2'), ";
                    // Inside this SQL literal, each doubled quote '' stores one single quote.
                    // Field 3's stored text is therefore CONCAT(F.DIRECCION, ' ', FORMAT(F.NRO,
                    // 0), ' P:', F.PISO, ' D:', F.DEPTO). Its gca_Campo_filtro names the plain
                    // column F.DIRECCION for filtering in place of the expression.
                    query += "('3', 'Dirección', 'CONCAT(F.DIRECCION, '' '', FORMAT(F.NRO, 0), '' P:'', F.PISO, '' D:'', F.DEPTO)', 'familia F', '', 'F.DIRECCION', '1', '2'), ";
                    // This field depends on the 'locali LO' row of gen_tabla for its join. The
                    // 1.5.1 block checks for a row holding 'LO.LOCALIDAD' and then resets field 4
                    // to this value.
                    query += "('4', 'Localidad', 'LO.DESCRIPCIO', 'familia F', 'locali LO', 'LO.ID_LOCALI', '2', '0'), ";
                    query += "('5', 'Barrio', 'F.BARRIO', 'familia F', '', '', '1', '2'), ";
                    query += "('6', 'Teléfono', 'F.TELEFONO', 'familia F', '', '', '1', '2'), ";
                    query += "('7', 'Teléfono del Responsable', 'F.TELEFONOR', 'familia F', '', '', '1', '2'), ";
                    query += "('8', 'Sistema Médico', 'F.SISMED', 'familia F', '', '', '1', '2'), ";
                    query += "('9', 'Apellido del Alumno', 'F.APE_ALUMNO', 'familia F', '', '', '1', '2'), ";
                    query += "('10', 'Padre', 'F.PADRE', 'familia F', '', '', '1', '2'), ";
                    query += "('11', 'Apellido Materno del Padre', 'F.APE_MAT_P', 'familia F', '', '', '1', '2'), ";
                    query += "('12', 'Ocupación del Padre', 'F.OCUPAD', 'familia F', '', '', '1', '2'), ";
                    query += "('13', 'Pasaporte del Padre', 'F.PASAPORTE_P', 'familia F', '', '', '1', '2'), ";
                    query += "('14', 'Lugar de Nacimiento del Padre', 'F.LUGNAC_P', 'familia F', '', '', '1', '2'), ";
                    query += "('15', 'Fecha de Nacimiento del Padre', 'F.FECHA_NP', 'familia F', '', '', '1', '3'), ";
                    // Three separate aliases, D1, D2 and D3, point at the same documentos table,
                    // so the father's, mother's and student's document types can be joined at the
                    // same time without clashing.
                    query += "('16', 'Tipo de Documento del Padre', 'D1.TipoDocumento', 'familia F', 'documentos D1', 'D1.CodDocumento', '2', '0'), ";
                    query += "('17', 'Número de Documento del Padre', 'F.DNI_P', 'familia F', '', '', '1', '0'), ";
                    query += "('18', 'Nacionalidad del Padre', 'F.NACIONAL', 'familia F', '', '', '1', '2'), ";
                    query += "('19', 'Domicilio del Padre', 'CONCAT(F.VIVE_DOMP, '' '', FORMAT(F.NRO_P, 0), '' P:'', F.PISO_P, '' D:'', F.DEPTO_P)', 'familia F', '', 'F.VIVE_DOMP', '1', '2'), ";
                    query += "('20', 'Localidad del Domicilio del Padre', 'F.LOCALIDAD_P', 'familia F', '', '', '1', '2'), ";
                    query += "('21', 'Código Postal del Domicilio del Padre', 'F.CODPOS_P', 'familia F', '', '', '1', '2'), ";
                    query += "('22', 'Teléfono del Padre', 'F.VIVE_TELP', 'familia F', '', '', '1', '2'), ";
                    query += "('23', 'TE Celular del Padre', 'F.CELULAR_P', 'familia F', '', '', '1', '2'), ";
                    query += "('24', 'E-Mail del Padre', 'F.MAILPADREP', 'familia F', '', '', '1', '2'), ";
                    query += "('25', 'Empresa donde trabaja el Padre', 'F.TRABAJOP', 'familia F', '', '', '1', '2'), ";
                    query += "('26', 'Domicilio del Trabajo del Padre', 'CONCAT(F.TRAB_DOMP, '' '', FORMAT(F.NRO_TP, 0), '' P:'', F.PISO_TP, '' D:'', F.DEPTO_TP)', 'familia F', '', 'F.TRAB_DOMP', '1', '2'), ";
                    query += "('27', 'Localidad del Trabajo del Padre', 'F.LOCALIDAD_TP', 'familia F', '', '', '1', '2'), ";
                    query += "('28', 'Código Postal del Trabajo del Padre', 'F.CODPOS_TP', 'familia F', '', '', '1', '2'), ";
                    query += "('29', 'Telefono del Trabajo del Padre', 'F.TRAB_TELP', 'familia F', '', '', '1', '2'), ";
                    query += "('30', 'E-Mail del Trabajo del Padre', 'F.MAILEMPREP', 'familia F', '', '', '1', '2'), ";
                    query += "('31', 'Madre', 'F.MADRE', 'familia F', '', '', '1', '2'), ";
                    query += "('32', 'Apellido Materno de la Madre', 'F.APE_MAT_M', 'familia F', '', '', '1', '2'), ";
                    query += "('33', 'Ocupación de la Madre', 'F.OCUMAD', 'familia F', '', '', '1', '2'), ";
                    query += "('34', 'Pasaporte de la Madre', 'F.PASAPORTE_M', 'familia F', '', '', '1', '2'), ";
                    query += "('35', 'Lugar de Nacimiento de la Madre', 'F.LUGNAC_M', 'familia F', '', '', '1', '2'), ";
                    query += "('36', 'Fecha de Nacimiento de la Madre', 'F.FECHA_NM', 'familia F', '', '', '1', '3'), ";
                    query += "('37', 'Tipo de Documento de la Madre', 'D2.TipoDocumento', 'familia F', 'documentos D2', 'D2.CodDocumento', '2', '0'), ";
                    query += "('38', 'Número del Documento de la Madre', 'F.DNI_M', 'familia F', '', '', '1', '0'), ";
                    query += "('39', 'Nacionalidad de la Madre', 'F.NACIONALM', 'familia F', '', '', '1', '2'), ";
                    query += "('40', 'Domicilio de la Madre', 'CONCAT(F.VIVE_DOMM, '' '', FORMAT(F.NRO_M, 0), '' P:'', F.PISO_M, '' D:'', F.DEPTO_M)', 'familia F', '', 'F.VIVE_DOMM', '1', '2'), ";
                    query += "('41', 'Localidad del Domicilio de la Madre', 'F.LOCALIDAD_M', 'familia F', '', '', '1', '2'), ";
                    query += "('42', 'Código Postal del Domicilio de la Madre', 'F.CODPOS_M', 'familia F', '', '', '1', '2'), ";
                    query += "('43', 'Teléfono de la Madre', 'F.VIVE_TELM', 'familia F', '', '', '1', '2'), ";
                    query += "('44', 'TE Celular de la Madre', 'F.CELULAR_M', 'familia F', '', '', '1', '2'), ";
                    query += "('45', 'E-Mail de la Madre', 'F.MAILMADREP', 'familia F', '', '', '1', '2'), ";
                    query += "('46', 'Empresa donde trabaja la Madre', 'F.TRABAJOM', 'familia F', '', '', '1', '2'), ";
                    query += "('47', 'Domicilio del Trabajo de la Madre', 'CONCAT(F.TRAB_DOMM, '' '', FORMAT(F.NRO_TM, 0), '' P:'', F.PISO_TM, '' D:'', F.DEPTO_TM)', 'familia F', '', 'F.TRAB_DOMM', '1', '2'), ";
                    query += "('48', 'Localidad del Trabajo de la Madre', 'F.LOCALIDAD_TM', 'familia F', '', '', '1', '2'), ";
                    query += "('49', 'Código Postal del Trabajo de la Madre', 'F.CODPOS_TM', 'familia F', '', '', '1', '2'), ";
                    query += "('50', 'Telefono del Trabajo de la Madre', 'F.TRAB_TELM', 'familia F', '', '', '1', '2'), ";
                    query += "('51', 'E-Mail del Trabajo de la Madre', 'F.MAILEMPREM', 'familia F', '', '', '1', '2'), ";
                    query += "('52', 'Apellido para Catálogo', 'F.APECATAL', 'familia F', '', '', '1', '2'), ";
                    query += "('53', 'Número de Legajo', 'L.MATRICULA', 'legajos L', '', '', '1', '2'), ";
                    query += "('54', 'Apellido del Alumno', 'L.APELLIDO', 'legajos L', '', '', '1', '2'), ";
                    query += "('55', 'Nombres del Alumno', 'L.NOMBRE', 'legajos L', '', '', '1', '2'), ";
                    // Stored as IF(L.SEXO = 2, 'Mujer', 'Varón') once the doubled quotes are
                    // reduced. Any SEXO value other than 2, including NULL, shows the second
                    // label.
                    query += "('56', 'Sexo', 'IF(L.SEXO = 2, ''Mujer'', ''Varón'')', 'legajos L', '', 'L.SEXO', '3', '0'), ";
                    query += "('57', 'Curso', 'C.C_DESCRIP', 'legajos L', 'cursos C', 'C.C_CODIGO', '2', '0'), ";
                    query += "('58', 'Turno', 'L.TURNO', 'legajos L', '', '', '1', '2'), ";
                    query += "('59', 'Fecha de Nacimiento', 'L.FECHA_NAC', 'legajos L', '', '', '1', '3'), ";
                    query += "('60', 'Lugar de Nacimiento', 'L.LUGAR', 'legajos L', '', '', '1', '2'), ";
                    query += "('61', 'Nacionalidad del Alumno', 'L.NACIONAL', 'legajos L', '', '', '1', '2'), ";
                    query += "('62', 'Tipo de Documento del Alumno', 'D3.TipoDocumento', 'legajos L', 'documentos D3', 'D3.CodDocumento', '2', '0'), ";
                    query += "('63', 'Número del Documento', 'L.DNI', 'legajos L', '', '', '1', '0'), ";
                    query += "('64', 'Colegio de Origen', 'L.COLEGIO', 'legajos L', '', '', '1', '2'), ";
                    query += "('65', 'Fecha de Ingreso', 'L.FECHA_ING', 'legajos L', '', '', '1', '3'), ";
                    query += "('66', 'Fecha de Admisión', 'L.ADMISION', 'legajos L', '', '', '1', '2'), ";
                    query += "('67', 'Fecha de Egreso', 'L.FECHA_EGR', 'legajos L', '', '', '1', '3'), ";
                    query += "('68', 'Causa de Egreso', 'L.CAUSA_EGR', 'legajos L', '', '', '1', '2'), ";
                    query += "('69', 'Total de Sanciones', 'L.AMONEST', 'legajos L', '', '', '1', '1'), ";
                    query += "('70', 'Serie', 'L.SERIE', 'legajos L', '', '', '1', '2'), ";
                    query += "('71', 'Libro Matriz', 'L.LIBRO', 'legajos L', '', '', '1', '2'), ";
                    query += "('72', 'Folio', 'L.FOLIO', 'legajos L', '', '', '1', '2'), ";
                    query += "('73', 'Legajo', 'L.LEGAJO', 'legajos L', '', '', '1', '2'), ";
                    query += "('74', 'Certificado', 'L.SERIE_NUM', 'legajos L', '', '', '1', '2'), ";
                    query += "('75', 'Reg. de Egresado', 'L.NUMERO', 'legajos L', '', '', '1', '2') ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.0", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }
            
            if (VersionAnteriorBase(1, 5, 1, base_version))
            {
                // Runs the update only when some gen_campo row holds 'LO.LOCALIDAD'. The UPDATE
                // itself targets field 4 by number, not the row the probe found.
                query = "SELECT 1 FROM gen_campo WHERE gca_Nombre = 'LO.LOCALIDAD' ";
                if (consultaNoVacia(query))
                {
	                query = "UPDATE gen_campo SET gca_Nombre = 'LO.DESCRIPCIO' WHERE gca_Nro = '4' ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.1", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            if (VersionAnteriorBase(1, 5, 2, base_version))
            {
                query = "SHOW TABLES LIKE 'rptinasis' ";
                if (!consultaNoVacia(query))
                {
		            // rptinasis stores every value as a varchar, including counts and dates, and
		            // has no key. TERMINAL is nullable, as in the other report tables.
		            query = "CREATE TABLE rptinasis ( ";
		            query += "`ORDEN` VARCHAR(4), ";
		            query += "`MATRICULA` VARCHAR(12), ";
		            query += "`NOMBRE` VARCHAR(70), ";
		            query += "`RENGLON` VARCHAR(124), ";
		            query += "`ASISTENCIA` VARCHAR(6), ";
		            query += "`JUSTIF` VARCHAR(6), ";
		            query += "`INJUST` VARCHAR(6), ";
		            query += "`ANTERIOR` VARCHAR(6), ";
		            query += "`TOTALES` VARCHAR(6), ";
		            query += "`AMONEST` VARCHAR(6), ";
		            query += "`ACUMUL` VARCHAR(6), ";
		            query += "`EDAD` VARCHAR(2), ";
		            query += "`FECHANAC` VARCHAR(10), ";
		            query += "`NACION` VARCHAR(20), ";
		            query += "`DNI` VARCHAR(11), ";
		            query += "`DOMICILIO` VARCHAR(70), ";
		            query += "`TELEFONO` VARCHAR(50), ";
		            query += "`NOMBREPADRE` VARCHAR(60), ";
		            query += "`PROFESION` VARCHAR(50), ";
		            query += "`TERMINAL` VARCHAR(50)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.2", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            if (VersionAnteriorBase(1, 5, 7, base_version))
            {
                query = "SHOW TABLES LIKE 'envio_mail_cab' ";
                if (!consultaNoVacia(query))
                {
		            // envio_mail_cab acts as a header whose AUTO_INCREMENT mac_ID is copied into
		            // envio_mail_det.madmac_ID. No foreign key is declared between the two tables.
		            query = "CREATE TABLE `envio_mail_cab` ( ";
		            query += "`mac_ID` INTEGER UNSIGNED NOT NULL AUTO_INCREMENT, ";
		            query += "`mac_Desc` VARCHAR(60), ";
		            query += "`mac_Fecha` DATE, ";
		            query += "`mac_Cant` INTEGER UNSIGNED, ";
		            query += "PRIMARY KEY (`mac_ID`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.7", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW TABLES LIKE 'envio_mail_det' ";
                if (!consultaNoVacia(query))
                {
		            query = "CREATE TABLE `envio_mail_det` ( ";
		            query += "`mad_ID` INTEGER UNSIGNED NOT NULL AUTO_INCREMENT, ";
		            query += "`madmac_ID` INTEGER UNSIGNED NOT NULL, ";
		            query += "`mad_MATRICULA` VARCHAR(12) NOT NULL, ";
		            query += "`mad_Mail` VARCHAR(200) NOT NULL, ";
		            query += "PRIMARY KEY (`mad_ID`)) ";
		            query += "ENGINE = InnoDB ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.7", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW FIELDS FROM paramcob WHERE FIELD = 'ANIO_COPIA_SEC' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `paramcob` ";
		            // The column is placed after SIST_REL_SEC, so it relies on the 1.3.6 step
		            // having added that column.
		            query += "ADD COLUMN `ANIO_COPIA_SEC` SMALLINT UNSIGNED AFTER `SIST_REL_SEC` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.7", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // No WHERE clause: every paramcob row gets 0, replacing the NULL that the
		            // nullable ADD COLUMN left in each row.
		            query = "UPDATE paramcob SET ANIO_COPIA_SEC = '0' ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.7", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            if (VersionAnteriorBase(1, 5, 8, base_version))
            {
                query = "SHOW FIELDS FROM excel WHERE FIELD = 'path_pdf_sec' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `excel` ";
		            // path_pdf_sec is placed after path_reportes. The 1.6.4 block then adds
		            // path_gmail after this column, so the order of these steps matters.
		            query += "ADD COLUMN `path_pdf_sec` VARCHAR(200) AFTER `path_reportes` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.8", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            // Sets the new column to an empty string on every excel row instead of leaving
		            // NULL there.
		            query = "UPDATE excel SET path_pdf_sec = '' ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.5.8", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            if (VersionAnteriorBase(1, 6, 0, base_version))
            {
                // Only RECIBO15 is probed. CTA15 and RECIBO15 are added together, each placed
                // after the matching 14th column.
                query = "SHOW FIELDS FROM rptlibroaran WHERE FIELD = 'RECIBO15' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `rptlibroaran` ";
		            query += "ADD COLUMN `CTA15` DOUBLE AFTER `CTA14`, ";
		            query += "ADD COLUMN `RECIBO15` INTEGER UNSIGNED AFTER `RECIBO14` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.6.0", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                query = "SHOW FIELDS FROM mail_cuenta WHERE FIELD = 'CLAVE' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `mail_cuenta` ";
		            // CLAVE is a BLOB. The UPDATE below then sets it to NULL and COMENT to an
		            // empty string on every existing mail_cuenta row.
		            query += "ADD COLUMN `CLAVE` BLOB AFTER `SERVIDOR`, ";
		            query += "ADD COLUMN `COMENT` VARCHAR(85) AFTER `CLAVE` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.6.0", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            query = "UPDATE mail_cuenta SET CLAVE = NULL, COMENT = '' ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.6.0", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            if (VersionAnteriorBase(1, 6, 1, base_version))
            {
                // Inserts BO model 2 only when it is missing. The result is not checked, so a
                // failed insert goes by without a box.
                query = "SELECT 1 FROM modelos_comp WHERE TIPO_MOD = 'BO' AND NUM_MOD = '2' ";
                if (!consultaNoVacia(query))
                {
	                query = "INSERT INTO modelos_comp (TIPO_MOD, NUM_MOD, DESC_MOD, IMP_MOD, TAM_MOD, REPORTE) VALUES ";
	                query += "('BO', 2, 'Modelo 2 (Prov. Buenos Aires)', 'Láser', 'A4', 'Boletin02') ";
                    EjecutarSentencia(query);
                }
            }

            if (VersionAnteriorBase(1, 6, 2, base_version))
            {
                // Adds TIENE_ND to ctacte and to ctactetemp with the same definition. Each table
                // has its own probe, and the column gets NOT NULL DEFAULT 0, so existing rows read
                // 0.
                query = "SHOW FIELDS FROM ctacte WHERE FIELD = 'TIENE_ND' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `ctacte` ";
		            query += "ADD COLUMN `TIENE_ND` TINYINT UNSIGNED NOT NULL DEFAULT 0 AFTER `NCC` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.6.2", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // ctactetemp gets the same column so that its layout keeps matching ctacte where
                // the new flag is concerned.
                query = "SHOW FIELDS FROM ctactetemp WHERE FIELD = 'TIENE_ND' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `ctactetemp` ";
		            query += "ADD COLUMN `TIENE_ND` TINYINT UNSIGNED NOT NULL DEFAULT 0 AFTER `NCC` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.6.2", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            if (VersionAnteriorBase(1, 6, 4, base_version))
            {
                // CLI_ID and CLI_SECRET are added together, and only CLI_ID is probed. Both are
                // placed after COMENT, which the 1.6.0 block adds.
                query = "SHOW FIELDS FROM mail_cuenta WHERE FIELD = 'CLI_ID' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `mail_cuenta` ";
		            query += "ADD COLUMN `CLI_ID` VARCHAR(120) AFTER `COMENT`, ";
		            query += "ADD COLUMN `CLI_SECRET` VARCHAR(60) AFTER `CLI_ID` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.6.4", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // path_gmail goes after path_pdf_sec, so this ALTER fails if the 1.5.8 column is
                // missing.
                query = "SHOW FIELDS FROM excel WHERE FIELD = 'path_gmail' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `excel` ";
		            query += "ADD COLUMN `path_gmail` VARCHAR(200) AFTER `path_pdf_sec` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.6.4", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // Adds PATH_GMAIL to mail_servidor after USA_SSL, guarded by its own probe.
                query = "SHOW FIELDS FROM mail_servidor WHERE FIELD = 'PATH_GMAIL' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `mail_servidor` ";
		            query += "ADD COLUMN `PATH_GMAIL` VARCHAR(200) AFTER `USA_SSL` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.6.4", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            if (VersionAnteriorBase(1, 6, 7, base_version))
            {
                // Adds the second and third due-date columns and the APLICA_TASA_D flag to pcuotas
                // in a single guarded ALTER.
                query = "SHOW FIELDS FROM pcuotas WHERE FIELD = 'FECHA_VTO2' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE pcuotas ";
		            query += "ADD COLUMN `FECHA_VTO2` DATE AFTER `CONCEPTO_AFIP`, ";
		            query += "ADD COLUMN `POR_VTO2` DOUBLE AFTER `FECHA_VTO2`, ";
		            query += "ADD COLUMN `FECHA_VTO3` DATE AFTER `POR_VTO2`, ";
		            query += "ADD COLUMN `POR_VTO3` DOUBLE AFTER `FECHA_VTO3`, ";
		            // APLICA_TASA_D is NOT NULL DEFAULT 1, so existing rows already read 1 after
		            // the ALTER. The UPDATE below sets 1 on every row again.
		            query += "ADD COLUMN `APLICA_TASA_D` TINYINT UNSIGNED NOT NULL DEFAULT 1 AFTER `POR_VTO3` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.6.7", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }

		            query = "UPDATE pcuotas SET APLICA_TASA_D = '1' ";
		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.6.7", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }

                // TASA_DIARIA is probed and added separately, placed after APLICA_TASA_D. If the
                // first ALTER failed, this one fails too, because its anchor column is missing.
                query = "SHOW FIELDS FROM pcuotas WHERE FIELD = 'TASA_DIARIA' ";
                if (!consultaNoVacia(query))
                {
		            query = "ALTER TABLE `pcuotas` ";
		            query += "ADD COLUMN `TASA_DIARIA` DOUBLE AFTER `APLICA_TASA_D` ";

		            if (!EjecutarSentencia(query))
		            {
		                MessageBox.Show("Error al actualizar versión 1.6.7", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
	            }
            }

            if (VersionAnteriorBase(1, 6, 8, base_version))
            {
                // This step has no probe. It redefines both discount date columns as DATETIME with
                // comments on every run where this gate returns true.
                query = "ALTER TABLE `legajos` ";
                query += "MODIFY COLUMN `FECHA_DTO` DATETIME DEFAULT NULL COMMENT 'Fecha de Descuento (Hasta)', ";
                query += "MODIFY COLUMN `FECHA_DTO1` DATETIME DEFAULT NULL COMMENT 'Fecha de Descuento (Desde)' ";

                if (!EjecutarSentencia(query))
                {
                    MessageBox.Show("Error al actualizar versión 1.6.8", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if (VersionAnteriorBase(1, 7, 1, base_version))
            {
                query = "SHOW FIELDS FROM legajos WHERE FIELD = 'PATH_CARPETA' ";
                if (!consultaNoVacia(query))
                {
                    // PATH_CARPETA is placed after PATHFOTO. The UPDATE below replaces the initial
                    // NULL with an empty string on every legajos row.
                    query = "ALTER TABLE legajos ";
                    query += "ADD COLUMN `PATH_CARPETA` VARCHAR(255) AFTER `PATHFOTO` ";

                    if (!EjecutarSentencia(query))
                    {
                        MessageBox.Show("Error al actualizar versión 1.7.1", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    query = "UPDATE legajos SET PATH_CARPETA = '' ";
                    if (!EjecutarSentencia(query))
                    {
                        MessageBox.Show("Error al actualizar versión 1.7.1", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            if (VersionAnteriorBase(1, 7, 2, base_version))
            {
                query = "SHOW FIELDS FROM familia WHERE FIELD = 'MAIL_WEB_SEC' ";
                if (!consultaNoVacia(query))
                {
                    // Adds four web-contact columns to familia. Only MAIL_WEB_SEC and RESP_WEB_SEC
                    // are set to empty strings afterwards; the two document columns stay NULL.
                    query = "ALTER TABLE familia ";
                    query += "ADD COLUMN `MAIL_WEB_SEC` VARCHAR(100) AFTER `DEBITO_AUT`, ";
                    query += "ADD COLUMN `RESP_WEB_SEC` VARCHAR(100) AFTER `MAIL_WEB_SEC`, ";
                    query += "ADD COLUMN `TIPODOC_WEB_SEC` TINYINT UNSIGNED AFTER `RESP_WEB_SEC`, ";
                    query += "ADD COLUMN `NRODOC_WEB_SEC` BIGINT UNSIGNED AFTER `TIPODOC_WEB_SEC` ";

                    if (!EjecutarSentencia(query))
                    {
                        MessageBox.Show("Error al actualizar versión 1.7.2", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    query = "UPDATE familia SET MAIL_WEB_SEC = '', RESP_WEB_SEC = '' ";
                    if (!EjecutarSentencia(query))
                    {
                        MessageBox.Show("Error al actualizar versión 1.7.2", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            if (VersionAnteriorBase(1, 7, 3, base_version))
            {
                // No probe. It can be rerun without further effect, because after one run no row
                // has TD NULL or below 1; each such row is set to 1.
                query = "UPDATE legajos SET TD = '1' WHERE TD IS NULL OR TD < '1' ";
                if (!EjecutarSentencia(query))
                {
                    MessageBox.Show("Error al actualizar versión 1.7.3", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if (VersionAnteriorBase(1, 7, 4, base_version))
            {
                // The new flag gets NOT NULL DEFAULT 0, so existing envio_mail_cab headers read 0
                // without an UPDATE.
                query = "SHOW FIELDS FROM envio_mail_cab WHERE FIELD = 'mac_Sec' ";
                if (!consultaNoVacia(query))
                {
                    query = "ALTER TABLE envio_mail_cab ";
                    query += "ADD COLUMN `mac_Sec` TINYINT UNSIGNED NOT NULL DEFAULT 0 AFTER `mac_Cant` ";

                    if (!EjecutarSentencia(query))
                    {
                        MessageBox.Show("Error al actualizar versión 1.7.4", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            if (VersionAnteriorBase(1, 8, 5, base_version))
            {
                query = "SHOW TABLES LIKE 'anulado' ";
                if (!consultaNoVacia(query))
                {
                    // anulado is keyed by the DOUBLE column INDEXADIC. That key is NOT NULL, and
                    // it is the only column apart from MATRICULA that inserts must supply.
                    query = "CREATE TABLE `anulado` ( ";
                    query += "`INDEXADIC` DOUBLE NOT NULL, ";
                    query += "`MATRICULA` VARCHAR(12) NOT NULL, ";
                    query += "`ANIO_FULL` SMALLINT UNSIGNED, ";
                    query += "`P_CUOTA` VARCHAR(2), ";
                    query += "`CUOTA` TINYINT UNSIGNED, ";
                    query += "`SUB_CUOTA` VARCHAR(1), ";
                    query += "`FECHA_OPER` DATETIME, ";
                    query += "`FECHA_ANUL` DATETIME, ";
                    query += "`FECHA_DESANUL` DATETIME, ";
                    query += "`RECIBO` INTEGER UNSIGNED, ";
                    query += "`IMPORTE` DOUBLE, ";
                    query += "PRIMARY KEY (`INDEXADIC`)) ENGINE = InnoDB ";

                    if (!EjecutarSentencia(query))
                    {
                        MessageBox.Show("Error al Crear Tabla de Comprobantes Anulados", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            if (VersionAnteriorBase(1, 8, 6, base_version))
            {
                query = "SHOW TABLES LIKE 'notif' ";
                if (!consultaNoVacia(query))
                {
                    // notif is keyed by a 30-character name, so each name holds one title and one
                    // text.
                    query = "CREATE TABLE `notif` ( ";
                    query += "`not_Nombre` VARCHAR(30) NOT NULL, ";
                    query += "`not_Titulo` VARCHAR(100), ";
                    query += "`not_Texto` VARCHAR(255), ";
                    query += "PRIMARY KEY (`not_Nombre`)) ENGINE = InnoDB ";

                    if (!EjecutarSentencia(query))
                    {
                        MessageBox.Show("Error al Crear Tabla de Notificaciones FactuWeb", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            if (VersionAnteriorBase(1, 8, 8, base_version))
            {
                query = "SHOW TABLES LIKE 'ctacte_terminal' ";
                if (!consultaNoVacia(query))
                {
                    // The WHERE 1 = 0 condition copies ctacte's column definitions and no rows.
                    // MySQL's CREATE TABLE ... SELECT does not carry over primary keys or other
                    // indexes, so ctacte_terminal starts with none.
                    query = "CREATE TABLE ctacte_terminal AS (SELECT * FROM ctacte WHERE 1 = 0) ";

		            if (!EjecutarSentencia(query))
		            {
                        MessageBox.Show("Error al Crear Tabla ctacte_terminal", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // The copy gets one extra nullable TERMINAL column at the end. If the CREATE
                    // failed, this ALTER fails as well and a second box appears.
                    query = "ALTER TABLE ctacte_terminal ADD COLUMN TERMINAL VARCHAR(50) ";
                    if (!EjecutarSentencia(query))
                    {
                        MessageBox.Show("Error al Crear Tabla ctacte_terminal", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // No WHERE clause, so every infocolegio row gets the new version. This runs even when
            // earlier steps reported errors, so the stored version can move ahead of a step that
            // failed.
            query = "UPDATE infocolegio SET VERSION_SEC = '" + myVersionSS + "'";

            if (!EjecutarSentencia(query))
            {
                // Despite its text, this box uses the Information icon. It shows the three numbers
                // that were meant to be stored and the full ProductVersion, including the fourth
                // part.
                MessageBox.Show("Error al Grabar Version de la Base de Datos: " + version[0] + "." + version[1] + "." +
                    version[2] + "\nVersion Aplicación: " + System.Windows.Forms.Application.ProductVersion.ToString() + "\n",
                    "VERSION",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }

            // Called whether or not the version write succeeded, and only after every step above
            // has run.
            ActualizarBaseManager();
        }
    }
}
