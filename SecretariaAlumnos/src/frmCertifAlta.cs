/*
 * Lets a user pick a student record and maintain its certificate for a chosen year, 1 to 6. The
 * certificate has two parts: a header with the course name and state, kept in certifi2, and a list
 * of graded subjects, kept in certifi. The selected record is held in mat. The year is read again
 * from cboAnio on every action. Choosing a record or a year reloads both the header and the grid,
 * and every grid reload sets which grid buttons are enabled. Adding, editing, copying and
 * averaging subjects run through modal dialogs, and the grid is reloaded from the database after
 * each one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

// Alumnos - Alta  certificados

namespace Secretaría_Alumnos
{
    public partial class frmCertifAlta : FrmBase
    {
        /// <summary>
        /// Key of the record currently loaded. It is "" until one is chosen, which
        /// cboAnio_SelectedValueChanged uses to skip loading. Every handler passes it into its SQL.
        /// </summary>
        private string mat;
        /// <summary>
        /// Course code of the loaded record, taken from the CURSO column in CargarDatosLegajo.
        /// </summary>
        private string curso;
        /// <summary>
        /// These grading parameters start at the field defaults and are filled only by
        /// CargarParamNotas.
        /// </summary>
        private short tipoNota;
        private float minNota;
        private float maxNota;
        private bool promAusente;
        private bool promEximido;
        private bool promExceptuado;
        private bool promEnProceso;
        private bool enteroConDecimales;
        private short redondeoNotas;
        
        // Constructores públicos
        public frmCertifAlta()
        {
            InitializeComponent();

        }

        private void frmCertifAlta_Load(object sender, EventArgs e)
        {
            // Setting mat before the combo is bound matters. Assigning DataSource raises
            // SelectedValueChanged, and the handler must find no record loaded and return.
            mat = "";
            CargarComboAnioCertif();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdCambiar_Click(object sender, EventArgs e)
        {
            // The picker reports its choice through Init.ultimoLegajo rather than through a return
            // value.
            frmLegajosElegir f = new frmLegajosElegir(false);
            f.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so each modal form in
            // this class is disposed by hand.
            f.Dispose();

            if (Init.ultimoLegajo != "")
            {
                mat = Init.ultimoLegajo;
                CargarDatosLegajo(mat);

                // SelectedValue is the codigo string bound in CargarComboAnioCertif, "1" to "6",
                // so Convert.ToInt32 yields 1 to 6.
                int anio = Convert.ToInt32(cboAnio.SelectedValue);

                // The header and subjects load for whatever year the combo already shows, so
                // switching records keeps the current year.
                CargarDatosCertificado(mat, anio);
                CargarMateriasCertificado(mat, anio);

                cmdAgregar.Enabled = true;
                // This is the only place that enables header editing, so it stays off until a
                // record has been chosen.
                cmdModificarCert.Enabled = true;
            }
        }

        private void cmdModificarCert_Click(object sender, EventArgs e)
        {
            habilitarTitulosCertif(true);
        }

        private void cmdCancelarCert_Click(object sender, EventArgs e)
        {
            // Reloading from certifi2 discards any typed changes before the fields are locked
            // again.
            int anio = Convert.ToInt32(cboAnio.SelectedValue);
            CargarDatosCertificado(mat, anio);
            habilitarTitulosCertif(false);
        }

        private void cmdAceptarCert_Click(object sender, EventArgs e)
        {

            string sqlStr;

            int anio = Convert.ToInt32(cboAnio.SelectedValue);

            // The existence check and the update both target only TIPO '0'. A header
            // row is created the first time it is accepted.
            if (ExisteCertificadoAnio(mat, anio))
            {
                sqlStr = "UPDATE certifi2 SET NOM_CURSO = " + SqlStr(txtNomCurso.Text) + ", ";
                sqlStr += "CURSO = " + SqlStr(txtEstCurso.Text) + " WHERE MATRICULA = " + SqlStr(mat) + " ";
                sqlStr += "AND NUM_ANIO = " + SqlStr(anio.ToString()) + " AND TIPO = '0' ";
                // On failure a message is shown, but the action is still logged and edit mode
                // still ends.
                if (! Init.bd.EjecutarSentencia(sqlStr))
                {
                    MessageBox.Show("Error al Actualizar datos del Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                RegistroAccion("Edición de Cabecera de Certificado. Legajo: '" + mat + "'. Curso: " +
                    txtNomCurso.Text + ". Año: " + anio.ToString() + ".");
            }
            else
            {
                sqlStr = "INSERT INTO certifi2(MATRICULA, NUM_ANIO, TIPO, NOM_CURSO, CURSO) VALUES (" + SqlStr(mat) + ", ";
                sqlStr += SqlStr(anio.ToString()) + ", '0', " + SqlStr(txtNomCurso.Text) + ", " + SqlStr(txtEstCurso.Text) + ") ";
                if (! Init.bd.EjecutarSentencia(sqlStr))
                {
                    MessageBox.Show("Error al Actualizar datos del Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                RegistroAccion("Alta de Cabecera de Certificado. Legajo: '" + mat + "'. Curso: " +
                    txtNomCurso.Text + ". Año: " + anio.ToString() + ".");
            }

            habilitarTitulosCertif(false);

        }

        private void cmdDatosAdic_Click(object sender, EventArgs e)
        {
            if (! PermisoAcceso("4114", "Certificados - Alta y Edición - Datos Certif.")) return;

            // Makes sure a certifi1 row exists for the record before the dialog opens.
            ValidarDatosCertifLegajo(mat);
            frmCertifAltaDatosCert f = new frmCertifAltaDatosCert(mat);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void cmdCopiar_Click(object sender, EventArgs e)
        {
            if (! PermisoAcceso("4115", "Certificados - Alta y Edición - Copiar")) return;
            
            int anio = Convert.ToInt32(cboAnio.SelectedValue);

            frmCertifAltaCargaMatCurso f = new frmCertifAltaCargaMatCurso(mat, anio);
            f.ShowDialog(this);
            f.Dispose();

            // Reloads the grid so it shows whatever the copy dialog wrote for this record and
            // year.
            CargarMateriasCertificado(mat, anio);
        }

        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            string sqlStr;
            int anio = Convert.ToInt32(cboAnio.SelectedValue);

            // The year is read before the permission check, but it is used only after the check
            // passes.
            if (! PermisoAcceso("4116", "Certificados - Alta y Edición - Limpiar Certif.")) return;

            if (MessageBox.Show("¿Está seguro de eliminar el Certificado del año '" + anio.ToString() + "' del Legajo '" + mat + 
                "'?\n Se eliminarán todas las materias y notas que se encuentren cargadas.\n\n" +
                "Este proceso no se puede deshacer.", "Eliminar certificado", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // This delete has no TIPO filter, so it removes every certifi row for the record and
            // year. The certifi2 header row is left in place.
            sqlStr = "DELETE FROM certifi WHERE MATRICULA = " + SqlStr(mat) + " AND NUM_ANIO = " + SqlStr(anio.ToString()) + " ";
            if (! Init.bd.EjecutarSentencia(sqlStr))
            {
                MessageBox.Show("Error al Eliminar Certificado del Alumno", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            RegistroAccion("Eliminación del Certificado. Legajo '" + mat + "'. Año: " + anio.ToString() + ".");

            // With the rows gone, the reload leaves an empty grid, which disables Modificar,
            // Eliminar and Promedio.
            CargarMateriasCertificado(mat, anio);
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            int anio = Convert.ToInt32(cboAnio.SelectedValue);

            if (! PermisoAcceso("4111", "Certificados - Alta y Edición - Agregar")) return;

            // Row number 0 with true opens the dialog for a new subject. cmdModificar_Click passes
            // the selected ORDEN with false instead.
            frmCertifAltaMateriaEdicion f = new frmCertifAltaMateriaEdicion(mat, anio, 0, true);
            f.ShowDialog(this);
            f.Dispose();

            CargarMateriasCertificado(mat, anio);
            
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            int renglon;
            int anio = Convert.ToInt32(cboAnio.SelectedValue);

            if (! PermisoAcceso("4112", "Certificados - Alta y Edición - Modificar")) return;

            if (grdMaterias.SelectedRows.Count > 0)
            {
                // Cell 0 holds ORDEN, which together with the record and year identifies the
                // subject row.
                renglon = Convert.ToInt32(grdMaterias.SelectedRows[0].Cells[0].Value);
                
                frmCertifAltaMateriaEdicion f = new frmCertifAltaMateriaEdicion(mat, anio, renglon, false);
                f.ShowDialog(this);
                f.Dispose();

                CargarMateriasCertificado(mat, anio);
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            int renglon;
            string sqlStr;
            int anio = Convert.ToInt32(cboAnio.SelectedValue);

            if (! PermisoAcceso("4113", "Certificados - Alta y Edición - Eliminar")) return;

            // The confirmation comes before the selection check, so with no row selected the user
            // confirms first and then sees the notice.
            if (MessageBox.Show("¿Está seguro que desea eliminar la Materia del Certificado?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No) return;
            
            if (grdMaterias.SelectedRows.Count > 0)
            {
                renglon = Convert.ToInt32(grdMaterias.SelectedRows[0].Cells[0].Value);
                string alias = Convert.ToString(grdMaterias.SelectedRows[0].Cells[1].Value);

                // ORDEN, MATRICULA and NUM_ANIO together pick the single subject to remove. The
                // remaining rows keep their ORDEN values.
                sqlStr = "DELETE FROM certifi WHERE ORDEN = " + SqlStr(renglon.ToString()) + " ";
                sqlStr += "AND MATRICULA = " + SqlStr(mat) + " AND NUM_ANIO = " + SqlStr(anio.ToString()) + " ";
                if (! Init.bd.EjecutarSentencia(sqlStr))
                {
                    MessageBox.Show("No se pudo eliminar la Materia del Certificado", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                }
                RegistroAccion("Eliminación de Materia de Certificado. Legajo: '" + mat + "'. Materia: " +
                    alias + ". Año: " + anio.ToString() + "'.");

                CargarMateriasCertificado(mat, anio);
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void cmdPromedio_Click(object sender, EventArgs e)
        {
            if (! PermisoAcceso("4117", "Certificados - Alta y Edición - Promedios")) return;

            frmCertifAltaPromedio f = new frmCertifAltaPromedio(mat);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void cboAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            // Nothing loads until a record is chosen. This also covers the event raised while the
            // combo is first bound.
            if (mat == "") return;

            int anio = Convert.ToInt32(cboAnio.SelectedValue);

            CargarDatosCertificado(mat, anio);
            CargarMateriasCertificado(mat, anio);
        }

        // Metodos privados
        private void ValidarCertificadoAnio()
        {
            string sqlStr;
            int anio = Convert.ToInt32(cboAnio.SelectedValue);

            if (! ExisteCertificadoAnio(mat, anio))
            {
                sqlStr = "INSERT INTO certifi2 (MATRICULA, NUM_ANIO, TIPO, NOM_CURSO, CURSO) VALUES (" + SqlStr(mat) + ", ";
                sqlStr += SqlStr(anio.ToString()) + ", '0', '', '') ";
                if (! Init.bd.EjecutarSentencia(sqlStr))
                {
                    MessageBox.Show("Error al Validar Certificado del Alumno", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// With true, unlocks the header fields, shows Aceptar and Cancelar, and disables every
        /// action that could change the record, the year or the grid. With false, it reverses each
        /// of these.
        /// </summary>
        private void habilitarTitulosCertif(bool hab)
        {
            txtNomCurso.Enabled = hab;
            txtEstCurso.Enabled = hab;

            cmdAceptarCert.Visible = hab;
            cmdCancelarCert.Visible = hab;
            cmdCambiar.Enabled = ! hab;
            cboAnio.Enabled = !hab;

            cmdModificarCert.Visible = !hab;
            cmdAgregar.Enabled = ! hab;
            cmdModificar.Enabled = ! hab;
            // Modificar and Eliminar are first set from the edit flag. On leaving edit mode,
            // validarBotonesGrillaCertificado then narrows them to the row-count rule. cmdPromedio
            // is changed only by that method.
            cmdEliminar.Enabled = ! hab;
            if (! hab) validarBotonesGrillaCertificado();
            cmdDatosAdic.Enabled = ! hab;
            cmdCopiar.Enabled = ! hab;
            cmdLimpiar.Enabled = ! hab;
            cmdSalir.Enabled = ! hab;
        }

        /// <summary>
        /// An empty grid disables the per-row buttons. A non-empty grid enables them and also makes
        /// sure the certifi1 and certifi2 header rows exist, so loaded subjects always have both.
        /// </summary>
        private void validarBotonesGrillaCertificado()
        {
            if (grdMaterias.Rows.Count == 0)
            {
                cmdModificar.Enabled = false;
                cmdEliminar.Enabled = false;
                cmdPromedio.Enabled = false;

                return;
            }
             
            cmdModificar.Enabled = true;
            cmdEliminar.Enabled = true;
            cmdPromedio.Enabled = true;

            ValidarDatosCertifLegajo(mat);
            ValidarCertificadoAnio();
        }

        /// <summary>
        /// The header fields are cleared when no TIPO '0' row exists. This keeps a previous year's
        /// or record's values from staying on screen.
        /// </summary>
        private void CargarDatosCertificado(string mat, int anio)
        {
            MySqlDataReader dr;
            string sqlStr = "SELECT NOM_CURSO, CURSO FROM certifi2 WHERE MATRICULA = " + SqlStr(mat) + " ";
            sqlStr += "AND NUM_ANIO = " + SqlStr(anio.ToString()) + " AND TIPO = '0' ";
            
            dr = Init.bd.consultar(sqlStr);

            if (dr.Read())
            {
                txtNomCurso.Text = Convert.ToString(dr["NOM_CURSO"]);
                txtEstCurso.Text = Convert.ToString(dr["CURSO"]);
            }
            else
            {
                txtNomCurso.Text = "";
                txtEstCurso.Text = "";
            }

            dr.Close();
        }

        private void CargarMateriasCertificado(string mat, int anio)
        {
            // Clearing first means the grid holds only the rows of the current query.
            grdMaterias.Rows.Clear();
            MySqlDataReader dr;
            string sqlStr = "SELECT ORDEN, ASIG, NOTA, TX_NOTA, CONDICION, MES, ANO, ESTAB, EQUIVALEN FROM certifi WHERE " +
                    "MATRICULA = " + SqlStr(mat) + " AND NUM_ANIO = " + SqlStr(anio.ToString()) + " " +
                    "AND TIPO = '0' ORDER BY ORDEN ";
            dr = Init.bd.consultar(sqlStr);

            while (dr.Read())
            {
                // The eight values fill the grid columns in order: number, subject, grade, grade
                // in words, condition, month, year and school.
                object[] resultado = new object[8];

                string nota = Convert.ToString(dr["NOTA"]);
                string equiv = Convert.ToString(dr["EQUIVALEN"]);

                resultado[0] = Convert.ToString(dr["ORDEN"]);
                resultado[1] = Convert.ToString(dr["ASIG"]);

                // A row with no NOTA but with EQUIVALEN text is shown as an equivalence. For
                // example, with NOTA "" and EQUIVALEN "X", the words column shows "X" and grade,
                // condition, month and year stay blank, while school is still filled.
                if (nota == "" && equiv != "")
                {
                    resultado[2] = "";
                    resultado[3] = equiv;
                    resultado[4] = "";
                    resultado[5] = "";
                    resultado[6] = "";
                    resultado[7] = Convert.ToString(dr["ESTAB"]);
                }
                else
                {
                    resultado[2] = Convert.ToString(dr["NOTA"]);
                    resultado[3] = Convert.ToString(dr["TX_NOTA"]);
                    resultado[4] = Convert.ToString(dr["CONDICION"]);
                    resultado[5] = Convert.ToString(dr["MES"]);
                    // A stored year of 0 means none was given, so it shows as blank instead of
                    // "0".
                    if (Convert.ToString(dr["ANO"]) == "0")
                        resultado[6] = "";
                    else
                        resultado[6] = Convert.ToString(dr["ANO"]);
                    resultado[7] = Convert.ToString(dr["ESTAB"]);
                }
                grdMaterias.Rows.Add(resultado);
            }

            dr.Close();

            // Every reload recomputes the button states. As a result, each change made through the
            // grid also re-checks the header rows.
            validarBotonesGrillaCertificado();
        }

        private void ValidarDatosCertifLegajo(string mat)
        {

            // Inserts a certifi1 row holding only MATRICULA when the record has none yet.
            string sqlStr = "SELECT 1 FROM certifi1 WHERE MATRICULA = " + SqlStr(mat) + " ";

            if (! Init.bd.consultaNoVacia(sqlStr))
            {
                sqlStr = "INSERT INTO certifi1 (MATRICULA) VALUES (" + SqlStr(mat) + ") ";
                if (! Init.bd.EjecutarSentencia(sqlStr))
                {
                    MessageBox.Show("Error al validar Datos de Certificado del Legajo", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }


        private bool ExisteCertificadoAnio(string mat, int anio)
        {
            string sqlStr;

            sqlStr = "SELECT 1 FROM certifi2 WHERE MATRICULA = " + SqlStr(mat) + " AND NUM_ANIO = " + SqlStr(anio.ToString()) + " AND TIPO = '0' ";
            if (Init.bd.consultaNoVacia(sqlStr)) return true;

            return false;
        }

        private void CargarDatosLegajo(string mat)
        {
            MySqlDataReader dr;

            // This is an inner join with cursos, so a record whose CURSO has no matching cursos
            // row returns nothing. In that case the text boxes keep their previous values and the
            // buttons below stay as they were.
            string sqlStr = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sqlStr += "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";

            dr = Init.bd.consultar(sqlStr);

            if (dr.Read())
            {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(dr["APELLIDO"]) + ", " + Convert.ToString(dr["NOMBRE"]);
                txtCurso.Text = Convert.ToString(dr["CURSO"]) + " - " + Convert.ToString(dr["C_DESCRIP"]);
                curso = Convert.ToString(dr["CURSO"]);

                cmdDatosAdic.Enabled = true;
                cmdCopiar.Enabled = true;
                cmdLimpiar.Enabled = true;

            }

            dr.Close();

        }
        
        
        private void CargarComboAnioCertif()
        {
            // RegistroCombo items bind to the combo through the property names codigo and
            // descripcion. Here code and label are the same digit.
            var clave_valor = new List<RegistroCombo>();

            clave_valor.Add(new RegistroCombo("1", "1"));
            clave_valor.Add(new RegistroCombo("2", "2"));
            clave_valor.Add(new RegistroCombo("3", "3"));
            clave_valor.Add(new RegistroCombo("4", "4"));
            clave_valor.Add(new RegistroCombo("5", "5"));
            clave_valor.Add(new RegistroCombo("6", "6"));

            cboAnio.DisplayMember = "descripcion";
            cboAnio.ValueMember = "codigo";
            // The DataSource is assigned last, after DisplayMember and ValueMember, so binding
            // happens with both members already known.
            cboAnio.DataSource = clave_valor;

        }

        /// <summary>
        /// Reads the grading settings from the first paramcur row. If no row exists, every field
        /// keeps its current value.
        /// </summary>
        private void CargarParamNotas()
        {
            MySqlDataReader dr;
            string sqlStr = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR, PROM_AUS, PROM_EXI, PROM_EXC, PROM_EP, ";
            sqlStr += "REDONDEO, DECIMAL_ENT FROM paramcur ";

            dr = Init.bd.consultar(sqlStr);

            if (dr.Read())
            {
                tipoNota = Convert.ToInt16(dr["TIPONOTA"]);
                // Type 2 fixes the range at 0 to 10. Any other type reads NOTA_MENOR and
                // NOTA_MAYOR, then caps the maximum at 10 unless glbCodCliente matches one
                // specific code.
                if (tipoNota == 2)
                {
                    minNota = 0;
                    maxNota = 10;
                }
                else
                {
                    minNota = Convert.ToSingle(dr["NOTA_MENOR"]);
                    maxNota = Convert.ToSingle(dr["NOTA_MAYOR"]);
                    if (Init.bd.glbCodCliente != "10777")
                        maxNota = 10;
                }

                string tmp = Convert.ToString(dr["PROM_AUS"]);
                // Each flag is set to true only on "S" and is never set back to false here, so a
                // true value survives a later call.
                if (tmp == "S") promAusente = true;
                tmp = Convert.ToString(dr["PROM_EXI"]);
                if (tmp == "S") promEximido = true;
                tmp = Convert.ToString(dr["PROM_EXC"]);
                if (tmp == "S") promExceptuado = true;
                tmp = Convert.ToString(dr["PROM_EP"]);
                if (tmp == "S") promEnProceso = true;
                redondeoNotas = Convert.ToInt16(dr["REDONDEO"]);
                tmp = Convert.ToString(dr["DECIMAL_ENT"]);
                // DECIMAL_ENT must be exactly "1" to turn this on.
                if (tmp == "1") enteroConDecimales = true;
            }

            dr.Close();
        }
    }
}
