/*
 * Copies school configuration tables from an OLE DB source into the application's database through
 * Init.bd: certificate and course parameters, sections, holidays, courses and monthly working
 * days. Each importer follows the same pattern. It opens a reader with consultar, advances the
 * shared progress bar once per source row and cleans or clamps values. It then writes each row as
 * a SQL string built with SqlStr and run by Init.bd.EjecutarSentencia, and counts only successful
 * writes in cantRegImport. A failed write asks ContinuarImportacion whether to go on, and a
 * refusal closes the reader and returns false so the caller can stop the import.
 */
using System;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmHerrBDImportAccess : FrmBase
    {
        /// <summary>
        /// Reads the paramcert source row and writes it over the destination paramcert with an
        /// UPDATE. Returns false only when a write fails and ContinuarImportacion declines to
        /// continue. Otherwise it returns true, including when the source table is empty.
        /// </summary>
        private bool ImportarParamCert()
        {
            System.Data.OleDb.OleDbDataReader _r;

            // OBSDORSO, OBSDELAN, ANIO1, ANIO2, ANIO3, ANIO4, ANIO5, ANIO6, DOMICILIO
            // ESTAB_DIP1, ESTAB_DIP2, INSTITUTO, INSTITUTO1, INSTITUTO2, LOCALIDAD, OBS1, OBS1AD, OBS2, OBS2AD, OBS3, OBS3AD, OBS4, OBS4AD, OBS5, OBS5AD, ORIENTACION
            // RECTOR, RECTOR_TX, SECRETARIO, TITULO1, TITULO2, NOMAD, NOMOBS, NOMINT, FECHA, POSINT, PROVINCIA, NOMAPE, RESOLUCION, PRESENTA, TITULO3, CARRERA

            string s = "SELECT OBSDORSO, OBSDELAN, ANIO1, ANIO2, ANIO3, ANIO4, ANIO5, ANIO6, DOMICILIO, ESTAB_DIP1, ESTAB_DIP2, ";
            s = s + "INSTITUTO, INSTITUTO1, INSTITUTO2, LOCALIDAD, OBS1, OBS1AD, OBS2, OBS2AD, OBS3, OBS3AD, OBS4, OBS4AD, OBS5, ";
            s = s + "OBS5AD, ORIENTACION, RECTOR, RECTOR_TX, SECRETARIO, TITULO1, TITULO2, NOMAD, NOMOBS, NOMINT, FECHA, POSINT, ";
            s = s + "PROVINCIA, NOMAPE, RESOLUCION, PRESENTA, TITULO3, CARRERA FROM paramcert ";
            // consultar returns an open OleDbDataReader, and every path out of this method closes
            // it before returning.
            _r = consultar(s);

            // Only the first source row is read, because the parameters are handled as a single
            // record. Any further rows are ignored.
            if (_r.Read())
            {
                // The progress bar counts rows read, not rows written. Refresh and DoEvents
                // repaint the form during the import, which runs on the UI thread.
                prgBarraReg.Value = prgBarraReg.Value + 1;
                lblRegImp.Text = prgBarraReg.Value.ToString();
                this.Refresh();
                Application.DoEvents();

                // The six flag columns are normalized to exactly "1" or "0". A null becomes "0",
                // and so does any other text: "2", " 1" or "S" all give "0", while only "1" stays
                // "1".
                string _nomad = _r["NOMAD"] is DBNull ? "0" : Convert.ToString(_r["NOMAD"]);
                if (_nomad != "1")
                {
                    _nomad = "0";
                }

                string _nomobs = _r["NOMOBS"] is DBNull ? "0" : Convert.ToString(_r["NOMOBS"]);
                if (_nomobs != "1")
                {
                    _nomobs = "0";
                }

                string _nomint = _r["NOMINT"] is DBNull ? "0" : Convert.ToString(_r["NOMINT"]);
                if (_nomint != "1")
                {
                    _nomint = "0";
                }

                // FECHA is handled as a flag like its neighbours, not as a date, so any stored
                // value other than "1" is written as "0".
                string _fecha = _r["FECHA"] is DBNull ? "0" : Convert.ToString(_r["FECHA"]);
                if (_fecha != "1")
                {
                    _fecha = "0";
                }

                string _posint = _r["POSINT"] is DBNull ? "0" : Convert.ToString(_r["POSINT"]);
                if (_posint != "1")
                {
                    _posint = "0";
                }

                string _nomape = _r["NOMAPE"] is DBNull ? "0" : Convert.ToString(_r["NOMAPE"]);
                if (_nomape != "1")
                {
                    _nomape = "0";
                }

                // The UPDATE has no WHERE clause, so it applies these values to every row of the
                // destination paramcert table. Text columns that are null in the source go through
                // Convert.ToString, which returns an empty string for DBNull.
                s = "UPDATE paramcert SET OBSDORSO = " + SqlStr(Convert.ToString(_r["OBSDORSO"])) + ", ";
                s = s + "OBSDELAN = " + SqlStr(Convert.ToString(_r["OBSDELAN"])) + ", ";
                s = s + "ANIO1 = " + SqlStr(Convert.ToString(_r["ANIO1"])) + ", ";
                s = s + "ANIO2 = " + SqlStr(Convert.ToString(_r["ANIO2"])) + ", ";
                s = s + "ANIO3 = " + SqlStr(Convert.ToString(_r["ANIO3"])) + ", ";
                s = s + "ANIO4 = " + SqlStr(Convert.ToString(_r["ANIO4"])) + ", ";
                s = s + "ANIO5 = " + SqlStr(Convert.ToString(_r["ANIO5"])) + ", ";
                s = s + "ANIO6 = " + SqlStr(Convert.ToString(_r["ANIO6"])) + ", ";
                s = s + "DOMICILIO = " + SqlStr(Convert.ToString(_r["DOMICILIO"])) + ", ";
                s = s + "ESTAB_DIP1 = " + SqlStr(Convert.ToString(_r["ESTAB_DIP1"])) + ", ";
                s = s + "ESTAB_DIP2 = " + SqlStr(Convert.ToString(_r["ESTAB_DIP2"])) + ", ";
                s = s + "INSTITUTO = " + SqlStr(Convert.ToString(_r["INSTITUTO"])) + ", ";
                s = s + "INSTITUTO1 = " + SqlStr(Convert.ToString(_r["INSTITUTO1"])) + ", ";
                s = s + "INSTITUTO2 = " + SqlStr(Convert.ToString(_r["INSTITUTO2"])) + ", ";
                s = s + "LOCALIDAD = " + SqlStr(Convert.ToString(_r["LOCALIDAD"])) + ", ";
                s = s + "OBS1 = " + SqlStr(Convert.ToString(_r["OBS1"])) + ", ";
                s = s + "OBS1AD = " + SqlStr(Convert.ToString(_r["OBS1AD"])) + ", ";
                s = s + "OBS2 = " + SqlStr(Convert.ToString(_r["OBS2"])) + ", ";
                s = s + "OBS2AD = " + SqlStr(Convert.ToString(_r["OBS2AD"])) + ", ";
                s = s + "OBS3 = " + SqlStr(Convert.ToString(_r["OBS3"])) + ", ";
                s = s + "OBS3AD = " + SqlStr(Convert.ToString(_r["OBS3AD"])) + ", ";
                s = s + "OBS4 = " + SqlStr(Convert.ToString(_r["OBS4"])) + ", ";
                s = s + "OBS4AD = " + SqlStr(Convert.ToString(_r["OBS4AD"])) + ", ";
                s = s + "OBS5 = " + SqlStr(Convert.ToString(_r["OBS5"])) + ", ";
                s = s + "OBS5AD = " + SqlStr(Convert.ToString(_r["OBS5AD"])) + ", ";
                s = s + "ORIENTACION = " + SqlStr(Convert.ToString(_r["ORIENTACION"])) + ", ";
                s = s + "RECTOR = " + SqlStr(Convert.ToString(_r["RECTOR"])) + ", ";
                s = s + "RECTOR_TX = " + SqlStr(Convert.ToString(_r["RECTOR_TX"])) + ", ";
                s = s + "SECRETARIO = " + SqlStr(Convert.ToString(_r["SECRETARIO"])) + ", ";
                s = s + "TITULO1 = " + SqlStr(Convert.ToString(_r["TITULO1"])) + ", ";
                s = s + "TITULO2 = " + SqlStr(Convert.ToString(_r["TITULO2"])) + ", ";
                // The flag columns take the normalized locals, not the raw reader values, so the
                // destination only ever receives "1" or "0" here.
                s = s + "NOMAD = " + SqlStr(_nomad) + ", ";
                s = s + "NOMOBS = " + SqlStr(_nomobs) + ", ";
                s = s + "NOMINT = " + SqlStr(_nomint) + ", ";
                s = s + "FECHA = " + SqlStr(_fecha) + ", ";
                s = s + "POSINT = " + SqlStr(_posint) + ", ";
                s = s + "PROVINCIA = " + SqlStr(Convert.ToString(_r["PROVINCIA"])) + ", ";
                s = s + "NOMAPE = " + SqlStr(_nomape) + ", ";
                s = s + "RESOLUCION = " + SqlStr(Convert.ToString(_r["RESOLUCION"])) + ", ";
                s = s + "PRESENTA = " + SqlStr(Convert.ToString(_r["PRESENTA"])) + ", ";
                s = s + "TITULO3 = " + SqlStr(Convert.ToString(_r["TITULO3"])) + ", ";
                s = s + "CARRERA = " + SqlStr(Convert.ToString(_r["CARRERA"])) + " ";
                // When the statement fails, ContinuarImportacion gets the SQL text and table name
                // and decides whether to continue. A false answer aborts with the reader closed,
                // and a true answer continues without counting the row.
                if (Init.bd.EjecutarSentencia(s) == false)
                {
                    if (ContinuarImportacion(s, "PARAMCERT") == false)
                    {
                        _r.Close();
                        return false;
                    }
                }
                else
                {
                    // cantRegImport is not reset in this method, so the summary below reports
                    // whatever the field held plus this method's successful writes.
                    cantRegImport = cantRegImport + 1;
                }
            }
            // This point is reached both after a handled row and when the source had no rows. Both
            // cases end in the "OK" summary.
            _r.Close();

            // The summary compares successful writes with prgBarraReg.Maximum, the total the
            // caller configured, not with the number of rows this method read.
            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + Convert.ToString(cantRegImport) + " de " + 
                Convert.ToString(prgBarraReg.Maximum) + " registros.");
            return true;
        }

        /// <summary>
        /// Imports the first paramcur source row as an UPDATE of every destination paramcur row.
        /// Each numeric or coded setting is checked against its allowed range, and anything out of
        /// range is replaced by a fixed default.
        /// </summary>
        private bool ImportarParamCur()
        {
            System.Data.OleDb.OleDbDataReader _r;

            string s = "SELECT ANIO, TX_AMONES, TX_CONVI, TX_PARCIAL, TX_FINAL, ASPEC1, ASPEC2, ASPEC3, ASPEC4, ASPEC5, ";
            s = s + "REDONDEO, NOTAAPRO, TIPONOTA, NOTA_MENOR, NOTA_MAYOR, ORDENNOTA, ";
            s = s + "PROM_AUS, PROM_EXI, PROM_EXC, CARGA_INA, CARGA_OPC, CANTR1, CANTR2 FROM paramcur ";
            _r = consultar(s);

            // Only one parameter row is taken, the same as in the certificate importer.
            if (_r.Read())
            {
                prgBarraReg.Value = prgBarraReg.Value + 1;
                lblRegImp.Text = prgBarraReg.Value.ToString();
                this.Refresh();
                Application.DoEvents();

                // REDONDEO must be 0, 1 or 2. A null or out-of-range value becomes 1, so a stored
                // 5 is written as 1 and a stored 2 is kept.
                int _redondeo = _r["REDONDEO"] is DBNull ? 1 : Convert.ToInt32(_r["REDONDEO"]);
                if (_redondeo < 0 || _redondeo > 2)
                {
                    _redondeo = 1;
                }

                // DECIMAL_ENT has no source column in the query and is always written as 0.
                int _decimalEnt = 0;

                // The pass mark must fall between 0 and 10. A null gives 0, and a value such as 11
                // or -1 is also replaced by 0.
                int _notaApro = _r["NOTAAPRO"] is DBNull ? 0 : Convert.ToInt32(_r["NOTAAPRO"]);
                if (_notaApro < 0 || _notaApro > 10)
                {
                    _notaApro = 0;
                }

                // TIPONOTA accepts 1 to 3 and defaults to 1. A stored 0 or 4 is written as 1.
                int _tipoNota = _r["TIPONOTA"] is DBNull ? 1 : Convert.ToInt32(_r["TIPONOTA"]);
                if (_tipoNota < 1 || _tipoNota > 3)
                {
                    _tipoNota = 1;
                }

                // The lower grade bound is clamped to 0–10 with default 0, and the upper bound
                // below to 0–10 with default 10. A null NOTA_MAYOR therefore becomes 10, and a
                // stored 12 also becomes 10.
                int _notaMenor = _r["NOTA_MENOR"] is DBNull ? 0 : Convert.ToInt32(_r["NOTA_MENOR"]);
                if (_notaMenor < 0 || _notaMenor > 10)
                {
                    _notaMenor = 0;
                }

                int _notaMayor = _r["NOTA_MAYOR"] is DBNull ? 10 : Convert.ToInt32(_r["NOTA_MAYOR"]);
                if (_notaMayor < 0 || _notaMayor > 10)
                {
                    _notaMayor = 10;
                }

                // ORDENNOTA accepts 1 to 3 and defaults to 3, the opposite end from TIPONOTA's
                // default of 1.
                int _ordenNota = _r["ORDENNOTA"] is DBNull ? 3 : Convert.ToInt32(_r["ORDENNOTA"]);
                if (_ordenNota < 1 || _ordenNota > 3)
                {
                    _ordenNota = 3;
                }

                // The three PROM_ flags are kept only when exactly "S". The comparison is
                // case-sensitive, so "s", null or any other text is written as "N".
                string _promAus = _r["PROM_AUS"] is DBNull ? "N" : Convert.ToString(_r["PROM_AUS"]);
                if (_promAus != "S")
                {
                    _promAus = "N";
                }

                string _promExi = _r["PROM_EXI"] is DBNull ? "N" : Convert.ToString(_r["PROM_EXI"]);
                if (_promExi != "S")
                {
                    _promExi = "N";
                }

                string _promExc = _r["PROM_EXC"] is DBNull ? "N" : Convert.ToString(_r["PROM_EXC"]);
                if (_promExc != "S")
                {
                    _promExc = "N";
                }

                // PROM_EP is not read from the source and is always written as "N".
                string _promEP = "N";

                // CARGA_INA is a 0/1 switch. A value outside that range or a null becomes 0.
                int _cargaIna = _r["CARGA_INA"] is DBNull ? 0 : Convert.ToInt32(_r["CARGA_INA"]);
                if (_cargaIna < 0 || _cargaIna > 1)
                {
                    _cargaIna = 0;
                }

                // CARGA_OPC accepts only "I" or "J". A null or any other letter becomes "J".
                string _cargaOpc = _r["CARGA_OPC"] is DBNull ? "J" : Convert.ToString(_r["CARGA_OPC"]);
                if (_cargaOpc != "I" && _cargaOpc != "J")
                {
                    _cargaOpc = "J";
                }

                // Both counts must be within 0–250, and an out-of-range or null value becomes 0.
                // For example, 300 is written as 0 and 120 is kept.
                int _cantR1 = _r["CANTR1"] is DBNull ? 0 : Convert.ToInt32(_r["CANTR1"]);
                if (_cantR1 < 0 || _cantR1 > 250)
                {
                    _cantR1 = 0;
                }

                int _cantR2 = _r["CANTR2"] is DBNull ? 0 : Convert.ToInt32(_r["CANTR2"]);
                if (_cantR2 < 0 || _cantR2 > 250)
                {
                    _cantR2 = 0;
                }

                // Free-text columns are copied as read, with nulls turned into empty strings.
                // Every numeric setting is written through SqlStr as its decimal text, such as
                // "10".
                s = "UPDATE paramcur SET TX_AMONES = " + SqlStr(Convert.ToString(_r["TX_AMONES"])) + ", ";
                s = s + "TX_CONVI = " + SqlStr(Convert.ToString(_r["TX_CONVI"])) + ", ";
                s = s + "TX_PARCIAL = " + SqlStr(Convert.ToString(_r["TX_PARCIAL"])) + ", ";
                s = s + "TX_FINAL = " + SqlStr(Convert.ToString(_r["TX_FINAL"])) + ", ";
                s = s + "ASPEC1 = " + SqlStr(Convert.ToString(_r["ASPEC1"])) + ", ";
                s = s + "ASPEC2 = " + SqlStr(Convert.ToString(_r["ASPEC2"])) + ", ";
                s = s + "ASPEC3 = " + SqlStr(Convert.ToString(_r["ASPEC3"])) + ", ";
                s = s + "ASPEC4 = " + SqlStr(Convert.ToString(_r["ASPEC4"])) + ", ";
                s = s + "ASPEC5 = " + SqlStr(Convert.ToString(_r["ASPEC5"])) + ", ";
                s = s + "REDONDEO = " + SqlStr(_redondeo.ToString()) + ", ";
                s = s + "DECIMAL_ENT = " + SqlStr(_decimalEnt.ToString()) + ", ";
                s = s + "NOTAAPRO = " + SqlStr(_notaApro.ToString()) + ", ";
                s = s + "TIPONOTA = " + SqlStr(_tipoNota.ToString()) + ", ";
                s = s + "NOTA_MENOR = " + SqlStr(_notaMenor.ToString()) + ", ";
                s = s + "NOTA_MAYOR = " + SqlStr(_notaMayor.ToString()) + ", ";
                s = s + "PROM_AUS = " + SqlStr(_promAus) + ", ";
                s = s + "PROM_EXI = " + SqlStr(_promExi) + ", ";
                s = s + "PROM_EXC = " + SqlStr(_promExc) + ", ";
                s = s + "PROM_EP = " + SqlStr(_promEP) + ", ";
                s = s + "CARGA_INA = " + SqlStr(_cargaIna.ToString()) + ", ";
                s = s + "CARGA_OPC = " + SqlStr(_cargaOpc) + ", ";
                s = s + "CANTR1 = " + SqlStr(_cantR1.ToString()) + ", ";
                s = s + "CANTR2 = " + SqlStr(_cantR2.ToString()) + " ";
                // Failure handling is the same as in the other importers: continue without
                // counting if ContinuarImportacion agrees, otherwise close the reader and return
                // false.
                if (Init.bd.EjecutarSentencia(s) == false)
                {
                    if (ContinuarImportacion(s, "PARAMCUR") == false)
                    {
                        _r.Close();
                        return false;
                    }
                }
                else
                {
                    cantRegImport = cantRegImport + 1;
                }
            }
            // The reader is closed on the normal path as well as on the abort path.
            _r.Close();

            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + Convert.ToString(cantRegImport) + " de " + 
                Convert.ToString(prgBarraReg.Maximum) + " registros.");
            return true;
        }

        /// <summary>
        /// Copies every source section whose code is not yet present in the destination. Before
        /// each INSERT it normalizes the admission day/month text to "dd/MM".
        /// </summary>
        private bool ImportarSecciones()
        {
            System.Data.OleDb.OleDbDataReader _r;

            string s = "SELECT S_CODIGO, S_DESCRIP, S_NOMBRE, DISTRITO, ESCUELA, DMADMISION, NRO_ORDEN, ";
            s = s + "LEYENDA, OBSDELAN, OBSDORSO FROM seccion ";
            _r = consultar(s);
            // HasRows skips the loop for an empty source table. The reader is still closed, and
            // the summary is still written below.
            if (_r.HasRows)
            {
                while (_r.Read())
                {
                    prgBarraReg.Value = prgBarraReg.Value + 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    Application.DoEvents();

                    // A null section code becomes "", and such rows are not inserted, although
                    // they still advance the progress bar.
                    string _codigo = _r["S_CODIGO"] is DBNull ? "" : Convert.ToString(_r["S_CODIGO"]);

                    // DMADMISION must be five characters long with numeric day and month parts.
                    // For example, "15/03" stays "15/03", while "45/13" becomes "01/01" because
                    // each out-of-range part is reset to 1. A short value such as "5/3" also falls
                    // back to "01/01".
                    string _fechaAdm = _r["DMADMISION"] is DBNull ? "" : Convert.ToString(_r["DMADMISION"]);
                    if (_fechaAdm.Length == 5)
                    {
                        // The numeric checks guard the Convert.ToInt16 calls below. The character
                        // at position 2 is not examined, so "15-03" passes and is rewritten as
                        // "15/03".
                        if (frmHerrBDCrearBase.EsTextoSoloNumerico(_fechaAdm.Substring(0, 2)) && frmHerrBDCrearBase.EsTextoSoloNumerico(_fechaAdm.Substring(3, 2)))
                        {
                            // Controlo el dia
                            Int16 _dia = Convert.ToInt16(_fechaAdm.Substring(0, 2));
                            if (_dia < 1 || _dia > 31)
                            {
                                _dia = 1;
                            }

                            // Controlo el mes
                            Int16 _mes = Convert.ToInt16(_fechaAdm.Substring(3, 2));
                            if (_mes < 1 || _mes > 12)
                            {
                                _mes = 1;
                            }
                            // Both parts are padded to two digits, so a day of 7 and a month of 4
                            // give "07/04".
                            _fechaAdm = _dia.ToString("00") + "/" + _mes.ToString("00");
                        }
                        else
                        {
                            // Five characters that are not both numeric, such as "ab/cd", fall
                            // back to the same default as a wrong length.
                            _fechaAdm = "01/01";
                        }
                    }
                    else
                    {
                        _fechaAdm = "01/01";
                    }

                    // NRO_ORDEN only turns null into 0. It has no range check, unlike the course
                    // ordering fields.
                    int _orden = _r["NRO_ORDEN"] is DBNull ? 0 : Convert.ToInt32(_r["NRO_ORDEN"]);
                    // A section is inserted only when its code is non-empty and
                    // ExisteCodigoTablaString does not find it in seccion. Sections that already
                    // exist are skipped without counting.
                    if (_codigo != "" && ExisteCodigoTablaString(_codigo, "S_CODIGO", "seccion") == false)
                    {
                        s = "INSERT INTO seccion (S_CODIGO, S_DESCRIP, S_NOMBRE, DISTRITO, ESCUELA, ";
                        s = s + "DMADMISION, NRO_ORDEN, LEYENDA, OBSDELAN, OBSDORSO) VALUES (";
                        s = s + SqlStr(_codigo) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["S_DESCRIP"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["S_NOMBRE"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["DISTRITO"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["ESCUELA"])) + ", ";
                        s = s + SqlStr(_fechaAdm) + ", ";
                        s = s + SqlStr(_orden.ToString()) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["LEYENDA"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["OBSDELAN"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["OBSDORSO"])) + ") ";
                        // When ContinuarImportacion permits it, a failed insert is skipped and the
                        // loop carries on with the next source row.
                        if (Init.bd.EjecutarSentencia(s) == false)
                        {
                            if (ContinuarImportacion(s, "SECCION") == false)
                            {
                                _r.Close();
                                return false;
                            }
                        }
                        else
                        {
                            cantRegImport = cantRegImport + 1;
                        }
                    }
                }
            }
            // The reader is closed here for both the empty-table path and the completed loop.
            _r.Close();

            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + Convert.ToString(cantRegImport) + " de " + 
                Convert.ToString(prgBarraReg.Maximum) + " registros.");
            return true;
        }

        /// <summary>
        /// Copies each holiday row whose section code exists in seccion. Sections therefore have to
        /// be imported first, or these rows are silently skipped.
        /// </summary>
        private bool ImportarAsuetos()
        {
            System.Data.OleDb.OleDbDataReader _r;

            string s = "SELECT SECCION, FECHA_A FROM asuetos ";
            _r = consultar(s);
            if (_r.HasRows)
            {
                while (_r.Read())
                {
                    prgBarraReg.Value = prgBarraReg.Value + 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    Application.DoEvents();

                    string _seccion = _r["SECCION"] is DBNull ? "" : Convert.ToString(_r["SECCION"]);
                    // FECHA_A is converted with Convert.ToDateTime and stored as eight digits in
                    // yyyyMMdd order, with no separators. It has no DBNull guard like the other
                    // columns.
                    string _fecha_a = Convert.ToDateTime(_r["FECHA_A"]).ToString("yyyyMMdd");

                    // Unlike the section importer, this condition requires the section to exist.
                    // It does not look for an existing identical holiday row before inserting.
                    if (_seccion != "" && ExisteCodigoTablaString(_seccion, "S_CODIGO", "seccion"))
                    {
                        s = "INSERT INTO asuetos (SECCION, FECHA_A) VALUES (";
                        s = s + SqlStr(_seccion) + ", ";
                        s = s + SqlStr(_fecha_a) + ") ";
                        // A failed insert either aborts the whole method or skips the row,
                        // depending on ContinuarImportacion.
                        if (Init.bd.EjecutarSentencia(s) == false)
                        {
                            if (ContinuarImportacion(s, "ASUETOS") == false)
                            {
                                _r.Close();
                                return false;
                            }
                        }
                        else
                        {
                            cantRegImport = cantRegImport + 1;
                        }
                    }
                }
            }
            _r.Close();

            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + Convert.ToString(cantRegImport) + " de " + 
                Convert.ToString(prgBarraReg.Maximum) + " registros.");
            return true;
        }

        /// <summary>
        /// Copies courses whose code is not yet in the destination. The section code is derived
        /// from the course code, and a placeholder section is created first when that section is
        /// missing, so each inserted course refers to a section row.
        /// </summary>
        private bool ImportarCursos()
        {
            System.Data.OleDb.OleDbDataReader _r;

            string s = "SELECT C_CODIGO, C_DESCRIP, C_SEC, ORDEN, ORD_PASAJE, PLAN, DECRETO, TITULO, ";
            s = s + "TITULO1, CERTIFI, AP_GRADO, MODALIDAD, ORIENTA, NIVEL, DIEGEP, TRAYECTO_T FROM cursos ";
            _r = consultar(s);
            if (_r.HasRows)
            {
                while (_r.Read())
                {
                    prgBarraReg.Value = prgBarraReg.Value + 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    Application.DoEvents();

                    // The course code is trimmed before it is used for the existence check, the
                    // section derivation and the insert.
                    string _codigo = _r["C_CODIGO"] is DBNull ? "" : Convert.ToString(_r["C_CODIGO"]).Trim();
                    string _codigoSec = _r["C_SEC"] is DBNull ? "" : Convert.ToString(_r["C_SEC"]);

                    // ORDEN and ORD_PASAJE are clamped to 0–100, and a null or out-of-range value
                    // becomes 0. For example, 150 is written as 0.
                    int _orden = _r["ORDEN"] is DBNull ? 0 : Convert.ToInt32(_r["ORDEN"]);
                    if (_orden < 0 || _orden > 100)
                    {
                        _orden = 0;
                    }

                    int _ordPas = _r["ORD_PASAJE"] is DBNull ? 0 : Convert.ToInt32(_r["ORD_PASAJE"]);
                    if (_ordPas < 0 || _ordPas > 100)
                    {
                        _ordPas = 0;
                    }

                    // The C_SEC value read above is replaced here by the course code minus its
                    // first two characters. "1A05" gives section "05", and a two-character code
                    // gives "".
                    _codigoSec = _codigo.Length >= 2 ? _codigo.Substring(2) : "";

                    // Empty codes and codes already present in cursos are skipped entirely, so no
                    // placeholder section is created for them either.
                    if (_codigo != "" && ExisteCodigoTablaString(_codigo, "C_CODIGO", "cursos") == false)
                    {
                        // A missing section is inserted with fixed descriptive texts, NRO_ORDEN
                        // '0' and empty text columns. DMADMISION is omitted from its column list.
                        if (ExisteCodigoTablaString(_codigoSec, "S_CODIGO", "seccion") == false)
                        {
                            s = "INSERT INTO seccion (S_CODIGO, S_DESCRIP, S_NOMBRE, DISTRITO, ESCUELA, ";
                            s = s + "NRO_ORDEN, LEYENDA, OBSDELAN, OBSDORSO) VALUES (";
                            s = s + SqlStr(_codigoSec) + ", ";
                            s = s + SqlStr("Consistencia importación") + ", ";
                            s = s + SqlStr("Sección generada en importación") + ", '', '', '0', '', '', '') ";
                            // A failed placeholder insert is reported under the CURSOS table name.
                            // If the user continues, the course insert below is still attempted.
                            // The placeholder does not add to cantRegImport, even when it
                            // succeeds.
                            if (Init.bd.EjecutarSentencia(s) == false)
                            {
                                if (ContinuarImportacion(s, "CURSOS") == false)
                                {
                                    _r.Close();
                                    return false;
                                }
                            }
                        }

                        // ARANCEL has no source column and is always inserted as '0'. The other
                        // text columns are copied as read, with nulls turned into empty strings.
                        s = "INSERT INTO cursos (C_CODIGO, C_DESCRIP, C_SEC, ORDEN, ORD_PASAJE, PLAN, DECRETO, TITULO, ";
                        s = s + "TITULO1, CERTIFI, AP_GRADO, MODALIDAD, ORIENTA, NIVEL, DIEGEP, TRAYECTO_T, ARANCEL) VALUES (";
                        s = s + SqlStr(_codigo) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["C_DESCRIP"])) + ", ";
                        s = s + SqlStr(_codigoSec) + ", ";
                        s = s + SqlStr(_orden.ToString()) + ", ";
                        s = s + SqlStr(_ordPas.ToString()) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["PLAN"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["DECRETO"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["TITULO"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["TITULO1"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["CERTIFI"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["AP_GRADO"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["MODALIDAD"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["ORIENTA"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["NIVEL"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["DIEGEP"])) + ", ";
                        s = s + SqlStr(Convert.ToString(_r["TRAYECTO_T"])) + ", '0') ";
                        // Only a successful course insert is counted. A failure goes through
                        // ContinuarImportacion in the same way as the placeholder section insert.
                        if (Init.bd.EjecutarSentencia(s) == false)
                        {
                            if (ContinuarImportacion(s, "CURSOS") == false)
                            {
                                _r.Close();
                                return false;
                            }
                        }
                        else
                        {
                            cantRegImport = cantRegImport + 1;
                        }
                    }
                }
            }
            _r.Close();

            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + Convert.ToString(cantRegImport) + " de " + 
                Convert.ToString(prgBarraReg.Maximum) + " registros.");
            return true;
        }

        /// <summary>
        /// Copies the monthly working-day counts for each section. A row is inserted only when the
        /// section exists and has no dias_hab row yet, so each section gets at most one row.
        /// </summary>
        private bool ImportarDiasHabiles()
        {
            System.Data.OleDb.OleDbDataReader _r;

            string s = "SELECT SECCION, ENE, FEB, MAR, ABR, MAY, JUN, JUL, AGO, SEP, OCT, NOV, DIC FROM dias_hab ";
            _r = consultar(s);
            if (_r.HasRows)
            {
                while (_r.Read())
                {
                    prgBarraReg.Value = prgBarraReg.Value + 1;
                    lblRegImp.Text = prgBarraReg.Value.ToString();
                    this.Refresh();
                    Application.DoEvents();

                    string _seccion = _r["SECCION"] is DBNull ? "" : Convert.ToString(_r["SECCION"]);

                    // Each month column only turns null into 0. No range check is applied, so the
                    // counts are copied as read.
                    int _ene = _r["ENE"] is DBNull ? 0 : Convert.ToInt32(_r["ENE"]);
                    int _feb = _r["FEB"] is DBNull ? 0 : Convert.ToInt32(_r["FEB"]);
                    int _mar = _r["MAR"] is DBNull ? 0 : Convert.ToInt32(_r["MAR"]);
                    int _abr = _r["ABR"] is DBNull ? 0 : Convert.ToInt32(_r["ABR"]);
                    int _may = _r["MAY"] is DBNull ? 0 : Convert.ToInt32(_r["MAY"]);
                    int _jun = _r["JUN"] is DBNull ? 0 : Convert.ToInt32(_r["JUN"]);
                    int _jul = _r["JUL"] is DBNull ? 0 : Convert.ToInt32(_r["JUL"]);
                    int _ago = _r["AGO"] is DBNull ? 0 : Convert.ToInt32(_r["AGO"]);
                    int _sep = _r["SEP"] is DBNull ? 0 : Convert.ToInt32(_r["SEP"]);
                    int _oct = _r["OCT"] is DBNull ? 0 : Convert.ToInt32(_r["OCT"]);
                    int _nov = _r["NOV"] is DBNull ? 0 : Convert.ToInt32(_r["NOV"]);
                    int _dic = _r["DIC"] is DBNull ? 0 : Convert.ToInt32(_r["DIC"]);

                    // All three conditions must hold: the section code is non-empty, the section
                    // exists in seccion, and dias_hab has no row for it. A second source row for
                    // the same section is skipped if the existence check finds the first one.
                    if (_seccion != "" && ExisteCodigoTablaString(_seccion, "S_CODIGO", "seccion") && 
                        ExisteCodigoTablaString(_seccion, "SECCION", "dias_hab") == false)
                    {
                        s = "INSERT INTO dias_hab (SECCION, ENE, FEB, MAR, ABR, MAY, JUN, JUL, AGO, SEP, OCT, NOV, DIC) VALUES (";
                        s = s + SqlStr(_seccion) + ", ";
                        s = s + SqlStr(_ene.ToString()) + ", ";
                        s = s + SqlStr(_feb.ToString()) + ", ";
                        s = s + SqlStr(_mar.ToString()) + ", ";
                        s = s + SqlStr(_abr.ToString()) + ", ";
                        s = s + SqlStr(_may.ToString()) + ", ";
                        s = s + SqlStr(_jun.ToString()) + ", ";
                        s = s + SqlStr(_jul.ToString()) + ", ";
                        s = s + SqlStr(_ago.ToString()) + ", ";
                        s = s + SqlStr(_sep.ToString()) + ", ";
                        s = s + SqlStr(_oct.ToString()) + ", ";
                        s = s + SqlStr(_nov.ToString()) + ", ";
                        s = s + SqlStr(_dic.ToString()) + ") ";
                        // A failed insert aborts the method or skips the row, as
                        // ContinuarImportacion decides. Only successful inserts reach the counter.
                        if (Init.bd.EjecutarSentencia(s) == false)
                        {
                            if (ContinuarImportacion(s, "DIAS_HAB") == false)
                            {
                                _r.Close();
                                return false;
                            }
                        }
                        else
                        {
                            cantRegImport = cantRegImport + 1;
                        }
                    }
                }
            }
            _r.Close();

            // The same summary line as the other importers: successful writes counted in
            // cantRegImport against the progress bar's configured maximum.
            txtRegistro.AppendText(" ... OK");
            txtRegistro.AppendText(Environment.NewLine);
            txtRegistro.AppendText("Se importaron " + Convert.ToString(cantRegImport) + " de " + 
                Convert.ToString(prgBarraReg.Maximum) + " registros.");
            return true;
        }
    }
}
