/*
 * Loads one row of averaging parameters from paramcur into the checkboxes and radio buttons when
 * the form opens, and on Aceptar writes every setting back to paramcur in a single UPDATE, then
 * logs the change. Checkbox flags are stored as "S" or "N", the rounding choice as a code from 0
 * to 3, and the integer-grade format as 0 or 1.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
	public partial class frmParamPromedios : FrmBase
	{
		public frmParamPromedios( )
		{
			InitializeComponent( );
		}


		private void frmParamPromedios_Load(object sender, EventArgs e)
		{
			CargarValidacionPromedios( );
		}

		private void cmdCancelar_Click(object sender, EventArgs e)
		{
			Close( );
		}

		/// <summary>
		/// The form closes even if saving fails; the failure only shows a message box.
		/// </summary>
		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			GrabarDatos( );
			Close( );
		}


		private void GrabarDatos( )
		{
			string sql;
			string opt;

			opt = chkAusente.Checked ? "S" : "N";
			sql = "UPDATE paramcur SET ";
			sql += "PROM_AUS = " + SqlStr( opt ) + ", ";
			opt = chkEximido.Checked ? "S" : "N";
			sql += "PROM_EXI = " + SqlStr( opt ) + ", ";
			opt = chkExceptuado.Checked ? "S" : "N";
			sql += "PROM_EXC = " + SqlStr( opt ) + ", ";
			opt = chkEnProceso.Checked ? "S" : "N";
			sql += "PROM_EP = " + SqlStr( opt ) + ", ";

			// The four radio buttons share one group box, so one choice is checked at a time; for
			// example, "Ninguno" maps to "2".
			if (optRedEntero.Checked)
			{
				opt = "0";
			}
			if (optRed50cent.Checked)
			{
				opt = "1";
			}
			if (optRedNinguno.Checked)
			{
				opt = "2";
			}
			if (optRedNingAbajo.Checked)
			{
				opt = "3";
			}

			sql += "REDONDEO = " + SqlStr( opt ) + ", ";

			opt = optSinDecimales.Checked ? "0" : "1";
			sql += "DECIMAL_ENT = " + SqlStr( opt ) + " " ;

			// RegistroAccion still runs after a failed update.
			if ( !Init.bd.EjecutarSentencia( sql ) )
			{
				MessageBox.Show( "No se pudo grabar la Validación de Promedios", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
			RegistroAccion( "Modificación de Parámetros - Validación de Promedios" );
		}


		private void CargarValidacionPromedios( )
		{
			MySqlDataReader dr;
			string sql;
			string opt;
			Int16 opt2;

			sql = "SELECT PROM_AUS, PROM_EXI, PROM_EXC, PROM_EP, REDONDEO, DECIMAL_ENT FROM paramcur ";
			dr = Init.bd.consultar( sql );
			// Only the first row is read; if there is none, the controls keep their designer
			// defaults.
			if ( dr.Read( ) )
			{
				opt = Convert.ToString( dr["PROM_AUS"] );
				if ( opt == "S" )
				{
					chkAusente.Checked = true;
				}
				opt = Convert.ToString( dr["PROM_EXI"] );
				if ( opt == "S" )
				{
					chkEximido.Checked = true;
				}
				opt = Convert.ToString( dr["PROM_EXC"] );
				if ( opt == "S" )
				{
					chkExceptuado.Checked = true;
				}
				opt = Convert.ToString( dr["PROM_EP"] );
				if ( opt == "S" )
				{
					chkEnProceso.Checked = true;
				}

				// A stored code outside 0 to 3 matches no branch, so the designer default (the
				// 50/100 option) stays selected.
				opt2 = Convert.ToInt16( dr["REDONDEO"] );
				if (opt2 == 0)
				{
					optRedEntero.Checked = true;
				}
				if (opt2 == 1)
				{
					optRed50cent.Checked = true;
				}
				if (opt2 == 2)
				{
					optRedNinguno.Checked = true;
				}
				if (opt2 == 3)
				{
					optRedNingAbajo.Checked = true;
				}

				opt2 = Convert.ToInt16( dr["DECIMAL_ENT"] );
				if (opt2 == 0)
				{
					optSinDecimales.Checked = true;
				}
				if (opt2 == 1)
				{
					optConDecimales.Checked = true;
				}
			}
			dr.Close( );
		}
	}
}
