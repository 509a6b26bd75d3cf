/*
 * Builds, runs, saves and deletes student listings from a catalog of fields loaded into grdCampos,
 * where each row can be checked for display and carry a filter text. Load fills the grid from
 * gen_campo and then the combo from gen_consulta. Choosing a saved query runs CargarConsulta,
 * which resets the grid and reapplies that query's checks and filters. ArmarConsulta turns the
 * grid into one SELECT, which Generar runs and Grabar uses only as a check. The cargandoForm flag,
 * shared by Load, Grabar and Eliminar, stops combo rebuilds from reloading the grid, and
 * Init.ultConsultaGen remembers the chosen query between openings of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    /// <summary>
    /// Arma un listado de alumnos con los campos del catálogo gen_campo: cada campo se puede
    /// mostrar y/o filtrar (el filtro lo arma frmInformesGeneradorListadosFiltro como texto SQL
    /// "operador 'valor'"). Las consultas se graban en gen_consulta, gen_consulta_campo y
    /// gen_consulta_filtro.
    /// </summary>
    public partial class frmInformesGeneradorListados : FrmBase
    {
        /// <summary>
        /// True from construction until Load has filled both lists, and again while Grabar and
        /// Eliminar rebind the combo. While it is true, cboConsulta_SelectedValueChanged does
        /// nothing.
        /// </summary>
        private bool cargandoForm;

        public frmInformesGeneradorListados()
        {
            InitializeComponent();
            // Set before Load because binding the combo's DataSource in CargarConsultas raises
            // SelectedValueChanged before any query should be applied.
            cargandoForm = true;
        }

        private void frmInformesGeneradorListados_Load(object sender, EventArgs e)
        {
            CargarCampos();
            CargarConsultas();
            // Cleared before SelectedValue is assigned so that the change handler does load the
            // remembered query. CargarCampos must run first because CargarConsulta needs the grid
            // rows.
            cargandoForm = false;
            // Vuelve a la última consulta usada en la sesión.
            cboConsulta.SelectedValue = Init.ultConsultaGen.ToString();
            // Index 0 is the "<Nueva consulta>" entry added first by CargarConsultas, so an
            // unknown last query falls back to a blank one.
            if (cboConsulta.SelectedIndex <= 0)
            {
                cboConsulta.SelectedIndex = 0;
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboConsulta_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the DataSource is being replaced.
            if (cargandoForm || cboConsulta.SelectedValue == null)
            {
                return;
            }
            // The value is the item's code, so "0" for the new-query entry leaves every row
            // unchecked and unfiltered.
            CargarConsulta(Convert.ToInt32(cboConsulta.SelectedValue));
        }

        private void grdCampos_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid coordinates, so a double click on a header
            // or on empty space (RowIndex -1) opens no dialog.
            Point p = grdCampos.PointToClient(Control.MousePosition);
            if (grdCampos.HitTest(p.X, p.Y).RowIndex >= 0)
            {
                cmdFiltro_Click(sender, e);
            }
        }

        private void cmdFiltro_Click(object sender, EventArgs e)
        {
            if (grdCampos.SelectedRows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the first selected row is edited.
            DataGridViewRow fila = grdCampos.SelectedRows[0];

            frmInformesGeneradorListadosFiltro f = new frmInformesGeneradorListadosFiltro(
                Convert.ToString(fila.Cells["colCampo"].Value), Convert.ToString(fila.Cells["colNombre"].Value),
                Convert.ToString(fila.Cells["colTabla"].Value), Convert.ToInt32(fila.Cells["colTipoFiltro"].Value),
                Convert.ToInt32(fila.Cells["colTipoCampo"].Value), Convert.ToString(fila.Cells["colTablaVinc"].Value),
                Convert.ToString(fila.Cells["colCampoFiltro"].Value), Convert.ToString(fila.Cells["colFiltro"].Value));
            // Every button of the dialog sets Init.ultimoFiltro: the new filter, "" to remove it,
            // or the previous one on Cancelar.
            f.ShowDialog(this);
            f.Dispose();

            // The grid cell is the only place the pending filter is kept until Grabar stores it.
            fila.Cells["colFiltro"].Value = Init.ultimoFiltro;
        }

        private void cmdGenerar_Click(object sender, EventArgs e)
        {
            // ArmarConsulta also commits any cell still being edited, so a checkbox that was just
            // clicked counts.
            string sql = ArmarConsulta();
            if (sql == "")
            {
                MessageBox.Show("Debe marcar al menos un campo a mostrar.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataTable tabla = new DataTable();
            try
            {
                // Runs on the Init.bd.dbDat connection. On failure the method returns before the
                // DataSource is set, so the previous result stays on screen.
                new MySqlDataAdapter(new MySqlCommand(sql, Init.bd.dbDat)).Fill(tabla);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo generar el listado.\r\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            grdResultado.DataSource = tabla;
            lblCantidad.Text = "Cantidad de alumnos: " + tabla.Rows.Count.ToString();
        }

        private void cmdGrabar_Click(object sender, EventArgs e)
        {
            string descripcion = txtDescripcion.Text.Trim();
            int nro;

            if (descripcion == "")
            {
                MessageBox.Show("Debe ingresar la descripción de la Consulta.", "Descripción vacía");
                txtDescripcion.Focus();
                return;
            }
            // Used only as a check and for its EndEdit. The SQL itself is never stored; a saved
            // query keeps field numbers and filter texts only.
            if (ArmarConsulta() == "")
            {
                MessageBox.Show("Debe marcar al menos un campo a mostrar.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // The description is the key. If a query already has it, the user is asked to
                // overwrite it, and its gco_Nro is kept.
                object existe = ComandoDatos("SELECT gco_Nro FROM gen_consulta WHERE gco_Descripcion = @p0", descripcion).ExecuteScalar();
                if (existe != null)
                {
                    if (MessageBox.Show("Ya existe una consulta con la descripción '" + descripcion + "'. ¿Desea reemplazarla?", "Confirmar", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    nro = Convert.ToInt32(existe);
                    // Its field and filter rows are deleted so the loop below writes them again
                    // from the grid, while the gen_consulta row stays.
                    ComandoDatos("DELETE FROM gen_consulta_campo WHERE gccgco_Nro = @p0; DELETE FROM gen_consulta_filtro WHERE gcfgco_Nro = @p0", nro).ExecuteNonQuery();
                }
                else
                {
                    MySqlCommand alta = ComandoDatos("INSERT INTO gen_consulta (gco_Descripcion) VALUES (@p0)", descripcion);
                    alta.ExecuteNonQuery();
                    // LastInsertedId is the generated number of the new gen_consulta row, which
                    // becomes the key for its child rows.
                    nro = Convert.ToInt32(alta.LastInsertedId);
                }

                // Each row can add one gen_consulta_campo row if checked and one
                // gen_consulta_filtro row if it has a filter. For example, field 7, checked and
                // filtered with "= 'X'", yields a row in each table; an unchecked but filtered
                // field saves only its filter.
                foreach (DataGridViewRow fila in grdCampos.Rows)
                {
                    int campo = Convert.ToInt32(fila.Cells["colNro"].Value);
                    string filtro = Convert.ToString(fila.Cells["colFiltro"].Value);
                    if (Convert.ToBoolean(fila.Cells["colMostrar"].Value))
                    {
                        ComandoDatos("INSERT INTO gen_consulta_campo (gccgco_Nro, gccgca_Nro) VALUES (@p0, @p1)", nro, campo).ExecuteNonQuery();
                    }
                    if (filtro != "")
                    {
                        ComandoDatos("INSERT INTO gen_consulta_filtro (gcfgco_Nro, gcfgca_Nro, gcf_Filtro) VALUES (@p0, @p1, @p2)", nro, campo, filtro).ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo grabar la consulta.\r\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RegistroAccion("Grabación de Consulta del Generador de Listados: '" + descripcion + "'.");

            Init.ultConsultaGen = nro;
            // The combo is rebuilt with the flag set so the new selection does not run
            // CargarConsulta, which would clear the result grid that still matches what was saved.
            cargandoForm = true;
            CargarConsultas();
            cboConsulta.SelectedValue = nro.ToString();
            cargandoForm = false;
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            // Index 0 is the new-query entry, which has nothing stored.
            if (cboConsulta.SelectedIndex <= 0)
            {
                MessageBox.Show("Debe seleccionar una consulta grabada.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string descripcion = cboConsulta.Text;
            if (MessageBox.Show("¿Está seguro que desea eliminar la Consulta: '" + descripcion + "'?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            try
            {
                // Child rows are deleted before the header row, all in one command.
                ComandoDatos("DELETE FROM gen_consulta_campo WHERE gccgco_Nro = @p0; DELETE FROM gen_consulta_filtro WHERE gcfgco_Nro = @p0; " +
                        "DELETE FROM gen_consulta WHERE gco_Nro = @p0", Convert.ToInt32(cboConsulta.SelectedValue)).ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo eliminar la consulta.\r\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RegistroAccion("Eliminación de Consulta del Generador de Listados: '" + descripcion + "'.");

            Init.ultConsultaGen = 0;
            cargandoForm = true;
            CargarConsultas();
            cargandoForm = false;
            // After rebinding, the first item is already selected, so this assignment may raise no
            // change event. For that reason CargarConsulta(0) is called directly to clear the
            // checks, filters, description and result.
            cboConsulta.SelectedIndex = 0;
            CargarConsulta(0);
        }

        /// <summary>
        /// El listado parte de legajos L (un renglón por alumno, tenga o no familia cargada) con
        /// familia F y suma, unida por su condición de gen_tabla, cada tabla vinculada que usen los
        /// campos mostrados o filtrados. Devuelve "" si no hay campos a mostrar.
        /// </summary>
        private string ArmarConsulta()
        {
            string campos = "", filtros = "";
            // Commits the cell being edited; otherwise the checkbox clicked last would still read
            // its old value.
            grdCampos.EndEdit();
            // familia is joined with the condition stored in gen_tabla under the name "legajos L".
            // If that row is missing, CondicionTabla returns "" and the ON clause is left empty.
            string tablas = "legajos L LEFT JOIN familia F ON " + CondicionTabla("legajos L");
            // Ensures each linked table is joined only once, in the order of its first use in the
            // grid, even when several fields use it.
            List<string> vinculadas = new List<string>();

            foreach (DataGridViewRow fila in grdCampos.Rows)
            {
                bool mostrar = Convert.ToBoolean(fila.Cells["colMostrar"].Value);
                string filtro = Convert.ToString(fila.Cells["colFiltro"].Value);
                string nombre = Convert.ToString(fila.Cells["colNombre"].Value);
                string campoFiltro = Convert.ToString(fila.Cells["colCampoFiltro"].Value);
                string vinculada = Convert.ToString(fila.Cells["colTablaVinc"].Value);

                // A row that is neither shown nor filtered adds nothing, not even its join.
                if (!mostrar && filtro == "")
                {
                    continue;
                }
                if (vinculada != "" && !vinculadas.Contains(vinculada))
                {
                    vinculadas.Add(vinculada);
                    tablas += " LEFT JOIN " + vinculada + " ON " + CondicionTabla(vinculada);
                }
                if (mostrar)
                {
                    // colNombre supplies the selected expression. The alias comes from colCampo
                    // with backticks removed, so it cannot close the quoted alias early.
                    campos += (campos == "" ? "" : ", ") + nombre + " AS `" + Convert.ToString(fila.Cells["colCampo"].Value).Replace("`", "") + "`";
                }
                if (filtro != "")
                {
                    // The condition uses colCampoFiltro when it is set, or colNombre otherwise,
                    // followed by the filter text as given. For example, expression L.APELLIDO
                    // with filter "LIKE 'A%'" adds " AND L.APELLIDO LIKE 'A%'".
                    filtros += " AND " + (campoFiltro != "" ? campoFiltro : nombre) + " " + filtro;
                }
            }

            if (campos == "")
            {
                return "";
            }
            // "WHERE 1 = 1" lets every filter begin with " AND". The result is sorted by the
            // L.APELLIDO and L.NOMBRE columns of legajos.
            return "SELECT " + campos + " FROM " + tablas + " WHERE 1 = 1" + filtros + " ORDER BY L.APELLIDO, L.NOMBRE ";
        }

        private string CondicionTabla(string nombreTabla)
        {
            // Convert.ToString turns a missing gen_tabla row (null) into "".
            return Convert.ToString(ComandoDatos("SELECT gta_Filtro FROM gen_tabla WHERE gta_Nombre = @p0", nombreTabla).ExecuteScalar());
        }

        private void CargarCampos()
        {
            MySqlDataReader dr;

            // Each row starts unchecked, with "" as its filter, and rows are added in gca_Nro
            // order.
            grdCampos.Rows.Clear();
            dr = Init.bd.consultar("SELECT gca_Nro, gca_Descripcion, gca_Nombre, gca_Tabla, gcagta_Nombre, gca_Campo_filtro, gca_Tipo_filtro, gca_Tipo_campo FROM gen_campo ORDER BY gca_Nro ");
            while (dr.Read())
            {
                // The order must match the designer's columns.
                grdCampos.Rows.Add(Convert.ToString(dr["gca_Nro"]), false, Convert.ToString(dr["gca_Descripcion"]), "",
                    Convert.ToString(dr["gca_Nombre"]), Convert.ToString(dr["gca_Tabla"]), Convert.ToString(dr["gcagta_Nombre"]),
                    Convert.ToString(dr["gca_Campo_filtro"]), Convert.ToString(dr["gca_Tipo_filtro"]), Convert.ToString(dr["gca_Tipo_campo"]));
            }
            dr.Close();
        }

        private void CargarConsultas()
        {
            List<RegistroCombo> items = new List<RegistroCombo>();

            // The fixed first item has code "0"; saved queries follow it, sorted by description.
            items.Add(new RegistroCombo("0", "<Nueva consulta>"));
            Init.bd.CargarLista(ref items, "SELECT gco_Nro AS CODIGO, gco_Descripcion AS DESCRIPCION FROM gen_consulta ORDER BY gco_Descripcion ", false, false);
            cboConsulta.DisplayMember = "descripcion";
            cboConsulta.ValueMember = "codigo";
            // DataSource is assigned after the member names, and binding it selects the first
            // item.
            cboConsulta.DataSource = items;
        }

        /// <summary>
        /// Marca los campos y pone los filtros de la consulta grabada; 0 deja todo en blanco.
        /// </summary>
        private void CargarConsulta(int nro)
        {
            // Maps gca_Nro to its grid row, so stored field numbers that are no longer in
            // gen_campo are skipped when read back.
            Dictionary<int, DataGridViewRow> filas = new Dictionary<int, DataGridViewRow>();
            MySqlDataReader dr;

            foreach (DataGridViewRow fila in grdCampos.Rows)
            {
                fila.Cells["colMostrar"].Value = false;
                fila.Cells["colFiltro"].Value = "";
                filas[Convert.ToInt32(fila.Cells["colNro"].Value)] = fila;
            }
            // A saved query's description is taken from the combo text, so Grabar overwrites it
            // unless the user changes it.
            txtDescripcion.Text = (nro == 0 ? "" : cboConsulta.Text);
            grdResultado.DataSource = null;
            lblCantidad.Text = "";
            // Remembered so the next opening of the form returns to this query.
            Init.ultConsultaGen = nro;

            dr = ComandoDatos("SELECT gccgca_Nro FROM gen_consulta_campo WHERE gccgco_Nro = @p0", nro).ExecuteReader();
            while (dr.Read())
            {
                if (filas.ContainsKey(Convert.ToInt32(dr["gccgca_Nro"])))
                    filas[Convert.ToInt32(dr["gccgca_Nro"])].Cells["colMostrar"].Value = true;
            }
            dr.Close();

            dr = ComandoDatos("SELECT gcfgca_Nro, gcf_Filtro FROM gen_consulta_filtro WHERE gcfgco_Nro = @p0", nro).ExecuteReader();
            while (dr.Read())
            {
                if (filas.ContainsKey(Convert.ToInt32(dr["gcfgca_Nro"])))
                    filas[Convert.ToInt32(dr["gcfgca_Nro"])].Cells["colFiltro"].Value = Convert.ToString(dr["gcf_Filtro"]);
            }
            dr.Close();
        }
    }
}
