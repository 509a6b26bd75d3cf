/*
 * Lets the user browse, add, edit, delete and print teacher records held in the docentes table,
 * one record at a time. On load, five combos are filled from fixed code/description lists and
 * every LEGAJO key is read, in order, into vLegajos; the row at index legActual is then shown.
 * PageUp, PageDown, Home and End move that index, and F3 opens a picker. Agregar and Modificar
 * enter edit mode, which blocks navigation, enables the fields and swaps the button sets. Aceptar
 * validates, runs an INSERT or UPDATE and reloads the record, while Cancelar restores the record
 * that was shown before editing. CargarDatosDocente needs the combos loaded and
 * vLegajos[legActual] valid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;
using CrystalDecisions.CrystalReports.Engine;

namespace Secretaría_Alumnos
{
    public partial class frmDocentes : FrmBase
    {
        /// <summary>
        /// Keys ordered by LEGAJO as returned by CargarDocentes; its length equals totalLegajos
        /// when that is above zero. It stays null until the table has at least one row.
        /// </summary>
        private string[] vLegajos;        // Almacena los números de legajo de Docentes.
        /// <summary>
        /// Index into vLegajos of the record on screen. UPDATE, DELETE, print and reload all use
        /// vLegajos[legActual], so it must stay in 0..totalLegajos-1 whenever those run.
        /// </summary>
        private int legActual;            // Nº de Fila actual.
        /// <summary>
        /// Set from COUNT(*) in CargarDocentes. Zero disables the record buttons and skips every
        /// CargarDatosDocente call.
        /// </summary>
        private int totalLegajos;         // Cantidad total de Docentes.
        /// <summary>
        /// Read by ValidarDatos and GrabarDatos, and by Aceptar to decide whether the key list must
        /// be reloaded.
        /// </summary>
        private bool esAlta;              // Indica el modo en que se modificarán los datos: TRUE-->Alta - FALSE-->Edición.
        private bool enEdicion;           // Indica si el formulario está siendo usado. Evita navegar los legajos cuando está en edición.
        
        public frmDocentes()
        {
            InitializeComponent();
            // Navigation keys work only while this is false; Agregar and Modificar set it and
            // Aceptar and Cancelar clear it.
            enEdicion = false;
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDocentes_Load(object sender, EventArgs e)
        {
            // The combos must be filled before any record is loaded, because CargarDatosDocente
            // selects their items by code and limpiarCampos selects index 0.
            CargarComboSexo();
            CargarComboTipoDocente();
            CargarComboNacionalidad();
            CargarTipoDocumentos();
            CargarComboEstadoCivil();
            CargarDocentes();
            // With an empty table nothing is loaded and the controls keep their designer values;
            // CargarDocentes has already disabled the buttons that need a record.
            if (totalLegajos > 0)
            {
                CargarDatosDocente();
            }
        }

        private void frmDocentes_KeyDown(object sender, KeyEventArgs e)
        {
            // Blocks navigation and F3 while editing, so legActual cannot change under an UPDATE
            // that keys on vLegajos[legActual].
            if (enEdicion)
            {
                return;
            }
            // Keys.Next is PageDown. With 3 records and legActual 2, the test 2 < 2 fails and the
            // message is shown.
            if (e.KeyCode == Keys.Next) 
            {  // Siguiente Fila
                // With no records the bound is -1, so this test is false and the message appears
                // instead of a move.
                if (legActual < totalLegajos - 1)
                {
                    legActual++;
                    CargarDatosDocente();
                }
                else
                {
                    MessageBox.Show("Ya se encuentra en el Último Legajo.", "Último Legajo");
                }
            }
            // Keys.Prior is PageUp.
            if (e.KeyCode == Keys.Prior) 
            {  // Anterior Fila
                if (legActual > 0)
                {
                    legActual--;
                    CargarDatosDocente();
                }
                else
                {
                    MessageBox.Show("Ya se encuentra en el Primer Legajo.", "Primer Legajo");
                }
            }
            if (e.KeyCode == Keys.Home)
            {  // Primera Fila
                if (legActual > 0)
                {
                    legActual = 0;
                    CargarDatosDocente();
                }
                else
                {
                    MessageBox.Show("Ya se encuentra en el Primer Legajo.", "Primer Legajo");
                }
            }
            if (e.KeyCode == Keys.End)
            {  // Última Fila
                if (legActual < totalLegajos - 1)
                {
                    legActual = totalLegajos - 1;
                    CargarDatosDocente();
                }
                else
                {
                    MessageBox.Show("Ya se encuentra en el Último Legajo.", "Último Legajo");
                }
            }
            // Opens the picker modally and then reads Init.ultDocente. A non-empty value selects
            // the matching key; a value that is not in vLegajos leaves the current record on
            // screen.
            if (e.KeyCode == Keys.F3)
            {
                frmDocentesElegir f = new frmDocentesElegir();
                f.ShowDialog(this);
                f.Dispose();
                if (Init.ultDocente != "")
                {
                    buscarDocente(Init.ultDocente);
                }
            }

        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            // Each action button checks its own permission code through PermisoAcceso before
            // changing any state.
            if (!PermisoAcceso("1501", "Docentes - Agregar"))
            {
                return;
            }
            esAlta = true;
            enEdicion = true;
            habilitarControles(true);
            habilitarBotonesModif(true);
            // Clearing comes after enabling, so the form opens with a blank, editable legajo and
            // each combo on its first entry.
            limpiarCampos();
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1502", "Docentes - Modificar"))
            {
                return;
            }
            esAlta = false;
            enEdicion = true;
            habilitarControles(true);
            habilitarBotonesModif(true);
            // The key stays read-only because the UPDATE in GrabarDatos targets
            // vLegajos[legActual], not the text box.
            txtLegajo.Enabled = false;
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            string strSQL;
            int i;

            if (!PermisoAcceso("1503", "Docentes - Eliminar"))
            {
                return;
            }
            if (MessageBox.Show("¿Está seguro que desea eliminar el Docente: '" + txtLegajo.Text + "' - " + txtNombre.Text + "?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // A teacher referenced by any matxcur row is refused before the DELETE runs.
            if (DocenteConMaterias(vLegajos[legActual]))
            {
                MessageBox.Show("El Docente tiene Materias Asignadas. Imposible eliminar.",
                    "Docente con materias", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            /// Conservar fila actual para luego.
            i = legActual;
            /// Eliminar Docente;
            strSQL = "DELETE FROM docentes WHERE LEGAJO = " + SqlStr(vLegajos[legActual]) + " ";
            
            // Only the record at legActual is deleted. The log entry reads the text boxes, which
            // still hold the deleted record.
            Init.bd.EjecutarSentencia(strSQL);
            /// Registro de Acciones
            RegistroAccion("Eliminación de Docente. Legajo: '" + txtLegajo.Text + "'. Nombre: '" + txtNombre.Text + "'.");
            /// Recargar array y seleccionar fila en pantalla.
            CargarDocentes();
            // Keeps the same position when possible. For example, deleting index 4 of 5 leaves 4
            // keys; 4 < 4 fails, so legActual becomes 3. CargarDocentes had reset it to 0, which
            // this overwrites.
            if (totalLegajos > 0)
            {
                if (i < totalLegajos)
                {
                    legActual = i;
                    CargarDatosDocente();
                }
                else
                {
                    legActual = i - 1;
                    CargarDatosDocente();
                }
            }
            else
            {
                // With the last teacher gone, the record buttons are disabled and the fields are
                // blanked.
                validarBotonesLegajos();
                limpiarCampos();
            }
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            string strReporte = "";
            string strLegajo;

            if (!PermisoAcceso("1504", "Docentes - Imprimir"))
            {
                return;
            }
            // The key comes from vLegajos rather than the text box, so the report uses the stored
            // record.
            strLegajo = vLegajos[legActual];
            strReporte = "Docente.rpt";
            ReportDocument rptReporte = new ReportDocument();
            // The .rpt path is resolved by traerRutaReporte. The report receives two parameters:
            // the school name and the legajo.
            string filename = traerRutaReporte(strReporte);
            rptReporte.Load(filename);

            rptReporte.SetParameterValue("colegio", traerNombreColegio());
            rptReporte.SetParameterValue("docente", strLegajo);

            frmReporte f = new frmReporte(rptReporte, "Impresión del Docente");
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// Leaves edit mode without saving. Reloading vLegajos[legActual] brings back the record
        /// that was shown before Agregar had blanked the fields.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            habilitarControles(false);
            habilitarBotonesModif(false);
            // Needed after habilitarBotonesModif(false), which re-enables Memo even when there are
            // no records.
            validarBotonesLegajos();
            if (totalLegajos > 0)
            {
                CargarDatosDocente();
            }
            else
            {
                limpiarCampos();
            }
            enEdicion = false;
        }

        /// <summary>
        /// Saves the edit. ValidarDatos and GrabarDatos both have to succeed before edit mode is
        /// left; either one failing keeps the entered data on screen.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            string strLegajo;

            if (!ValidarDatos())
            {
                return;
            }
            // A failed save keeps the form in edit mode with the entered data. GrabarDatos reports
            // the failure.
            if (!GrabarDatos())
            {
                return;
            }
            habilitarControles(false);
            habilitarBotonesModif(false);
            /// Recargar array y seleccionar fila en pantalla.
            if (esAlta)
            {
                // A new row changes the key list. CargarDocentes reloads it, resets legActual to
                // 0, and re-runs validarBotonesLegajos, so the record buttons come back if this
                // was the first teacher.
                CargarDocentes();
                // The legajo text has already been normalised by txtLegajo_Validating, so it
                // matches the form of the key read back from the table, such as "7" rather than
                // "007".
                strLegajo = txtLegajo.Text;
                buscarLegajo(strLegajo);
            }
            if (totalLegajos > 0)
            {
                // For an edit, legActual is unchanged and re-reading shows the values exactly as
                // stored.
                CargarDatosDocente();
            }
            else
            {
                limpiarCampos();
            }
            enEdicion = false;
        }

        private void cmdMemo_Click(object sender, EventArgs e)
        {
            string strLegajo;

            if (!PermisoAcceso("1505", "Docentes - Campo Memo"))
            {
                return;
            }
            strLegajo = txtLegajo.Text;
            // The legajo is taken from the text box and passed to frmMemo together with the value
            // 0.
            frmMemo f = new frmMemo(strLegajo, 0);
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// Shows the exit-date picker only while the box is checked. GrabarDatos reads that date
        /// only when the box is checked, too.
        /// </summary>
        private void chkEgreso_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEgreso.Checked)
            {
                dtpEgreso.Visible = true;
            }
            else
            {
                dtpEgreso.Visible = false;
            }
        }

        /// <summary>
        /// Runs when the legajo field loses focus. A blank value becomes "1", and a numeric value
        /// is rewritten as an integer with {0:0}. For example "007" becomes "7", and "0" becomes
        /// "0" and is then turned into "1".
        /// </summary>
        private void txtLegajo_Validating(object sender, CancelEventArgs e)
        {
            if (txtLegajo.Text.Length == 0)
            {
                txtLegajo.Text = "1";
            }
            else
            {
                // Text that is not a number (it can only be pasted) is left as typed, and
                // ValidarDatos refuses it on Aceptar.
                double valor;
                if (Double.TryParse(txtLegajo.Text, out valor))
                {
                    txtLegajo.Text = String.Format("{0:0}", valor);
                }
            }
            if (txtLegajo.Text == "0")
            {
                txtLegajo.Text = "1";
            }
        }

        /// <summary>
        /// A blank document becomes "0" when the field loses focus, so ValidarDatos's empty check
        /// only catches a field that never lost focus. A numeric value is rewritten without
        /// decimals, for example "20.000" under a culture that uses the dot as group separator.
        /// </summary>
        private void txtDNI_Validating(object sender, CancelEventArgs e)
        {
            if (txtDNI.Text.Length == 0)
            {
                txtDNI.Text = "0";
            }
            else
            {
                // Text that is not a number (it can only be pasted) is left as typed.
                double valor;
                if (Double.TryParse(txtDNI.Text, out valor))
                {
                    txtDNI.Text = String.Format("{0:0}", valor);
                }
            }
        }
        //
        //  Comunes
        //
        private void buscarDocente(string legDoc)
        {
            // Linear search over vLegajos. On a match it moves legActual and loads that record;
            // with no match nothing changes.
            int i;

            for (i = 0; i < totalLegajos; i++)
            {
                if (legDoc == vLegajos[i])
                {
                    legActual = i;
                    CargarDatosDocente();
                    return;
                }
            }

        }

        private bool DocenteConMaterias(string codDocente)
        {
            string strSQL;
            
            // True when at least one matxcur row has this code in DOCENTE.
            strSQL = "SELECT 1 FROM matxcur WHERE DOCENTE = " + SqlStr(codDocente) + " ";
            if (Init.bd.consultaNoVacia(strSQL))
            {
                return true;
            }
            return false;
        }
        //
        //  Base de Datos
        //
        private void CargarDocentes()
        {
            // Rebuilds the key list in two steps: COUNT(*) sizes the array, then the keys are read
            // in LEGAJO order into it. legActual is reset to 0 only when rows exist.
            int i;
            MySqlDataReader drDatos;
            string strSQL;

            totalLegajos = 0;
            strSQL = "SELECT COUNT(*) AS CANT FROM docentes ";
            drDatos = Init.bd.consultar(strSQL);
            if (drDatos.Read())
            {
                totalLegajos = Convert.ToInt32(drDatos["CANT"]);
            }
            drDatos.Close();
            if (totalLegajos > 0)
            {
                vLegajos = new string[totalLegajos];
                strSQL = "SELECT LEGAJO FROM docentes ORDER BY LEGAJO ";
                drDatos = Init.bd.consultar(strSQL);
                i = 0;
                if (drDatos.HasRows)
                {
                    while (drDatos.Read())
                    {
                        vLegajos[i] = Convert.ToString(drDatos["LEGAJO"]);
                        i++;
                    }
                }
                drDatos.Close();
                legActual = 0;
            }
            // Runs on every reload, so the record buttons always follow the new count.
            validarBotonesLegajos();
        }

        private void validarBotonesLegajos()
        {
            // Modificar, Eliminar, Imprimir and Memo all need a current record. They are disabled
            // only when the count is zero.
            if (totalLegajos == 0)
            {
                cmdModificar.Enabled = false;
                cmdEliminar.Enabled = false;
                cmdImprimir.Enabled = false;
                cmdMemo.Enabled = false;
            }
            else
            {
                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;
                cmdImprimir.Enabled = true;
                cmdMemo.Enabled = true;
            }
        }

        private void buscarLegajo(string codLeg)
        {
            // Same key-to-index search as buscarDocente: an exact string match selects the row and
            // loads it.
            int i;

            for (i = 0; i < totalLegajos; i++)
            {
                if (codLeg == vLegajos[i])
                {
                    legActual = i;
                    CargarDatosDocente();
                    return;
                }
            }

        }

        private void CargarDatosDocente()
        {
            // Fills every field from the row keyed by vLegajos[legActual]. If no row is returned,
            // the fields keep their previous values.
            MySqlDataReader drDatos;
            string strSQL;

            strSQL = "SELECT LEGAJO, APELLIDO, DIRECCION, LOCALIDAD, COD_POSTAL, TELEFONO, MAIL, CATEGORIA, ";
            strSQL += "EST_CIVIL, NACIONAL, TIPO, SEXO, CUIL, TIPO_DOC, NRO_DOCU, FECHA_EGR, FECHA_ING, FECHA_NAC ";
            strSQL += "FROM docentes WHERE LEGAJO = " + SqlStr(vLegajos[legActual]) + " ";

            drDatos = Init.bd.consultar(strSQL);

            if (drDatos.Read())
            {
                txtLegajo.Text = Convert.ToString(drDatos["LEGAJO"]);
                txtNombre.Text = Convert.ToString(drDatos["APELLIDO"]);
                txtDireccion.Text = Convert.ToString(drDatos["DIRECCION"]);
                txtLocalidad.Text = Convert.ToString(drDatos["LOCALIDAD"]);
                txtCodPostal.Text = Convert.ToString(drDatos["COD_POSTAL"]);
                txtTelefono.Text = Convert.ToString(drDatos["TELEFONO"]);
                txtMail.Text = Convert.ToString(drDatos["MAIL"]);
                txtCategoría.Text = Convert.ToString(drDatos["CATEGORIA"]);
                // The combos are matched by code. The stored codes are strings such as "1".."6",
                // the same codigo values the Cargar* lists supply.
                cboEstadoCivil.SelectedValue = Convert.ToString(drDatos["EST_CIVIL"]);
                cboNacionalidad.SelectedValue = Convert.ToString(drDatos["NACIONAL"]);
                cboTipoDocente.SelectedValue = Convert.ToString(drDatos["TIPO"]);
                cboSexo.SelectedValue = Convert.ToString(drDatos["SEXO"]);
                txtCUIL.Text = Convert.ToString(drDatos["CUIL"]);
                cboTipoDni.SelectedValue = Convert.ToString(drDatos["TIPO_DOC"]);
                txtDNI.Text = Convert.ToString(drDatos["NRO_DOCU"]);
                // A NULL exit date gives an empty string, which unchecks the box (hiding the
                // picker via CheckedChanged) and sets the picker to today. Otherwise the stored
                // date is shown.
                if (drDatos["FECHA_EGR"].ToString() == "")
                {
                    chkEgreso.Checked = false;
                    dtpEgreso.Value = Convert.ToDateTime(DateTime.Today);
                }
                else
                {
                    chkEgreso.Checked = true;
                    dtpEgreso.Value = Convert.ToDateTime(drDatos["FECHA_EGR"]);
                }
                dtpIngreso.Value = Convert.ToDateTime(drDatos["FECHA_ING"]);
                dtpNac.Value = Convert.ToDateTime(drDatos["FECHA_NAC"]);
            }
            drDatos.Close();
        }

        //
        //  Controles
        //
        private void CargarComboSexo()
        {
            // Each combo binds a list of RegistroCombo. The code, not the text, is what gets saved
            // and later matched. DisplayMember and ValueMember must name RegistroCombo's
            // descripcion and codigo members.
            List<RegistroCombo> l = new List<RegistroCombo>();
            l.Add(new RegistroCombo("1", "Varón"));
            l.Add(new RegistroCombo("2", "Mujer"));

            cboSexo.DisplayMember = "descripcion";
            cboSexo.ValueMember = "codigo";
            cboSexo.DataSource = l;
        }

        private void CargarTipoDocumentos()
        {
            // Document types coded 1 to 5; the code is stored in TIPO_DOC.
            List<RegistroCombo> l = new List<RegistroCombo>();
            l.Add(new RegistroCombo("1", "D.N.I."));
            l.Add(new RegistroCombo("2", "L.C."));
            l.Add(new RegistroCombo("3", "L.E."));
            l.Add(new RegistroCombo("4", "Pasaporte"));
            l.Add(new RegistroCombo("5", "C.I."));

            cboTipoDni.DisplayMember = "descripcion";
            cboTipoDni.ValueMember = "codigo";
            cboTipoDni.DataSource = l;
        }

        private void CargarComboEstadoCivil()
        {
            // Marital status coded 1 to 6, stored in EST_CIVIL.
            List<RegistroCombo> l = new List<RegistroCombo>();
            l.Add(new RegistroCombo("1", "Soltero"));
            l.Add(new RegistroCombo("2", "Casado"));
            l.Add(new RegistroCombo("3", "Viudo"));
            l.Add(new RegistroCombo("4", "Separado"));
            l.Add(new RegistroCombo("5", "Divorciado"));
            l.Add(new RegistroCombo("6", "Convivencia"));

            cboEstadoCivil.DisplayMember = "descripcion";
            cboEstadoCivil.ValueMember = "codigo";
            cboEstadoCivil.DataSource = l;
        }

        private void CargarComboNacionalidad()
        {
            // Two nationality codes, stored in NACIONAL.
            List<RegistroCombo> l = new List<RegistroCombo>();
            l.Add(new RegistroCombo("1", "Argentina"));
            l.Add(new RegistroCombo("2", "Extranjera"));

            cboNacionalidad.DisplayMember = "descripcion";
            cboNacionalidad.ValueMember = "codigo";
            cboNacionalidad.DataSource = l;
        }

        private void CargarComboTipoDocente()
        {
            // Teacher types coded 1 to 6, stored in TIPO.
            List<RegistroCombo> l = new List<RegistroCombo>();
            l.Add(new RegistroCombo("1", "Titular"));
            l.Add(new RegistroCombo("2", "Suplente"));
            l.Add(new RegistroCombo("3", "Contratado"));
            l.Add(new RegistroCombo("4", "Provisorio"));
            l.Add(new RegistroCombo("5", "Interino"));
            l.Add(new RegistroCombo("6", "A Prueba"));

            cboTipoDocente.DisplayMember = "descripcion";
            cboTipoDocente.ValueMember = "codigo";
            cboTipoDocente.DataSource = l;
        }

        /// <summary>
        /// Toggles every data field together. txtLegajo is included, so Modificar has to disable it
        /// again afterwards.
        /// </summary>
        private void habilitarControles(bool hab)
        {
            txtLegajo.Enabled = hab;
            txtNombre.Enabled = hab;
            txtDireccion.Enabled = hab;
            txtLocalidad.Enabled = hab;
            txtCodPostal.Enabled = hab;
            txtTelefono.Enabled = hab;
            txtMail.Enabled = hab;
            txtCategoría.Enabled = hab;
            cboEstadoCivil.Enabled = hab;
            cboNacionalidad.Enabled = hab;
            cboTipoDocente.Enabled = hab;
            cboSexo.Enabled = hab;
            txtCUIL.Enabled = hab;
            cboTipoDni.Enabled = hab;
            txtDNI.Enabled = hab;
            chkEgreso.Enabled = hab;
            dtpEgreso.Enabled = hab;
            dtpIngreso.Enabled = hab;
            dtpNac.Enabled = hab;
        }

        /// <summary>
        /// Swaps the two button sets. Cancelar and Salir sit at the same spot, so exactly one of
        /// them is visible at a time.
        /// </summary>
        private void habilitarBotonesModif(bool hab)
        {
            cmdMemo.Enabled = !hab;
            cmdAgregar.Visible = !hab;
            cmdModificar.Visible = !hab;
            cmdEliminar.Visible = !hab;
            cmdImprimir.Visible = !hab;
            cmdSalir.Visible = !hab;
            cmdAceptar.Visible = hab;
            cmdCancelar.Visible = hab;
        }

        /// <summary>
        /// Builds one INSERT or UPDATE from the controls and returns whether EjecutarSentencia
        /// succeeded. Any failure shows a message box first.
        /// </summary>
        private bool GrabarDatos()
        {
            string strSQL;
            string strLegajo;
            string strEstCivil;
            string strNacional;
            string strTipo;
            string strTipoDoc;
            int intSexo;
            string strFecIng;
            string strFecEgr;
            string strFecNac;

            strLegajo = txtLegajo.Text;
            strTipoDoc = Convert.ToString(cboTipoDni.SelectedValue);
            strEstCivil = Convert.ToString(cboEstadoCivil.SelectedValue);
            strNacional = Convert.ToString(cboNacionalidad.SelectedValue);
            strTipo = Convert.ToString(cboTipoDocente.SelectedValue);
            // The sex code goes through int and back to a string, so "1" is stored as "1".
            intSexo = Convert.ToInt32(cboSexo.SelectedValue);
            // Dates are sent as yyyyMMdd text; for example, 27 March 2015 becomes "20150327".
            strFecIng = dtpIngreso.Value.ToString("yyyyMMdd");
            strFecNac = dtpNac.Value.ToString("yyyyMMdd");
            if (chkEgreso.Checked)
            {
                strFecEgr = dtpEgreso.Value.ToString("yyyyMMdd");
            }
            else
            {
                // With no exit date, the text null is passed through SqlStr like the other values.
                strFecEgr = "null";
            }
            if (esAlta)
            {// Insertar
                // Inserts with the legajo typed in txtLegajo. ValidarDatos has already checked
                // that this key is not in use.
                strSQL = "INSERT INTO docentes (LEGAJO, APELLIDO, DIRECCION, LOCALIDAD, COD_POSTAL, TELEFONO, MAIL, CATEGORIA, ";
                strSQL += "EST_CIVIL, NACIONAL, TIPO, SEXO, CUIL, TIPO_DOC, NRO_DOCU, FECHA_EGR, FECHA_ING, FECHA_NAC) VALUES (";
                strSQL += SqlStr(strLegajo) + ", " +
                    SqlStr(txtNombre.Text) + ", " +
                    SqlStr(txtDireccion.Text) + ", ";
                strSQL += SqlStr(txtLocalidad.Text) + ", " +
                    SqlStr(txtCodPostal.Text) + ", " +
                    SqlStr(txtTelefono.Text) + ", ";
                strSQL += SqlStr(txtMail.Text) + ", " +
                    SqlStr(txtCategoría.Text) + ", " +
                    SqlStr(strEstCivil) + ", ";
                strSQL += SqlStr(strNacional) + ", " +
                    SqlStr(strTipo) + ", " +
                    SqlStr(intSexo.ToString()) + ", ";
                strSQL += SqlStr(txtCUIL.Text) + ", " +
                    SqlStr(strTipoDoc) + ", " +
                    SqlStr(txtDNI.Text) + ", ";
                strSQL += SqlStr(strFecEgr) + ", " +
                    SqlStr(strFecIng) + ", " +
                    SqlStr(strFecNac) + ") ";
                // The action is logged only when the statement succeeds.
                if (!Init.bd.EjecutarSentencia(strSQL))
                {
                    MessageBox.Show("No se pudo agregar el nuevo docente", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                /// Registro de acciones.
                RegistroAccion("Alta de Docente. Legajo: '" + strLegajo + "'. Nombre: '" + txtNombre.Text + "'.");
            }
            else
            {// Actualizar
                // Every column except LEGAJO is rewritten, and the row is chosen by the stored
                // key.
                strSQL = "UPDATE docentes SET APELLIDO = " + SqlStr(txtNombre.Text) + ", DIRECCION = " + SqlStr(txtDireccion.Text) + ", ";
                strSQL += "LOCALIDAD = " + SqlStr(txtLocalidad.Text) + ", COD_POSTAL = " + SqlStr(txtCodPostal.Text) + ", ";
                strSQL += "TELEFONO = " + SqlStr(txtTelefono.Text) + ", MAIL = " + SqlStr(txtMail.Text) + ", ";
                strSQL += "CATEGORIA = " + SqlStr(txtCategoría.Text) + ", EST_CIVIL = " + SqlStr(strEstCivil) + ", ";
                strSQL += "NACIONAL = " + SqlStr(strNacional) + ", TIPO = " + SqlStr(strTipo) + ", ";
                strSQL += "SEXO = " + SqlStr(intSexo.ToString())+ ", CUIL = " + SqlStr(txtCUIL.Text) + ", ";
                strSQL += "TIPO_DOC = " + SqlStr(strTipoDoc) + ", NRO_DOCU = " + SqlStr(txtDNI.Text) + ", ";
                strSQL += "FECHA_EGR = " + SqlStr(strFecEgr) + ", FECHA_ING = " + SqlStr(strFecIng) + ", ";
                strSQL += "FECHA_NAC = " + SqlStr(strFecNac) + " ";
                strSQL += "WHERE LEGAJO = " + SqlStr(vLegajos[legActual]) + " ";

                if (!Init.bd.EjecutarSentencia(strSQL))
                {
                    MessageBox.Show("No se pudo actualizar el docente", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                /// Registro de acciones.
                RegistroAccion("Modificación de Docente. Legajo: '" + vLegajos[legActual] + "'. Nombre: '" + txtNombre.Text + "'.");
            }
            return true;
        }
        //
        //  Validaciones
        //
        private bool ValidarDatos()
        {
            string strLegajo;

            if (esAlta)
            {
                if (txtLegajo.Text.Length == 0)
                {
                    MessageBox.Show("Debe ingresar el Nº de Legajo del nuevo Docente.", "Ingresar Legajo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtLegajo.Focus();
                    return false;
                }
                // Catches a legajo that is not empty but reads as zero through the field's
                // ToInt64.
                if (txtLegajo.ToInt64() == 0)
                {
                    MessageBox.Show("Debe ingresar el Nº de Legajo del nuevo Docente.", "Ingresar Legajo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtLegajo.Focus();
                    return false;
                }
                strLegajo = txtLegajo.Text;
                // Refuses an existing key before the INSERT is attempted.
                if (ExisteDocente(strLegajo))
                {
                    MessageBox.Show("Ya existe un Docente con ese Legajo.", "Legajo repetido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtLegajo.Focus();
                    return false;
                }
            }
            // Name and document number are required in both add and edit mode.
            if (txtNombre.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el Apellido y Nombre del Docente.", "Ingresar Nombre", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNombre.Focus();
                return false;
            }
            if (txtDNI.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el Nº de Documento del Docente.", "Ingresar Documento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDNI.Focus();
                return false;
            }
            return true;
        }

        private bool ExisteDocente(string codMat)
        {
            string strSQL;
            
            // codMat is compared against LEGAJO; true when any docentes row has that key.
            strSQL = "SELECT 1 FROM docentes WHERE LEGAJO = " + SqlStr(codMat) + " ";
            if (Init.bd.consultaNoVacia(strSQL))
            {
                return true;
            }
            return false;
        }
        //
        //  Inicialización de campos
        //
        private void limpiarCampos()
        {
            // Blanks every text box, sets each combo to its first entry (so the combo lists must
            // already be loaded) and sets all three dates to today.
            txtLegajo.Text = "";
            txtNombre.Text = "";
            txtDireccion.Text = "";
            txtLocalidad.Text = "";
            txtCodPostal.Text = "";
            txtTelefono.Text = "";
            txtMail.Text = "";
            txtCategoría.Text = "";
            cboEstadoCivil.SelectedIndex = 0;
            cboNacionalidad.SelectedIndex = 0;
            cboTipoDocente.SelectedIndex = 0;
            cboSexo.SelectedIndex = 0;
            txtCUIL.Text = "";
            cboTipoDni.SelectedIndex = 0;
            txtDNI.Text = "";
            chkEgreso.Checked = false;
            dtpEgreso.Value = DateTime.Now.Date;
            dtpIngreso.Value = DateTime.Now.Date;
            dtpNac.Value = DateTime.Now.Date;
        }

    }
}
