/*
 * Loads a section's front and back observation texts from the seccion table into two text boxes
 * when the form opens, and writes both back when Aceptar is pressed. The section code given to the
 * constructor keys the query, the update and the logged message. Aceptar closes the form only
 * after the update succeeds; Cancelar closes without saving.
 */
using System;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
	public partial class frmSeccionesObservaciones : FrmBase
	{
		private string codSeccion;

		public frmSeccionesObservaciones(string codSec)
		{
			InitializeComponent();
			codSeccion = codSec;
		}

		private void frmSeccionesObservaciones_Load(object sender, EventArgs e)
		{
			CargarObservaciones();
		}

		private void CargarObservaciones()
		{
			try
			{
				string strConsulta = "SELECT OBSDELAN, OBSDORSO " +
									 "FROM seccion " +
									 "WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";

				MySql.Data.MySqlClient.MySqlDataReader dr = Init.bd.consultar(strConsulta);

				// With no matching row, both boxes keep whatever text they already had.
				if (dr.Read())
				{
					txtFrente.Text = Convert.ToString(dr["OBSDELAN"]);
					txtDorso.Text = Convert.ToString(dr["OBSDORSO"]);
				}

				dr.Close();
			}
			catch (Exception ex)
			{
				// Any load failure shows the full exception text and leaves the form open.
				MessageBox.Show(ex.ToString(), "ERROR",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private bool GrabarDatos()
		{
			// Both columns are written in one statement from the current box text, so an untouched
			// tab still rewrites its column with the loaded value.
			string Consulta = "UPDATE seccion SET " +
							  "OBSDELAN = " + SqlStr(txtFrente.Text) + ", ";
			Consulta = Consulta + "OBSDORSO = " + SqlStr(txtDorso.Text) + " ";

			Consulta = Consulta + "WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";

			// A failed update shows the error and stops here, so nothing is logged and the dialog
			// stays open.
			if (!Init.bd.EjecutarSentencia(Consulta))
			{
				MessageBox.Show("No se pudo actualizar el período", "ERROR",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			RegistroAccion("Modificación de Observaciones. Sección '" + codSeccion + "'.");
			return true;
		}

		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			if (GrabarDatos())
				Close();
		}

		private void cmdCancelar_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
