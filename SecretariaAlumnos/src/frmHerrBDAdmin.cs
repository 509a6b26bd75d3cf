/*
 * Shows the databases registered in the `base` table in a grid and lets the user connect to one,
 * back one up, edit its description or remove it. On load the names of the database and server in
 * use are captured, and CargarBases uses them to highlight the matching row and remember its
 * index. RowEnter then uses that index to keep connect and delete off for the active row. Connect
 * and back-up ask PermisoAcceso for a permission code, delete checks the user code itself, and
 * edit and delete reload the grid through CargarBases afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;



namespace Secretaría_Alumnos
{
    //*** FRM HERR. BASES DE DATOS / ADMINISTRACIÓN ***************************************************

    public partial class frmHerrBDAdmin : FrmBase
    {
            /// <summary>
            /// Captured once on load and not updated afterwards, so a failed connect can fall back
            /// to these names and CargarBases can find the active row.
            /// </summary>
            private string nomBaseActual;     //* Almacena el nombre de la última Base de Datos usada
            private string nomServerActual;   //* Almacena el nombre del servidor de la última Base de Datos usada
            /// <summary>
            /// Starts at -1, which matches no row; CargarBases only overwrites it when a row
            /// matches, so otherwise the earlier value stays.
            /// </summary>
            private int indiceBaseActual;        //* Fila del Grid donde se encuentra la Base de Datos actual

        public frmHerrBDAdmin()
        {
            InitializeComponent();
        }

        //*** SUBRUTINAS DEL FORMULARIO ***************************************

        //** EVENTO: FORM_LOAD EN: frmHerrBDAdmin ***********

        private void frmHerrBDAdmin_Load(object sender, EventArgs e)
        {
            nomBaseActual = Init.bd.baseSecretaria;
            nomServerActual = Init.bd.serverDatos;
            // With -1, RowEnter treats every row as a normal one until CargarBases finds the
            // active database.
            indiceBaseActual = -1;

            CargarBases();
        }

        //** EVENTO: CMDSALIR_CLICK EN: frmHerrBDAdmin ***********

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //** EVENTO: CMDCONECTAR_CLICK EN: frmHerrBDAdmin ***********

        private void cmdConectar_Click(object sender, EventArgs e)
        {
            // Stops here when PermisoAcceso refuses the code.
            if (!PermisoAcceso("9401", "Bases de Datos - Conectar")) return;

            if (grdBases.SelectedRows.Count > 0)
            {
               
                // Cell 0 holds the name and cell 1 the server, following the column order of the
                // query in CargarBases.
                string nomBase = Convert.ToString(grdBases.SelectedRows[0].Cells[0].Value.ToString());
                string nomServer = Convert.ToString(grdBases.SelectedRows[0].Cells[1].Value.ToString());

                // The current connection is closed first; if the new one cannot be opened, the
                // names captured on load are used to reconnect.
                Init.bd.DesconectarDatos();
               
                if (!Init.bd.ConectarDatosManual(nomBase, nomServer, Init.bd.puertoConexion))
                {
                    Init.bd.ConectarDatosManual(nomBaseActual, nomServerActual, Init.bd.puertoConexion);
                }
                                
                //** Almacena la Base por Defecto en XML **

                Init.bd.GrabarBasePorDefectoXML();

                // Runs whether the new connection succeeded or the fallback was used, then
                // refreshes the main window and status form before closing.
                Init.mdiPrincipal.SetearBaseActual();
                Init.mdiPrincipal.frmEst.ActualizarEstado();

                this.Close();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.",
                    "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }          
        }

        //** EVENTO: CMDBACKUP_CLICK EN: frmHerrBDAdmin ***********

        private void cmdBackUp_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("9402", "Bases de Datos - Hacer Back-Up")) return;

            if (grdBases.SelectedRows.Count > 0)
            {
                //Obtenemos todos los valores expresados en cadenas

                DateTime fActual = DateTime.Now;
                // This format goes into SQL, while the file name uses a compact one: a time of
                // 14:05:09 becomes 140509 in BackUp_<name>_<date>_140509.draberix.
                string fechaActual = fActual.ToString("yyyy-MM-dd HH:mm:ss");
                string nomBase = Convert.ToString(grdBases.SelectedRows[0].Cells[0].Value.ToString());
                string nomServer = Convert.ToString(grdBases.SelectedRows[0].Cells[1].Value.ToString());
                
                //Obtenemos directorio de Back-Up y el nombre del archivo

                string bckPath = Init.glbPathMySQL_Backup + @"BackUp_" + nomBase + @"_" + fActual.ToString("yyyyMMdd_HHmmss") + ".draberix";
                string strSql;

                // Checked before the wait cursor is set, so a failed folder check returns with the
                // normal cursor.
                if (!ValidarDirectorioBackUp()) return;


                Cursor.Current = Cursors.WaitCursor;

                //Ejecutamos el Back-Up de la base seleccionada
                Init.bd.Backup(bckPath, nomBase, nomServer, true);

                // The back-up date is stored only when the selected row is the connected database;
                // this UPDATE has no WHERE, so it sets FECHULTBCK on every paramcur row.
                if (nomBase == Init.bd.baseSecretaria && nomServer == Init.bd.serverDatos)
                {
                    strSql = "UPDATE paramcur SET FECHULTBCK = "
                           + SqlStr(fechaActual)
                           + " ";
                    
                    // A failed update shows an error, but the action is still logged and the
                    // status refreshed.
                    if (!Init.bd.EjecutarSentencia(strSql))
                        MessageBox.Show("No se pudo Registrar el BackUp", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    RegistroAccion("Back-Up realizado sobre Base Actual (" + nomBase + ").");
                    Init.mdiPrincipal.frmEst.ActualizarEstado();

                } else RegistroAccion("Back-Up de Base externa. Base: '" + nomBase + "'. Servidor: '" + nomServer + "'.");

                // Restores the cursor set before the back-up, once either branch has logged its
                // action.
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.",
                    "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //** EVENTO: CMDMODIFICARDESC_CLICK EN: frmHerrBDAdmin ***********

        private void cmdModificarDesc_Click(object sender, EventArgs e)
        {
            if (grdBases.SelectedRows.Count > 0)
            {
                string nomBase = Convert.ToString(grdBases.SelectedRows[0].Cells[0].Value.ToString());
                string nomServer = Convert.ToString(grdBases.SelectedRows[0].Cells[1].Value.ToString());
                

                // The edit form gets the name and server as its key; it is disposed after the
                // modal dialog closes, and the reload shows any new description.
                frmHerrBDAdminEdicion frmHerrBDAE = new frmHerrBDAdminEdicion(nomBase, nomServer);

                frmHerrBDAE.ShowDialog(this);
                frmHerrBDAE.Dispose();

                CargarBases();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.",
                    "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }    
        }

        //** EVENTO: GRDBASES_ROWENTER EN: frmHerrBDAdmin ***********

        private void grdBases_RowEnter(object sender, DataGridViewCellEventArgs e)
        {    
            // e.RowIndex is the row being entered; for the highlighted active row, delete and
            // connect are switched off.
            if (e.RowIndex == indiceBaseActual)
            {
                cmdEliminar.Enabled = false;
                cmdConectar.Enabled = false;
            }
            else
            {
                // ToUpper makes the user-code check ignore case; any other user can connect but
                // not delete.
                if ((Init.glbUsuCod.ToUpper() == "ADMIN") || (Init.glbUsuCod.ToUpper() == "DRABERIX"))
                    cmdEliminar.Enabled = true;
                cmdConectar.Enabled = true;
            }
        }        

        //*** SUBRUTINAS PRIVADAS ***

        //** En: frmHerrBDAdmin ***********

        private bool ValidarDirectorioBackUp()
        {
            // Validamos que exista la carpeta de BackUp; caso contrario
            // la creamos con el método CreateDirectory de Directory

            if (!Directory.Exists(Init.glbPathMySQL_Backup))
            {
                // Any failure to create the folder is caught here; returning false makes
                // cmdBackUp_Click stop before the back-up.
                try
                {
                    Directory.CreateDirectory(Init.glbPathMySQL_Backup);
                }
                catch
                {
                    MessageBox.Show("No se pudo crear la carpeta \\MySQL\\BackUp", "Permiso denegado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        //** En: frmHerrBDAdmin ***********

        private void CargarBases()
        {
            // The four selected columns fill the grid columns in order: name, server, year,
            // description.
            string strQuery = "SELECT bas_nombre, bas_servidor, bas_Anio, bas_descripcion " +
                              "FROM base ORDER BY bas_nombre, bas_servidor ";


            // Clearing before consultarMan gets the grid means a reload after edit or delete
            // starts from an empty grid.
            grdBases.Rows.Clear();
            Init.bd.consultarMan(ref grdBases, strQuery);

            //Ubicamos la fila que está asociado a la base actual
            for (int i = 0; i < grdBases.Rows.Count; i++)
            {
                // The first row whose name and server both match is coloured and its index kept;
                // the loop stops there.
                if (nomBaseActual == grdBases.Rows[i].Cells[0].Value.ToString() &&
                    nomServerActual == grdBases.Rows[i].Cells[1].Value.ToString())
                {
                    grdBases.Rows[i].DefaultCellStyle.BackColor = Color.Aquamarine;
                    indiceBaseActual = i;
                    break;
                }
            }

            // validarBotonesBases enables the buttons for a non-empty grid, so the active-row
            // check has to come after it.
            validarBotonesBases();

            // Example: if the active database sorts first, its index is 0 and connect and delete
            // are turned off again, matching what RowEnter does for that row.
            if (indiceBaseActual == 0)
            {
                cmdEliminar.Enabled = false;
                cmdConectar.Enabled = false;
            }
        }

        //** En: frmHerrBDAdmin ***********

        private void validarBotonesBases()
        {
            // An empty grid turns all four buttons off; for users other than the two codes,
            // cmdEliminar keeps its current state, which the designer starts as disabled.
            if (grdBases.Rows.Count == 0)
            {
                cmdConectar.Enabled = false;
                cmdBackUp.Enabled = false;
                cmdEliminar.Enabled = false;
                cmdModificarDesc.Enabled = false;
            }
            else
            {           
                cmdConectar.Enabled = true;
                cmdBackUp.Enabled = true;
                if ((Init.glbUsuCod.ToUpper() == "ADMIN") || (Init.glbUsuCod.ToUpper() == "DRABERIX"))
                    cmdEliminar.Enabled = true;
                cmdModificarDesc.Enabled = true;
            }
        }




        //*** EVENTOS DEL FORMULARIO ***************************************

      

        //** EVENTO: CMDELIMINAR_CLICK EN: frmHerrBDAdmin ***********

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            // Los usuarios ADMIN y DRABERIX pueden Eliminar Bases
            if (Init.glbUsuCod.ToUpper() != "ADMIN" && Init.glbUsuCod.ToUpper() != "DRABERIX")
            {
                MessageBox.Show("El presente usuario no tiene permisos para eliminar una Base de Datos.",
                    "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (grdBases.SelectedRows.Count > 0)
            {
                string strSql;
                string nomBase = Convert.ToString(grdBases.SelectedRows[0].Cells[0].Value.ToString());
                string nomServer = Convert.ToString(grdBases.SelectedRows[0].Cells[1].Value.ToString());

                // At most one of the two branches runs: ADMIN with a client code other than
                // "10000" only removes the row from `base`, while DRABERIX or client "10000" also
                // drops the database on its server.
                if (Init.glbUsuCod.ToUpper() == "ADMIN" && Init.bd.glbCodCliente != "10000")
                {
                    // Advertencia: solo se elimina del Listado
                    if (MessageBox.Show("¿Está seguro de eliminar la Base de Datos?\n" +
                                     "Se recomienda realizar un Back-Up antes de proceder con esta operación.\n\n" +
                                     "¿Desea continuar?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                    // SqlStr wraps each value, and both name and server must match so a same-named
                    // base on another server stays.
                    strSql = "DELETE FROM base WHERE bas_Nombre = " + SqlStr(nomBase) + " ";
                    strSql = strSql + "AND bas_servidor = " + SqlStr(nomServer) + " ";

                    Init.bd.EjecutarSentenciaMan(strSql);
                }

                if (Init.glbUsuCod.ToUpper() == "DRABERIX"  || Init.bd.glbCodCliente == "10000")
                {
                   
                    // Advertencia: eliminación completa
                    if (MessageBox.Show("¿Confirma Eliminación Completa de la Base de Datos?\n\nUSUARIO AUTORIZADO  \n\n" +
                                        "¿Desea continuar?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                     // Intentamos Borrar la Base de Datos del servidor
                    if (!Borrar_BD_Fisica(nomBase, nomServer))
                    {
                        // The drop failed; answering No leaves both the database and its row in
                        // place.
                        if (MessageBox.Show("¿Desea de todas formas eliminar la Base de Datos del Listado?\n\nUSUARIO AUTORIZADO  \n\n" +
                                        "¿Desea continuar?", "Eliminar del Listado", MessageBoxButtons.YesNo) == DialogResult.No)
                            return;
                    }

                    strSql = "DELETE FROM base WHERE bas_Nombre = " + SqlStr(nomBase) + " ";
                    strSql = strSql + "AND bas_servidor = " + SqlStr(nomServer) + " ";

                    Init.bd.EjecutarSentenciaMan(strSql);
                }
                // Reached after a completed delete in either branch, refreshing the grid, the
                // highlight and the buttons.
                CargarBases();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.",
                    "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //** En: frmHerrBDAdmin ***********

        private bool Borrar_BD_Fisica(string nomBase, string nomServer)
        {
            try
            {
                // The temporary connection opens the "test" database on the target server, so the
                // dropped database is not the one it is connected to; an exception anywhere in
                // these steps goes to the catch.
                Init.bd.ConectarBaseTemp("test", nomServer, Init.bd.puertoConexion);

                // Doubling backticks keeps the name a single quoted identifier: a`b becomes
                // `a``b`.
                string strSql = "DROP DATABASE `" + nomBase.Replace("`", "``") + "` ";

                Init.bd.EjecutarSentenciaTemp(strSql);
                
                Init.bd.DesconectarBaseTemp();

                return true;
            }
            catch (Exception ex)
            {
                // Shows the full exception text; returning false lets cmdEliminar_Click offer
                // removal from the list only.
                MessageBox.Show("Se produjo un error al intentar eliminar la Base de Datos '" + nomBase + 
                                "' del servidor '" + nomServer + "'\n\n" + ex.ToString(),
                    "Error al Eliminar Base", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        
    }
}
