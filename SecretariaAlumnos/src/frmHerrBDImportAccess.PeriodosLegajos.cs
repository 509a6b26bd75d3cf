/*
 * Copies three tables from an OleDb source into the application's database: periods per section,
 * student records and subjects per course. Each import method streams its source query through a
 * reader and moves the shared progress bar and label forward for every row read. It then
 * normalizes the fields, checks that referenced codes exist and that the target row is new, builds
 * an INSERT and runs it through Init.bd. A failed insert is handed to ContinuarImportacion, and a
 * false reply ends the method early after closing the reader. These methods only increment
 * cantRegImport and prgBarraReg.Value and never reset them.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using TextBoxConFormato;

namespace Secretaría_Alumnos
{
    public partial class frmHerrBDImportAccess : FrmBase
    {
        /// <summary>
        /// Importar períodos por sección.
        /// </summary>
        /// <returns></returns>
        private bool ImportarPeriodosPorSeccion()
        {
            OleDbDataReader myReader;

            // ORDEN is not read from the source; each inserted period gets a fresh ORDEN within
            // its section from TraerProximoNroOrden_Per_X_Sec.
            string cmdSelect = "SELECT P_CODIGO, P_DESCRIP, S_CODIGO, FECHA_INI, FECHA_FIN, CONDICION, CONDICION1, CONDICION2 FROM perxsec ";

            // The form's own consultar reads the OleDb source, while Init.bd.consultar and
            // Init.bd.EjecutarSentencia work on the target database.
            myReader = consultar(cmdSelect);

            string cPeriodo, cSeccion;
            string cFecha_Ini, cFecha_Fin;
            int nMax;

            // With no source rows the loop is skipped, but the summary is still written and the
            // method returns true.
            if (myReader.HasRows)
            {
                while (myReader.Read())
                {
                    // The bar advances for every row read, including rows that are skipped or
                    // fail, so prgBarraReg.Maximum must already cover the rows read or setting
                    // Value throws.
                    prgBarraReg.Value = prgBarraReg.Value + 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    // Refresh and DoEvents repaint the form and process pending messages inside
                    // this synchronous loop, so other UI events can also run between rows.
                    this.Refresh();
                    Application.DoEvents();

                    // A null code becomes an empty string, which the cSeccion != "" test below
                    // rejects before any lookup.
                    cPeriodo = myReader["P_CODIGO"] is DBNull ? "" : Convert.ToString(myReader["P_CODIGO"]);
                    cSeccion = myReader["S_CODIGO"] is DBNull ? "" : Convert.ToString(myReader["S_CODIGO"]);

                    // A null FECHA_INI or FECHA_FIN in the source is written as "null", as for
                    // the dates in legajos.
                    // Dates are written as yyyyMMdd text, e.g. 5 March 2013 becomes "20130305".
                    cFecha_Ini = myReader["FECHA_INI"] is DBNull ? "null" : Convert.ToDateTime(myReader["FECHA_INI"]).ToString("yyyyMMdd");
                    cFecha_Fin = myReader["FECHA_FIN"] is DBNull ? "null" : Convert.ToDateTime(myReader["FECHA_FIN"]).ToString("yyyyMMdd");

                    // A period is inserted only when its section exists in "seccion" and the
                    // period and section pair (perxsec's key) is not already in perxsec; otherwise
                    // the row is skipped silently and not counted.
                    if (cSeccion != "" && ExisteCodigoTablaString (cSeccion, "S_CODIGO", "seccion") && !ExistePeriodoSeccion(cPeriodo, cSeccion))
                    {
                        // The order number is fetched just before each insert, so consecutive
                        // periods of one section get consecutive values. For example, if the
                        // section already holds ORDEN 1 to 3, the next insert gets 4 and the one
                        // after it gets 5.
                        nMax = TraerProximoNroOrden_Per_X_Sec(cSeccion);

                        // Every value passes through SqlStr, including the ORDEN number and the
                        // date texts, and a null date reaches SqlStr as the text "null".
                        cmdSelect = "INSERT INTO perxsec (P_CODIGO, P_DESCRIP, S_CODIGO, FECHA_INI, FECHA_FIN, CONDICION, CONDICION1, CONDICION2, ORDEN) VALUES (";
                        cmdSelect += SqlStr( cPeriodo ) + ", ";
                        // These columns are not tested for DBNull; Convert.ToString(DBNull.Value)
                        // yields an empty string, so a null description or condition is written as
                        // empty text.
                        cmdSelect += SqlStr( Convert.ToString(myReader["P_DESCRIP"]) ) + ", ";
                        cmdSelect += SqlStr( cSeccion ) + ", ";
                        cmdSelect += SqlStr( cFecha_Ini ) + ", ";
                        cmdSelect += SqlStr( cFecha_Fin ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["CONDICION"]) ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["CONDICION1"]) ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["CONDICION2"]) ) + ", ";
                        cmdSelect += SqlStr( nMax.ToString() );
                        cmdSelect += ") ";

                        // When the insert fails, ContinuarImportacion gets the statement and table
                        // name. If it returns false, the reader is closed and false is returned
                        // without writing the summary. If it returns true, the row is left out and
                        // not counted.
                        if (!Init.bd.EjecutarSentencia(cmdSelect))
                        {
                            if (!ContinuarImportacion(cmdSelect, "PERXSEC"))
                            {
                                myReader.Close();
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
            myReader.Close();

            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            // The count is reported against the bar's Maximum, not against the rows actually read,
            // and it includes whatever cantRegImport already held.
            txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");
            return true;
        }

        /// <summary>
        /// Traer el próximo número de orden de la tabla de PerXSec
        /// </summary>
        /// <param name="codSeccion"></param>
        /// <returns></returns>
        private int TraerProximoNroOrden_Per_X_Sec(string codSeccion)
        {
            MySql.Data.MySqlClient.MySqlDataReader myReader;

            // MAX(ORDEN) + 1 is taken only over the given section's rows; for a section with no
            // rows MAX is NULL, so MAXI comes back as DBNull.
            string cmdSelect = "SELECT MAX(ORDEN) + 1 as MAXI FROM perxsec WHERE S_CODIGO = " + SqlStr(codSeccion) + " ";
            myReader = Init.bd.consultar(cmdSelect);

            int nMax;
            // An empty section and a missing row both start numbering at 1.
            if (myReader.Read())
            {
                nMax = myReader["MAXI"] is DBNull ? 1 : Convert.ToInt32(myReader["MAXI"]);
            }
            else
                nMax = 1;
            myReader.Close();

            return nMax;
        }

        /// <summary>
        /// Importar legajos.
        /// </summary>
        /// <returns></returns>
        private bool ImportarLegajos()
        {
            OleDbDataReader myReader;

            string cmdSelect = "SELECT MATRICULA, CODFAM, MARCADO, APELLIDO, NOMBRE, SEXO, CURSO, LUGAR, TURNO, PROVNAC, NACIONAL, ";
            cmdSelect += "FECHA_NAC, ADMISION, FECHA_ING, FECHA_EGR, TD, DNI, CAUSA_EGR, COLEGIO, INASIS, INASIS_I, ";
            cmdSelect += "EMITIO_R1, EMITIO_R2, AMONEST, PATHFOTO, SOCIAL, INTELEC, AFECTIVO, MOTRIS, FAMILIAR, ";
            cmdSelect += "COMENT, COMENT1, COMENT2, OBS3, SERIE, LIBRO, FOLIO, LEGAJO, SERIE_NUM, NUMERO FROM legajos ";

            // The same reader stays open for the whole loop, since the insert below reads the
            // remaining columns directly from the current row.
            myReader = consultar(cmdSelect);

            string cMatricula, cCodFam, cMarcado, cCurso;
            string cFechaNac, cFechaIng, cFechaEgr;
            string cTD, cDNI;
            string cInasis, cInasis_I;
            string cEmitioR1, cEmitioR2, cAmonest;

            DateTime dfecha;
            int nMax;
            int nSexo;

            if (myReader.HasRows)
            {
                while (myReader.Read())
                {
                    prgBarraReg.Value = prgBarraReg.Value + 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    Application.DoEvents();

                    // MATRICULA is trimmed, its inner spaces are removed and it is left-padded
                    // with spaces to 12 characters. CODFAM is the first 9 characters of that
                    // result; for example, "12345" becomes seven spaces plus "12345", giving a
                    // CODFAM of seven spaces plus "12".
                    cMatricula = myReader["MATRICULA"] is DBNull ? "" : Convert.ToString(myReader["MATRICULA"]).Trim();
                    cMatricula = cMatricula.Replace(" ", "");
                    cMatricula = cMatricula.PadLeft(12);
                    cCodFam = cMatricula.Substring(0,9);
                    cCurso = myReader["CURSO"] is DBNull ? "" : Convert.ToString(myReader["CURSO"]).Trim();
                    // Si el curso no existe damos de alta el alumno en el curso 1AAA
                    if (!ExisteCodigoTablaString(cCurso, "C_CODIGO", "cursos"))
                        cCurso = "1AAA";

                    //19/08/2014, ahora le mandamos el texto porque el campo tiene ese tipo y si no siempre queda en N
                    cMarcado = myReader["MARCADO"] is DBNull ? "N" : Convert.ToString(myReader["MARCADO"]);
                    // Only an exact uppercase "S" is kept; any other value, including "s", is
                    // stored as "N".
                    if (cMarcado != "S")
                        cMarcado = "N";

                    // A null value or any value other than 1 or 2 is stored as 1.
                    nSexo = myReader["SEXO"] is DBNull ? 1 : Convert.ToInt32(myReader["SEXO"]);
                    if (nSexo != 1 && nSexo != 2)
                        nSexo = 1;

                    // DBNull.ToString() is empty, so a null date takes the else branch and is
                    // written as the text "null"; otherwise the date becomes yyyyMMdd text.
                    if (myReader["FECHA_NAC"].ToString() != "")
                    {
                        dfecha = Convert.ToDateTime(myReader["FECHA_NAC"]);
                        // Only the year is replaced, so 3 May of year 99 is written as "19000503".
                        if (dfecha.Year < 1900)
                            //Si la fecha no está completa, ponemos año 1900
                            dfecha = new DateTime(1900, dfecha.Month, dfecha.Day);
                        cFechaNac = dfecha.ToString("yyyyMMdd");
                    }
                    else
                        cFechaNac = "null";

                    if (myReader["FECHA_ING"].ToString() != "")
                    {
                        dfecha = Convert.ToDateTime(myReader["FECHA_ING"]);
                        if (dfecha.Year < 1900)
                            //Si la fecha no está completa, ponemos año 1900
                            dfecha = new DateTime(1900, dfecha.Month, dfecha.Day);
                        cFechaIng = dfecha.ToString("yyyyMMdd");
                    }
                    else
                        cFechaIng = "null";

                    if (myReader["FECHA_EGR"].ToString() != "")
                    {
                        dfecha = Convert.ToDateTime(myReader["FECHA_EGR"]);
                        if (dfecha.Year < 1900)
                            //Si la fecha no está completa, ponemos año 1900
                            dfecha = new DateTime(1900, dfecha.Month, dfecha.Day);
                        cFechaEgr = dfecha.ToString("yyyyMMdd");
                    }
                    else
                        cFechaEgr = "null";

                    // nMax is reused here as scratch for the document type. Nulls and values
                    // outside 1 to 5 become 1, and 3 and 4 are swapped, so a source 3 is stored as
                    // 4 and a source 4 as 3; 1, 2 and 5 pass unchanged.
                    nMax = myReader["TD"] is DBNull ? 1 : Convert.ToInt32(myReader["TD"]);
                    if (nMax < 1 || nMax > 5)
                        nMax = 1;
                    if (nMax == 3)
                        nMax = 4;
                    else if (nMax == 4)
                        nMax = 3;
                    cTD = nMax.ToString();

                    // A null DNI is written as "0"; otherwise the value goes through Int64, so a
                    // numeric 30123456.0 is written as "30123456".
                    if (myReader["DNI"] is DBNull)
                        cDNI = "0";
                    else
                        cDNI = Convert.ToInt64(myReader["DNI"]).ToString();

                    // The double is formatted with the current culture and any comma is then
                    // turned into a dot, so 2.5 is written as "2.5" even under a culture that
                    // prints "2,5".
                    double dInasis = myReader["INASIS"] is DBNull ? 0 : Convert.ToDouble(myReader["INASIS"]);
                    cInasis = dInasis.ToString().Replace(",", ".");
                    double dInasis_I = myReader["INASIS_I"] is DBNull ? 0 : Convert.ToDouble(myReader["INASIS_I"]);
                    cInasis_I = dInasis_I.ToString().Replace(",", ".");

                    // Both report flags follow the MARCADO rule: only "S" survives and everything
                    // else becomes "N".
                    cEmitioR1 = myReader["EMITIO_R1"] is DBNull ? "N" : Convert.ToString(myReader["EMITIO_R1"]);
                    if (cEmitioR1 != "S")
                        cEmitioR1 = "N";
                    cEmitioR2 = myReader["EMITIO_R2"] is DBNull ? "N" : Convert.ToString(myReader["EMITIO_R2"]);
                    if (cEmitioR2 != "S")
                        cEmitioR2 = "N";
                    double dAmonest = myReader["AMONEST"] is DBNull ? 0 : Convert.ToDouble(myReader["AMONEST"]);
                    cAmonest = dAmonest.ToString().Replace(",", ".");

                    // The existence check uses the padded MATRICULA, the same value that is
                    // inserted, so a record already imported under that padded key is skipped.
                    if (cMatricula.Trim() != "" && !ExisteCodigoTablaString(cMatricula, "MATRICULA", "legajos"))
                    {
                        cmdSelect = "INSERT INTO legajos (MATRICULA, CODFAM, MARCADO, APELLIDO, NOMBRE, SEXO, CURSO, LUGAR, TURNO, PROVNAC, NACIONAL, ";
                        cmdSelect += "FECHA_NAC, ADMISION, FECHA_ING, FECHA_EGR, TD, DNI, CAUSA_EGR, COLEGIO, INASIS, INASIS_I, ";
                        cmdSelect += "EMITIO_R1, EMITIO_R2, AMONEST, PATHFOTO, SOCIAL, INTELEC, AFECTIVO, MOTRIS, FAMILIAR, ";
                        cmdSelect += "COMENT, COMENT1, COMENT2, OBS3, SERIE, LIBRO, FOLIO, LEGAJO, SERIE_NUM, NUMERO, ";
                        cmdSelect += "PLANCUO, DTO, CODIGO_D, CODIGO_T, TARJETA_CR, CODIGO_TC, AFIP_RESP_FAM) VALUES (";
                        cmdSelect += SqlStr(cMatricula) + ", " + SqlStr(cCodFam) + ", " + SqlStr(cMarcado) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["APELLIDO"]) ) + ", " + SqlStr( Convert.ToString(myReader["NOMBRE"]) ) + ", ";
                        cmdSelect += SqlStr( nSexo.ToString() ) + ", " + SqlStr(cCurso) + ", " + SqlStr( Convert.ToString(myReader["LUGAR"]) ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["TURNO"]) ) + ", " + SqlStr( Convert.ToString(myReader["PROVNAC"]) ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["NACIONAL"]) ) + ", " + SqlStr( cFechaNac ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["ADMISION"]) ) + ", " + SqlStr( cFechaIng ) + ", ";
                        cmdSelect += SqlStr( cFechaEgr ) + ", " + SqlStr( cTD ) + ", " + SqlStr( cDNI ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["CAUSA_EGR"]) ) + ", ";

                        cmdSelect += SqlStr( Convert.ToString(myReader["COLEGIO"]) ) + ", " + SqlStr( cInasis ) + ", " + SqlStr( cInasis_I ) + ", ";
                        cmdSelect += SqlStr( cEmitioR1 ) + ", " + SqlStr( cEmitioR2 ) + ", " + SqlStr( cAmonest ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["PATHFOTO"]) ) + ", " + SqlStr( Convert.ToString(myReader["SOCIAL"]) ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["INTELEC"]) ) + ", " + SqlStr( Convert.ToString(myReader["AFECTIVO"]) ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["MOTRIS"]) ) + ", " + SqlStr( Convert.ToString(myReader["FAMILIAR"]) ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["COMENT"]) ) + ", " + SqlStr( Convert.ToString(myReader["COMENT1"]) ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["COMENT2"]) ) + ", " + SqlStr( Convert.ToString(myReader["OBS3"]) ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["SERIE"]) ) + ", " + SqlStr( Convert.ToString(myReader["LIBRO"]) ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["FOLIO"]) ) + ", " + SqlStr( Convert.ToString(myReader["LEGAJO"]) ) + ", ";
                        cmdSelect += SqlStr( Convert.ToString(myReader["SERIE_NUM"]) ) + ", " + SqlStr( Convert.ToString(myReader["NUMERO"]) ) + ", ";

                        // PLANCUO through AFIP_RESP_FAM are filled with fixed literals, not with
                        // source data.
                        cmdSelect += "'1', '1', '1', '2', '9990000000000000', '1', '1') ";

                        if (!Init.bd.EjecutarSentencia(cmdSelect))
                        {
                            if (!ContinuarImportacion(cmdSelect, "LEGAJOS"))
                            {
                                myReader.Close();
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
            myReader.Close();

            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");
            // Only this import scrolls the log to the caret after writing its summary.
            txtRegistro.ScrollToCaret();
            return true;
        }

        /// <summary>
        /// Importar Materias por curso.
        /// </summary>
        /// <returns></returns>
        private bool ImportarMateriasPorCurso()
        {
            OleDbDataReader myReader;

            string cmdSelect = "SELECT M_CODIGO, C_CODIGO, CALIF, CERTIF, BOLETIN, ORDEN, DOCENTE FROM matxcur ";

            myReader = consultar(cmdSelect);

            int nMateria, nOrden;
            string cCurso, cCalif, cCertif, cBoletin, cDocente;

            if (myReader.HasRows)
            {
                while (myReader.Read())
                {
                    prgBarraReg.Value = prgBarraReg.Value + 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    Application.DoEvents();

                    // A null subject becomes -1 and a null course becomes an empty string before
                    // the existence checks below.
                    nMateria = myReader["M_CODIGO"] is DBNull ? -1 : Convert.ToInt32(myReader["M_CODIGO"]);
                    cCurso = myReader["C_CODIGO"] is DBNull ? "" : Convert.ToString(myReader["C_CODIGO"]).Trim();
                    // CALIF, CERTIF and BOLETIN become "1" only for an exact "S" after trimming;
                    // any other value, including null, becomes "0".
                    cCalif = myReader["CALIF"] is DBNull ? "0" : Convert.ToString(myReader["CALIF"]).Trim();
                    if (cCalif == "S")
                        cCalif = "1";
                    else
                        cCalif = "0";
                    cCertif = myReader["CERTIF"] is DBNull ? "0" : Convert.ToString(myReader["CERTIF"]).Trim();
                    if (cCertif == "S")
                        cCertif = "1";
                    else
                        cCertif = "0";
                    cBoletin = myReader["BOLETIN"] is DBNull ? "0" : Convert.ToString(myReader["BOLETIN"]).Trim();
                    if (cBoletin == "S")
                        cBoletin = "1";
                    else
                        cBoletin = "0";
                    // Unlike perxsec, ORDEN is copied from the source row, with 0 used when it is
                    // null.
                    nOrden = myReader["ORDEN"] is DBNull ? 0 : Convert.ToInt32(myReader["ORDEN"]);
                    cDocente = myReader["DOCENTE"] is DBNull ? "" : Convert.ToString(myReader["DOCENTE"]).Trim();
                    // A teacher not found in docentes is stored as "0" and does not stop the row
                    // from being imported.
                    if (!ExisteCodigoTablaString(cDocente, "LEGAJO", "docentes"))
                        cDocente = "0";

                    // The row is skipped when its subject or its course is missing from the
                    // target. There is no test for an existing matxcur row here, so a repeated
                    // pair is attempted, and any database rejection goes to ContinuarImportacion.
                    if (ExisteCodigoTablaInt(nMateria, "M_CODIGO", "materias")
                        && ExisteCodigoTablaString(cCurso, "C_CODIGO", "cursos"))
                    {
                        cmdSelect = "INSERT INTO matxcur (M_CODIGO, C_CODIGO, CALIF, CERTIF, BOLETIN, ORDEN, DOCENTE) VALUES (";
                        cmdSelect += SqlStr( nMateria.ToString() ) + ", " + SqlStr(cCurso) + ", " + SqlStr(cCalif) + ", ";
                        cmdSelect += SqlStr(cCertif) + ", " + SqlStr(cBoletin) + ", " + SqlStr(nOrden.ToString()) + ", ";
                        cmdSelect += SqlStr(cDocente) + ") ";

                        if (!Init.bd.EjecutarSentencia(cmdSelect))
                        {
                            if (!ContinuarImportacion(cmdSelect, "MATXCUR"))
                            {
                                myReader.Close();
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
            myReader.Close();

            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + cantRegImport + " de " + prgBarraReg.Maximum + " registros.");
            return true;
        }
    }
}
