/*
 * Moves partial grades into a single final grade per student and subject. The user picks a filter
 * (course, section or student record), and the chosen section fills three grids: grade columns,
 * origin periods and one target period. On Aceptar the selections are checked and the matching
 * partial rows are read. The chosen columns are averaged across the origin periods and rounded by
 * the loaded grade parameters, and the result replaces the final grade in the target period. The
 * fields codCurso, codSeccion, legajo and secPer carry the current selection between the event
 * handlers, and the grade parameters are read once when the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;


namespace Secretaría_Alumnos {
    public partial class frmEvalNotasParcPasajeNF : FrmBase {
        /// <summary>
        /// Current selection, set by the combo handlers, the search dialogs and ValidarDatos.
        /// secPer is the section whose periods are now in the grids; it starts empty so the first
        /// call to CargarPeriodosSeccion always loads.
        /// </summary>
        String codSeccion, secPer, codCurso, legajo;
        /// <summary>
        /// Stays true from construction until the end of Load. Only cboTipo_SelectedValueChanged
        /// checks it, so the first filter selection made during load just switches the visible
        /// controls and loads no periods.
        /// </summary>
        bool cargandoControles;
        short tipoNota;
        /// <summary>
        /// Inclusive range a numeric grade must fall in to be averaged. Values outside it are
        /// skipped and counted in ep.
        /// </summary>
        float minNota, maxNota;
        /// <summary>
        /// The four prom flags decide whether AUS., EXIM, EXC. and EP add to the divisor of the
        /// average. enteroConDecimales decides whether a whole average below 10 is written with two
        /// decimals.
        /// </summary>
        bool promAusente, promEximido, promExceptuado, promEnProceso, enteroConDecimales;
        /// <summary>
        /// Rounding mode 0 to 3, used by PasajeANotaFinal. Any other value leaves the average
        /// unrounded.
        /// </summary>
        short redondeoNotas;

        /// <summary>
        /// These defaults stay in force when paramcur returns no row. In that case minNota and
        /// maxNota both remain 0, so only a numeric grade of exactly 0 would be averaged.
        /// </summary>
        public frmEvalNotasParcPasajeNF() {
            InitializeComponent();
            cargandoControles = true;
            codSeccion = "";
            codCurso = "";
            legajo = "";
            secPer = "";
            promAusente = false;
            promEximido = false;
            promExceptuado = false;
            promEnProceso = false;
            enteroConDecimales = false;
            redondeoNotas = 1;
        }

        /// <summary>
        /// The filter combo is loaded first, so course mode is already chosen and the section
        /// controls are hidden before the course and section lists are filled. The flag is cleared
        /// last, so later filter changes reload the period grids.
        /// </summary>
        private void frmEvalNotasParcPasajeNF_Load(object sender, EventArgs e) {
            CargarComboTipoFiltro();
            CargarCursos();
            CargarSecciones();
            CargarParamNotas();
            cargandoControles = false;
        }

        private void cmdSalir_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// PasajeANotaFinal relies on what ValidarDatos guarantees: a course, section or student is
        /// chosen, at least one column and one origin period are checked, and exactly one target
        /// period is checked.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e) {
            if (ValidarDatos()) {
                PasajeANotaFinal();
            }
        }

        /// <summary>
        /// The chosen course is read from Init.ultCurso after the dialog closes, and an empty value
        /// keeps the current course. Setting SelectedValue goes through
        /// cboCurso_SelectedValueChanged, which reloads the periods. The code "2100" matches the
        /// menu code used in the permission queries below.
        /// </summary>
        private void cmdCambiarCurso_Click(object sender, EventArgs e) {
            frmCursosElegir f = new frmCursosElegir(true, "2100");
            f.ShowDialog(this);
            f.Dispose();
            if (Init.ultCurso != "") {
                codCurso = Init.ultCurso;
                cboCurso.SelectedValue = codCurso;
            }
        }

        /// <summary>
        /// The chosen record is read from Init.ultimoLegajo after the dialog closes, and an empty
        /// value keeps the current student. CargarDatosLegajo fills the student text boxes and
        /// reloads periods for that student's course.
        /// </summary>
        private void cmdCambiarLeg_Click(object sender, EventArgs e) {
            frmLegajosElegir f = new frmLegajosElegir(true, "", "2100", false);
            f.ShowDialog(this);
            f.Dispose();
            if (Init.ultimoLegajo != "") {
                legajo = Init.ultimoLegajo;
                CargarDatosLegajo(legajo);
            }
        }

        /// <summary>
        /// Clears the highlight when focus leaves, so no row looks chosen apart from its checkbox.
        /// </summary>
        private void grdPerOrig_Leave(object sender, EventArgs e) {
            grdPerOrig.ClearSelection();
        }

        private void grdPerOrig_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            MarcarElementosGrilla(sender as DataGridView);
        }

        private void grdPerDest_Leave(object sender, EventArgs e) {
            grdPerDest.ClearSelection();
        }

        /// <summary>
        /// The cell is found by hit-testing the current mouse position. Only a click on the
        /// checkbox column of a data row is acted on, and it makes this grid hold at most one
        /// checked row.
        /// </summary>
        private void grdPerDest_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null) {
                Point relativePoint = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = dgv.HitTest(relativePoint.X, relativePoint.Y);
                if (hit.RowIndex >= 0) {
                    if (hit.ColumnIndex == 0) {
                        UnItemCheckeado(sender as DataGridView);
                    }
                }
            }
        }

        private void grdColumnas_Leave(object sender, EventArgs e) {
            grdColumnas.ClearSelection();
        }

        private void grdColumnas_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            MarcarElementosGrilla(sender as DataGridView);
        }

        /// <summary>
        /// The visibility must be switched before CargarPeriodosSeccion runs, because that method
        /// tests cboSeccion.Visible to decide whether the section comes from the section combo or
        /// from codCurso.
        /// </summary>
        private void cboTipo_SelectedValueChanged(object sender, EventArgs e) {
            // Los filtros pueden ser: 1: curso, 2: sección, 3: legajo
            if (cboTipo.Items.Count == 0) { return; } // Si no hay elementos en cboTipo, nos vamos sin realizar acción
            // The codes 1, 2 and 3 come from CargarComboTipoFiltro.
            short filtro = Convert.ToInt16(cboTipo.SelectedValue.ToString());
            if (filtro == 1) {
                MostrarDatosCurso(true);
                MostrarDatosSeccion(false);
                MostrarDatosLegajo(false);
                if (!cargandoControles && cboCurso.Items.Count > 0) {
                    codCurso = cboCurso.SelectedValue.ToString();
                    CargarPeriodosSeccion();
                }
            }
            if (filtro == 2) {
                MostrarDatosCurso(false);
                MostrarDatosSeccion(true);
                MostrarDatosLegajo(false);
                if (!cargandoControles && cboSeccion.Items.Count > 0) {
                    codSeccion = cboSeccion.SelectedValue.ToString();
                    CargarPeriodosSeccion();
                }
            }
            if (filtro == 3) {
                MostrarDatosCurso(false);
                MostrarDatosSeccion(false);
                MostrarDatosLegajo(true);
                if (!cargandoControles) {
                    if (txtCurso.Text != "") {
                        // txtCurso holds "code - description", as written by CargarDatosLegajo, so
                        // the code is the text before " - ". For example, "3A - Tercero A" gives
                        // "3A".
                        codCurso = txtCurso.Text.Substring(0, txtCurso.Text.IndexOf(" - "));
                        CargarPeriodosSeccion();
                    }
                }
            }
        }

        /// <summary>
        /// The item-count guard avoids calling ToString on a null SelectedValue when the list is
        /// empty.
        /// </summary>
        private void cboCurso_SelectedValueChanged(object sender, EventArgs e) {
            if (cboCurso.Items.Count > 0) {
                codCurso = cboCurso.SelectedValue.ToString();
                CargarPeriodosSeccion();
            }
        }

        /// <summary>
        /// Same guard as the course combo. In section mode CargarPeriodosSeccion reads the section
        /// straight from this combo.
        /// </summary>
        private void cboSeccion_SelectedValueChanged(object sender, EventArgs e) {
            if (cboSeccion.Items.Count > 0) {
                codSeccion = cboSeccion.SelectedValue.ToString();
                CargarPeriodosSeccion();
            }
        }

        /// <summary>
        /// Takes the section the same way CargarPeriodosSeccion does. The number in cell 1 of each
        /// row later becomes a column name in PasajeANotaFinal; for example, number 3 gives EV3.
        /// </summary>
        private void CargarGrillaColumnasSeccion() {
            String sSql, seccion;

            if (cboSeccion.Visible == true) {
                seccion = cboSeccion.SelectedValue.ToString();
            }
            else {
                seccion = TraerSeccionCurso(codCurso);
            }
            if (ExisteTitulosColumnasSeccion(seccion)) {
                // Lists only the titled columns up to the section's COLUMNAS_NP. The leading 0
                // fills the checkbox cell, so every row starts unchecked.
                sSql = "SELECT 0, T.NRO_COL, T.ABREV FROM tit_col_np T, seccion S WHERE T.S_CODIGO = S.S_CODIGO ";
                sSql = sSql + "AND T.NRO_COL <= S.COLUMNAS_NP AND T.S_CODIGO = " + SqlStr(seccion) + " ORDER BY T.NRO_COL ";
                grdColumnas.Rows.Clear();
                Init.bd.consultar(ref grdColumnas, sSql);
            }
            else {
                // When the section has no column titles, 20 unchecked rows are shown, numbered 1
                // to 20, with the number as the title too.
                object[] fila = new object[3];
                grdColumnas.Rows.Clear();
                for (int i = 1; i <= 20; i++) {
                    fila[0] = 0;
                    fila[1] = i.ToString();
                    fila[2] = i.ToString();
                    grdColumnas.Rows.Add(fila);
                }
            }
        }

        /// <summary>
        /// Returns true when at least one tit_col_np row exists for the section.
        /// </summary>
        private Boolean ExisteTitulosColumnasSeccion(String codSeccion) {
            String sSql;

            sSql = "SELECT 1 FROM tit_col_np WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
            if (Init.bd.consultaNoVacia(sSql)) { return true; }
            else { return false; }
        }

        /// <summary>
        /// Reads only the first row of paramcur. The flags are only ever set to true here, so this
        /// method depends on running once, after the constructor defaults.
        /// </summary>
        private void CargarParamNotas() {
            MySqlDataReader sReader;
            String sSql, sAux;

            sSql = "SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR, PROM_AUS, PROM_EXI, PROM_EXC, PROM_EP, ";
            sSql = sSql + "REDONDEO, DECIMAL_ENT FROM paramcur ";
            sReader = Init.bd.consultar(sSql);
            if (sReader.Read()) {
                tipoNota = Convert.ToInt16(sReader["TIPONOTA"]);
                // When tipoNota is 2 the range is fixed at 0 to 10 and the stored bounds are
                // ignored.
                if (tipoNota == 2) {
                    minNota = 0;
                    maxNota = 10;
                } else {
                    minNota = Convert.ToSingle(sReader["NOTA_MENOR"]);
                    maxNota = Convert.ToSingle(sReader["NOTA_MAYOR"]);
                    // The stored upper bound is kept only for this client code; for any other
                    // client it becomes 10.
                    if (Init.bd.glbCodCliente != "10777") {
                        maxNota = 10;
                    }
                }
                sAux = Convert.ToString(sReader["PROM_AUS"]);
                if (sAux == "S") { promAusente = true; }
                sAux = Convert.ToString(sReader["PROM_EXI"]);
                if (sAux == "S") { promEximido = true; }
                sAux = Convert.ToString(sReader["PROM_EXC"]);
                if (sAux == "S") { promExceptuado = true; }
                sAux = Convert.ToString(sReader["PROM_EP"]);
                if (sAux == "S") { promEnProceso = true; }
                redondeoNotas = Convert.ToInt16(sReader["REDONDEO"]);
                sAux = Convert.ToString(sReader["DECIMAL_ENT"]);
                if (sAux == "1") { enteroConDecimales = true; }
            }
            sReader.Close();
        }

        private void PasajeANotaFinal() {
            MySqlDataReader sReader;
            String sSql, per, sAux, columnas, sMat, sCur;
            String sPer, sCodPer;
            int contColumnas, cont;
            short filtro;

            // sAux becomes the FROM and WHERE part shared by the count query and the data query,
            // so both read exactly the same partial rows.
            filtro = Convert.ToInt16(cboTipo.SelectedValue.ToString());
            per = "";
            sAux = "";
            if (filtro == 1) {
                codCurso = cboCurso.SelectedValue.ToString();
                sAux = "FROM parcial WHERE CURSO = " + SqlStr(codCurso) + " ";
            }
            if (filtro == 2) {
                codSeccion = cboSeccion.SelectedValue.ToString();
                sAux = "FROM parcial WHERE CURSO IN ";
                sAux = sAux + "(SELECT C_CODIGO FROM cursos WHERE C_SEC = " + SqlStr(codSeccion) + ") ";
            }
            if (filtro == 3) {
                legajo = txtLegajo.Text.ToString();
                // Pads the record number on the left to 12 characters, so "1234" becomes eight
                // spaces followed by "1234", before comparing it with MATRICULA.
                legajo = legajo.PadLeft(12);
                sAux = "FROM parcial WHERE MATRICULA = " + SqlStr(legajo) + " ";
            }
            // For example, checking rows 1 and 3 gives "EV1, EV3" and contColumnas 2. These
            // columns lead the SELECT, so reader ordinals 0 to contColumnas-1 are exactly the
            // grade columns.
            columnas = "";
            contColumnas = 0;
            foreach (DataGridViewRow filaCol in grdColumnas.Rows) {
                if (Convert.ToBoolean(filaCol.Cells[0].Value)) {
                    if (columnas != "") { columnas = columnas + ", "; }
                    columnas = columnas + "EV" + Convert.ToString(filaCol.Cells[1].Value);
                    contColumnas++;
                }
            }
            // Keeps the last checked row. ValidarDatos has already ensured there is exactly one.
            foreach (DataGridViewRow filaPerDest in grdPerDest.Rows) {
                if (Convert.ToBoolean(filaPerDest.Cells[0].Value)) {
                    per = Convert.ToString(filaPerDest.Cells[1].Value);
                }
            }
            // Joins the checked origin periods with OR. At the next step the result is wrapped in
            // parentheses, so the ORs stay inside the AND with the course, section or record
            // condition.
            sPer = "";
            foreach (DataGridViewRow filaPerOrig in grdPerOrig.Rows) {
                if (Convert.ToBoolean(filaPerOrig.Cells[0].Value)) {
                    sCodPer = Convert.ToString(filaPerOrig.Cells[1].Value);
                    if (sPer != "") { sPer = sPer + "OR "; }
                    sPer = sPer + "P_CODIGO = " + SqlStr(sCodPer) + " ";
                }
            }
            sAux = sAux + " AND (" + sPer + ") ";
            cont = 0;
            // When the count is 0, a message is shown and the method returns before anything in
            // evalua is deleted or written.
            sSql = "SELECT COUNT(*) AS CANT " + sAux;
            sReader = Init.bd.consultar(sSql);
            if (sReader.Read()) {
                cont = Convert.ToInt32(sReader["CANT"]);
            }
            sReader.Close();
            if (cont == 0) {
                MessageBox.Show("No se encontraron notas parciales para los filtros seleccionados", "No hay notas para realizar el pasaje", MessageBoxButtons.OK);
                return;
            }

            double nota;
            double sumNotas, promedio;
            // canLegOk and canLegErr count student and subject keys that did and did not get a
            // final grade. canAus counts text cells that are neither numbers nor reserved words,
            // and ep counts numbers outside the range.
            int codMateria, auxCanNotas, canLegOk, canLegErr, canAus, ep;
            String sProm;
            String sClave, sClaveAnt;
            Boolean okAnt;
            // sClaveAnt and okAnt hold the key and outcome of the previous row. This works because
            // the query orders rows by the same three fields that make up the key.
            sClaveAnt = "";
            okAnt = false;
            auxCanNotas = 0;
            sumNotas = 0;
            canLegOk = 0;
            canLegErr = 0;
            canAus = 0;
            ep = 0;
            // Each row read here is one student, course, subject and source period, so choosing
            // two source periods yields two rows per subject. The rows are ordered so those rows
            // come together; their grades are summed and counted as one, and each write to the
            // target period replaces the previous one, so the last write holds the average of all
            // the chosen periods.
            sSql = "SELECT " + columnas + ", MATRICULA, CURSO, M_CODIGO, P_CODIGO " + sAux + "ORDER BY MATRICULA, CURSO, M_CODIGO ";
            sReader = Init.bd.consultar(sSql);
            while (sReader.Read()) {
                nota = 0;
                sMat = Convert.ToString(sReader["MATRICULA"]);
                sCur = Convert.ToString(sReader["CURSO"]);
                codMateria = Convert.ToInt32(sReader["M_CODIGO"]);
                // The key joins record, course and subject with "|", so one key covers rows from
                // several origin periods.
                sClave = sMat + "|" + sCur + "|" + codMateria.ToString();
                // A new key restarts the sum and count. For the same key the values keep adding
                // up, so the average covers every chosen period.
                if (sClave != sClaveAnt) {
                    auxCanNotas = 0;
                    sumNotas = 0;
                    sClaveAnt = sClave;
                } else {
                    // The previous row was the same student and subject, so it is counted only once.
                    if (okAnt) { canLegOk--; } else { canLegErr--; }
                }
                // cont is reused here as the column ordinal. An empty cell is skipped entirely and
                // adds nothing to the divisor.
                for (cont = 0; cont < contColumnas; cont++) {
                    if (sReader[cont].ToString() != "") {
                        if (EsNotaNumerica(sReader[cont].ToString())) {
                            // Commas become dots and the text is parsed with the invariant
                            // culture, so "7,5" and "7.5" both give 7.5.
                            nota = double.Parse(Convert.ToString(sReader[cont]).Replace(',', '.'), CultureInfo.InvariantCulture);
                            if (nota >= minNota && nota <= maxNota) {
                                sumNotas = sumNotas + nota;
                                auxCanNotas++;
                            } else {
                                ep++;
                            }
                        }
                        else {
                            if (EsPalabraReservada(sReader[cont].ToString())) {
                                // A reserved word whose flag is set adds to the divisor but not to
                                // the sum, so it acts as a zero. For example, 8 and AUS. with
                                // promAusente give 8 / 2 = 4.
                                if (sReader[cont].ToString() == "AUS." && promAusente == true) { auxCanNotas++; }
                                if (sReader[cont].ToString() == "EXIM" && promEximido == true) { auxCanNotas++; }
                                if (sReader[cont].ToString() == "EXC." && promExceptuado == true) { auxCanNotas++; }
                                if (sReader[cont].ToString() == "EP" && promEnProceso == true) { auxCanNotas++; }
                            }
                            else { canAus++; }
                        }
                    }
                }
                promedio = 0;
                okAnt = (auxCanNotas > 0);
                // A student and subject whose selected columns are all empty, out of range or
                // unflagged words in every chosen period gets no final grade, and its existing final
                // grade is left untouched; it is only counted as skipped.
                if (auxCanNotas > 0) {
                    promedio = sumNotas / auxCanNotas;
                    // Mode 0 rounds up to a whole number, so 6.2 becomes 7.
                    if (redondeoNotas == 0) {
                        promedio = System.Math.Ceiling(promedio);
                    }
                    // Mode 1 rounds up to the next half point: 6.2 gives Ceiling(12.4) = 13, then
                    // 6.5, while 6.5 stays 6.5.
                    if (redondeoNotas == 1) {
                        promedio = System.Math.Ceiling(promedio * 2);
                        promedio = promedio / 2;
                    }
                    // Mode 2 keeps two decimals and rounds midpoints away from zero, so 6.125
                    // becomes 6.13.
                    if (redondeoNotas == 2) {
                        promedio = Math.Round(promedio, 2, MidpointRounding.AwayFromZero);
                    }
                    // Mode 3 subtracts 0.005 before rounding to two decimals, which drops the
                    // third decimal: 6.127 becomes 6.122, then 6.12.
                    if (redondeoNotas == 3) {
                        promedio = promedio - 0.005;
                        promedio = Math.Round(promedio, 2, MidpointRounding.AwayFromZero);
                    }
                    // A whole average is written without decimals unless enteroConDecimales is set
                    // and it is below 10; with the flag, 7 is written with two decimals. A
                    // non-whole average below 10 always gets two decimals, and one of 10 or more
                    // is formatted with none. The "N" formats follow the current culture.
                    if (promedio == Math.Ceiling(promedio)) {
                        if (enteroConDecimales == true && promedio < 10) {
                            sProm = promedio.ToString("N2");
                        } else {
                            sProm = promedio.ToString("N0");
                        }
                    } else {
                        if (promedio < 10) {
                            sProm = promedio.ToString("N2");
                        } else {
                            sProm = promedio.ToString("N0");
                        }
                    }

                    // Borrar la nota final
                    sSql = "DELETE FROM evalua WHERE MATRICULA = " + SqlStr(sMat) + " ";
                    sSql = sSql + "AND CURSO = " + SqlStr(sCur) + " ";
                    sSql = sSql + "AND M_CODIGO = " + SqlStr(codMateria.ToString()) + " ";
                    sSql = sSql + "AND P_CODIGO = " + SqlStr(per) + " ";
                    // The existing final grade for this student, course, subject and target period
                    // is deleted before the insert, so the last row of a key leaves one grade. A
                    // failed statement shows a message, and the loop then goes on.
                    if (!Init.bd.EjecutarSentencia2(sSql)) {
                        MessageBox.Show("Error en el pasaje de Notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Cargar nota final
                    sSql = "INSERT INTO evalua (MATRICULA, CURSO, M_CODIGO, P_CODIGO, NOTA) VALUES (";
                    sSql = sSql + SqlStr(sMat) + ", " + SqlStr(sCur) + ", ";
                    sSql = sSql + SqlStr(codMateria.ToString()) + ", " + SqlStr(per) + ", ";
                    sSql = sSql + SqlStr(sProm) + ") ";
                    if (!Init.bd.EjecutarSentencia2(sSql)) {
                        MessageBox.Show("Error en el pasaje de Notas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Counted once per key, because a repeated key undoes the previous row's count
                    // at the top of the loop.
                    canLegOk++;
                } else { canLegErr++; } 
            }
            sReader.Close();


            // The course or section code is read again from the combo so the log entry names the
            // filter value that was used.
            if (filtro == 1) {
                codCurso = cboCurso.SelectedValue.ToString();
            }
            if (filtro == 2) {
                codSeccion = cboSeccion.SelectedValue.ToString();
            }
            // The log and the closing message report passed keys out of canLegOk plus canLegErr.
            // For example, 40 passed and 2 skipped gives "40 de 42".
            if (filtro == 1) { 
                RegistroAccion("Pasaje a Nota Final por Curso. Curso '" + codCurso + "'. Período destino: '" + per 
                                    + "'. Legajos pasados: " + canLegOk.ToString() + " de " + (canLegOk + canLegErr).ToString() + ".");
            }
            if (filtro == 2) {
                RegistroAccion("Pasaje a Nota Final por Sección. Sección: '" + codSeccion + "'. Período destino: '" + per
                                    + "'. Legajos pasados: " + canLegOk.ToString() + " de " + (canLegOk + canLegErr).ToString() + ".");
            }
            if (filtro == 3) {
                RegistroAccion("Pasaje a Nota Final por Legajo. Legajo: '" + legajo + "'. Período destino: '" + per 
                                    + "'. Legajos pasados: " + canLegOk.ToString() + " de " + (canLegOk + canLegErr).ToString() + ".");
            }

            MessageBox.Show("Terminó el pasaje a Nota Final. \n" 
                            + "Legajos pasados: " + canLegOk.ToString() + "\n" 
                            + "Legajos salteados (sin notas): " + canLegErr.ToString(), "Pasaje a Nota Final", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Returns true for any text float.Parse accepts once the dot is swapped for a comma, and
        /// false when the parse throws.
        /// </summary>
        private Boolean EsNotaNumerica(String nota) {
            float num;
            try {
                // The dot is swapped for a comma before parsing, so this depends on the current
                // culture's decimal separator. PasajeANotaFinal then parses the text with the
                // invariant culture, taking either separator as the decimal point.
                num = float.Parse(nota.Replace('.', ','));
                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Exact, case-sensitive match against the four words that PasajeANotaFinal compares with
        /// its prom flags.
        /// </summary>
        private Boolean EsPalabraReservada(String nota) {
            if ((nota == "AUS.") || (nota == "EXIM") || (nota == "EXC.") || (nota == "EP")) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Besides checking, this stores the chosen course, section or record in the shared fields.
        /// Each grid counts rows whose checkbox cell converts to true.
        /// </summary>
        private Boolean ValidarDatos() {
            Int32 canRow;
            short filtro;

            filtro = Convert.ToInt16(cboTipo.SelectedValue.ToString());
            if (filtro == 1) {
                if (cboCurso.Items.Count > 0) { codCurso = cboCurso.SelectedValue.ToString(); }
                else {
                    MessageBox.Show("Debe seleccionar un Curso para realizar el Pasaje de Notas", "Seleccionar Curso", MessageBoxButtons.OK);
                    return false;
                }
            }
            if (filtro == 2) {
                if (cboSeccion.Items.Count > 0) { codSeccion = cboSeccion.SelectedValue.ToString(); }
                else {
                    MessageBox.Show("Debe seleccionar una Sección para realizar el Pasaje de Notas", "Seleccionar Sección", MessageBoxButtons.OK);
                    return false;
                }
            }
            if (filtro == 3) {
                legajo = txtLegajo.Text.ToString();
                if (txtLegajo.Text == "") {
                    MessageBox.Show("Debe seleccionar un Legajo para realizar el Pasaje de Notas", "Seleccionar Legajo", MessageBoxButtons.OK);
                    return false;
                }
                // Takes the course code from the "code - description" text, as in the filter
                // handler.
                codCurso = txtCurso.Text.Substring(0, txtCurso.Text.IndexOf(" - "));
            }
            canRow = 0;
            foreach (DataGridViewRow fila in grdColumnas.Rows) {
                if (Convert.ToBoolean(fila.Cells[0].Value)) {
                    canRow++;
                }
            }
            if (canRow == 0) {
                MessageBox.Show("Debe seleccionar al menos una Columna de Notas Parciales para realizar el Pasaje", "Seleccionar Columna/s", MessageBoxButtons.OK);
                return false;
            }
            canRow = 0;
            foreach (DataGridViewRow filaPerOrig in grdPerOrig.Rows) {
                if (Convert.ToBoolean(filaPerOrig.Cells[0].Value)) {
                    canRow++;
                }
            }
            if (canRow == 0) {
                MessageBox.Show("Debe seleccionar al menos un Período de origen para realizar el Pasaje de Notas", "Seleccionar Período/s origen", MessageBoxButtons.OK);
                return false;
            }
            canRow = 0;
            foreach (DataGridViewRow filaPerDest in grdPerDest.Rows) {
                if (Convert.ToBoolean(filaPerDest.Cells[0].Value)) {
                    canRow++;
                }
            }
            if (canRow == 0) {
                MessageBox.Show("Debe seleccionar el Período de Destino para realizar el Pasaje de Notas", "Seleccionar Período Destino", MessageBoxButtons.OK);
                return false;
            }
            // More than one checked target period is rejected, because PasajeANotaFinal writes to
            // a single period.
            if (canRow > 1) {
                MessageBox.Show("Debe seleccionar un único Período de Destino para realizar el Pasaje de Notas", "Seleccionar un sólo Período Destino", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The row comes from a hit test at the mouse position; the caller has already checked that
        /// it is a data row in column 0. Clicking a checked box leaves no row checked, and clicking
        /// an unchecked one leaves only that row checked.
        /// </summary>
        private void UnItemCheckeado(DataGridView dgv) {
            if (dgv != null) {
                Int32 fila = 0;
                Boolean valorActual;
                Point relativePoint = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = dgv.HitTest(relativePoint.X, relativePoint.Y);
                fila = hit.RowIndex;
                valorActual = Convert.ToBoolean(dgv.Rows[fila].Cells[0].Value);
                // Desmarcar todas las filas
                foreach (DataGridViewRow dataGridViewRow in dgv.Rows) {
                    dataGridViewRow.Cells[0].Value = false;
                }
                // Marcar, invirtiendo el valor actual
                dgv.Rows[fila].Cells[0].Value = !valorActual;
                // Refreshes the edited cell so the checkbox under the mouse shows the value just
                // set.
                dgv.RefreshEdit();
                dgv.ClearSelection();
            }
        }

        /// <summary>
        /// The first row's checkbox decides the toggle. If it is checked, every row is unchecked;
        /// otherwise every row is checked. For example, rows true, false, false all become false.
        /// </summary>
        private void MarcarElementosGrilla(DataGridView dgv) {
            if (dgv != null) {
                // Para saber qué celda del encabezado es la presionada. 
                // Hay que comprobar que RowIndex = -1 y ColumnIndex = 0,1,2, etc. también.
                Point relativePoint = dgv.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = dgv.HitTest(relativePoint.X, relativePoint.Y);
                if (hit.RowIndex == -1 && hit.ColumnIndex == 0 && dgv.Rows.Count > 0) { // Sólo si se clickea en la fila de encabezado, marcamos/desmarcamos
                    DataGridViewCheckBoxCell checkCell = dgv.Rows[0].Cells[0] as DataGridViewCheckBoxCell; // Obtenemos la 1er celda
                    Boolean marca;

                    if ((checkCell != null) && (checkCell.Value != null) && (Convert.ToBoolean(checkCell.Value) == true)) {
                        marca = true;
                    }
                    else { 
                        marca = false; 
                    }
                    foreach (DataGridViewRow dataGridViewRow in dgv.Rows) {
                        dataGridViewRow.Cells[0].Value = !marca;
                    }
                }
                // These two calls run even when the double-click was not on the checkbox header.
                dgv.RefreshEdit();
                dgv.ClearSelection();
            }
        }

        /// <summary>
        /// The codes "1", "2" and "3" are the filtro values tested across the form. Selecting index
        /// 0 puts the form in course mode while cargandoControles is still true.
        /// </summary>
        private void CargarComboTipoFiltro() {
            List<RegistroCombo> lista = new List<RegistroCombo>();
            lista.Add(new RegistroCombo("1", "Por Curso"));
            lista.Add(new RegistroCombo("2", "Por Sección"));
            lista.Add(new RegistroCombo("3", "Por Legajo"));
            cboTipo.DisplayMember = "descripcion";
            cboTipo.ValueMember = "codigo";
            cboTipo.DataSource = lista;
            cboTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// codCurso is cleared first, so a record with no matching course leaves it empty while the
        /// text boxes keep their previous values. txtCurso is written as "code - description" for
        /// the Substring calls elsewhere.
        /// </summary>
        private void CargarDatosLegajo(String mat) {
            MySqlDataReader sReader;
            String sSql;

            codCurso = "";
            sSql = "SELECT L.MATRICULA, L.APELLIDO, L.NOMBRE, L.CURSO, C.C_DESCRIP FROM legajos L, ";
            sSql = sSql + "cursos C WHERE L.CURSO = C.C_CODIGO AND L.MATRICULA = " + SqlStr(mat) + " ";
            sReader = Init.bd.consultar(sSql);
            if (sReader.Read()) {
                txtLegajo.Text = mat.Trim();
                txtNombre.Text = Convert.ToString(sReader["APELLIDO"]) + ", " + Convert.ToString(sReader["NOMBRE"]);
                txtCurso.Text = Convert.ToString(sReader["CURSO"]) + ""
                                + " - " + Convert.ToString(sReader["C_DESCRIP"]);
                codCurso = Convert.ToString(sReader["CURSO"]);
            }
            sReader.Close();
            // Reloads the grids for the section of the student's course; nothing reloads if that
            // is the section already shown.
            CargarPeriodosSeccion();
        }
        
        private void CargarCursos() {
            String sSql;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            // Two user codes see every qualifying course. The qualifying courses are in a section
            // that has periods, have subjects in matxcur, and have students with no FECHA_EGR and
            // a PLANCUO other than glbPlanInscriptos. All other users see only the courses granted
            // to them in permisosxcurso for menu "2100".
            if (Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "DRABERIX") {
                sSql = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C ";
                sSql = sSql + "WHERE C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                sSql = sSql + "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                sSql = sSql + "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                sSql = sSql + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                sSql = sSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                sSql = sSql + "ORDER BY C.C_CODIGO ";
            } else {
                sSql = "SELECT C.C_CODIGO AS CODIGO, C.C_DESCRIP AS DESCRIPCION FROM cursos C WHERE ";
                sSql = sSql + "C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
                sSql = sSql + "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
                sSql = sSql + "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                sSql = sSql + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                sSql = sSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                sSql = sSql + "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE C.C_CODIGO = PC.pcu_Curso ";
                sSql = sSql + "AND PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " ";
                sSql = sSql + "AND PC.pcu_Menu = " + SqlStr("2100") + ") ";
                sSql = sSql + "ORDER BY C.C_CODIGO ";
            }
            Init.bd.CargarLista(ref lista, sSql, true, false);
            cboCurso.DisplayMember = "descripcion";
            cboCurso.ValueMember = "codigo";
            cboCurso.DataSource = lista;
            // When the list is empty, codCurso keeps its earlier value and no course is chosen.
            if (cboCurso.Items.Count > 0) {
                cboCurso.SelectedIndex = 0;
                codCurso = cboCurso.SelectedValue.ToString();
            }
        }
        
        private void CargarSecciones() {
            String sSql;
            List<RegistroCombo> lista = new List<RegistroCombo>();

            // Same conditions as CargarCursos, applied per section. DISTINCT is needed because the
            // join with cursos repeats a section once for each qualifying course.
            if (Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "DRABERIX") {
                sSql = "SELECT DISTINCT S.S_CODIGO AS CODIGO, S.S_DESCRIP AS DESCRIPCION FROM seccion S, cursos C ";
                sSql = sSql + "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) ";
                sSql = sSql + "AND S.S_CODIGO = C.C_SEC AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                sSql = sSql + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                sSql = sSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                sSql = sSql + "ORDER BY S.S_CODIGO ";
            } else {
                sSql = "SELECT DISTINCT S.S_CODIGO AS CODIGO, S.S_DESCRIP AS DESCRIPCION FROM seccion S, cursos C ";
                sSql = sSql + "WHERE S.S_CODIGO IN (SELECT P.S_CODIGO FROM perxsec P) AND S.S_CODIGO = C.C_SEC ";
                sSql = sSql + "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
                sSql = sSql + "AND C.C_CODIGO IN (SELECT L.CURSO FROM legajos L WHERE L.FECHA_EGR IS NULL ";
                sSql = sSql + "AND L.PLANCUO <> " + SqlStr(Init.bd.glbPlanInscriptos) + ") ";
                sSql = sSql + "AND C.C_CODIGO IN (SELECT PC.pcu_Curso FROM permisosxcurso PC WHERE PC.pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " ";
                sSql = sSql + "AND PC.pcu_Menu = " + SqlStr("2100") + ") ORDER BY S.S_CODIGO ";
            }
            Init.bd.CargarLista(ref lista, sSql, true, false);
            cboSeccion.DisplayMember = "descripcion";
            cboSeccion.ValueMember = "codigo";
            cboSeccion.DataSource = lista;
            if (cboSeccion.Items.Count > 0) {
                cboSeccion.SelectedIndex = 0;
                codSeccion = cboSeccion.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Returns an empty string when the course is not found.
        /// </summary>
        private String TraerSeccionCurso(String curso) {
            MySqlDataReader sReader;
            String sSql;
            String secc = "";

            sSql = "SELECT C_SEC FROM cursos C WHERE C_CODIGO = " + SqlStr(curso) + " ";
            sReader = Init.bd.consultar(sSql);
            if (sReader.Read()) {
                secc = Convert.ToString(sReader["C_SEC"]);
            }
            sReader.Close();
            return secc;
        }

        /// <summary>
        /// Sections are compared, not courses, so switching between two courses of the same section
        /// keeps the boxes already checked in all three grids.
        /// </summary>
        private void CargarPeriodosSeccion() {
            String sSql, seccion;

            if (cboSeccion.Visible == true) {
                seccion = cboSeccion.SelectedValue.ToString();
            }
            else {
                seccion = TraerSeccionCurso(codCurso);
            }
            if (seccion == secPer) { return; }       // Para evitar recarga de grilla cuando no hubo cambios

            // The leading 0 becomes the unchecked checkbox cell. The same period list, in ORDEN
            // order, fills both the origin and the target grids.
            sSql = "SELECT 0, P_CODIGO, P_DESCRIP FROM perxsec ";
            sSql = sSql + "WHERE S_CODIGO = " + SqlStr(seccion) + " ORDER BY ORDEN ";
            grdPerOrig.Rows.Clear();
            grdPerDest.Rows.Clear();
            Init.bd.consultar(ref grdPerOrig, sSql);
            Init.bd.consultar(ref grdPerDest, sSql);
            // secPer is updated only after both grids are loaded, and then the button state and
            // the column grid follow the new section.
            secPer = seccion;
            HabilitarBotonesModificacion();
            CargarGrillaColumnasSeccion();
        }

        private void HabilitarBotonesModificacion() {
            // Aceptar is enabled only when the section has at least one period, since both grids
            // show the same list.
            if ((grdPerOrig.Rows.Count > 0) && (grdPerDest.Rows.Count > 0)) { cmdAceptar.Enabled = true; } else { cmdAceptar.Enabled = false; }
        }

        /// <summary>
        /// Student mode shows these controls; the filter handler hides the course and section
        /// controls at the same time.
        /// </summary>
        private void MostrarDatosLegajo(Boolean muestra) {
            lblLegajo.Visible = muestra;
            txtLegajo.Visible = muestra;
            lblNombre.Visible = muestra;
            txtNombre.Visible = muestra;
            lblCurLeg.Visible = muestra;
            txtCurso.Visible = muestra;
            cmdCambiarLeg.Visible = muestra;
        }

        private void MostrarDatosCurso(Boolean muestra) {
            lblCurso.Visible = muestra;
            cboCurso.Visible = muestra;
            cmdCambiarCurso.Visible = muestra;
        }

        /// <summary>
        /// cboSeccion's visibility is what CargarPeriodosSeccion and CargarGrillaColumnasSeccion
        /// test to know that section mode is on.
        /// </summary>
        private void MostrarDatosSeccion(Boolean muestra) {
            lblSeccion.Visible = muestra;
            cboSeccion.Visible = muestra;
        }
    }
}
