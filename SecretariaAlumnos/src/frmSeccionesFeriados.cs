/*
 * Manages the list of holidays stored in the asuetos table for the one section given to the
 * constructor. Load fills the grid. Agregar checks that the picked date is not already listed,
 * inserts it and reloads. Eliminar asks for confirmation, deletes the selected date and reloads.
 * Every query filters by the section code, and dates go to the database as yyyyMMdd text.
 */
using System;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmSeccionesFeriados : FrmBase
    {
        /// <summary>
        /// Section code used in every query; it is set once in the constructor.
        /// </summary>
        string codSeccion = "";

        public frmSeccionesFeriados(string codSec)
        {
            InitializeComponent();
            codSeccion = codSec;
        }

        private void frmSeccionesFeriados_Load(object sender, EventArgs e)
        {
            CargarFeriados();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;

            GrabarDatos();
            CargarFeriados();
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (grdFeriados.SelectedRows.Count > 0)
            {
                string sqlQuery;
                string fecha;
                DateTime fechaDT;

                // The cell holds the dd/MM/yyyy text produced by CargarFeriados; it is turned back
                // into a date and then into yyyyMMdd for the DELETE.
                fechaDT = Convert.ToDateTime(grdFeriados.SelectedRows[0].Cells[0].Value);
                fecha = fechaDT.ToString("yyyyMMdd");

                if (System.Windows.Forms.MessageBox.Show("¿Está seguro que desea eliminar el feriado del " + fechaDT.ToString("dd/MM/yyyy") + " ?", "INFORMACION",
                    System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                // Rows are matched by section and date, so every row with that pair is removed.
                sqlQuery = "DELETE FROM asuetos WHERE SECCION = " + SqlStr(codSeccion) + " ";
                sqlQuery += "AND FECHA_A = " + SqlStr(fecha) + " ";
                Init.bd.EjecutarSentencia(sqlQuery);
                CargarFeriados();

                RegistroAccion("Eliminación de Feriado. Sección '" + codSeccion + "'.");
            }
            else
                System.Windows.Forms.MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);

        }

        private void CargarFeriados()
        {
            // The database formats dates as dd/MM/yyyy but orders by the stored date, so the list
            // is chronological rather than sorted as text.
            string sql = "SELECT DATE_FORMAT(FECHA_A, '%d/%m/%Y') AS FECHA FROM asuetos WHERE SECCION = " + SqlStr(codSeccion) + " " +
                         "ORDER BY FECHA_A ";

            // Existing rows are cleared first, so reloading after an add or delete does not
            // duplicate entries.
            grdFeriados.Rows.Clear();
            Init.bd.consultar(ref grdFeriados, sql);

            // Eliminar is enabled only if a row ends up selected after the fill, so an empty list
            // disables it.
            if (grdFeriados.SelectedRows.Count > 0)
                this.cmdEliminar.Enabled = true;
            else
                this.cmdEliminar.Enabled = false;
            
        }

        private void GrabarDatos()
        {
            string sql;
            string fechaBD;
            DateTime fechaADT;

            // Only the date part matters, since the value is written as yyyyMMdd.
            fechaADT = this.dtpFeriado.Value;
            fechaBD = fechaADT.ToString("yyyyMMdd");

            sql = "INSERT INTO asuetos (SECCION, FECHA_A) ";
            sql += "VALUES (" + SqlStr(codSeccion) + ", " + SqlStr(fechaBD) + ") ";

            // On a failed insert the error is shown and nothing is logged.
            if (!Init.bd.EjecutarSentencia(sql))
            {
                System.Windows.Forms.MessageBox.Show("No se pudo agregar el feriado", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            RegistroAccion("Alta de Feriado. Sección '" + codSeccion + "'.");
        }

        private Boolean ValidarDatos()
        {
            // A date already listed for this section is rejected before inserting; no other check
            // is made.
            if (ExisteFeriadoSeccion())
            {
                System.Windows.Forms.MessageBox.Show("Ya existe un feriado para la fecha indicada.");
                this.dtpFeriado.Focus();
                return false;
            }

            return true;
        }

        private bool ExisteFeriadoSeccion()
        {
            string sql;
            string fecha;

            fecha = this.dtpFeriado.Value.ToString("yyyyMMdd");

            // Any returned row means the date already exists for this section.
            sql = "SELECT 1 FROM asuetos WHERE SECCION = " + SqlStr(codSeccion) + " ";
            sql += "AND FECHA_A = " + SqlStr(fecha) + " ";

            if (Init.bd.consultaNoVacia(sql))
                return true;

            return false;
        }

      
    }


}
