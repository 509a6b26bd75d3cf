/*
 * Lets the operator find FactuWeb web users by mail, name or document, tick them in a grid and
 * remove them along with their students' records from the FactuWeb database. cmdFiltrar_Click
 * validates the ticked filters, and CargarUsuariosGrilla builds a LIKE query and refills the grid.
 * cmdEliminar_Click then walks the ticked rows and reads each user's ID from the hidden last
 * column. For every student of a user, rows in the five sec_ tables are always deleted. The
 * web_alumno and web_usuario rows are deleted only when TieneDatosCobranzas finds nothing in
 * web_boleta, web_cuenta or web_factura. Each pass opens the FactuWeb connection first and closes
 * it afterwards, and the eliminando flag blocks refiltering while the delete loop yields to the
 * message queue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data;

namespace Secretaría_Alumnos
{
    public partial class frmFactuWebUsuariosBaja : FrmBase
    {
        /// <summary>
        /// True only while cmdEliminar_Click walks the grid. Application.DoEvents inside that loop
        /// can dispatch a Filtrar click, and cmdFiltrar_Click checks this flag so the rows being
        /// enumerated are not cleared and reloaded mid-loop.
        /// </summary>
        private bool eliminando;

        public frmFactuWebUsuariosBaja()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Makes the Eliminar button visible only when ValidarClienteFactuWeb returns true; whether
        /// it is enabled is decided separately by validarBotonEliminar after each grid load.
        /// </summary>
        private void frmFactuWebUsuariosBaja_Load(object sender, EventArgs e)
        {
            // Si es cliente FactuWeb, mostrar boton "Eliminar".
            if (Init.bd.ValidarClienteFactuWeb())
            {
                this.cmdEliminar.Visible = true;
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Example: a ticked user with two students and no web_boleta, web_cuenta or web_factura
        /// rows adds 2 to cantRegistros, 2 to cantAlumnosEliminar and 1 to countUsuarios. The same
        /// user with a web_cuenta row adds 2 to cantRegistros, 2 to cantAlumnosConCobranzas and 1
        /// to cantUsuariosConCobranzas, and its web_alumno and web_usuario rows stay.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            string sqlFactuWeb;
            string mat;
            string usr = "";
            int countUsuarios = 0;
            int cantUsuariosEliminar = 0;
            int cantAlumnosEliminar = 0;
            int cantRegistros = 0;
            int cantUsuariosConCobranzas = 0;
            int cantAlumnosConCobranzas = 0;
            bool TieneCobranzas = true;


            // Stops before connecting when no row is ticked, so from here on at least one row is
            // selected.
            if (!ValidarEliminar())
            {
                return;
            }

            // Conectar Base Datos FactuWeb
            MySql.Data.MySqlClient.MySqlDataReader dtr;
            string nombreUsuarioBaseFactuWeb = Init.bd.TraerNombreBaseFactuWeb();
            // If the connection fails, nothing is deleted and no message is shown here.
            if (!Init.bd.ConectarBaseDatosFactuWeb(nombreUsuarioBaseFactuWeb))
            {
                return;
            }

            // Verifica Datos para Barra de Progreso
            cantUsuariosEliminar = TraerCantidadUsuariosSeleccionados();
            // ValidarEliminar guarantees at least one ticked row, so Maximum is a positive count;
            // for example, 3 ticked users step the bar through 1, 2 and 3.
            if (cantUsuariosEliminar > 0)
            {
                prgBarra.Maximum = cantUsuariosEliminar;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            // Verificar datos cargados en la Grilla
            countUsuarios = 0;
            this.eliminando = true;
            foreach (DataGridViewRow item in grdUsuarios.Rows)
            {
                // Convert.ToBoolean gives false for an unset (null) checkbox cell, so only
                // explicitly ticked rows are processed, matching the count that sized the progress
                // bar.
                if (Convert.ToBoolean(item.Cells[0].Value) == true)
                {
                    // Cargar Barra Progreso
                    prgBarra.Value = Math.Min(prgBarra.Value + 1, prgBarra.Maximum);
                    // Math.Min keeps Value within Maximum. Refresh and DoEvents repaint the bar
                    // and process pending input, which is why the eliminando flag guards
                    // cmdFiltrar_Click.
                    this.Refresh();
                    Application.DoEvents();

                    // Column 5 is the hidden colID column, which CargarUsuariosGrilla fills with
                    // usr_ID.
                    usr = Convert.ToString(item.Cells[5].Value);

                    // Decided once per user before touching its students, so all of that user's
                    // students get the same treatment.
                    if (TieneDatosCobranzas(usr))
                    {
                        TieneCobranzas = true;
                    }
                    else
                    {
                        TieneCobranzas = false;                        
                    }

                    sqlFactuWeb = "SELECT alu_Matricula FROM web_alumno WHERE aluusr_ID = " + SqlStr(usr) + " ";
                    // Lists the user's students by aluusr_ID; the reader is closed after the loop,
                    // before the user row itself is deleted.
                    dtr = Init.bd.consultarFactuWeb2(sqlFactuWeb);

                    // Verifica Alumnos del Usuario
                    while (dtr.Read())
                    {
                        mat = Convert.ToString(dtr["alu_Matricula"]).Trim();
                        
                        // Runs for every student whether or not collection data exists.
                        // cantRegistros counts these calls, not confirmed deletions, because the
                        // helper reports failure only through a message box.
                        EliminarDatosFactuWebAlumno(mat);
                        cantRegistros = cantRegistros + 1;

                        if (TieneCobranzas == false)
                        {
                            // The web_alumno row is removed only when the owning user has no
                            // collection data.
                            EliminarFactuWebAlumno(mat);
                            cantAlumnosEliminar = cantAlumnosEliminar + 1;
                        }
                        else
                        {
                            cantAlumnosConCobranzas = cantAlumnosConCobranzas + 1;
                        }
                    }
                    dtr.Close();

                    // Usuario
                    if (TieneCobranzas == false)
                    {
                        // The user row goes last, after all of its students' rows.
                        EliminarFactuWebUsuario(usr);
                        countUsuarios = countUsuarios + 1;
                    }
                    else
                    {
                        cantUsuariosConCobranzas = cantUsuariosConCobranzas + 1;
                    }


                }
            }
            this.eliminando = false;


            // If disconnecting fails, the method returns with the progress bar still shown, no
            // summary and no RegistroAccion entry.
            if (!Init.bd.DesconectarBaseDatosFactuWeb())
            {
                return;
            }


            // Exitoso
            this.prgBarra.Visible = false;
            // The grid is not reloaded, so the ticked rows stay visible and the button stays
            // disabled until the next Filtrar.
            this.cmdEliminar.Enabled = false;

            // The warning variant adds the kept counts and tells the operator to remove those
            // users from the Sistema de Cobranzas.
            if (cantAlumnosConCobranzas > 0 || cantUsuariosConCobranzas > 0)
            {
                MessageBox.Show("Se eliminaron los Datos de " + cantRegistros.ToString() + " Alumnos." + 
                                "\nSe eliminaron " + cantAlumnosEliminar.ToString() + " Alumnos." +
                                "\nSe eliminaron " + countUsuarios.ToString() + " Usuarios." +
                                "\nNo se eliminaron " + cantAlumnosConCobranzas.ToString() + " Alumnos y " + 
                                cantUsuariosConCobranzas.ToString() + 
                                " Usuarios por tener datos en FactuWeb del Sistema de Cobranzas." +
                                "\n\nDeberá eliminar esos Usuarios desde el Sistema de Cobranzas",
                                "Proceso finalizado", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
            {
                MessageBox.Show("Se eliminaron los Datos de " + cantRegistros.ToString() + " Alumnos." +
                               "\nSe eliminaron " + cantAlumnosEliminar.ToString() + " Alumnos." +
                               "\nSe eliminaron " + countUsuarios.ToString() + " Usuarios.",
                               "Proceso finalizado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            
            // The log line records only the deleted totals; the kept counts appear only in the
            // message box.
            RegistroAccion("Baja FactuWeb: " +
                            cantRegistros.ToString() + " Registros. " +
                            cantAlumnosEliminar.ToString() + " Alumnos. " +
                            countUsuarios.ToString() + " Usuarios.");
        }


        /// <summary>
        /// Deletes the student's rows from sec_boletin, sec_bol_orient, sec_notas, sec_notas_orient
        /// and sec_parte in that order, each keyed on its own matrícula column. The first failing
        /// statement shows an error, hides the progress bar and skips the remaining tables. Because
        /// the method is void, the caller gets no signal, so cmdEliminar_Click carries on and may
        /// still delete the web_alumno row.
        /// </summary>
        private void EliminarDatosFactuWebAlumno(string mat)
        {
            string sqlEliminarBoletines = "DELETE FROM sec_boletin WHERE btnalu_Matricula = " +
                SqlStr(mat.Trim()) + " ";

            // Eliminar en la Base de Datos de FactuWeb los Boletines del Alumno
            if (!Init.bd.EjecutarSentenciaFactuWeb(sqlEliminarBoletines))
            {
                MessageBox.Show("Error al Eliminar Boletín en FactuWeb", "ERROR",
                MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.prgBarra.Visible = false;
                return;
            }


            string sqlEliminarBoletinesOrient = "DELETE FROM sec_bol_orient WHERE boralu_Matricula = " +
               SqlStr(mat.Trim()) + " ";

            // Eliminar en la Base de Datos de FactuWeb los Boletines Orientadores del Alumno
            if (!Init.bd.EjecutarSentenciaFactuWeb(sqlEliminarBoletinesOrient))
            {
                MessageBox.Show("Error al Eliminar Boletín de Notas Orientadoras en FactuWeb", "ERROR",
                MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.prgBarra.Visible = false;
                return;
            }


            string sqlEliminarNotas = "DELETE FROM sec_notas WHERE notalu_Matricula = " +
               SqlStr(mat.Trim()) + " ";

            // Eliminar en la Base de Datos de FactuWeb las Notas del Alumno
            if (!Init.bd.EjecutarSentenciaFactuWeb(sqlEliminarNotas))
            {
                MessageBox.Show("Error al Eliminar Notas en FactuWeb", "ERROR",
                MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.prgBarra.Visible = false;
                return;
            }

            string sqlEliminarNotasOrient = "DELETE FROM sec_notas_orient WHERE noralu_Matricula = " +
              SqlStr(mat.Trim()) + " ";

            // Eliminar en la Base de Datos de FactuWeb las Notas Orientadoras del Alumno
            if (!Init.bd.EjecutarSentenciaFactuWeb(sqlEliminarNotasOrient))
            {
                MessageBox.Show("Error al Eliminar Notas Orientadoras en FactuWeb", "ERROR",
                MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.prgBarra.Visible = false;
                return;
            }



            string sqlEliminarPartes = "DELETE FROM sec_parte WHERE paralu_Matricula = " +
              SqlStr(mat.Trim()) + " ";

            // Eliminar en la Base de Datos de FactuWeb los Partes del Alumno
            if (!Init.bd.EjecutarSentenciaFactuWeb(sqlEliminarPartes))
            {
                MessageBox.Show("Error al Eliminar Partes en FactuWeb", "ERROR",
                MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.prgBarra.Visible = false;
                return;
            }
        }

        /// <summary>
        /// Removes the web_alumno row by matrícula; a failure only shows a message, and the caller
        /// still increments cantAlumnosEliminar.
        /// </summary>
        private void EliminarFactuWebAlumno(string mat)
        {
            string sqlEliminarFactuWeb = "DELETE FROM web_alumno WHERE alu_Matricula = " +
                SqlStr(mat.Trim()) + " ";

            // Eliminar en la Base de Datos de FactuWeb el Alumno
            if (!Init.bd.EjecutarSentenciaFactuWeb(sqlEliminarFactuWeb))
            {
                MessageBox.Show("Error al Eliminar Alumno en FactuWeb", "ERROR",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Removes the web_usuario row by usr_ID; a failure only shows a message, and the caller
        /// still increments countUsuarios.
        /// </summary>
        private void EliminarFactuWebUsuario(string idUsuario)
        {
           string sqlEliminarFactuWeb = "DELETE FROM web_usuario WHERE usr_ID = " +
                SqlStr(idUsuario) + " ";

            // Eliminar en la Base de Datos de FactuWeb el Usuario
            if (!Init.bd.EjecutarSentenciaFactuWeb(sqlEliminarFactuWeb))
            {
                MessageBox.Show("Error al Eliminar Usuario en FactuWeb", "ERROR",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Probes web_boleta, web_cuenta and web_factura in that order for any row tied to the user
        /// ID, and returns true at the first non-empty one. Later tables are queried only when the
        /// earlier ones were empty, so false means all three were empty. It uses the FactuWeb
        /// connection opened by cmdEliminar_Click.
        /// </summary>
        private bool TieneDatosCobranzas(string idUsuario)
        {
            string sql;

            sql = "SELECT 1 FROM web_boleta WHERE bolusr_ID = " + SqlStr(idUsuario) + " ";
            if (Init.bd.consultaNoVaciaFactuWeb(sql))
            {
                return true;
            }

            sql = "SELECT 1 FROM web_cuenta WHERE ctausr_ID = " + SqlStr(idUsuario) + " ";
            if (Init.bd.consultaNoVaciaFactuWeb(sql))
            {
                return true;
            }


            sql = "SELECT 1 FROM web_factura WHERE facusr_ID = " + SqlStr(idUsuario) + " ";
            if (Init.bd.consultaNoVaciaFactuWeb(sql))
            {
                return true;
            }

           


            return false;
        }

        /// <summary>
        /// Ignored while a deletion is running; otherwise the ticked filters must pass ValidarDatos
        /// before the grid is reloaded.
        /// </summary>
        private void cmdFiltrar_Click(object sender, EventArgs e)
        {
            if (this.eliminando) return;

            // Verifica Datos
            if (!ValidarDatos()) return;


            // Datos
            CargarUsuariosGrilla();
        }

        /// <summary>
        /// Each filter checkbox enables its text box, which the designer starts disabled.
        /// CargarUsuariosGrilla and ValidarDatos read the checkbox, not the box's enabled state.
        /// </summary>
        private void chkMail_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMail.Checked == true)
            {
                this.txtMail.Enabled = true;
            }
            else
            {
                this.txtMail.Enabled = false;
            }
        }

        private void chkNombre_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkNombre.Checked == true)
            {
                this.txtNombre.Enabled = true;
            }
            else
            {
                this.txtNombre.Enabled = false;
            }
        }

        private void chkDocumento_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDocumento.Checked == true)
            {
                this.txtDocumento.Enabled = true;
            }
            else
            {
                this.txtDocumento.Enabled = false;
            }
        }

        /// <summary>
        /// Fires for any column header; MarcarElementosGrilla itself checks whether the hit was on
        /// the (*) column.
        /// </summary>
        private void grdUsuarios_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla((sender as DataGridView));
        }

        /// <summary>
        /// Drops the full-row highlight whenever focus moves off the grid; ticked checkboxes are
        /// unaffected.
        /// </summary>
        private void grdUsuarios_Leave(object sender, EventArgs e)
        {
            this.grdUsuarios.ClearSelection();
        }

        // FUNCIONES
        private void CargarUsuariosGrilla()
        {
            string sql;
            string where = "";
            

            // The leading constant 0 and the five user columns line up with the grid's six
            // columns, so the checkbox starts unticked and usr_ID lands in the hidden colID read
            // as Cells[5].
            sql = "SELECT 0, usr_Mail, usr_Nombre, usr_TipoDoc, usr_NroDoc, usr_ID FROM web_usuario ";

            if (this.chkMail.Checked == true)
            {
                where = "usr_Mail LIKE " + SqlStr("%" + this.txtMail.Text + "%") + " ";
            }

            // Each fragment ends in a space, and later fragments get an AND prefix only when
            // something precedes them. For example, ticking mail and document gives usr_Mail LIKE
            // … AND usr_NroDoc LIKE …, each a substring match on the typed text.
            if (this.chkNombre.Checked == true)
            {
                if (where != "")
                {
                    where += "AND ";
                }
                where = where + "usr_Nombre LIKE " + SqlStr("%" + this.txtNombre.Text + "%") + " ";
            }

            if (this.chkDocumento.Checked == true)
            {
                if (where != "")
                {
                    where += "AND ";
                }
                where = where + "usr_NroDoc LIKE " + SqlStr("%" + this.txtDocumento.Text + "%") + " ";
            }


            // With no filter ticked, the WHERE clause is omitted and every web_usuario row is
            // listed.
            if (where != "")
            {
                sql = sql + "WHERE " + where;
            }

            sql += "ORDER BY usr_Mail, usr_Nombre ";



            // Conectar Base Datos FactuWeb
            string nombreUsuarioBaseFactuWeb = Init.bd.TraerNombreBaseFactuWeb();
            // A failed connection leaves the grid, the count label and the Eliminar button as they
            // were.
            if (!(Init.bd.ConectarBaseDatosFactuWeb(nombreUsuarioBaseFactuWeb)))
            {
                return;
            }


            // Traer los Usuarios de FactuWeb para mostrar en la Grilla
            this.grdUsuarios.Rows.Clear();
            // The grid was emptied just before, so it ends up holding only this query's rows.
            Init.bd.consultarFactuWeb(ref grdUsuarios, sql);


            // Desconecta la Base de Datos.
            if (!(Init.bd.DesconectarBaseDatosFactuWeb()))
            {
                // On a failed disconnect, the count label and the Eliminar button keep their
                // previous state even though the grid was refilled.
                return;
            }


            // AllowUserToAddRows is false, so Rows.Count is exactly the number of users returned.
            this.lblCantReg.Text = grdUsuarios.Rows.Count.ToString();
            validarBotonEliminar();
        }


        /// <summary>
        /// Counts ticked rows the same way as TraerCantidadUsuariosSeleccionados and refuses with a
        /// message when there are none.
        /// </summary>
        private bool ValidarEliminar()
        {
            int cant = 0;


            // Verifica Datos cargados en la grilla
            foreach (DataGridViewRow item in grdUsuarios.Rows)
            {
                if (Convert.ToBoolean(item.Cells[0].Value) == true)
                {
                    cant = cant + 1;
                }
            }


            if (cant == 0)
            {
                MessageBox.Show("Debe seleccionar al menos un Usuario para Eliminar", "Seleccionar Usuario/s", MessageBoxButtons.OK);
                return false;
            }


            return true;
        }

        /// <summary>
        /// Checks mail, then name, then document; the first ticked filter with empty text gets a
        /// message and focus, and stops the check. Unticked filters are not checked, and ticking
        /// none is accepted.
        /// </summary>
        private bool ValidarDatos()
        {
            // Validar Mail
            if (this.chkMail.Checked == true && this.txtMail.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe ingresar el mail a buscar.", "Mail vacío");
                this.txtMail.Focus();
                return false;
            }


            // Validar Nombre de Responsable
            if (this.chkNombre.Checked == true && this.txtNombre.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe ingresar el Nombre del Responsable a buscar.", "Nombre vacío");
                this.txtNombre.Focus();
                return false;
            }


            // Validar Nro de Documento
            if (this.chkDocumento.Checked == true &&
                this.txtDocumento.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe ingresar el N° de Documento a buscar.", "Documento vacío");
                this.txtDocumento.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Enables Eliminar whenever the grid has rows, even if none is ticked; ValidarEliminar
        /// catches that case on click.
        /// </summary>
        private void validarBotonEliminar()
        {
            if (this.grdUsuarios.Rows.Count == 0)
            {
                cmdEliminar.Enabled = false;
            }
            else
            {
                cmdEliminar.Enabled = true;
            }
        }

        /// <summary>
        /// Supplies the progress bar's Maximum, using the same null-as-false rule as the delete
        /// loop.
        /// </summary>
        private int TraerCantidadUsuariosSeleccionados()
        {
            int cantidad = 0;

            foreach (DataGridViewRow item in grdUsuarios.Rows)
            {
                if (Convert.ToBoolean(item.Cells[0].Value) == true)
                {
                    cantidad += 1;
                }
            }
            
            return cantidad;
        }

        /// <summary>
        /// Hit-tests the current mouse position rather than the event's coordinates; only a double
        /// click on the header of column 0 (RowIndex -1), with at least one row present, toggles.
        /// The first row's checkbox decides the outcome: if it is ticked, every row is set to
        /// false, otherwise every row is set to true. For example, rows ticked, unticked, ticked
        /// all become unticked.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if ((g != null))
            {
                System.Drawing.Point cursorPosition = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = g.HitTest(cursorPosition.X, cursorPosition.Y);

                switch (hitTestInfo.ColumnIndex)
                {
                    case 0:
                        if ((hitTestInfo.RowIndex == -1) && (g.Rows.Count > 0))
                        {
                            DataGridViewCheckBoxCell chkBox = (g.Rows[0].Cells[0] as DataGridViewCheckBoxCell);
                            bool marcar_todo = ((chkBox != null) && (chkBox.Value != null) && (Convert.ToBoolean(chkBox.Value)));

                            foreach (DataGridViewRow row in g.Rows)
                            {
                                row.Cells[0].Value = !marcar_todo;
                            }
                        }
                        break;
                }
                // RefreshEdit reloads the cell in edit mode from its value, so a checkbox being
                // edited shows the new state. It and ClearSelection run after any header double
                // click.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
    }
}
