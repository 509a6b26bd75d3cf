/*
 * A Windows Forms screen that browses, adds, edits and deletes student records in the MySQL
 * legajos table. CargarLegajos loads the sorted MATRICULA keys that match the current filter into
 * vLegajos. CargarDatosLegajo copies the row at vLegajos[legActual] into the controls, and
 * navigation keys, the picker and deletion move that index. Agregar and Modificar set esAlta and
 * enEdicion, enable the fields and swap the button sets; Aceptar runs ValidarDatos and then
 * GrabarDatos, and Cancelar reloads the shown row. All SQL goes through Comando with named
 * parameters, and Ejecutar and ExisteRegistro show a message box and return false on error instead
 * of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmLegajos : FrmBase
    {
        /// <summary>
        /// MATRICULA values as stored (left-padded to 12), sorted, limited by Init.bd.filtroLegajos.
        /// Only the first totalLegajos entries are meaningful.
        /// </summary>
        private string[] vLegajos;        // Almacena las matrículas de los Alumnos.
        /// <summary>
        /// Index into vLegajos of the student on screen, valid only while totalLegajos &gt; 0. Each
        /// CargarLegajos resets it to 0, so callers that want another student set it after the
        /// reload.
        /// </summary>
        private int legActual;            // Nº de Fila actual.
        /// <summary>
        /// Always equals vLegajos.Length after a reload; zero disables Modificar, Eliminar and
        /// grpDatos and stops keyboard navigation.
        /// </summary>
        private int totalLegajos;         // Cantidad total de Legajos.
        /// <summary>
        /// Filled from the row's own CODFAM column rather than cut from the matrícula, and emptied
        /// by limpiarCampos, so the family form gets an empty code when no student is shown.
        /// </summary>
        private string codFamActual;      // CODFAM del Legajo en pantalla.
        /// <summary>
        /// Chooses INSERT or UPDATE in GrabarDatos, turns the empty and duplicate matrícula checks
        /// in ValidarDatos on or off, and decides whether cmdAceptar reloads the list.
        /// </summary>
        private bool esAlta;              // TRUE-->Alta - FALSE-->Edición.
        /// <summary>
        /// Set by Agregar and Modificar, and cleared only by a successful accept or by a cancel.
        /// </summary>
        private bool enEdicion;           // Evita navegar los legajos cuando está en edición.

        public frmLegajos()
        {
            InitializeComponent();
            enEdicion = false;
            // Gives cmdFamilia a defined value before any row has been read.
            codFamActual = "";
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The combos are filled before any record is shown, so SelectedValue finds its item.
        /// </summary>
        private void frmLegajos_Load(object sender, EventArgs e)
        {
            CargarComboSexo();
            CargarComboCursos();
            CargarTipoDocumentos();
            CargarLegajos();
            // An empty filtered list clears the fields instead, because CargarDatosLegajo indexes
            // vLegajos[legActual] and an empty array has no index 0.
            if (totalLegajos > 0)
            {
                CargarDatosLegajo();
            }
            else
            {
                limpiarCampos();
            }
        }

        /// <summary>
        /// PageDown/PageUp step one student, Home/End jump to the ends, F3 opens the picker.
        /// </summary>
        private void frmLegajos_KeyDown(object sender, KeyEventArgs e)
        {
            // GrabarDatos writes to vLegajos[legActual], so the index must not move mid-edit.
            if (enEdicion || totalLegajos == 0)
            {
                return;
            }
            // A key event carries one KeyCode, so at most one of these separate ifs runs. Example:
            // with 5 students at index 4, PageDown only shows the message and the index stays at
            // 4.
            if (e.KeyCode == Keys.Next)
            {  // Siguiente Fila
                if (legActual < totalLegajos - 1)
                {
                    legActual++;
                    CargarDatosLegajo();
                }
                else
                {
                    MessageBox.Show("Ya se encuentra en el Último Legajo.", "Último Legajo");
                }
            }
            if (e.KeyCode == Keys.Prior)
            {  // Anterior Fila
                if (legActual > 0)
                {
                    legActual--;
                    CargarDatosLegajo();
                }
                else
                {
                    MessageBox.Show("Ya se encuentra en el Primer Legajo.", "Primer Legajo");
                }
            }
            // At index 0 Home shows the message and does not read the row again.
            if (e.KeyCode == Keys.Home)
            {  // Primera Fila
                if (legActual > 0)
                {
                    legActual = 0;
                    CargarDatosLegajo();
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
                    CargarDatosLegajo();
                }
                else
                {
                    MessageBox.Show("Ya se encuentra en el Último Legajo.", "Último Legajo");
                }
            }
            // The guard at the top also applies to F3, so the picker does not open during an edit
            // or when the filtered list is empty.
            if (e.KeyCode == Keys.F3)
            {
                cmdBuscar_Click(sender, e);
            }
        }

        /// <summary>
        /// The picker applies the same filter as this list and leaves the stored MATRICULA in
        /// Init.ultimoLegajo; an empty value means nothing was chosen.
        /// </summary>
        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            // The picker is modal and is disposed explicitly, because a form shown with ShowDialog
            // is not disposed when it closes.
            frmLegajosElegir f = new frmLegajosElegir();
            f.ShowDialog(this);
            f.Dispose();
            // A MATRICULA that is not in vLegajos leaves the current student on screen, because
            // buscarLegajo then changes nothing.
            if (Init.ultimoLegajo != "")
            {
                buscarLegajo(Init.ultimoLegajo);
            }
        }

        /// <summary>
        /// frmLegajosFiltrar leaves its choice in Init.bd.filtroLegajos / filtraLegCurSec; the
        /// list is reloaded with it and shows its first student.
        /// </summary>
        private void cmdFiltrar_Click(object sender, EventArgs e)
        {
            frmLegajosFiltrar f = new frmLegajosFiltrar();
            f.ShowDialog(this);
            f.Dispose();
            // The reload runs whether or not the filter changed, and it always returns to the
            // first student.
            CargarLegajos();
            if (totalLegajos > 0)
            {
                CargarDatosLegajo();
            }
            else
            {
                limpiarCampos();
            }
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            // Permission is checked before any state changes, so a refusal leaves the form as it
            // was.
            if (!PermisoAcceso("1001", "Legajos - Agregar"))
            {
                return;
            }
            // esAlta is set before the fields are cleared; limpiarCampos also empties
            // codFamActual, so the new student starts with no family code.
            esAlta = true;
            enEdicion = true;
            habilitarControles(true);
            habilitarBotonesModif(true);
            limpiarCampos();
            txtMatricula.Focus();
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1002", "Legajos - Modificar"))
            {
                return;
            }
            // Modificar is enabled only while the list has rows (validarBotonesLegajos), which
            // keeps vLegajos[legActual] valid for the UPDATE key.
            esAlta = false;
            enEdicion = true;
            habilitarControles(true);
            habilitarBotonesModif(true);
            // The UPDATE keys on vLegajos[legActual] and never writes MATRICULA.
            txtMatricula.Enabled = false;
        }

        /// <summary>
        /// Permission, confirmation, then the check for the student's school records. A student
        /// with grades, pending subjects, absences or certificates is never deleted.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            int i;
            string strMat;

            if (!PermisoAcceso("1003", "Legajos - Eliminar"))
            {
                return;
            }
            if (MessageBox.Show("¿Está seguro que desea eliminar el Legajo: '" + txtMatricula.Text + "' - " + txtApellido.Text + ", " + txtNombre.Text + "?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // Takes the stored, padded key rather than txtMatricula.Text, which CargarDatosLegajo
            // trimmed, so the WHERE clauses match exactly.
            strMat = vLegajos[legActual];
            // If the check query itself fails, ExisteRegistro shows the error and returns false,
            // and the deletion continues.
            if (LegajoConDatos(strMat))
            {
                MessageBox.Show("El Alumno tiene Calificaciones, Materias Pendientes, Inasistencias o Certificados cargados. Imposible eliminar.",
                    "Alumno con datos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Keeps the index, because CargarLegajos resets legActual to 0.
            i = legActual;
            // The medical record belongs only to this student (frmLegajosFichaMedica creates it);
            // the family row is shared by siblings and stays.
            if (!Ejecutar(Comando("DELETE FROM legajos WHERE MATRICULA = @mat", "@mat", strMat)))
            {
                // If the legajos delete fails, Ejecutar has already shown the error; the medical
                // row, the log and the reload are skipped.
                return;
            }
            // The result of this delete is not checked; a failure only produces Ejecutar's
            // message.
            Ejecutar(Comando("DELETE FROM f_medic WHERE MATRICULA = @mat", "@mat", strMat));
            // The log reads the controls, which still show the deleted student because the reload
            // comes after it.
            RegistroAccion("Eliminación de Alumno. Legajo: '" + txtMatricula.Text + "'. Nombre: '" + txtApellido.Text + ", " + txtNombre.Text + "'.");
            CargarLegajos();
            if (totalLegajos > 0)
            {
                // The next student slides into the same index; after the last one, step back.
                if (i < totalLegajos)
                {
                    // Example: deleting index 2 of 5 leaves 4 keys, and 2 < 4 shows the former
                    // index 3; deleting index 4 of 5 fails that test and shows index 3.
                    legActual = i;
                }
                else
                {
                    legActual = i - 1;
                }
                CargarDatosLegajo();
            }
            else
            {
                limpiarCampos();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // habilitarBotonesModif(false) enables grpDatos again, so validarBotonesLegajos must
            // follow it to disable the group and buttons again when the list is empty.
            habilitarControles(false);
            habilitarBotonesModif(false);
            validarBotonesLegajos();
            if (totalLegajos > 0)
            {
                // Reading the row again discards whatever was typed during the edit.
                CargarDatosLegajo();
            }
            else
            {
                limpiarCampos();
            }
            enEdicion = false;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Validation comes first, so the duplicate-matrícula check runs before any INSERT is
            // tried.
            if (!ValidarDatos())
            {
                return;
            }
            // A failed save keeps the form in edit mode with the entered data.
            if (!GrabarDatos())
            {
                return;
            }
            // The controls are locked only after a successful save.
            habilitarControles(false);
            habilitarBotonesModif(false);
            if (esAlta)
            {
                // For a new student the list is reloaded so the new key is in vLegajos.
                // buscarLegajo looks up the same padded form that GrabarDatos stored: "12 34" is
                // stored and searched as eight spaces followed by "1234".
                CargarLegajos();
                buscarLegajo(FormatearMatricula(txtMatricula.Text));
            }
            // A new student outside the current filter is not in the list: the first one is shown.
            if (totalLegajos > 0)
            {
                // An edit does not reload the list, so a student that no longer matches the filter
                // stays reachable until the next reload; the row is read again so the fields show
                // what the database holds.
                CargarDatosLegajo();
            }
            else
            {
                limpiarCampos();
            }
            enEdicion = false;
        }

        //
        //  Datos del Alumno en otros formularios
        //
        private void cmdFamilia_Click(object sender, EventArgs e)
        {
            // The family form gets the CODFAM read from the row, not the first nine characters of
            // the matrícula.
            if (!PermisoAcceso("1010", "Legajos - Familia")) return;

            frmLegajosFamilia f = new frmLegajosFamilia(codFamActual);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void cmdInasistencias_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1020", "Legajos - Inasistencias")) return;

            // This and the next screens receive the stored, padded MATRICULA, so they need a
            // loaded student at vLegajos[legActual].
            frmLegajosInasistencias f = new frmLegajosInasistencias(vLegajos[legActual]);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void cmdMatPend_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1030", "Legajos - Materias Pendientes")) return;

            frmLegajosMatPend f = new frmLegajosMatPend(vLegajos[legActual]);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void cmdDatosCertif_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1040", "Legajos - Datos Certificado")) return;

            frmLegajosDatosCertif f = new frmLegajosDatosCertif(vLegajos[legActual]);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void cmdFichaMedica_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1050", "Legajos - Ficha Médica")) return;

            frmLegajosFichaMedica f = new frmLegajosFichaMedica(vLegajos[legActual]);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void cmdObservaciones_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1070", "Legajos - Observaciones")) return;

            frmLegajosObservaciones f = new frmLegajosObservaciones(vLegajos[legActual]);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void cmdMemo1_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1081", "Legajos - Campo Memo 1")) return;
            // The three memo buttons share AbrirMemo, and each one checks its own permission code
            // before calling it.
            AbrirMemo(1);
        }

        private void cmdMemo2_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1084", "Legajos - Campo Memo 2")) return;
            AbrirMemo(2);
        }

        private void cmdMemo3_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1087", "Legajos - Campo Memo 3")) return;
            AbrirMemo(3);
        }

        /// <summary>
        /// Receives 1, 2 or 3 from the memo buttons and passes it to frmMemo together with the
        /// stored key of the current student.
        /// </summary>
        private void AbrirMemo(Int16 nroMemo)
        {
            frmMemo f = new frmMemo(vLegajos[legActual], nroMemo);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void chkEgreso_CheckedChanged(object sender, EventArgs e)
        {
            // Only the visibility changes here. GrabarDatos reads chkEgreso.Checked, not the
            // picker's visibility, to choose between a date and NULL.
            dtpEgreso.Visible = chkEgreso.Checked;
        }

        /// <summary>
        /// An empty document number is stored as "0"; "007" becomes "7".
        /// </summary>
        private void txtDNI_Validating(object sender, CancelEventArgs e)
        {
            // Validating runs only when the box loses focus and never sets e.Cancel, so focus
            // always moves on. A box the user never entered can still be empty, and ValidarDatos
            // checks for that case.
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
                    // The "{0:0}" format writes no decimals, so a fractional value is rounded, and
                    // TryParse also accepts exponents: "1e3" becomes "1000".
                    txtDNI.Text = String.Format("{0:0}", valor);
                }
            }
        }
        //
        //  Comunes
        //

        /// <summary>
        /// MATRICULA is stored without inner spaces and left-padded to 12 characters, as the
        /// import writes it; its first 9 characters are the family code (CODFAM).
        /// </summary>
        private string FormatearMatricula(string texto)
        {
            // Example: "  12 345 " becomes "12345" and is then padded with seven spaces to 12
            // characters. PadLeft never truncates, and the minimum length of 12 is what lets
            // GrabarDatos take Substring(0, 9).
            return texto.Trim().Replace(" ", "").PadLeft(12);
        }

        private void buscarLegajo(string mat)
        {
            int i;

            // A linear search with exact string comparison, so the padding must match. When no key
            // matches, legActual and the fields stay as they were.
            for (i = 0; i < totalLegajos; i++)
            {
                if (mat == vLegajos[i])
                {
                    legActual = i;
                    CargarDatosLegajo();
                    return;
                }
            }
        }

        /// <summary>
        /// Rows the other screens keep for the student and delete on their own: grades (evalua,
        /// parcial, eval_pre, orixalum), pending subjects (previas), absences (parte) and
        /// certificates (certifi).
        /// </summary>
        private bool LegajoConDatos(string mat)
        {
            string strSQL;

            // In MySQL a trailing LIMIT without parentheses applies to the whole UNION, so at most
            // one row comes back. The same @mat parameter serves every branch.
            strSQL = "SELECT 1 FROM evalua WHERE MATRICULA = @mat UNION ALL ";
            strSQL += "SELECT 1 FROM parcial WHERE MATRICULA = @mat UNION ALL ";
            strSQL += "SELECT 1 FROM eval_pre WHERE MATRICULA = @mat UNION ALL ";
            strSQL += "SELECT 1 FROM orixalum WHERE MATRICULA = @mat UNION ALL ";
            strSQL += "SELECT 1 FROM previas WHERE MATRICULA = @mat UNION ALL ";
            // In parte the student key is the P_MATRICU column.
            strSQL += "SELECT 1 FROM parte WHERE P_MATRICU = @mat UNION ALL ";
            strSQL += "SELECT 1 FROM certifi WHERE MATRICULA = @mat LIMIT 1";
            return ExisteRegistro(Comando(strSQL, "@mat", mat));
        }

        private bool ExisteLegajo(string mat)
        {
            return ExisteRegistro(Comando("SELECT 1 FROM legajos WHERE MATRICULA = @mat", "@mat", mat));
        }

        /// <summary>A command on the records database; its values come in pairs of name and
        /// value.</summary>
        private MySqlCommand Comando(string sql, params object[] valores)
        {
            // Every command runs on Init.bd.dbDat. The arguments alternate name and value, so an
            // odd count throws IndexOutOfRangeException when reading the missing last value.
            MySqlCommand comando = new MySqlCommand(sql, Init.bd.dbDat);
            for (int i = 0; i < valores.Length; i += 2)
            {
                // AddWithValue infers the type from the value; DBNull.Value from LeerFecha is sent
                // as NULL.
                comando.Parameters.AddWithValue((string)valores[i], valores[i + 1]);
            }
            return comando;
        }

        private bool ExisteRegistro(MySqlCommand comando)
        {
            try
            {
                // ExecuteScalar returns null when the query yields no row, so any row of "SELECT
                // 1" gives true. A query error shows a message and counts as "no row".
                return comando.ExecuteScalar() != null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en consulta: " + comando.CommandText + "\r\nDescripción: " + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Ejecutar(MySqlCommand comando)
        {
            try
            {
                // The affected-row count is ignored, so an UPDATE or DELETE that matches no row
                // still returns true.
                comando.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en consulta: " + comando.CommandText + "\r\nDescripción: " + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        //
        //  Base de Datos
        //

        /// <summary>
        /// Loads the MATRICULA list with the WHERE clauses frmLegajosElegir uses for the same
        /// Init.bd.filtroLegajos values, so the picker and this list show the same students.
        /// </summary>
        private void CargarLegajos()
        {
            MySqlDataReader drDatos;
            MySqlCommand comando;
            string strSQL;
            List<string> lista = new List<string>();

            strSQL = "SELECT MATRICULA FROM legajos ";
            // Values 1 to 6 each add one WHERE clause. Any other value adds none and loads every
            // student.
            if (Init.bd.filtroLegajos == 1)
            {
                strSQL += "WHERE MARCADO = 'S' ";
            }
            if (Init.bd.filtroLegajos == 2)
            {
                strSQL += "WHERE MARCADO <> 'S' ";
            }
            if (Init.bd.filtroLegajos == 3)
            {
                strSQL += "WHERE (FECHA_EGR IS NULL) ";
            }
            if (Init.bd.filtroLegajos == 4)
            {
                strSQL += "WHERE (FECHA_EGR IS NOT NULL) ";
            }
            if (Init.bd.filtroLegajos == 5)
            {
                strSQL += "WHERE CURSO = @filtro AND (FECHA_EGR IS NULL) ";
            }
            if (Init.bd.filtroLegajos == 6)
            {
                strSQL += "WHERE CURSO IN (SELECT C_CODIGO FROM cursos WHERE C_SEC = @filtro) AND (FECHA_EGR IS NULL) ";
            }
            strSQL += "ORDER BY MATRICULA ";

            // The ?? "" gives @filtro a non-null value even for filters whose SQL does not use it.
            // With filter 5 it holds a course code; with filter 6 it holds a section matched
            // against cursos.C_SEC.
            comando = Comando(strSQL, "@filtro", Init.bd.filtraLegCurSec ?? "");
            try
            {
                drDatos = comando.ExecuteReader();
                while (drDatos.Read())
                {
                    lista.Add(Convert.ToString(drDatos["MATRICULA"]));
                }
                drDatos.Close();
            }
            catch (Exception ex)
            {
                // If the reader fails partway, the keys read so far are kept; if it fails at once,
                // the list is empty.
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            vLegajos = lista.ToArray();
            totalLegajos = vLegajos.Length;
            // Every reload returns to the first student.
            legActual = 0;
            // The buttons follow the new count, including when it is zero.
            validarBotonesLegajos();
        }

        private void validarBotonesLegajos()
        {
            bool hay = totalLegajos > 0;

            cmdModificar.Enabled = hay;
            cmdEliminar.Enabled = hay;
            grpDatos.Enabled = hay;
        }

        /// <summary>
        /// Precondition: totalLegajos &gt; 0 and legActual in range.
        /// </summary>
        private void CargarDatosLegajo()
        {
            MySqlDataReader drDatos;
            MySqlCommand comando;
            string strSQL;

            strSQL = "SELECT MATRICULA, CODFAM, APELLIDO, NOMBRE, CURSO, TURNO, SEXO, TD, DNI, FECHA_NAC, LUGAR, ";
            strSQL += "NACIONAL, COLEGIO, FECHA_ING, ADMISION, FECHA_EGR, CAUSA_EGR, MARCADO, LISTA ";
            strSQL += "FROM legajos WHERE MATRICULA = @mat ";

            comando = Comando(strSQL, "@mat", vLegajos[legActual]);
            try
            {
                drDatos = comando.ExecuteReader();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // If the row no longer exists, Read returns false and the previous student's values
            // stay on screen.
            if (drDatos.Read())
            {
                // Trim removes the padding for display only; saves use vLegajos[legActual], and a
                // new key is padded again by FormatearMatricula.
                txtMatricula.Text = Convert.ToString(drDatos["MATRICULA"]).Trim();
                codFamActual = Convert.ToString(drDatos["CODFAM"]);
                txtApellido.Text = Convert.ToString(drDatos["APELLIDO"]);
                txtNombre.Text = Convert.ToString(drDatos["NOMBRE"]);
                cboCurso.SelectedValue = Convert.ToString(drDatos["CURSO"]);
                txtTurno.Text = Convert.ToString(drDatos["TURNO"]);
                cboSexo.SelectedValue = Convert.ToString(drDatos["SEXO"]);
                cboTipoDni.SelectedValue = Convert.ToString(drDatos["TD"]);
                txtDNI.Text = Convert.ToString(drDatos["DNI"]);
                CargarFecha(dtpNac, drDatos["FECHA_NAC"]);
                txtLugar.Text = Convert.ToString(drDatos["LUGAR"]);
                txtNacional.Text = Convert.ToString(drDatos["NACIONAL"]);
                txtColegio.Text = Convert.ToString(drDatos["COLEGIO"]);
                CargarFecha(dtpIngreso, drDatos["FECHA_ING"]);
                txtAdmision.Text = Convert.ToString(drDatos["ADMISION"]);
                // A NULL FECHA_EGR means the student is still enrolled.
                if (drDatos["FECHA_EGR"].ToString() == "")
                {
                    chkEgreso.Checked = false;
                    dtpEgreso.Value = DateTime.Today;
                }
                else
                {
                    chkEgreso.Checked = true;
                    dtpEgreso.Value = Convert.ToDateTime(drDatos["FECHA_EGR"]);
                }
                txtCausaEgr.Text = Convert.ToString(drDatos["CAUSA_EGR"]);
                // Any value other than "S", including NULL, leaves the box unticked; this and the
                // next box are saved back as "S" or "N".
                chkMarcado.Checked = Convert.ToString(drDatos["MARCADO"]) == "S";
                chkLista.Checked = Convert.ToString(drDatos["LISTA"]) == "S";
            }
            drDatos.Close();
        }

        /// <summary>
        /// Birth and entry dates may be NULL (the import leaves them so); the picker's box is then
        /// unchecked and GrabarDatos writes NULL back.
        /// </summary>
        private void CargarFecha(DateTimePicker dtp, object valor)
        {
            // The value is set before Checked in both branches. A NULL date shows today's date
            // unticked, and LeerFecha then returns DBNull so the NULL survives a save.
            if (valor.ToString() == "")
            {
                dtp.Value = DateTime.Today;
                dtp.Checked = false;
            }
            else
            {
                dtp.Value = Convert.ToDateTime(valor);
                dtp.Checked = true;
            }
        }

        private object LeerFecha(DateTimePicker dtp)
        {
            if (dtp.Checked)
            {
                // .Date drops the time part, so only the day is stored.
                return dtp.Value.Date;
            }
            return DBNull.Value;
        }
        //
        //  Controles
        //
        private void CargarComboSexo()
        {
            // The codes are what legajos.SEXO stores.
            List<RegistroCombo> l = new List<RegistroCombo>();
            l.Add(new RegistroCombo("1", "Varón"));
            l.Add(new RegistroCombo("2", "Mujer"));

            // DisplayMember and ValueMember name properties of RegistroCombo and are set before
            // DataSource, so the binding uses them from the start.
            cboSexo.DisplayMember = "descripcion";
            cboSexo.ValueMember = "codigo";
            cboSexo.DataSource = l;
        }

        private void CargarComboCursos()
        {
            List<RegistroCombo> l = new List<RegistroCombo>();

            Init.bd.CargarLista(ref l, "SELECT C_CODIGO AS CODIGO, C_DESCRIP AS DESCRIPCION FROM cursos ORDER BY C_CODIGO ", true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = l;
        }

        private void CargarTipoDocumentos()
        {
            List<RegistroCombo> l = new List<RegistroCombo>();

            // The combo's value is CodDocumento, which CargarDatosLegajo matches against
            // legajos.TD and GrabarDatos writes back to it.
            Init.bd.CargarLista(ref l, "SELECT CodDocumento AS CODIGO, TipoDocumento AS DESCRIPCIO FROM documentos ORDER BY CodDocumento ", false, false);
            cboTipoDni.DisplayMember = "descripcion";
            cboTipoDni.ValueMember = "codigo";
            cboTipoDni.DataSource = l;
        }

        private void habilitarControles(bool hab)
        {
            // The matrícula box is enabled here with the rest; cmdModificar disables it again
            // afterwards, so the order of those calls matters.
            txtMatricula.Enabled = hab;
            txtApellido.Enabled = hab;
            txtNombre.Enabled = hab;
            cboCurso.Enabled = hab;
            txtTurno.Enabled = hab;
            cboSexo.Enabled = hab;
            cboTipoDni.Enabled = hab;
            txtDNI.Enabled = hab;
            dtpNac.Enabled = hab;
            txtLugar.Enabled = hab;
            txtNacional.Enabled = hab;
            txtColegio.Enabled = hab;
            dtpIngreso.Enabled = hab;
            txtAdmision.Enabled = hab;
            chkEgreso.Enabled = hab;
            dtpEgreso.Enabled = hab;
            txtCausaEgr.Enabled = hab;
            chkMarcado.Enabled = hab;
            chkLista.Enabled = hab;
        }

        private void habilitarBotonesModif(bool hab)
        {
            // cmdSalir and cmdCancelar share a position, and so do the edit and confirm sets.
            grpDatos.Enabled = !hab;
            cmdAgregar.Visible = !hab;
            cmdModificar.Visible = !hab;
            cmdEliminar.Visible = !hab;
            cmdBuscar.Visible = !hab;
            cmdFiltrar.Visible = !hab;
            cmdSalir.Visible = !hab;
            cmdAceptar.Visible = hab;
            cmdCancelar.Visible = hab;
        }

        private bool GrabarDatos()
        {
            string strMat;
            string strNombre;
            string strSQL;
            MySqlCommand comando;

            // A new student takes the formatted text, while an edit keeps the stored key so the
            // WHERE matches the existing row.
            strMat = esAlta ? FormatearMatricula(txtMatricula.Text) : vLegajos[legActual];
            // Used only in the log text.
            strNombre = txtApellido.Text + ", " + txtNombre.Text;
            if (esAlta)
            {// Insertar
                strSQL = "INSERT INTO legajos (MATRICULA, CODFAM, APELLIDO, NOMBRE, CURSO, TURNO, SEXO, TD, DNI, FECHA_NAC, LUGAR, ";
                strSQL += "NACIONAL, COLEGIO, FECHA_ING, ADMISION, FECHA_EGR, CAUSA_EGR, MARCADO, LISTA, PLANCUO) VALUES (";
                strSQL += "@mat, @codfam, @apellido, @nombre, @curso, @turno, @sexo, @td, @dni, @fecnac, @lugar, ";
                strSQL += "@nacional, @colegio, @fecing, @admision, @fecegr, @causa, @marcado, @lista, @plancuo) ";
            }
            else
            {// Actualizar
                strSQL = "UPDATE legajos SET APELLIDO = @apellido, NOMBRE = @nombre, CURSO = @curso, TURNO = @turno, ";
                strSQL += "SEXO = @sexo, TD = @td, DNI = @dni, FECHA_NAC = @fecnac, LUGAR = @lugar, NACIONAL = @nacional, ";
                strSQL += "COLEGIO = @colegio, FECHA_ING = @fecing, ADMISION = @admision, FECHA_EGR = @fecegr, ";
                strSQL += "CAUSA_EGR = @causa, MARCADO = @marcado, LISTA = @lista ";
                strSQL += "WHERE MATRICULA = @mat ";
            }
            // @codfam is the first nine characters of the padded key, for example "123456789" for
            // "123456789012". The UPDATE text uses neither @codfam nor @plancuo.
            comando = Comando(strSQL, "@mat", strMat, "@codfam", strMat.Substring(0, 9),
                "@apellido", txtApellido.Text, "@nombre", txtNombre.Text,
                "@curso", Convert.ToString(cboCurso.SelectedValue), "@turno", txtTurno.Text,
                "@sexo", Convert.ToString(cboSexo.SelectedValue), "@td", Convert.ToString(cboTipoDni.SelectedValue),
                "@dni", txtDNI.Text, "@fecnac", LeerFecha(dtpNac), "@lugar", txtLugar.Text,
                "@nacional", txtNacional.Text, "@colegio", txtColegio.Text, "@fecing", LeerFecha(dtpIngreso),
                "@admision", txtAdmision.Text, "@causa", txtCausaEgr.Text,
                "@marcado", chkMarcado.Checked ? "S" : "N", "@lista", chkLista.Checked ? "S" : "N",
                "@plancuo", ""); // enrolled: only paramcob.PLAN_INSCRIPTOS marks a pre-enrolled student
            // An unchecked leaving date is stored as NULL: the student is still enrolled.
            comando.Parameters.AddWithValue("@fecegr", chkEgreso.Checked ? (object)dtpEgreso.Value.Date : DBNull.Value);
            // The family row is checked only after the student row has been inserted, so a failed
            // insert creates no family row.
            if (esAlta)
            {
                if (!Ejecutar(comando))
                {
                    MessageBox.Show("No se pudo agregar el nuevo alumno", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Every list that mails or prints families joins legajos with familia, and
                // frmLegajosFamilia only updates: a new family gets its row here, with the document
                // types its combos select (D.N.I.) and no address ticked for mail.
                if (!ExisteRegistro(Comando("SELECT 1 FROM familia WHERE CODFAM = @codfam", "@codfam", strMat.Substring(0, 9))))
                {
                    // The result of this insert is not checked. The log entry below is written
                    // even if it fails, and Ejecutar shows the error.
                    Ejecutar(Comando("INSERT INTO familia (CODFAM, APE_ALUMNO, TIPO_DNI_P, TIPO_DNI_M, TIPODOC_WEB_SEC, " +
                        "USA_MAILPADREP, USA_MAILMADREP, USA_MAILEMPREP, USA_MAILEMPREM) " +
                        "VALUES (@codfam, @apellido, @tipodoc, @tipodoc, @tipodoc, @usamail, @usamail, @usamail, @usamail)",
                        "@codfam", strMat.Substring(0, 9), "@apellido", txtApellido.Text, "@tipodoc", 1, "@usamail", 0));
                }
                RegistroAccion("Alta de Alumno. Legajo: '" + strMat.Trim() + "'. Nombre: '" + strNombre + "'.");
            }
            else
            {
                if (!Ejecutar(comando))
                {
                    MessageBox.Show("No se pudo actualizar el alumno", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                RegistroAccion("Modificación de Alumno. Legajo: '" + strMat.Trim() + "'. Nombre: '" + strNombre + "'.");
            }
            return true;
        }
        //
        //  Validaciones
        //
        private bool ValidarDatos()
        {
            if (esAlta)
            {
                // Only the matrícula is trimmed before the emptiness test, and the duplicate check
                // looks up the same padded key that the INSERT will use.
                if (txtMatricula.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Debe ingresar el Nº de Legajo del nuevo Alumno.", "Ingresar Legajo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtMatricula.Focus();
                    return false;
                }
                if (ExisteLegajo(FormatearMatricula(txtMatricula.Text)))
                {
                    MessageBox.Show("Ya existe un Alumno con ese Legajo.", "Legajo repetido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtMatricula.Focus();
                    return false;
                }
            }
            // Unlike the matrícula, these texts are not trimmed, so text of only spaces counts as
            // filled.
            if (txtApellido.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el Apellido del Alumno.", "Ingresar Apellido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtApellido.Focus();
                return false;
            }
            if (txtNombre.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el Nombre del Alumno.", "Ingresar Nombre", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNombre.Focus();
                return false;
            }
            // A negative index occurs when the course combo is empty or the stored CURSO matched
            // no item. Sex and document type are not checked here.
            if (cboCurso.SelectedIndex < 0)
            {
                MessageBox.Show("Debe seleccionar el Curso del Alumno.", "Seleccionar Curso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboCurso.Focus();
                return false;
            }
            if (txtDNI.Text.Length == 0)
            {
                MessageBox.Show("Debe ingresar el Nº de Documento del Alumno.", "Ingresar Documento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDNI.Focus();
                return false;
            }
            return true;
        }
        //
        //  Inicialización de campos
        //
        private void limpiarCampos()
        {
            txtMatricula.Text = "";
            codFamActual = "";
            txtApellido.Text = "";
            txtNombre.Text = "";
            // SelectedIndex 0 requires a filled combo; an empty table leaves it unselected.
            cboCurso.SelectedIndex = cboCurso.Items.Count > 0 ? 0 : -1;
            txtTurno.Text = "";
            // The sex combo always holds its two fixed items, so index 0 exists; the other combos
            // come from tables and are guarded above.
            cboSexo.SelectedIndex = 0;
            cboTipoDni.SelectedIndex = cboTipoDni.Items.Count > 0 ? 0 : -1;
            txtDNI.Text = "";
            // Both dates reset to today and ticked, so a new student saves them unless the user
            // unticks them. The leaving date stays unticked and is saved as NULL.
            dtpNac.Value = DateTime.Now.Date;
            dtpNac.Checked = true;
            txtLugar.Text = "";
            txtNacional.Text = "";
            txtColegio.Text = "";
            dtpIngreso.Value = DateTime.Now.Date;
            dtpIngreso.Checked = true;
            txtAdmision.Text = "";
            chkEgreso.Checked = false;
            dtpEgreso.Value = DateTime.Now.Date;
            txtCausaEgr.Text = "";
            chkMarcado.Checked = false;
            chkLista.Checked = false;
        }
    }
}
