/*
 * Shows and maintains the periods linked to one section, read from perxsec and filtered by the
 * section code given to the constructor. Add and modify open an edit dialog and then reload the
 * grid. Delete first checks three evaluation tables, then shifts the later periods up and removes
 * the row. The arrow buttons swap the ORDEN values of two neighbouring rows. Each successful
 * change ends in CargarPeriodos, which refills the grid in ORDEN order. The handlers read grid
 * cells by index (0 code, 1 description, 10 hidden ORDEN), so those indexes must match what
 * CargarPeriodos writes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public partial class frmSeccionesPeriodos : FrmBase
    {
        /// <summary>
        /// Section code set once in the constructor; every query and update in this form filters on
        /// S_CODIGO with it, so all changes stay inside this section.
        /// </summary>
        private string codSeccion;

        public frmSeccionesPeriodos(string codSec)
        {
            InitializeComponent();

            codSeccion = codSec;
        }

        /// <summary>
        /// The grid is filled only here on load and after each change; the designer creates it with
        /// no rows.
        /// </summary>
        private void frmSeccionesPeriodos_Load(object sender, EventArgs e)
        {
            CargarPeriodos();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            // Each action checks its own permission code first and returns before touching the
            // database or the grid when access is refused.
            if (!PermisoAcceso("0151", "Tablas - Secciones - Períodos - Agregar"))
            {
                return;
            }

            // An empty period code with true opens the dialog for a new record. It is shown
            // modally and disposed afterwards, and the grid is reloaded whatever the dialog
            // result, so a saved record shows up right away.
            frmSeccionesPeriodosEdicion Períodos = new frmSeccionesPeriodosEdicion(codSeccion, "", true);
            Períodos.ShowDialog(this);
            Períodos.Dispose();

            CargarPeriodos();
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0152", "Tablas - Secciones - Períodos - Modificar"))
            {
                return;
            }

            if (grdPeriodos.SelectedRows.Count > 0)
            {
                // Cell 0 holds the period code; false tells the edit dialog to load and change
                // that existing record.
                string codPeriodo = Convert.ToString(grdPeriodos.SelectedRows[0].Cells[0].Value.ToString());
                frmSeccionesPeriodosEdicion Períodos = new frmSeccionesPeriodosEdicion(codSeccion, codPeriodo, false);
                Períodos.ShowDialog(this);
                Períodos.Dispose();

                CargarPeriodos();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0153", "Tablas - Secciones - Períodos - Eliminar"))
            {
                return;
            }

            if (grdPeriodos.SelectedRows.Count > 0)
            {
                string codPeriodo, descPeriodo, sql;

                codPeriodo = Convert.ToString(grdPeriodos.SelectedRows[0].Cells[0].Value.ToString());
                descPeriodo = Convert.ToString(grdPeriodos.SelectedRows[0].Cells[1].Value.ToString());
                // Cell 10 is the hidden Orden column, stored as text by CargarPeriodos; it is
                // parsed here because the renumbering below compares and decrements it as a
                // number.
                int orden = Convert.ToInt32(grdPeriodos.SelectedRows[0].Cells[10].Value.ToString());
                MySqlDataReader reader;

                if (MessageBox.Show("¿Está seguro que desea eliminar el período: '" + codPeriodo + " - " + descPeriodo + "'?", "INFORMACION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The three usage checks run in order, and the first one that finds rows shows
                    // its message and returns before any UPDATE or DELETE, so a blocked delete
                    // leaves the ordering untouched.
                    if (PeriodoConNotasParciales(codPeriodo, codSeccion))
                    {
                        MessageBox.Show("Existen Evaluaciones Parciales de Alumnos de este Período. Imposible eliminar.", "Período en uso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (PeriodoConNotasFinales(codPeriodo, codSeccion))
                    {
                        MessageBox.Show("Existen Evaluaciones Finales de Alumnos de este Período. Imposible eliminar.", "Período en uso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (PeriodoConNotasOrientadoras(codPeriodo, codSeccion))
                    {
                        MessageBox.Show("Existen Evaluaciones Orientadoras de Alumnos de este Período. Imposible eliminar.", "Período en uso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Acomodo la numeración de los periodos que están debajo del período que se va a eliminar.
                    sql = "SELECT P_CODIGO, ORDEN FROM perxsec WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
                    // Every later period moves up one place so the sequence has no gap. Example:
                    // deleting ORDEN 3 of five rows turns 4 into 3 and 5 into 4; the deleted row
                    // keeps 3 until the DELETE below removes it.
                    sql += "AND ORDEN > " + SqlStr(orden.ToString()) + " ORDER BY ORDEN ";
                    reader = Init.bd.consultar(sql);
                    while (reader.Read())
                    {
                        // codPeriodo and orden are reused as loop variables here, which is why the
                        // selected row's code is read again from the grid after the loop.
                        codPeriodo = Convert.ToString(reader["P_CODIGO"]);
                        orden = Convert.ToInt32(reader["ORDEN"]);
                        orden--;
                        sql = "UPDATE perxsec SET ORDEN = " + orden.ToString() + " WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
                        sql += "AND P_CODIGO = " + SqlStr(codPeriodo) + " ";
                        // A failed update shows a message but the loop continues, so later rows
                        // are still renumbered.
                        if (!Init.bd.EjecutarSentencia2(sql))
                        {
                            MessageBox.Show("Error al Ordenar Períodos por Sección", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                    reader.Close();

                    // The grid has not been reloaded yet, so the selected row still names the
                    // period to delete.
                    codPeriodo = Convert.ToString(grdPeriodos.SelectedRows[0].Cells[0].Value.ToString());
                    descPeriodo = Convert.ToString(grdPeriodos.SelectedRows[0].Cells[1].Value.ToString());

                    // The DELETE runs after the renumbering, and CargarPeriodos then shows the new
                    // order.
                    sql = "DELETE FROM perxsec WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
                    sql += "AND P_CODIGO = " + SqlStr(codPeriodo) + " ";

                    Init.bd.EjecutarSentencia(sql);
                    CargarPeriodos();

                    // The action is logged only after the delete and reload, with the code of the
                    // removed period.
                    RegistroAccion("Eliminación del Período '" + codPeriodo + "'. Sección '" + codSeccion + "'.");
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdArriba_Click(object sender, EventArgs e)
        {
            // With fewer than two rows there is no neighbour to swap with.
            if (grdPeriodos.Rows.Count < 2)
            {
                return;
            }

            if (grdPeriodos.SelectedRows.Count > 0)
            {
                String strCodigo, strOrdenActual, sqlAccion;

                //Codigo del Seleccionado
                int IndexSeleccionado = grdPeriodos.SelectedRows[0].Index;
                //No es la Primera Fila?
                if (IndexSeleccionado > 0)
                {
                    // The selected row takes the ORDEN of the row above and the row above takes
                    // the selected row's ORDEN. Both values come from the grid before any reload,
                    // so the second UPDATE still sees the old values. Example: rows with ORDEN 2
                    // and 3, selected is 3: the selected period gets 2 and the other gets 3.
                    int IndexArriba = IndexSeleccionado - 1;
                    //Guardo el Orden
                    strCodigo = grdPeriodos.Rows[IndexSeleccionado].Cells[0].Value.ToString();
                    strOrdenActual = grdPeriodos.Rows[IndexArriba].Cells[10].Value.ToString();

                    sqlAccion = "UPDATE perxsec SET ORDEN = " + SqlStr(strOrdenActual) + " WHERE P_CODIGO = " + SqlStr(strCodigo) + " ";
                    sqlAccion += "AND S_CODIGO = " + SqlStr(codSeccion) + " ";
                    Init.bd.EjecutarSentencia(sqlAccion);

                    //Codigo del Actual
                    strCodigo = grdPeriodos.Rows[IndexArriba].Cells[0].Value.ToString();
                    strOrdenActual = grdPeriodos.Rows[IndexSeleccionado].Cells[10].Value.ToString();

                    sqlAccion = "UPDATE perxsec SET ORDEN = " + SqlStr(strOrdenActual) + " WHERE P_CODIGO = " + SqlStr(strCodigo) + " ";
                    sqlAccion += "AND S_CODIGO = " + SqlStr(codSeccion) + " ";
                    Init.bd.EjecutarSentencia(sqlAccion);

                    // Reloading clears the grid and its selection; ordered by ORDEN, the moved
                    // period now sits at IndexArriba, so that row is selected again.
                    CargarPeriodos();

                    //Recupero la Selección Previa
                    grdPeriodos.Rows[IndexArriba].Selected = true;
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdAbajo_Click(object sender, EventArgs e)
        {
            // Same guard as moving up: a single row cannot move.
            if (grdPeriodos.Rows.Count < 2)
            {
                return;
            }

            if (grdPeriodos.SelectedRows.Count > 0)
            {
                String strCodigo, strOrdenActual, sqlAccion;

                //Codigo del Seleccionado
                int IndexSeleccionado = grdPeriodos.SelectedRows[0].Index;
                //No es la Ultima Fila?
                if (IndexSeleccionado < (grdPeriodos.Rows.Count - 1))
                {
                    // Mirror of the move up: the selected row and the row below swap ORDEN values,
                    // both read from the grid before the first UPDATE. Example: selected ORDEN 4,
                    // row below 5: the selected period gets 5 and the other gets 4.
                    int IndexAbajo = IndexSeleccionado + 1;
                    //Guardo el Orden
                    strCodigo = grdPeriodos.Rows[IndexSeleccionado].Cells[0].Value.ToString();
                    strOrdenActual = grdPeriodos.Rows[IndexAbajo].Cells[10].Value.ToString();

                    sqlAccion = "UPDATE perxsec SET ORDEN = " + SqlStr(strOrdenActual) + " WHERE P_CODIGO = " + SqlStr(strCodigo) + " ";
                    sqlAccion += "AND S_CODIGO = " + SqlStr(codSeccion) + " ";
                    Init.bd.EjecutarSentencia(sqlAccion);

                    //Codigo del Actual
                    strCodigo = grdPeriodos.Rows[IndexAbajo].Cells[0].Value.ToString();
                    strOrdenActual = grdPeriodos.Rows[IndexSeleccionado].Cells[10].Value.ToString();

                    sqlAccion = "UPDATE perxsec SET ORDEN = " + SqlStr(strOrdenActual) + " WHERE P_CODIGO = " + SqlStr(strCodigo) + " ";
                    sqlAccion += "AND S_CODIGO = " + SqlStr(codSeccion) + " ";
                    Init.bd.EjecutarSentencia(sqlAccion);

                    // After the reload the moved period is at IndexAbajo, so selecting that index
                    // keeps the highlight on it.
                    CargarPeriodos();

                    //Recupero la Selección Previa
                    grdPeriodos.Rows[IndexAbajo].Selected = true;
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// True when any partial evaluation row has this period and a CURSO whose text from the
        /// third character on (MySQL MID with a start position) equals the section code.
        /// </summary>
        private bool PeriodoConNotasParciales(string codPeriodo, string codSeccion)
        {
            string sql;

            sql = "SELECT 1 FROM parcial WHERE P_CODIGO = " + SqlStr(codPeriodo) + " ";
            sql += "AND MID(CURSO, 3) = " + SqlStr(codSeccion) + " ";
            if (Init.bd.consultaNoVacia(sql)) { return true; }
            return false;
        }

        /// <summary>
        /// Same test as the partial check, against the final evaluations table.
        /// </summary>
        private bool PeriodoConNotasFinales(string codPeriodo, string codSeccion)
        {
            string sql;

            sql = "SELECT 1 FROM evalua WHERE P_CODIGO = " + SqlStr(codPeriodo) + " ";
            sql += "AND MID(CURSO, 3) = " + SqlStr(codSeccion) + " ";
            if (Init.bd.consultaNoVacia(sql)) { return true; }
            return false;
        }

        /// <summary>
        /// Same test against the orientation evaluations table.
        /// </summary>
        private bool PeriodoConNotasOrientadoras(string codPeriodo, string codSeccion)
        {
            string sql;

            sql = "SELECT 1 FROM orixalum WHERE P_CODIGO = " + SqlStr(codPeriodo) + " ";
            sql += "AND MID(CURSO, 3) = " + SqlStr(codSeccion) + " ";
            if (Init.bd.consultaNoVacia(sql)) { return true; }
            return false;
        }

        /// <summary>
        /// Clears the grid, then adds one row per perxsec record of the section in ORDEN order.
        /// Each of the three condition fields is split into two columns, the dates are formatted,
        /// and ORDEN goes into the hidden column 10.
        /// </summary>
        private void CargarPeriodos()
        {
            grdPeriodos.Rows.Clear();

            try
            {
                string sql, strCondicion, strValor;
                int mySpot;
                DateTime fechaTemp;

                sql = "SELECT P_CODIGO, P_DESCRIP, CONDICION, CONDICION1, CONDICION2, FECHA_INI, FECHA_FIN, ORDEN ";
                sql += "FROM perxsec WHERE S_CODIGO = " + SqlStr(codSeccion) + " ORDER BY ORDEN ";

                MySqlDataReader reader = Init.bd.consultar(sql);

                if (reader.HasRows)
                {
                    // Eleven slots, one per grid column in designer order. The array is reused for
                    // every record because Rows.Add copies the values into new cells.
                    Object[] dataGridRow = new Object[11];

                    while (reader.Read())
                    {
                        dataGridRow[0] = Convert.ToString(reader["P_CODIGO"]);
                        dataGridRow[1] = Convert.ToString(reader["P_DESCRIP"]);

                        // Condición
                        strCondicion = Convert.ToString(reader["CONDICION"]);
                        mySpot = 0;

                        if (strCondicion.Length > 0)
                        {

                            // mySpot ends at the last non-digit before the first digit, and the
                            // text is split after it. Example "AB12": i=0 and i=1 set mySpot to 1,
                            // i=2 is a digit and breaks, giving "AB" and "12". A string starting
                            // with a digit, like "7", breaks at i=0 with mySpot 0, so the prefix
                            // is "7" and the rest is empty. A string with no digits, like "AB",
                            // ends with mySpot 1 and goes into the first column whole.
                            for (int i = 0; i < strCondicion.Length; i++)
                            {
                                if (Char.IsDigit(Convert.ToChar(strCondicion.Substring(i, 1))))
                                {
                                    break;
                                }
                                mySpot = i;
                            }

                            strValor = strCondicion.Substring(0, mySpot + 1);
                            strCondicion = strCondicion.Substring(mySpot + 1);

                            // The prefix goes under the first Cond. header and the rest under
                            // Defin.
                            dataGridRow[2] = strValor;
                            dataGridRow[3] = strCondicion;
                        }
                        else
                        {
                            dataGridRow[2] = "";
                            dataGridRow[3] = "";
                        }

                        // Condición 1
                        strCondicion = Convert.ToString(reader["CONDICION1"]);
                        mySpot = 0;
                        if (strCondicion.Length > 0)
                        {

                            for (int i = 0; i < strCondicion.Length; i++)
                            {
                                if (Char.IsDigit(Convert.ToChar(strCondicion.Substring(i, 1))))
                                {
                                    break;
                                }
                                mySpot = i;
                            }

                            strValor = strCondicion.Substring(0, mySpot + 1);
                            strCondicion = strCondicion.Substring(mySpot + 1);

                            dataGridRow[4] = strValor;
                            dataGridRow[5] = strCondicion;
                        }
                        else
                        {
                            dataGridRow[4] = "";
                            dataGridRow[5] = "";
                        }

                        // Condición 2
                        strCondicion = Convert.ToString(reader["CONDICION2"]);
                        mySpot = 0;
                        if (strCondicion.Length > 0)
                        {
                            for (int i = 0; i < strCondicion.Length; i++)
                            {
                                if (Char.IsDigit(Convert.ToChar(strCondicion.Substring(i, 1))))
                                {
                                    break;
                                }
                                mySpot = i;
                            }

                            strValor = strCondicion.Substring(0, mySpot + 1);
                            strCondicion = strCondicion.Substring(mySpot + 1);

                            dataGridRow[6] = strValor;
                            dataGridRow[7] = strCondicion;
                        }
                        else
                        {
                            dataGridRow[6] = "";
                            dataGridRow[7] = "";
                        }

                        // Convert.ToDateTime throws on a DBNull date. The catch then shows the
                        // exception, and the rows added before it stay in the grid.
                        fechaTemp = Convert.ToDateTime(reader["FECHA_INI"]);
                        dataGridRow[8] = fechaTemp.ToString("dd/MM/yyyy");

                        fechaTemp = Convert.ToDateTime(reader["FECHA_FIN"]);
                        dataGridRow[9] = fechaTemp.ToString("dd/MM/yyyy");

                        // Kept as text in the hidden column; the move and delete handlers read it
                        // back from cell 10.
                        dataGridRow[10] = Convert.ToString(reader["ORDEN"]);

                        grdPeriodos.Rows.Add(dataGridRow);
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // Runs after the try/catch, so the buttons match the grid even when loading failed.
            validarBotonesPeriodos();
        }

        private void validarBotonesPeriodos()
        {
            // Modify and delete read SelectedRows[0], so they are disabled while the grid is
            // empty. The arrow buttons are not changed here; they check the row count themselves.
            if (grdPeriodos.Rows.Count == 0)
            {
                cmdModificar.Enabled = false;
                cmdEliminar.Enabled = false;
            }
            else
            {
                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;
            }
        }
    }
}
