/*
 * Copies students' partes (absence and sanction records) from the local school database into the
 * FactuWeb database. The user filters by course, section or one legajo and picks a date range and
 * a parte type. cmdSubir then runs ValidarDatos, then GrabarTemporalesPartes, which stages the
 * matching partes in the temp table tagged with this machine's name, then SubirPartesMasivo, which
 * reads that stage back per student. For each student it finds or creates the family responsible's
 * web user, links the student to it, and replaces the student's sec_parte rows for the range.
 * Per-student failures build up in text fields that the user can export to a file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FuncionesComunes;
using MySql.Data.MySqlClient;
using TextBoxConFormato;

namespace Secretaría_Alumnos
{
    public partial class frmFactuWebSubirPartes : Secretaría_Alumnos.FrmBase
    {
        /// <summary>
        /// Legajo chosen through cmdCambiar. An empty string means none is chosen: Load starts it
        /// that way, and ValidarDatos rejects it in legajo mode.
        /// </summary>
        private String mat;
        private Int32 cantLegajos;
        /// <summary>
        /// Failure log, one line per student, built by SubirPartesMasivo. It is cleared at the
        /// start of each upload run and written out by ImprimirDetalleSubidaFactuWeb.
        /// </summary>
        private String mensajeNoEnviados;
        /// <summary>
        /// Legajo and mail pairs appended by ExisteAlumnoWeb_OtroUsuario for students already
        /// linked to another web user; ImprimirUsuariosViejos writes them out. Appending while it
        /// is still null yields just the appended text, because C# concatenation treats null as
        /// empty.
        /// </summary>
        private String msjFactuWeb;

        public frmFactuWebSubirPartes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combos are filled before the grids. Filling cboTipo selects its first entry, which
        /// the change handler turns into course mode. Both dates start at today, so the default
        /// range is a single day.
        /// </summary>
        private void frmFactuWebSubirPartes_Load(object sender, EventArgs e)
        {
            mat = "";
            CargarComboTipoFiltro();
            CargarComboTipoParte();
            CargarCursos();
            CargarSecciones();
            dtpDesde.Value = System.DateTime.Now.Date;
            dtpHasta.Value = System.DateTime.Now.Date;
            // The designer leaves the upload button hidden, so an upload can start from this form
            // only when the FactuWeb client check passes.
            if (Init.bd.ValidarClienteFactuWeb() == true)
            {
                cmdSubir.Visible = true;
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The order matters: the filters are checked first, and the temp stage must exist before
        /// SubirPartesMasivo reads it back. An empty stage stops the run here. The closing message
        /// appears whichever path SubirPartesMasivo took before returning.
        /// </summary>
        private void cmdSubir_Click(object sender, EventArgs e)
        {
            if (ValidarDatos() == false)
            {
                return;
            }
            if (GrabarTemporalesPartes() == false)
            {
                return;
            }
            SubirPartesMasivo();
            MessageBox.Show("Subida de Partes finalizada.", "INFORMACIÓN",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Stretches the range to the whole calendar year of each picker, and each picker keeps its
        /// own year. From 15 March, AddMonths(-2) gives 15 January and AddDays(-14) gives 1
        /// January. For Hasta, AddMonths(9) gives 15 December and AddDays(16) gives 31 December.
        /// December has 31 days, so the day step always lands on the 31st.
        /// </summary>
        private void cmdAnio_Click(object sender, EventArgs e)
        {
            dtpDesde.Value = dtpDesde.Value.AddMonths(dtpDesde.Value.Month * -1 + 1);
            dtpDesde.Value = dtpDesde.Value.AddDays(dtpDesde.Value.Day * -1 + 1);
            dtpHasta.Value = dtpHasta.Value.AddMonths(12 - dtpHasta.Value.Month);
            dtpHasta.Value = dtpHasta.Value.AddDays(31 - dtpHasta.Value.Day);
        }

        /// <summary>
        /// The chosen legajo is read back from Init.ultimoLegajo after the dialog closes. An empty
        /// value leaves the previous mat and the displayed student data as they were.
        /// </summary>
        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            frmLegajosElegir formLegajo = new frmLegajosElegir(true);
            formLegajo.ShowDialog(this);
            formLegajo.Dispose();

            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);
            }
        }

        /// <summary>
        /// The three group boxes share one position, and this handler shows exactly one of them: 1
        /// courses, 2 sections, 3 legajo. ValidarDatos and ArmarFiltroSeleccion infer the filter
        /// mode from these Visible flags, so this handler is what sets the mode. The item count
        /// check skips events raised while the combo is still empty.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTipo.Items.Count > 0)
            {
                Int16 tipoFiltro = Convert.ToInt16(cboTipo.SelectedValue);

                if (tipoFiltro == 1)
                {
                    grpCursos.Visible = true;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = false;
                }
                if (tipoFiltro == 2)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = true;
                    grpLegajo.Visible = false;
                }
                if (tipoFiltro == 3)
                {
                    grpCursos.Visible = false;
                    grpSecciones.Visible = false;
                    grpLegajo.Visible = true;
                }
            }
        }

        /// <summary>
        /// Only the row highlight is cleared when focus leaves; the checkbox values that drive the
        /// filter stay as they are.
        /// </summary>
        private void grdCursos_Leave(object sender, EventArgs e)
        {
            grdCursos.ClearSelection();
        }

        /// <summary>
        /// The grid is passed on, and MarcarElementosGrilla acts only when the (*) header was the
        /// spot double-clicked.
        /// </summary>
        private void grdCursos_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdSecciones_Leave(object sender, EventArgs e)
        {
            grdSecciones.ClearSelection();
        }

        private void grdSecciones_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MarcarElementosGrilla(sender as DataGridView);
        }

        /// <summary>
        /// Reads the staged students back, pushes each one to FactuWeb and reports totals. If the
        /// connection fails, the method returns before any counting or message. The query joins
        /// legajos with familia and cursos, so a staged matricula that lacks either row is neither
        /// uploaded nor counted. Students are read in the same section, course and matricula order
        /// used when staging.
        /// </summary>
        private void SubirPartesMasivo()
        {
            MySqlDataReader rstLeg;
            String slqSt;
            String pcMachineName = System.Environment.MachineName;
            String matAlum;
            String nombreAlum;
            String apeAlum;
            Int32 idResp;
            Int32 cantSeleccion = 0;
            Int32 cantProc = 0;
            Int32 cantError = 0;
            Boolean existenUsuarioViejo = false;
            String nomBaseWeb;

            nomBaseWeb = Init.bd.TraerNombreBaseFactuWeb();
            if (Init.bd.ConectarBaseDatosFactuWeb(nomBaseWeb) == false)
            {
                return;
            }

            mensajeNoEnviados = "";

            slqSt = "SELECT DISTINCT L.MATRICULA, L.NOMBRE, L.APELLIDO, L.CURSO, C.C_SEC ";
            slqSt = slqSt + "FROM temp T, legajos L, familia F, cursos C ";
            slqSt = slqSt + "WHERE L.MATRICULA = T.TEXT12 AND L.CODFAM = F.CODFAM AND L.CURSO = C.C_CODIGO ";
            slqSt = slqSt + "AND T.TERMINAL = " + SqlStr(pcMachineName) + " ";
            slqSt = slqSt + "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";
            rstLeg = Init.bd.consultar2(slqSt);
            while (rstLeg.Read())
            {
                matAlum = Convert.ToString(rstLeg["MATRICULA"]);
                nombreAlum = Convert.ToString(rstLeg["NOMBRE"]);
                apeAlum = Convert.ToString(rstLeg["APELLIDO"]);
                // A result of 0 means there is no usable responsible: no mail, a missing document
                // number or name, or a failed user insert. The student is logged as lacking a
                // responsible.
                idResp = TraerIDResponsableWeb_Matricula(matAlum);
                if (idResp > 0)
                {
                    // A student already linked to a different web user is neither uploaded nor
                    // counted as an error; it only raises the flag for the later warning. So
                    // cantProc plus cantError can be lower than cantSeleccion. Example: 10
                    // students, 7 uploaded, 2 without a responsible and 1 under another user give
                    // "7 de 10" and cantError 2.
                    if (ExisteAlumnoWeb_OtroUsuario(idResp, matAlum) == true)
                    {
                        existenUsuarioViejo = true;
                    }
                    else
                    {
                        // The web_alumno link must exist before the partes are written, so when
                        // the student insert fails, GrabarParteAlumno is skipped.
                        if (GrabarAlumnoWeb(idResp, matAlum, nombreAlum, apeAlum) == true)
                        {
                            if (GrabarParteAlumno(matAlum) == false)
                            {
                                mensajeNoEnviados += "Error al grabar Parte. Alumno: " + apeAlum + ", " + nombreAlum + " (" + matAlum.Trim() + ").\n";
                                cantError++;
                            }
                            else
                            {
                                cantProc++;
                            }
                        }
                        else
                        {
                            mensajeNoEnviados += "Fallo en grabación del Alumno: " + apeAlum + ", " + nombreAlum + " (" + matAlum.Trim() + ").\n";
                            cantError++;
                        }
                    }
                }
                else
                {
                    mensajeNoEnviados += "Falta Responsable FactuWeb. Alumno: " + apeAlum + ", " + nombreAlum + " (" + matAlum.Trim() + ").\n";
                    cantError++;
                }
                cantSeleccion++;
            }
            rstLeg.Close();

            // If disconnecting fails, the method returns here, so neither export prompt nor the
            // totals message appears.
            if (Init.bd.DesconectarBaseDatosFactuWeb() == false)
            {
                return;
            }

            // The failure export and the other-user export are asked independently, so both
            // prompts can appear in one run.
            if (mensajeNoEnviados != "" && cantError > 0)
            {
                if (MessageBox.Show("Algunos Partes no se han podido subir a FactuWeb.\n¿Desea Exportar un Registro con el detalle de cada Legajo?", "Exportar Detalle", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ImprimirDetalleSubidaFactuWeb();
                }
            }

            if (existenUsuarioViejo == true)
            {
                if (MessageBox.Show("!ATENCIÓN!\n\n Existen Legajos que tienen registrado un Usuario de FactuWeb diferente al actual.\nPara poder subir comprobantes al Usuario actual, deberá primero eliminar los Usuarios existentes.\n\n\n¿Desea Exportar un Registro con el detalle de cada Usuario?", "Exportar Detalle", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ImprimirUsuariosViejos();
                }
            }

            // cantSeleccion counts every staged student read back, whatever its outcome.
            MessageBox.Show("Se subieron correctamente " + cantProc.ToString() + " de un total de " + cantSeleccion.ToString() + " partes.", "Proceso finalizado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Writes the failure log to a UTF-8 text file the user names, overwriting any file of that
        /// name. The default name carries a yyyyMMdd_HHmmss timestamp. Cancelling the dialog writes
        /// nothing.
        /// </summary>
        private void ImprimirDetalleSubidaFactuWeb()
        {
            String sFechaYhora = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");

            SaveFileDialog fDialog = new SaveFileDialog();
            fDialog.Filter = "Archivo TXT|*.txt";
            fDialog.Title = "Guardar Registro de Detalle FactuWeb";
            fDialog.FileName = "RegSubirPartes_" + sFechaYhora;
            if (fDialog.ShowDialog() != DialogResult.OK) return;

            String strTexto;
            if (fDialog.FileName != "")
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fDialog.FileName, false, Encoding.UTF8);

                strTexto = "-------------------------------------------------------";
                sw.Write(strTexto);
                sw.WriteLine();
                strTexto = "-------  Detalle de Subida de Partes FactuWeb  --------";
                sw.Write(strTexto);
                sw.WriteLine();
                strTexto = "-------------------------------------------------------";
                sw.Write(strTexto);
                sw.WriteLine();

                // Every log entry ends with a newline, so Split leaves a trailing empty string and
                // the file ends with a blank line.
                foreach (String strLinea in mensajeNoEnviados.Split('\n'))
                {
                    sw.Write(strLinea);
                    sw.WriteLine();
                }

                sw.Close();
                MessageBox.Show("Se creó el archivo: " + fDialog.FileName + ".", "Exportación a archivo finalizada", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same export steps as the failure log, but for msjFactuWeb, which lists each legajo held
        /// by another web user together with that user's mail.
        /// </summary>
        private void ImprimirUsuariosViejos()
        {
            String sFechaYhora = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");

            SaveFileDialog fDialog = new SaveFileDialog();
            fDialog.Filter = "Archivo TXT|*.txt";
            fDialog.Title = "Guardar Registro de Usuarios no Activos FactuWeb";
            fDialog.FileName = "UsuariosFactuWeb_" + sFechaYhora;
            if (fDialog.ShowDialog() != DialogResult.OK) return;

            String strTexto;
            if (fDialog.FileName != "")
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fDialog.FileName, false, Encoding.UTF8);

                strTexto = "------------------------------------------------------------";
                sw.Write(strTexto);
                sw.WriteLine();
                strTexto = "----  Listado de Legajos - Usuarios (mail) no Activos:  ----";
                sw.Write(strTexto);
                sw.WriteLine();
                strTexto = "------------------------------------------------------------";
                sw.Write(strTexto);
                sw.WriteLine();

                foreach (String strLinea in msjFactuWeb.Split('\n'))
                {
                    sw.Write(strLinea);
                    sw.WriteLine();
                }

                sw.Close();
                MessageBox.Show("Se creó el archivo: " + fDialog.FileName + ".", "Exportación a archivo finalizada", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Replaces one student's partes in FactuWeb with the staged ones. It deletes the matching
        /// slice, then inserts every temp row of this student and terminal. On the first failed
        /// statement it shows an error and returns false; rows already deleted or inserted stay
        /// that way.
        /// </summary>
        private Boolean GrabarParteAlumno(String matAlum)
        {
            MySqlDataReader rstSql;
            String slqString;
            String pcMachineName = System.Environment.MachineName;
            String paraAdicionales = "";

            // The sanction condition mirrors the P_TIPO filter in GrabarTemporalesPartes. Value 2
            // deletes only par_Es_Sancion 0 rows and value 3 only rows with 1, so a run for one
            // type leaves the other type's web rows in the range untouched. Value 1 deletes both
            // types.
            Int16 tipoFiltro = Convert.ToInt16(cboTipoParte.SelectedValue);
            if (tipoFiltro == 1)
            {
                paraAdicionales = "";
            }
            if (tipoFiltro == 2)
            {
                paraAdicionales = "par_Es_Sancion = 0 ";
            }
            if (tipoFiltro == 3)
            {
                paraAdicionales = "par_Es_Sancion = 1 ";
            }

            // Borrar Partes existentes antes de volver a insertar en base FactuWeb
            slqString = "DELETE FROM sec_parte WHERE paralu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
            // Both bounds are inclusive and sent as yyyyMMdd text, the same format used for the
            // par_Fecha values inserted below.
            slqString = slqString + "AND par_Fecha >= " + SqlStr(dtpDesde.Value.ToString("yyyyMMdd")) + " ";
            slqString = slqString + "AND par_Fecha <= " + SqlStr(dtpHasta.Value.ToString("yyyyMMdd")) + " ";
            if (paraAdicionales != "")
            {
                slqString = slqString + "AND " + paraAdicionales + " ";
            }
            if (Init.bd.EjecutarSentenciaFactuWeb(slqString) == false)
            {
                MessageBox.Show("Error al grabar Parte de Alumno",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Reads from the local temp table through consultar while writing through the FactuWeb
            // connection. The columns are the ones GrabarTemporalesPartes fills: TEXT12 matricula,
            // DATE1 date, DOUBLE1 quantity, BYTE1 type, TEXT1 justification, TEXT70 cause, TEXT22
            // description.
            slqString = "SELECT DATE1, DOUBLE1, BYTE1, TEXT1, TEXT70, TEXT22 FROM temp ";
            slqString = slqString + "WHERE TEXT12 = " + SqlStr(matAlum) + " ";
            slqString = slqString + "AND TERMINAL = " + SqlStr(pcMachineName) + " ";
            slqString = slqString + "ORDER BY DATE1 ";
            rstSql = Init.bd.consultar(slqString);
            while (rstSql.Read())
            {
                DateTime slqFec = Convert.ToDateTime(rstSql["DATE1"]);
                String fec = slqFec.ToString("yyyyMMdd");
                Double dblCant = Convert.ToDouble(rstSql["DOUBLE1"]);
                // ToString follows the current culture, so 0.5 may print as "0,5". The comma is
                // swapped for a dot so the statement carries 0.5.
                String cant = dblCant.ToString().Replace(",", ".");
                String causa = Convert.ToString(rstSql["TEXT70"]);
                Int32 tipInas = Convert.ToInt32(rstSql["BYTE1"]);
                String tipo;
                String descrip;
                // Type 0 rows carry a justification code: J becomes 1, and any other value,
                // including empty, becomes 0. For other types, both fields hold the text NULL,
                // which goes through SqlStr like any other value.
                if (tipInas == 0)
                {
                    tipo = Convert.ToString(rstSql["TEXT1"]);
                    descrip = Convert.ToString(rstSql["TEXT22"]);
                    if (tipo == "J")
                        tipo = "1";
                    else
                        tipo = "0";
                }
                else
                {
                    descrip = "NULL";
                    tipo = "NULL";
                }

                slqString = "INSERT INTO sec_parte (paralu_Matricula, par_Fecha, par_Causa, par_Cantidad, par_Es_Sancion, par_Justif, par_Descripcion) VALUES ";
                slqString = slqString + "(" + SqlStr(matAlum.Trim()) + ", ";
                slqString = slqString + SqlStr(fec) + ", ";
                slqString = slqString + SqlStr(causa) + ", ";
                slqString = slqString + SqlStr(cant) + ", ";
                slqString = slqString + SqlStr(tipInas.ToString()) + ", ";
                slqString = slqString + SqlStr(tipo) + ", ";
                slqString = slqString + SqlStr(descrip) + ") ";

                if (Init.bd.EjecutarSentenciaFactuWeb(slqString) == false)
                {
                    MessageBox.Show("Error al grabar Parte de Alumno",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    rstSql.Close();
                    return false;
                }

            }
            rstSql.Close();

            return true;
        }

        /// <summary>
        /// Fills temp with one row per parte of every selected student, tagged with this machine's
        /// name so that each terminal reads back and clears only its own rows. A failed insert
        /// shows a message and the loop goes on. The method returns false only when this terminal
        /// ends with no rows in temp.
        /// </summary>
        private Boolean GrabarTemporalesPartes()
        {
            MySqlDataReader rstLeg;
            MySqlDataReader rstSql;
            String slqString;
            String filtroParte = "";
            String pcMachineName = System.Environment.MachineName;
            Int32 totCantidad;
            Double parCantInas;
            String desde;
            String hasta;
            String parMatricula;
            String descripInas = "";

            // This terminal's old rows are removed first; otherwise partes staged by a previous
            // run would be uploaded again.
            BorrarTemporal();

            filtroParte = ArmarFiltroSeleccion();

            // cboTipoParte values: 1 adds no type condition, 2 keeps P_TIPO '0', 3 keeps P_TIPO
            // '1'. GrabarParteAlumno maps the same values onto par_Es_Sancion.
            Int16 tipoFiltro = Convert.ToInt16(cboTipoParte.SelectedValue);
            if (tipoFiltro == 1)
            {
                descripInas = "";
            }
            if (tipoFiltro == 2)
            {
                descripInas = "P.P_TIPO = '0' ";
            }
            if (tipoFiltro == 3)
            {
                descripInas = "P.P_TIPO = '1' ";
            }

            // The count only sizes the progress bar. It uses the same conditions as the student
            // query below, so the bar is full when the last student is read. Unlike the grid
            // queries, only students without FECHA_EGR are taken here, whatever their LISTA value.
            totCantidad = 0;
            slqString = "SELECT COUNT(*) AS CANT FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
            slqString = slqString + "AND (L.FECHA_EGR IS NULL) ";
            // The filter is a chain of OR terms, so the parentheses keep it from binding with the
            // surrounding AND conditions.
            slqString = slqString + "AND (" + filtroParte + ") ";
            slqString = slqString + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
            rstLeg = Init.bd.consultar(slqString);
            if (rstLeg.Read())
            {
                totCantidad = Convert.ToInt32(rstLeg["CANT"]);
            }
            rstLeg.Close();

            if (totCantidad > 0)
            {
                prgBarra.Maximum = totCantidad;
                prgBarra.Visible = true;
                prgBarra.Value = 0;
                prgBarra.Refresh();
            }

            desde = dtpDesde.Value.ToString("yyyyMMdd");
            hasta = dtpHasta.Value.ToString("yyyyMMdd");
            parCantInas = 0;

            if (totCantidad > 0)
            {
                slqString = "SELECT L.MATRICULA FROM legajos L, cursos C WHERE L.CURSO = C.C_CODIGO ";
                slqString += "AND (L.FECHA_EGR IS NULL) ";
                slqString = slqString + "AND (" + filtroParte + ") ";
                slqString = slqString + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + " ";
                slqString += "ORDER BY C.C_SEC, L.CURSO, L.MATRICULA ";
                // The outer reader comes from consultar2 while each inner query uses consultar, so
                // both readers are open at the same time.
                rstLeg = Init.bd.consultar2(slqString);
                while (rstLeg.Read())
                {
                    // The bar advances once per student. Refresh and DoEvents repaint the window
                    // and process pending messages while the loop runs.
                    prgBarra.Value++;
                    this.Refresh();
                    Application.DoEvents();

                    parMatricula = Convert.ToString(rstLeg["MATRICULA"]);

                    slqString = "SELECT P.P_MATRICU, P.P_FECHA, P.P_CANT, P.P_TIPO, P.CAUSA, P.JUSTIFI, I.DESCRIPCIO ";
                    slqString = slqString + "FROM parte P LEFT JOIN inasis I ON I.ID_INAS = P.COD_INAS ";
                    slqString = slqString + "WHERE P.P_FECHA >= " + SqlStr(desde) + " AND P.P_FECHA <= " + SqlStr(hasta) + " ";
                    if (descripInas != "")
                    {
                        slqString = slqString + "AND (" + descripInas + ") ";
                    }
                    slqString = slqString + "AND P.P_MATRICU = " + SqlStr(parMatricula) + " ";
                    slqString = slqString + "ORDER BY P.P_MATRICU, P.P_FECHA ";
                    rstSql = Init.bd.consultar(slqString);
                    while (rstSql.Read())
                    {
                        DateTime slqFec = Convert.ToDateTime(rstSql["P_FECHA"]);
                        String fec = slqFec.ToString("yyyyMMdd");

                        // A null quantity is staged as 0.
                        if (rstSql["P_CANT"] is DBNull)
                            parCantInas = 0;
                        else
                            parCantInas = Convert.ToDouble(rstSql["P_CANT"]);

                        String cant = parCantInas.ToString().Replace(",", ".");
                        Int32 tipInas = Convert.ToInt32(rstSql["P_TIPO"]);
                        String causa = Convert.ToString(rstSql["CAUSA"]);

                        String t_justi;
                        String t_descrip;
                        // Justification and description are kept only for type 0 partes; other
                        // types stage the text NULL in both columns.
                        if (tipInas == 0)
                        {
                            t_descrip = Convert.ToString(rstSql["DESCRIPCIO"]);
                            t_justi = Convert.ToString(rstSql["JUSTIFI"]);
                        }
                        else
                        {
                            t_descrip = "NULL";
                            t_justi = "NULL";
                        }

                        slqString = "INSERT INTO temp (TEXT12, DATE1, DOUBLE1, BYTE1, TEXT1, TEXT70, TEXT22, TERMINAL) VALUES ";
                        slqString = slqString + "(" + SqlStr(parMatricula) + ", ";
                        slqString = slqString + SqlStr(fec) + ", ";
                        slqString = slqString + SqlStr(cant) + ", ";
                        slqString = slqString + SqlStr(tipInas.ToString()) + ", ";
                        slqString = slqString + SqlStr(t_justi) + ", ";
                        slqString = slqString + SqlStr(causa) + ", ";
                        slqString = slqString + SqlStr(t_descrip) + ", ";
                        slqString = slqString + SqlStr(pcMachineName) + ") ";

                        // A failed insert is reported but not tracked, and the remaining partes
                        // and students are still processed.
                        if (Init.bd.EjecutarSentencia4(slqString) == false)
                        {
                            MessageBox.Show("Error al grabar temporales de partes",
                                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    rstSql.Close();

                }
                rstLeg.Close();
            }

            // The result depends on what actually reached temp for this terminal. No matching
            // students and students with no partes in the range both end here.
            slqString = "SELECT 1 FROM temp WHERE TERMINAL = " + SqlStr(pcMachineName) + " ";
            if (Init.bd.consultaNoVacia(slqString) == false)
            {
                System.Windows.Forms.MessageBox.Show("No se encontraron registros para los filtros seleccionados.",
                    "No hay registros", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                prgBarra.Visible = false;
                return false;
            }

            prgBarra.Visible = false;

            return true;
        }

        /// <summary>
        /// Links the student to the responsible's web user. It inserts into web_alumno only when
        /// that user and matricula pair is missing, so repeating an upload adds no duplicate. The
        /// stored name is surname, comma, first name. It returns true when the row already existed
        /// or was inserted.
        /// </summary>
        private Boolean GrabarAlumnoWeb(Int32 idResp, String matAlum, String nombreAlum, String apeAlum)
        {
            String slqString;
            String alumNom = apeAlum + ", " + nombreAlum;

            if (ExisteWebAlumno(idResp, matAlum) == false)
            {
                slqString = "INSERT INTO web_alumno (aluusr_ID, alu_Matricula, alu_Nombre) VALUES ";
                slqString = slqString + "(" + SqlStr(idResp.ToString()) + ", ";
                slqString = slqString + SqlStr(matAlum.Trim()) + ", ";
                slqString = slqString + SqlStr(alumNom) + ") ";

                if (Init.bd.EjecutarSentenciaFactuWeb(slqString) == false)
                {
                    MessageBox.Show("Error al grabar Alumno en FactuWeb",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Matches on both the user id and the trimmed matricula, so a link from this student to a
        /// different user does not count here.
        /// </summary>
        private Boolean ExisteWebAlumno(Int32 idResp, String matAlum)
        {
            String slqString;

            slqString = "SELECT 1 FROM web_alumno WHERE aluusr_ID = " + SqlStr(idResp.ToString()) + " ";
            slqString = slqString + "AND alu_Matricula = " + SqlStr(matAlum.Trim()) + " ";
            if (Init.bd.consultaNoVaciaFactuWeb(slqString) == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Resolves the FactuWeb user id for a student's family responsible, creating the user when
        /// none has that mail. It returns 0 when the family has no mail, the document number or
        /// name is missing, or the insert fails; a positive value is a usable id.
        /// </summary>
        private Int32 TraerIDResponsableWeb_Matricula(String matAlum)
        {
            MySqlDataReader rstSql;
            String slqString;

            String respMail = "";
            String respNom = "";
            Int32 rusID;
            Int32 tipDoc = 0;
            Int32 nroDoc = 0;

            rusID = 0;
            slqString = "SELECT F.RESP_WEB_SEC, F.MAIL_WEB_SEC, F.TIPODOC_WEB_SEC, F.NRODOC_WEB_SEC FROM legajos L, familia F ";
            slqString = slqString + "WHERE L.CODFAM = F.CODFAM AND L.MATRICULA = " + SqlStr(matAlum) + " ";
            rstSql = Init.bd.consultar(slqString);
            if (rstSql.Read())
            {
                // Convert.ToString turns DBNull into an empty string, so a null or empty document
                // field becomes 0 instead of reaching Convert.ToInt32.
                if (Convert.ToString(rstSql["TIPODOC_WEB_SEC"]) == "")
                {
                    tipDoc = 0;
                }
                else
                {
                    tipDoc = Convert.ToInt32(rstSql["TIPODOC_WEB_SEC"]);
                }

                if (Convert.ToString(rstSql["NRODOC_WEB_SEC"]) == "")
                {
                    nroDoc = 0;
                }
                else
                {
                    nroDoc = Convert.ToInt32(rstSql["NRODOC_WEB_SEC"]);
                }

                respNom = Convert.ToString(rstSql["RESP_WEB_SEC"]);
                respMail = Convert.ToString(rstSql["MAIL_WEB_SEC"]);
            }
            rstSql.Close();

            if (respMail.Trim() == "")
            {
                // No existe mail registrado para el alumno
                return 0;
            }

            if (ValidarUsuarioFactuWebDNI(nroDoc, respNom) == false)
            {
                // No existe el DNI o Nombre del Responsable en la Base de Datos 
                return 0;
            }

            respMail = ExtraerMailFactuWeb(respMail);

            // An existing user with this mail is reused as it is; its stored name and document are
            // not updated.
            rusID = ExisteWebUsuario(respMail);
            if (rusID > 0)
            {
                return rusID;
            }

            // The new user's password column gets MySQL's SHA1 of the document number written as
            // plain digits. For document 12345678, SHA1 is applied to the text 12345678.
            // usr_ClaveTemp is set empty.
            String dniClave = nroDoc.ToString("0");
            slqString = "INSERT INTO web_usuario (usr_Mail, usr_Nombre, usr_TipoDoc, usr_NroDoc, usr_Clave, usr_ClaveTemp) ";
            slqString = slqString + "VALUES (" + SqlStr(respMail) + ", ";
            slqString = slqString + SqlStr(respNom) + ", ";
            slqString = slqString + SqlStr(tipDoc.ToString()) + ", ";
            slqString = slqString + SqlStr(nroDoc.ToString()) + ", ";
            slqString = slqString + "SHA1(" + SqlStr(dniClave) + "), '') ";
            if (Init.bd.EjecutarSentenciaFactuWeb(slqString) == false)
            {
                MessageBox.Show("Error al grabar Usuario FactuWeb",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }

            // The new id is read back by looking up the mail, so it depends on usr_Mail finding
            // the row just inserted.
            rusID = ExisteWebUsuario(respMail);

            return rusID;
        }

        /// <summary>
        /// Reports whether the matricula is already linked to a web user other than idResp, and
        /// logs the first such user's mail in msjFactuWeb. For the two client codes listed, the
        /// method returns false without querying, so those clients always go on to GrabarAlumnoWeb.
        /// </summary>
        private Boolean ExisteAlumnoWeb_OtroUsuario(Int32 idResp, String mat)
        {
            MySqlDataReader rstSql;
            String slqString;
            String webEmail;
            Boolean existeOtro = false;

            mat = mat.Trim();

            if (Init.bd.glbCodCliente == "10000" || Init.bd.glbCodCliente == "10166") return false;

            slqString = "SELECT usr_Mail FROM web_usuario, web_alumno WHERE aluusr_ID = usr_ID AND alu_Matricula = " + SqlStr(mat) + " ";
            slqString = slqString + "AND aluusr_ID <> " + SqlStr(idResp.ToString()) + " ";
            rstSql = Init.bd.consultarFactuWeb(slqString);
            if (rstSql.Read())
            {
                webEmail = Convert.ToString(rstSql["usr_Mail"]);
                msjFactuWeb += "Legajo: " + mat + ".    Mail: " + webEmail + ".\n";
                existeOtro = true;
            }
            rstSql.Close();

            return existeOtro;
        }

        private Int32 Web_TraerUltID_Usuario()
        {
            MySqlDataReader rstSql;
            String slqString;
            Int32 rusID = 0;

            slqString = "SELECT usr_ID AS ULT_ID FROM web_usuario ORDER BY usr_ID DESC LIMIT 1 ";
            rstSql = Init.bd.consultarFactuWeb(slqString);
            if (rstSql.Read())
            {
                if (rstSql["ULT_ID"] is DBNull)
                    rusID = 0;
                else
                    rusID = Convert.ToInt32(rstSql["ULT_ID"]);
            }
            rstSql.Close();

            return rusID;
        }

        /// <summary>
        /// Looks a user up by exact mail. 0 means not found, and callers treat it as no user.
        /// </summary>
        private Int32 ExisteWebUsuario(String mail)
        {
            MySqlDataReader rstSql;
            String slqString;
            Int32 rusID = 0;

            slqString = "SELECT usr_ID FROM web_usuario WHERE usr_Mail = " + SqlStr(mail) + " ";
            rstSql = Init.bd.consultarFactuWeb(slqString);
            if (rstSql.Read())
            {
                rusID = Convert.ToInt32(rstSql["usr_ID"]);
            }
            rstSql.Close();

            return rusID;
        }

        private String ExtraerMailFactuWeb(String mail)
        {
            String mailReco;

            if (mail.IndexOf(";") >= 0)
            {
                mailReco = mail.Substring(0, mail.IndexOf(";"));
            }
            else
            {
                mailReco = mail.Trim();
            }

            return mailReco;
        }

        /// <summary>
        /// A responsible needs both a non-zero document number and a non-blank name; the caller has
        /// already checked the mail.
        /// </summary>
        private Boolean ValidarUsuarioFactuWebDNI(Int32 nroDoc, String respNom)
        {
            if (nroDoc == 0)
            {
                return false;
            }

            if (respNom.Trim() == "")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only this machine's rows are deleted. A failure is reported, but GrabarTemporalesPartes
        /// goes on staging.
        /// </summary>
        private void BorrarTemporal()
        {
            String pcMachineName = System.Environment.MachineName;
            String slqString;

            slqString = "DELETE FROM temp WHERE TERMINAL = " + SqlStr(pcMachineName) + " ";
            if (Init.bd.EjecutarSentencia4(slqString) == false)
            {
                MessageBox.Show("Error al limpiar temporales",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In normal use only one group is visible, so the shared seleccion counter counts the
        /// checked rows of the visible grid. Convert.ToBoolean returns false for a null cell value,
        /// so never-touched rows count as unchecked.
        /// </summary>
        private Boolean ValidarDatos()
        {
            Int32 seleccion = 0;

            if (this.grpCursos.Visible == true)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        seleccion += 1;
                    }
                }
                if (seleccion == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos un Curso para subir Partes", "Seleccionar Curso/s",
                        MessageBoxButtons.OK);
                    return false;
                }
            }

            if (this.grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow row in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        seleccion += 1;
                    }
                }
                if (seleccion == 0)
                {
                    MessageBox.Show("Debe seleccionar al menos una Sección para subir Partes", "Seleccionar Sección/es",
                        MessageBoxButtons.OK);
                    return false;
                }
            }

            if (this.grpLegajo.Visible == true)
            {
                if (mat == "")
                {
                    MessageBox.Show("Debe seleccionar un Legajo para subir el Parte", "Seleccionar Legajo",
                        MessageBoxButtons.OK);
                    return false;
                }
            }

            // Equal dates pass and give a one-day range.
            if (dtpDesde.Value > dtpHasta.Value)
            {
                MessageBox.Show("La fecha de Desde no puede ser posterior a la fecha Hasta.", "Rango de fechas inválido",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                dtpDesde.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the WHERE fragment from the checked rows, using column 1, the code. Two checked
        /// courses A and B give "C.C_CODIGO = " + SqlStr(A) + " OR C.C_CODIGO = " + SqlStr(B).
        /// Section mode compares C.C_SEC instead. Legajo mode replaces the whole fragment with a
        /// single L.MATRICULA match. ValidarDatos makes sure there is at least one term.
        /// </summary>
        private string ArmarFiltroSeleccion()
        {
            String slqString;
            String filtroWhere = "";

            if (this.grpCursos.Visible == true)
            {
                foreach (DataGridViewRow row in grdCursos.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        slqString = Convert.ToString(row.Cells[1].Value);
                        if (filtroWhere != "")
                        {
                            filtroWhere += "OR ";
                        }
                        filtroWhere += "C.C_CODIGO = " + SqlStr(slqString) + " ";
                    }
                }
            }

            if (this.grpSecciones.Visible == true)
            {
                foreach (DataGridViewRow row in grdSecciones.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        slqString = Convert.ToString(row.Cells[1].Value);
                        if (filtroWhere != "")
                        {
                            filtroWhere += "OR ";
                        }
                        filtroWhere += "C.C_SEC = " + SqlStr(slqString) + " ";
                    }
                }
            }

            if (this.grpLegajo.Visible == true)
            {
                filtroWhere = "L.MATRICULA = " + SqlStr(mat) + " ";
            }

            return filtroWhere;
        }

        /// <summary>
        /// The codes, not the positions, decide which group cboTipo_SelectedValueChanged shows.
        /// Selecting index 0 makes course mode the starting state.
        /// </summary>
        private void CargarComboTipoFiltro()
        {
            List<RegistroCombo> items = new List<RegistroCombo>();

            items.Add(new RegistroCombo("1", "Por Curso"));
            items.Add(new RegistroCombo("2", "Por Sección"));
            items.Add(new RegistroCombo("3", "Por Legajo"));

            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = items;
            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// These codes feed the type conditions in GrabarTemporalesPartes and GrabarParteAlumno;
        /// code 1 adds no condition.
        /// </summary>
        private void CargarComboTipoParte()
        {
            List<RegistroCombo> items = new List<RegistroCombo>();

            items.Add(new RegistroCombo("1", "< Todos >"));
            items.Add(new RegistroCombo("2", "Inasistencias"));
            items.Add(new RegistroCombo("3", "Sanciones"));

            cboTipoParte.DisplayMember = "descripcion";
            cboTipoParte.ValueMember = "codigo";
            cboTipoParte.DataSource = items;
            cboTipoParte.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the read-only legajo boxes. If the matricula has no matching course row, the boxes
        /// keep their old text even though the caller has already changed mat.
        /// </summary>
        private void CargarDatosLegajo(String mat)
        {
            MySqlDataReader rstSql;
            String slqString;

            slqString = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            slqString = slqString + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            rstSql = Init.bd.consultar(slqString);
            if (rstSql.Read())
            {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(rstSql["APELLIDO"]) + ", " + Convert.ToString(rstSql["NOMBRE"]);
                txtCurso.Text = Convert.ToString(rstSql["CURSO"]) + " - " + Convert.ToString(rstSql["C_DESCRIP"]);
            }
            rstSql.Close();

            return;
        }

        /// <summary>
        /// The leading constant 0 fills the checkbox column, so every course starts unchecked, and
        /// column 1 holds the code that ArmarFiltroSeleccion reads. A course is listed only when
        /// its section is in perxsec and seccion, it has rows in matxcur, and it has a student
        /// outside the inscriptos plan who has no FECHA_EGR or has LISTA 'S'.
        /// </summary>
        private void CargarCursos()
        {
            String slqString;

            slqString = "SELECT 0, C.C_CODIGO, C.C_DESCRIP FROM cursos C ";
            slqString += "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            slqString += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            slqString += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            slqString += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            slqString += "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
            slqString += "ORDER BY C.C_CODIGO ";

            grdCursos.Rows.Clear();
            Init.bd.consultar(ref grdCursos, slqString);
        }

        /// <summary>
        /// Same layout as CargarCursos: unchecked flag, section code, description. A section is
        /// listed only when it is in perxsec and at least one of its courses meets the course
        /// conditions.
        /// </summary>
        private void CargarSecciones()
        {
            String slqString;

            slqString = "SELECT 0, S.S_CODIGO, S.S_DESCRIP FROM seccion S ";
            slqString += "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
            slqString += "AND S.S_CODIGO IN (SELECT C.C_SEC FROM cursos C ";
            slqString += "WHERE C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            slqString += "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE (L.FECHA_EGR IS NULL OR L.LISTA = 'S') ";
            slqString = slqString + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ")) ";
            slqString += "ORDER BY S.S_CODIGO ";

            grdSecciones.Rows.Clear();
            Init.bd.consultar(ref grdSecciones, slqString);
        }

        /// <summary>
        /// Toggles every checkbox from the (*) header. The current mouse position, converted to
        /// grid coordinates, is hit-tested, and only the header row (-1) in column 0 acts. The new
        /// state is the opposite of the first row's: with rows checked, unchecked, checked, the
        /// first is checked, so all become unchecked.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView g)
        {
            if (g != null)
            {
                // Obtenemos la posición del mouse sobre el DataGrid
                Point p = g.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = g.HitTest(p.X, p.Y);

                if ((hit.RowIndex == -1) && (hit.ColumnIndex == 0) && g.Rows.Count > 0)
                {
                    DataGridViewCheckBoxCell c0 = g.Rows[0].Cells[0] as DataGridViewCheckBoxCell;
                    Boolean Check = (c0 != null && c0.Value != null && Convert.ToBoolean(c0.Value));
                    foreach (DataGridViewRow row in g.Rows)
                    {
                        row.Cells[0].Value = !Check;
                    }
                }

                // RefreshEdit reloads the cell being edited from its value, so a checkbox in edit
                // mode shows the new state. ClearSelection then removes the row highlight.
                g.RefreshEdit();
                g.ClearSelection();
            }
        }
    }
}
