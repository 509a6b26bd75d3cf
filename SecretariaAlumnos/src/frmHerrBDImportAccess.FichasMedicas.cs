/*
 * Copies medical-record rows from a source table f_medic, read through OleDb, into the target
 * database's f_medic table one row at a time. Each row's matrícula, dates and yes/no flags are
 * normalized, and an INSERT string is built with every value passed through SqlStr. Rows whose
 * matrícula is not found in legajos are skipped without notice. Every row read advances the form's
 * progress bar and label, and each successful insert raises the shared cantRegImport counter that
 * the closing summary reports.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Secretaría_Alumnos
{
	public partial class frmHerrBDImportAccess : FrmBase
	{
		/// <summary>
		/// Returns false only when an insert fails and ContinuarImportacion answers false; in every
		/// other case, including an empty source, it returns true. The reader is closed on both
		/// paths.
		/// </summary>
		private bool ImportarFichasMedicas()
		{
			OleDbDataReader rs;
			// This column list and the one in the INSERT below must stay in the same order,
			// because the values are appended by position.
			string sql = "SELECT MATRICULA, FECHA, INFORMAN, CAM1SN, CAM1C, CAM2SN, CAM2C, CAM6SN, CAM6C, CAM7A, CAM7B, CAM7C, ";
			sql += "CAM7D, CAM7E, CAM7F, VAC1, VAC1L, VAC1O, VAC2, VAC2L, VAC2O, VAC3, VAC3L, VAC3O, VAC4, VAC4L, VAC4O, VAC5N, ";
			sql += "VAC5, VAC5L, VAC5O, VAC6N, VAC6, VAC6L, VAC6O, INS, DIR1, TEL1, NOM2, DIR2, TEL2, NOM3, DIR3, TEL3, FECHAAC1, ";
			sql += "ANUAL1, CAMBIO1, DESCRIP2, DESCRIP1, ODONT1, ODONTM, OFTAL1, OFTALM, CAM3SN, CAM3C, CAM5SN, CAM4C FROM f_medic ";
             
			rs = consultar(sql);

			string matricula;
			string fecha;
			string cam1sn;
			string cam2sn;
			string cam6sn;
			int vac1;
			int vac2;
			int vac3;
			int vac4;
			int vac5;
			int vac6;
			string fechaac1;
			int anual1;
			int cambio1;
			int odont1;
			int oftal1;
			int cam3sn;
			int cam5sn;

			// With no rows the loop is skipped, but the summary is still written.
			if (rs.HasRows == true)
			{
				while (rs.Read() == true)
				{
					// Counts every row read, including skipped ones, so Maximum must already be at
					// least the source row count, since ProgressBar rejects a Value above Maximum.
					prgBarraReg.Value += 1;
					lblRegImp.Text = prgBarraReg.Value.ToString();
					// Refresh and DoEvents let the form repaint and handle messages while this
					// loop holds the UI thread.
					this.Refresh();
					System.Windows.Forms.Application.DoEvents();

					// A null becomes an empty string. Spaces are stripped and the result is
					// right-aligned to 12 characters, for example "12 345" becomes "12345" with 7
					// leading spaces. That padded form is both the legajos lookup key and the
					// inserted value.
					matricula = (rs["MATRICULA"] is DBNull) ? "" : System.Convert.ToString(rs["MATRICULA"]);
					matricula = matricula.Replace(" ", "");
					matricula = matricula.PadLeft(12);
                    
					// A null FECHA turns into an empty string here, so fecha holds the text
					// "null". Otherwise it is formatted as yyyyMMdd, for example 5 March 2004
					// gives "20040305".
					if (rs["FECHA"].ToString() == "")
					{
						fecha = "null";
					}
					else
					{
						DateTime dt2 = System.Convert.ToDateTime(rs["FECHA"]);
						fecha = dt2.ToString("yyyyMMdd");
					}
					// Only exactly "S" or "1" gives "1". Anything else, including "N", lowercase
					// "s" or null, gives "0".
					cam1sn = (rs["CAM1SN"] is DBNull) ? "0" : System.Convert.ToString(rs["CAM1SN"]);
					if (cam1sn == "S" || cam1sn == "1")
					{
						cam1sn = "1";
					}
					else
					{
						cam1sn = "0";
					}
					cam2sn = (rs["CAM2SN"] is DBNull) ? "0" : System.Convert.ToString(rs["CAM2SN"]);
					if (cam2sn == "S" || cam2sn == "1")
					{
						cam2sn = "1";
					}
					else
					{
						cam2sn = "0";
					}
					cam6sn = (rs["CAM6SN"] is DBNull) ? "0" : System.Convert.ToString(rs["CAM6SN"]);
					if (cam6sn == "S" || cam6sn == "1")
					{
						cam6sn = "1";
					}
					else
					{
						cam6sn = "0";
					}
					// A null vaccine field becomes 0. Non-numeric content would make
					// Convert.ToInt32 throw and end the import with an exception.
					vac1 = (rs["VAC1"] is DBNull) ? 0 : Convert.ToInt32(rs["VAC1"]);
					vac2 = (rs["VAC2"] is DBNull) ? 0 : Convert.ToInt32(rs["VAC2"]);
					vac3 = (rs["VAC3"] is DBNull) ? 0 : Convert.ToInt32(rs["VAC3"]);
					vac4 = (rs["VAC4"] is DBNull) ? 0 : Convert.ToInt32(rs["VAC4"]);
					vac5 = (rs["VAC5"] is DBNull) ? 0 : Convert.ToInt32(rs["VAC5"]);
					vac6 = (rs["VAC6"] is DBNull) ? 0 : Convert.ToInt32(rs["VAC6"]);
					if (rs["FECHAAC1"].ToString() == "")
					{
						fechaac1 = "null";
					}
					else
					{
						DateTime dt3 = System.Convert.ToDateTime(rs["FECHAAC1"]);
						fechaac1 = dt3.ToString("yyyyMMdd");
					}
					// These flags collapse to 0 or 1: any value other than 1, such as 2 or -1,
					// becomes 0.
					anual1 = (rs["ANUAL1"] is DBNull) ? 0 : Convert.ToInt32(rs["ANUAL1"]);
					if (anual1 != 1)
					{
						anual1 = 0;
					}
					cambio1 = (rs["CAMBIO1"] is DBNull) ? 0 : Convert.ToInt32(rs["CAMBIO1"]);
					if (cambio1 != 1)
					{
						cambio1 = 0;
					}
					odont1 = (rs["ODONT1"] is DBNull) ? 0 : Convert.ToInt32(rs["ODONT1"]);
					if (odont1 != 1)
					{
						odont1 = 0;
					}
					oftal1 = (rs["OFTAL1"] is DBNull) ? 0 : Convert.ToInt32(rs["OFTAL1"]);
					if (oftal1 != 1)
					{
						oftal1 = 0;
					}
					cam3sn = (rs["CAM3SN"] is DBNull) ? 0 : Convert.ToInt32(rs["CAM3SN"]);
					if (cam3sn != 1)
					{
						cam3sn = 0;
					}
					cam5sn = (rs["CAM5SN"] is DBNull) ? 0 : Convert.ToInt32(rs["CAM5SN"]);
					if (cam5sn != 1)
					{
						cam5sn = 0;
					}

					// Only rows whose padded matrícula exists in legajos are inserted.
					if (ExisteCodigoTablaString(matricula, "MATRICULA", "legajos"))
					{
						sql = "INSERT INTO f_medic (MATRICULA, FECHA, INFORMAN, CAM1SN, CAM1C, CAM2SN, CAM2C, CAM6SN, CAM6C, CAM7A, CAM7B, CAM7C, ";
						sql += "CAM7D, CAM7E, CAM7F, VAC1, VAC1L, VAC1O, VAC2, VAC2L, VAC2O, VAC3, VAC3L, VAC3O, VAC4, VAC4L, VAC4O, VAC5N, ";
						sql += "VAC5, VAC5L, VAC5O, VAC6N, VAC6, VAC6L, VAC6O, INS, DIR1, TEL1, NOM2, DIR2, TEL2, NOM3, DIR3, TEL3, FECHAAC1, ";
						sql += "ANUAL1, CAMBIO1, DESCRIP2, DESCRIP1, ODONT1, ODONTM, OFTAL1, OFTALM, CAM3SN, CAM3C, CAM5SN, CAM4C) VALUES (";

						// Numeric flags and counts are also passed as text through SqlStr, like
						// every other value.
						sql += SqlStr(matricula) + ", " + SqlStr(fecha) + ", ";
						// Convert.ToString turns DBNull into an empty string, so null text columns
						// are written as empty strings rather than NULL.
						sql += SqlStr(System.Convert.ToString(rs["INFORMAN"])) + ", ";
						sql += SqlStr(cam1sn) + ", " + SqlStr(System.Convert.ToString(rs["CAM1C"])) + ", ";
						sql += SqlStr(cam2sn) + ", " + SqlStr(System.Convert.ToString(rs["CAM2C"])) + ", ";
						sql += SqlStr(cam6sn) + ", " + SqlStr(System.Convert.ToString(rs["CAM6C"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["CAM7A"])) + ", " + SqlStr(System.Convert.ToString(rs["CAM7B"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["CAM7C"])) + ", " + SqlStr(System.Convert.ToString(rs["CAM7D"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["CAM7E"])) + ", " + SqlStr(System.Convert.ToString(rs["CAM7F"])) + ", ";
						sql += SqlStr(vac1.ToString()) + ", " + SqlStr(System.Convert.ToString(rs["VAC1L"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["VAC1O"])) + ", " + SqlStr(vac2.ToString()) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["VAC2L"])) + ", " + SqlStr(System.Convert.ToString(rs["VAC2O"])) + ", ";
						sql += SqlStr(vac3.ToString()) + ", " + SqlStr(System.Convert.ToString(rs["VAC3L"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["VAC3O"])) + ", " + SqlStr(vac4.ToString()) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["VAC4L"])) + ", " + SqlStr(System.Convert.ToString(rs["VAC4O"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["VAC5N"])) + ", " + SqlStr(vac5.ToString()) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["VAC5L"])) + ", " + SqlStr(System.Convert.ToString(rs["VAC5O"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["VAC6N"])) + ", " + SqlStr(vac6.ToString()) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["VAC6L"])) + ", " + SqlStr(System.Convert.ToString(rs["VAC6O"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["INS"])) + ", " + SqlStr(System.Convert.ToString(rs["DIR1"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["TEL1"])) + ", " + SqlStr(System.Convert.ToString(rs["NOM2"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["DIR2"])) + ", " + SqlStr(System.Convert.ToString(rs["TEL2"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["NOM3"])) + ", " + SqlStr(System.Convert.ToString(rs["DIR3"])) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["TEL3"])) + ", " + SqlStr(fechaac1) + ", ";
						sql += SqlStr(anual1.ToString()) + ", " + SqlStr(cambio1.ToString()) + ", ";
						sql += SqlStr(System.Convert.ToString(rs["DESCRIP2"])) + ", " + SqlStr(System.Convert.ToString(rs["DESCRIP1"])) + ", ";
						sql += SqlStr(odont1.ToString()) + ", " + SqlStr(System.Convert.ToString(rs["ODONTM"])) + ", ";
						sql += SqlStr(oftal1.ToString()) + ", " + SqlStr(System.Convert.ToString(rs["OFTALM"])) + ", ";
						sql += SqlStr(cam3sn.ToString()) + ", " + SqlStr(System.Convert.ToString(rs["CAM3C"])) + ", ";
						sql += SqlStr(cam5sn.ToString()) + ", " + SqlStr(System.Convert.ToString(rs["CAM4C"])) + ") ";

						// When the statement fails, ContinuarImportacion receives the SQL and
						// table name. A true answer moves on to the next row without counting this
						// one.
						if (!Init.bd.EjecutarSentencia(sql))
						{
							if (ContinuarImportacion(sql, "F_MEDIC") == false)
							{
								rs.Close();
								return false;
							}
						}
						else
						{
							cantRegImport++;
						}
					}
				}
			}
			// cantRegImport is not reset here, so the summary includes anything counted before
			// this call. For example, 80 inserts out of 100 rows read gives "Se importaron 80 de
			// 100 registros."
			rs.Close();
			((TextBox)txtRegistro).AppendText(" ... OK");
			((TextBox)txtRegistro).AppendText(Environment.NewLine);
			((TextBox)txtRegistro).AppendText("Se importaron " + cantRegImport.ToString() + " de " + prgBarraReg.Maximum.ToString() + " registros.");
			return true;
		}
	}
}
