/*
 * Copies three tables from an OleDb source into the program's database, with one method per table:
 * families, absence reports and early withdrawals. Each method runs a SELECT through consultar and
 * reads the rows one by one. For each row it advances the shared progress bar and label,
 * normalizes nullable or out-of-range fields, and checks that the referenced student code exists
 * with ExisteCodigoTablaString. It then builds an INSERT by concatenating SqlStr-wrapped values
 * and runs it with Init.bd.EjecutarSentencia. prgBarraReg, lblRegImp, txtRegistro and
 * cantRegImport are shared across all three methods and none of them resets the bar or the
 * counter, so their starting values come from whatever runs before.
 */
using System;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.OleDb;
using MySql.Data;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public partial class frmHerrBDImportAccess : FrmBase
    {
        /// <summary>
        /// Returns true after reading every row, including when the source table is empty. It
        /// returns false only when an insert fails and ContinuarImportacion answers false. A source
        /// row is inserted only if its padded family code exists in legajos and is not yet in
        /// familia, so rows already imported are skipped on a second run.
        /// </summary>
        private bool ImportarFamilias()
        {
            OleDbDataReader registro;
            string fec;
            string cadenaSQL, codFam;
            string nro;
            string nroP;
            string nroTP;
            string nroM;
            string nroTM;
            string fecNP;
            string fecNM;
            string EsVivo_P;
            string EsVivo_M;
            int tdoc_p;
            int tdoc_m;
            string dni_p;
            string dni_m;
            // This value and the eight constants below fill the twelve trailing columns of the
            // INSERT, and HijosCat is used four times. Values are matched to columns by position
            // only, so the variable names do not decide the target: fec goes to CATEGORIA,
            // ResAten_P to PAGARECA, ResAten_M to CARTA, EmiteMail to BLOQ_COB, perDebAut to
            // RESP_PADRE, tconAut to RESP_MADRE, iTitPago to EMITE_MAIL, iTitPagoD to DEBITO_AUT,
            // and HijosCat to the four USA_MAIL columns.
            fec = "1";
            string ResAten_P = "S";
            string ResAten_M = "S";
            string EmiteMail = "N";
            string perDebAut = "0";
            string tconAut = "0";
            string iTitPago = "1";
            string iTitPagoD = "0";
            string HijosCat = "0";
            // The INSERT below repeats this column list in the same order and then adds the twelve
            // fixed columns. Adding or moving a column here means changing both lists and the
            // value sequence together.
            cadenaSQL = "SELECT CODFAM, DIRECCION, NRO, PISO, DEPTO, BARRIO, LOCALIDAD, CODPOS, TELEFONO, SISMED, RESPONS, TELEFONOR, APECATAL, APE_ALUMNO, ";
            cadenaSQL = cadenaSQL + "PADRE, TIPO_DNI_P, DNI_P, APE_MAT_P, PASAPORTE_P, NACIONAL, FECHA_NP, LUGNAC_P, ESTAVIVO_P, OCUPAD, ";
            cadenaSQL = cadenaSQL + "VIVE_TELP, CELULAR_P, VIVE_DOMP, NRO_P, PISO_P, DEPTO_P, CODPOS_P, LOCALIDAD_P, TRABAJOP, TRAB_TELP, ";
            cadenaSQL = cadenaSQL + "TRAB_DOMP, NRO_TP, PISO_TP, DEPTO_TP, CODPOS_TP, LOCALIDAD_TP, CONTRASENIA_P, MAILEMPREP, MAILPADREP, ";
            cadenaSQL = cadenaSQL + "MADRE, TIPO_DNI_M, DNI_M, APE_MAT_M, PASAPORTE_M, NACIONALM, FECHA_NM, LUGNAC_M, ESTAVIVO_M, OCUMAD, ";
            cadenaSQL = cadenaSQL + "VIVE_TELM, CELULAR_M, VIVE_DOMM, NRO_M, PISO_M, DEPTO_M, CODPOS_M, LOCALIDAD_M, TRABAJOM, TRAB_TELM, ";
            cadenaSQL = cadenaSQL + "TRAB_DOMM, NRO_TM, PISO_TM, DEPTO_TM, CODPOS_TM, LOCALIDAD_TM, CONTRASENIA_M, MAILEMPREM, MAILMADREP FROM familia ";
            // If the reader has no rows, the loop is skipped, but the method still appends the OK
            // summary and returns true.
            registro = consultar(cadenaSQL);
            if (registro.HasRows)
            {
                // Importar familias del listado Access al de MySQL 
                while (registro.Read())
                {
                    // The bar advances for every row read, including rows that are skipped or
                    // fail, so Maximum must be at least the source row count or setting Value
                    // throws.
                    prgBarraReg.Value = prgBarraReg.Value + 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    // Refresh repaints the form and DoEvents processes pending window messages, so
                    // the bar and the label update visibly during a long loop.
                    Refresh();
                    Application.DoEvents();

                    // Formatear datos
                    codFam = registro["CODFAM"] == DBNull.Value ? "" : Convert.ToString(registro["CODFAM"]).Trim();
                    // Right-aligns the trimmed code to nine characters, for example "123" becomes
                    // six spaces followed by "123". The legajos and familia lookups and the insert
                    // all use this padded form.
                    codFam = codFam.PadLeft(9, ' ');
                    // A null or empty street number becomes "0". Any other text is kept as read.
                    nro = registro["NRO"] == DBNull.Value ? "0" : Convert.ToString(registro["NRO"]);
                    if (nro == "") nro = "0";

                    // A null document type defaults to 1, and anything outside 1..5 also becomes
                    // 1. Types 3 and 4 are then swapped, so 3 becomes 4, 4 becomes 3, 7 becomes 1,
                    // and 5 stays 5. A value Convert.ToInt32 cannot parse throws out of this
                    // method.
                    tdoc_p = registro["TIPO_DNI_P"] == DBNull.Value ? 1 : Convert.ToInt32(registro["TIPO_DNI_P"]);
                    if((tdoc_p < 1) || (tdoc_p > 5)) tdoc_p = 1;
                    if (tdoc_p == 3) tdoc_p = 4;
                    else if (tdoc_p == 4) tdoc_p = 3;

                    // A null or empty document number is stored as "0".
                    dni_p = registro["DNI_P"] == DBNull.Value ? "0" : Convert.ToString(registro["DNI_P"]);
                    if (dni_p == "") dni_p = "0";
                    
                    // DBNull.ToString() returns an empty string, so a null date and an empty date
                    // both give the literal text "null", which is then passed through SqlStr like
                    // every other value. A real date becomes compact digits, for example 15 March
                    // 1970 gives "19700315". A string Convert.ToDateTime cannot parse throws.
                    if (registro["FECHA_NP"].ToString() == "") fecNP = "null";
                    else
                    {
                        DateTime fec_dt = Convert.ToDateTime(registro["FECHA_NP"]);
                        fecNP = fec_dt.ToString("yyyyMMdd");
                    }
                    
                    // Only an exact "0" is kept. Null and any other value, such as "N" or "2",
                    // become "1".
                    EsVivo_P = registro["ESTAVIVO_P"] == DBNull.Value ? "1" : Convert.ToString(registro["ESTAVIVO_P"]);
                    if (EsVivo_P != "0") EsVivo_P = "1";

                    // The home and work numbers follow the same null-or-empty-to-"0" rule as NRO.
                    nroP = registro["NRO_P"] == DBNull.Value ? "0" : Convert.ToString(registro["NRO_P"]);
                    if (nroP == "") nroP = "0";

                    nroTP = registro["NRO_TP"] == DBNull.Value ? "0" : Convert.ToString(registro["NRO_TP"]);
                    if (nroTP == "") nroTP = "0";

                    // The mother's document type gets the same default, range clamp and 3/4 swap
                    // as the father's.
                    tdoc_m = registro["TIPO_DNI_M"] == DBNull.Value ? 1 : Convert.ToInt32(registro["TIPO_DNI_M"]);
                    if((tdoc_m < 1) || (tdoc_m > 5)) tdoc_m = 1;
                    if (tdoc_m == 3) tdoc_m = 4;
                    else if (tdoc_m == 4) tdoc_m = 3;

                    // Same "0" default as the father's document number.
                    dni_m = registro["DNI_M"] == DBNull.Value ? "0" : Convert.ToString(registro["DNI_M"]);
                    if (dni_m == "") dni_m = "0";

                    // Same "null"-or-yyyyMMdd rule as the father's birth date.
                    if (registro["FECHA_NM"].ToString() == "") fecNM = "null";
                    else
                    {
                        DateTime fec_dt = Convert.ToDateTime(registro["FECHA_NM"]);
                        fecNM = fec_dt.ToString("yyyyMMdd");
                    }

                    // Same rule as ESTAVIVO_P: anything other than "0" becomes "1".
                    EsVivo_M = registro["ESTAVIVO_M"] == DBNull.Value ? "1" : Convert.ToString(registro["ESTAVIVO_M"]);
                    if (EsVivo_M != "0") EsVivo_M = "1";
                    
                    // The mother's home and work numbers use the same "0" default.
                    nroM = registro["NRO_M"] == DBNull.Value ? "0" : Convert.ToString(registro["NRO_M"]);
                    if (nroM == "") nroM = "0";

                    nroTM = registro["NRO_TM"] == DBNull.Value ? "0" : Convert.ToString(registro["NRO_TM"]);
                    if (nroTM == "") nroTM = "0";

                    // Importar si existe código de familia
                    if (codFam != "" 
                    && ExisteCodigoTablaString(codFam, "CODFAM", "legajos")
                    && !ExisteCodigoTablaString(codFam, "CODFAM", "familia"))
                    {
                        // Reached only when the padded code is present in legajos and absent from
                        // familia. Every value goes through SqlStr, including numeric ones and the
                        // "null" date text.
                        cadenaSQL = "INSERT INTO familia (CODFAM, DIRECCION, NRO, PISO, DEPTO, BARRIO, LOCALIDAD, CODPOS, TELEFONO, SISMED, RESPONS, TELEFONOR, APECATAL, APE_ALUMNO, ";
                        cadenaSQL = cadenaSQL + "PADRE, TIPO_DNI_P, DNI_P, APE_MAT_P, PASAPORTE_P, NACIONAL, FECHA_NP, LUGNAC_P, ESTAVIVO_P, OCUPAD, ";
                        cadenaSQL = cadenaSQL + "VIVE_TELP, CELULAR_P, VIVE_DOMP, NRO_P, PISO_P, DEPTO_P, CODPOS_P, LOCALIDAD_P, TRABAJOP, TRAB_TELP, ";
                        cadenaSQL = cadenaSQL + "TRAB_DOMP, NRO_TP, PISO_TP, DEPTO_TP, CODPOS_TP, LOCALIDAD_TP, CONTRASENIA_P, MAILEMPREP, MAILPADREP, ";
                        cadenaSQL = cadenaSQL + "MADRE, TIPO_DNI_M, DNI_M, APE_MAT_M, PASAPORTE_M, NACIONALM, FECHA_NM, LUGNAC_M, ESTAVIVO_M, OCUMAD, ";
                        cadenaSQL = cadenaSQL + "VIVE_TELM, CELULAR_M, VIVE_DOMM, NRO_M, PISO_M, DEPTO_M, CODPOS_M, LOCALIDAD_M, TRABAJOM, TRAB_TELM, ";
                        cadenaSQL = cadenaSQL + "TRAB_DOMM, NRO_TM, PISO_TM, DEPTO_TM, CODPOS_TM, LOCALIDAD_TM, CONTRASENIA_M, MAILEMPREM, MAILMADREP, ";
                        cadenaSQL = cadenaSQL + "CATEGORIA, PAGARECA, CARTA, BLOQ_COB, RESP_PADRE, RESP_MADRE, EMITE_MAIL, DEBITO_AUT, ";
                        cadenaSQL = cadenaSQL + "USA_MAILPADREP, USA_MAILMADREP, USA_MAILEMPREP, USA_MAILEMPREM) VALUES (";
                        
                        cadenaSQL = cadenaSQL + SqlStr(codFam) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["DIRECCION"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(nro) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["PISO"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["DEPTO"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["BARRIO"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["LOCALIDAD"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["CODPOS"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["TELEFONO"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["SISMED"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["RESPONS"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["TELEFONOR"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["APECATAL"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["APE_ALUMNO"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["PADRE"])) + ", ";
                        // The remapped document type is inserted, not the raw source value.
                        cadenaSQL = cadenaSQL + SqlStr(tdoc_p.ToString()) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(dni_p.ToString()) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["APE_MAT_P"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["PASAPORTE_P"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["NACIONAL"])) + ", ";
                        // fecNP may be the text "null" rather than a date string.
                        cadenaSQL = cadenaSQL + SqlStr(fecNP) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["LUGNAC_P"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(EsVivo_P) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["OCUPAD"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["VIVE_TELP"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["CELULAR_P"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["VIVE_DOMP"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(nroP) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["PISO_P"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["DEPTO_P"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["CODPOS_P"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["LOCALIDAD_P"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["TRABAJOP"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["TRAB_TELP"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["TRAB_DOMP"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(nroTP) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["PISO_TP"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["DEPTO_TP"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["CODPOS_TP"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["LOCALIDAD_TP"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["CONTRASENIA_P"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["MAILEMPREP"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["MAILPADREP"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["MADRE"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(tdoc_m.ToString()) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(dni_m) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["APE_MAT_M"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["PASAPORTE_M"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["NACIONALM"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(fecNM) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["LUGNAC_M"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(EsVivo_M) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["OCUMAD"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["VIVE_TELM"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["CELULAR_M"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["VIVE_DOMM"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(nroM) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["PISO_M"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["DEPTO_M"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["CODPOS_M"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["LOCALIDAD_M"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["TRABAJOM"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["TRAB_TELM"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["TRAB_DOMM"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(nroTM) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["PISO_TM"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["DEPTO_TM"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["CODPOS_TM"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["LOCALIDAD_TM"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["CONTRASENIA_M"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["MAILEMPREM"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["MAILMADREP"])) + ", ";
                        // From here on the values are constants, not source fields. See the column
                        // mapping noted on the constants' declarations.
                        cadenaSQL = cadenaSQL + SqlStr(fec) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(ResAten_P) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(ResAten_M) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(EmiteMail) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(perDebAut) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(tconAut) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(iTitPago) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(iTitPagoD) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(HijosCat) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(HijosCat) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(HijosCat) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(HijosCat) + ") ";
                        // A failed insert is handed to ContinuarImportacion along with the
                        // statement and the table name. If it returns true, the loop moves on
                        // without counting the row. If it returns false, the import stops.
                        if (!Init.bd.EjecutarSentencia(cadenaSQL))
                        {
                            if (!ContinuarImportacion(cadenaSQL, "FAMILIA"))
                            {
                                // The reader is closed before the early return, so the source
                                // connection is not left with an open reader.
                                registro.Close();
                                return false;
                            }
                        }
                        else cantRegImport++;
                    }
                }
            }
            // cantRegImport counts only successful inserts and is not reset here, so the figure
            // includes whatever value it held on entry.
            registro.Close();
            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            // The total shown is prgBarraReg.Maximum, not the number of rows read by this method.
            txtRegistro.AppendText("Se importaron " + cantRegImport.ToString() + " de " + prgBarraReg.Maximum.ToString() + " registros.");
            return true;
        }

        /// <summary>
        /// Imports absence reports. A row is inserted only when its normalized matricula exists in
        /// legajos and its absence code is nonzero. Unlike families, there is no check for an
        /// existing parte row, so whether a repeat run duplicates rows depends on the target
        /// table's keys.
        /// </summary>
        private bool ImportarPartes()
        {
            OleDbDataReader registro;
            string fec;
            string cadenaSQL;
            string MatriculaL;
            int tipo;
            int inasis;
            double cantOri;
            string cant;
            string Justifi;
            // The INSERT below uses the same seven columns in the same order.
            cadenaSQL = "SELECT P_MATRICU, COD_INAS, P_CANT, CAUSA, JUSTIFI, P_FECHA, P_TIPO FROM parte ";
            registro = consultar(cadenaSQL);
            if (registro.HasRows)
            {
                // Importar partes del listado Access al de MySQL 
                while (registro.Read())
                {
                    prgBarraReg.Value = prgBarraReg.Value + 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    Refresh();
                    Application.DoEvents();

                    // Formatear datos
                    MatriculaL = registro["P_MATRICU"] == DBNull.Value ? "" : Convert.ToString(registro["P_MATRICU"]).Trim();
                    // All spaces are removed, not only the outer ones, and the result is
                    // right-aligned to twelve characters. For example, " 12 345 " becomes "12345"
                    // and then seven spaces plus "12345".
                    MatriculaL = MatriculaL.Replace(" ", "");
                    MatriculaL = MatriculaL.PadLeft(12);
                    // A null code gives 0, and 0 makes the row be skipped by the import condition
                    // below.
                    inasis = registro["COD_INAS"] == DBNull.Value ? 0 : Convert.ToInt32(registro["COD_INAS"]);
                    // The quantity is read as a double.
                    cantOri = registro["P_CANT"] == DBNull.Value ? 0 : Convert.ToDouble(registro["P_CANT"]);
                    // double.ToString follows the current culture, so a comma decimal separator is
                    // swapped for a period before the value goes into the SQL text. For example,
                    // 1.5 may print as "1,5" and is sent as "1.5".
                    cant = cantOri.ToString().Replace(",", ".");
                    // Only an exact "J" after trimming is kept. Null and any other letter become
                    // "I".
                    Justifi = registro["JUSTIFI"] == DBNull.Value ? "I" : Convert.ToString(registro["JUSTIFI"]).Trim();
                    if (Justifi != "J") Justifi = "I";
                    // Same "null"-or-yyyyMMdd date rule as the family birth dates.
                    if (registro["P_FECHA"].ToString() == "") fec = "null";
                    else
                    {
                        DateTime fec_dt = Convert.ToDateTime(registro["P_FECHA"]);
                        fec = fec_dt.ToString("yyyyMMdd");
                    }
                    // Any type other than 1 is stored as 0. When the type is 1, the justification
                    // is replaced with the text "null", overriding the "J"/"I" value computed
                    // above.
                    tipo = registro["P_TIPO"] == DBNull.Value ? 0 : Convert.ToInt32(registro["P_TIPO"]);
                    if (tipo != 1) tipo = 0;
                    else Justifi = "null";

                    // Importar si existen códigos matrícula 
                    if (ExisteCodigoTablaString(MatriculaL, "MATRICULA", "legajos") && inasis != 0)
                    {
                        // Si no existe el código de inasistencia se agrega uno nuevo
                        if (!ExisteCodigoTablaInt(inasis, "ID_INAS", "inasis"))
                        {
                            // An absence code missing from inasis gets a placeholder row built
                            // from this report's ID and quantity. The result of this insert is not
                            // checked, and the parte insert below runs either way.
                            cadenaSQL = "INSERT INTO inasis (ID_INAS, DESCRIPCIO, CANTIDAD, ABR) VALUES (";
                            cadenaSQL = cadenaSQL + SqlStr(inasis.ToString()) + ", ";
                            cadenaSQL = cadenaSQL + SqlStr("Consistencia importación") + ", ";
                            cadenaSQL = cadenaSQL + SqlStr(cantOri.ToString()) + ", ";
                            cadenaSQL = cadenaSQL + SqlStr("imp") + ") ";
                            Init.bd.EjecutarSentencia(cadenaSQL);
                        }
                        // Inserted with the normalized matricula, code, quantity, justification,
                        // date and type. Only CAUSA is copied from the source unchanged.
                        cadenaSQL = "INSERT INTO parte (P_MATRICU, COD_INAS, P_CANT, CAUSA, JUSTIFI, P_FECHA, P_TIPO) VALUES (";
                        cadenaSQL = cadenaSQL + SqlStr(MatriculaL) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(inasis.ToString()) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(cant) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["CAUSA"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Justifi) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(fec) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(tipo.ToString()) + ") ";
                        // Same failure handling as in the family import: ask to continue, or close
                        // the reader and return false.
                        if (!Init.bd.EjecutarSentencia(cadenaSQL))
                        {
                            if (!ContinuarImportacion(cadenaSQL, "PARTE"))
                            {
                                registro.Close();
                                return false;
                            }
                        }
                        else cantRegImport++;
                    }
                }
            }
            // Summary uses the shared counter and the bar's Maximum, as in the other imports.
            registro.Close();
            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + cantRegImport.ToString() + " de " + prgBarraReg.Maximum.ToString() + " registros.");
            return true;
        }

        /// <summary>
        /// Imports early withdrawals. A row is inserted when its normalized matricula exists in
        /// legajos. The course and the MEDICO code are forced into valid values rather than causing
        /// a skip. No check for an existing retiros row is made.
        /// </summary>
        private bool ImportarRetirosAnticipados()
        {
            OleDbDataReader registro;
            string fec;
            string MatriculaL;
            string curso;
            string cadenaSQL;
            int medico;
            // The INSERT below uses the same five columns in the same order.
            cadenaSQL = "SELECT MATRICULA, CURSO, FECHA, HORA, MEDICO FROM retiros ";
            registro = consultar(cadenaSQL);
            if (registro.HasRows)
            {
                // Importar ausencias del listado Access al de MySQL 
                while (registro.Read())
                {
                    prgBarraReg.Value = prgBarraReg.Value + 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    Refresh();
                    Application.DoEvents();

                    // Formatear datos
                    MatriculaL = registro["MATRICULA"] == DBNull.Value ? "" : Convert.ToString(registro["MATRICULA"]).Trim();
                    // Same space removal and twelve-character right alignment as for the parte
                    // matricula.
                    MatriculaL = MatriculaL.Replace(" ", "");
                    MatriculaL = MatriculaL.PadLeft(12);
                    // A null course becomes an empty string, which is looked up like any other
                    // value. A course not found in cursos, including the empty one, is replaced
                    // with "1AAA".
                    curso = registro["CURSO"] == DBNull.Value ? "" : Convert.ToString(registro["CURSO"]).Trim();
                    if (!ExisteCodigoTablaString(curso, "C_CODIGO", "cursos"))
                        curso = "1AAA";
                    // Same "null"-or-yyyyMMdd date rule.
                    if (registro["FECHA"].ToString() == "") fec = "null";
                    else
                    {
                        DateTime fec_dt = Convert.ToDateTime(registro["FECHA"]);
                        fec = fec_dt.ToString("yyyyMMdd");
                    }
                    // Null gives 0, and any value outside 0..4 is also stored as 0. For example, 6
                    // becomes 0 and 3 stays 3.
                    medico = registro["MEDICO"] == DBNull.Value ? 0 : Convert.ToInt32(registro["MEDICO"]);
                    if (medico < 0 || medico > 4) medico = 0;

                    // Importar si existen códigos matrícula 
                    if (ExisteCodigoTablaString(MatriculaL, "MATRICULA", "legajos"))
                    {
                        // HORA is copied from the source as its string form, without reformatting.
                        cadenaSQL = "INSERT INTO retiros (MATRICULA, CURSO, FECHA, HORA, MEDICO) VALUES (";
                        cadenaSQL = cadenaSQL + SqlStr(MatriculaL) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(curso) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(fec) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(Convert.ToString(registro["HORA"])) + ", ";
                        cadenaSQL = cadenaSQL + SqlStr(medico.ToString()) + ") ";
                        // Same continue-or-abort handling as in the other two imports.
                        if (!Init.bd.EjecutarSentencia(cadenaSQL))
                        {
                            if (!ContinuarImportacion(cadenaSQL, "RETIROS"))
                            {
                                registro.Close();
                                return false;
                            }
                        }
                        else cantRegImport++;
                    }
                }
            }
            // Summary reports the shared counter against prgBarraReg.Maximum.
            registro.Close();
            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + cantRegImport.ToString() + " de " + prgBarraReg.Maximum.ToString() + " registros.");
            return true;
        }
    }
}
