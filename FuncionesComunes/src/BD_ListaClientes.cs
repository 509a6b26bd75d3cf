/*
 * Fills two in-memory lists on the BD partial class with fixed client records written as literals.
 * CargarListaClientes appends 129 Cliente entries to lisCli, each with a code, a terminales count
 * and a name. CargarListaClientesFactuWeb appends one ClienteFactuWeb entry to lisFactuWeb,
 * pairing a code with a nombreBase. Neither method reads a database, file or argument, so changing
 * the client set means editing these calls and rebuilding. The two lists are linked only by equal
 * codCliente strings: the single lisFactuWeb entry uses "50000", which lisCli also holds.
 */
using MySql.Data.MySqlClient;
using System.Security.Cryptography;

namespace FuncionesComunes
{
    public partial class BD
    {
        /// <summary>
        /// Appends one Cliente per line to lisCli in the written order, without clearing the list
        /// first and without checking for existing codes. Starting from an empty list, one call
        /// leaves 129 entries: index 0 holds "10000", index 3 holds "25000" and index 4 holds
        /// "10001". A second call on the same instance adds another 129 entries, so the list holds
        /// 258 and each code appears twice. Any code that looks up a client by position depends on
        /// this order, and code that takes the first match by codCliente gets the earliest entry.
        /// </summary>
        private void CargarListaClientes()
        {
            // codCliente is a string, not a number, so string equality is needed to match it. The
            // string 10000 matches this entry, but values such as "010000" or "10000 " do not.
            // This first entry has a terminales value of 10, which is larger than the 3 used by
            // most later entries.
            this.lisCli.Add(new Cliente() { codCliente = "10000", terminales = 10, nombre = "DRABERIX" });
            // Second of the four leading entries, with code "20000" and a terminales value of 5.
            // These four sit before the ascending run, so lisCli as a whole is not sorted by code.
            // A binary search or a merge that assumes ascending codes would give wrong results on
            // this list.
            this.lisCli.Add(new Cliente() { codCliente = "20000", terminales = 5, nombre = "Temporal" });
            // Code "50000" is the one code that lisCli shares with the entry
            // CargarListaClientesFactuWeb adds, so this client is the only one with a matching
            // nombreBase. If this code changes here and not there, or there and not here, the two
            // lists no longer share any code.
            this.lisCli.Add(new Cliente() { codCliente = "50000", terminales = 5, nombre = "Pruebas FactuWeb" });
            // Entry with code "25000" comes after "50000" in the list. This is the only place
            // where the codes step down before the block that follows, and this entry has a
            // terminales value of 1.
            this.lisCli.Add(new Cliente() { codCliente = "25000", terminales = 1, nombre = "Demo" });
            // From this entry to the last one, codes rise strictly, with each entry higher than
            // the one before and no repeats: "10001", "10003", "10006" and so on up to "11145".
            // Within this run, the names number upward from 1 to 125 in step with the codes. A new
            // client added in the middle of the run keeps this order only if its code is placed
            // between its neighbours' codes.
            this.lisCli.Add(new Cliente() { codCliente = "10001", terminales = 6, nombre = "Centro Educativo Ficticio 1" });
            this.lisCli.Add(new Cliente() { codCliente = "10003", terminales = 5, nombre = "Centro Educativo Ficticio 2" });
            this.lisCli.Add(new Cliente() { codCliente = "10006", terminales = 3, nombre = "Centro Educativo Ficticio 3" });
            this.lisCli.Add(new Cliente() { codCliente = "10009", terminales = 3, nombre = "Centro Educativo Ficticio 4" });
            this.lisCli.Add(new Cliente() { codCliente = "10010", terminales = 3, nombre = "Centro Educativo Ficticio 5" });
            this.lisCli.Add(new Cliente() { codCliente = "10012", terminales = 3, nombre = "Centro Educativo Ficticio 6" });
            this.lisCli.Add(new Cliente() { codCliente = "10015", terminales = 3, nombre = "Centro Educativo Ficticio 7" });
            // terminales is not uniform across clients. This entry has 8, while most entries in
            // the run have 3, so code that reads this field cannot assume a shared default value.
            this.lisCli.Add(new Cliente() { codCliente = "10016", terminales = 8, nombre = "Centro Educativo Ficticio 8" });
            this.lisCli.Add(new Cliente() { codCliente = "10019", terminales = 3, nombre = "Centro Educativo Ficticio 9" });
            this.lisCli.Add(new Cliente() { codCliente = "10025", terminales = 3, nombre = "Centro Educativo Ficticio 10" });
            this.lisCli.Add(new Cliente() { codCliente = "10030", terminales = 3, nombre = "Centro Educativo Ficticio 11" });
            this.lisCli.Add(new Cliente() { codCliente = "10032", terminales = 3, nombre = "Centro Educativo Ficticio 12" });
            this.lisCli.Add(new Cliente() { codCliente = "10033", terminales = 3, nombre = "Centro Educativo Ficticio 13" });
            this.lisCli.Add(new Cliente() { codCliente = "10036", terminales = 3, nombre = "Centro Educativo Ficticio 14" });
            this.lisCli.Add(new Cliente() { codCliente = "10039", terminales = 5, nombre = "Centro Educativo Ficticio 15" });
            this.lisCli.Add(new Cliente() { codCliente = "10044", terminales = 3, nombre = "Centro Educativo Ficticio 16" });
            this.lisCli.Add(new Cliente() { codCliente = "10047", terminales = 3, nombre = "Centro Educativo Ficticio 17" });
            this.lisCli.Add(new Cliente() { codCliente = "10048", terminales = 3, nombre = "Centro Educativo Ficticio 18" });
            this.lisCli.Add(new Cliente() { codCliente = "10052", terminales = 4, nombre = "Centro Educativo Ficticio 19" });
            this.lisCli.Add(new Cliente() { codCliente = "10055", terminales = 3, nombre = "Centro Educativo Ficticio 20" });
            this.lisCli.Add(new Cliente() { codCliente = "10056", terminales = 3, nombre = "Centro Educativo Ficticio 21" });
            this.lisCli.Add(new Cliente() { codCliente = "10057", terminales = 3, nombre = "Centro Educativo Ficticio 22" });
            this.lisCli.Add(new Cliente() { codCliente = "10061", terminales = 3, nombre = "Centro Educativo Ficticio 23" });
            this.lisCli.Add(new Cliente() { codCliente = "10065", terminales = 3, nombre = "Centro Educativo Ficticio 24" });
            this.lisCli.Add(new Cliente() { codCliente = "10066", terminales = 3, nombre = "Centro Educativo Ficticio 25" });
            this.lisCli.Add(new Cliente() { codCliente = "10070", terminales = 3, nombre = "Centro Educativo Ficticio 26" });
            // This entry has a terminales value of 12, the second highest in the list after the 40
            // given further down.
            this.lisCli.Add(new Cliente() { codCliente = "10073", terminales = 12, nombre = "Centro Educativo Ficticio 27" });
            this.lisCli.Add(new Cliente() { codCliente = "10089", terminales = 3, nombre = "Centro Educativo Ficticio 28" });
            this.lisCli.Add(new Cliente() { codCliente = "10092", terminales = 3, nombre = "Centro Educativo Ficticio 29" });
            this.lisCli.Add(new Cliente() { codCliente = "10095", terminales = 3, nombre = "Centro Educativo Ficticio 30" });
            this.lisCli.Add(new Cliente() { codCliente = "10101", terminales = 3, nombre = "Centro Educativo Ficticio 31" });
            this.lisCli.Add(new Cliente() { codCliente = "10104", terminales = 3, nombre = "Centro Educativo Ficticio 32" });
            this.lisCli.Add(new Cliente() { codCliente = "10107", terminales = 3, nombre = "Centro Educativo Ficticio 33" });
            this.lisCli.Add(new Cliente() { codCliente = "10108", terminales = 3, nombre = "Centro Educativo Ficticio 34" });
            this.lisCli.Add(new Cliente() { codCliente = "10110", terminales = 3, nombre = "Centro Educativo Ficticio 35" });
            this.lisCli.Add(new Cliente() { codCliente = "10111", terminales = 4, nombre = "Centro Educativo Ficticio 36" });
            this.lisCli.Add(new Cliente() { codCliente = "10112", terminales = 3, nombre = "Centro Educativo Ficticio 37" });
            this.lisCli.Add(new Cliente() { codCliente = "10118", terminales = 4, nombre = "Centro Educativo Ficticio 38" });
            this.lisCli.Add(new Cliente() { codCliente = "10119", terminales = 3, nombre = "Centro Educativo Ficticio 39" });
            this.lisCli.Add(new Cliente() { codCliente = "10131", terminales = 3, nombre = "Centro Educativo Ficticio 40" });
            this.lisCli.Add(new Cliente() { codCliente = "10132", terminales = 3, nombre = "Centro Educativo Ficticio 41" });
            this.lisCli.Add(new Cliente() { codCliente = "10134", terminales = 3, nombre = "Centro Educativo Ficticio 42" });
            this.lisCli.Add(new Cliente() { codCliente = "10135", terminales = 3, nombre = "Centro Educativo Ficticio 43" });
            this.lisCli.Add(new Cliente() { codCliente = "10142", terminales = 3, nombre = "Centro Educativo Ficticio 44" });
            this.lisCli.Add(new Cliente() { codCliente = "10145", terminales = 3, nombre = "Centro Educativo Ficticio 45" });
            this.lisCli.Add(new Cliente() { codCliente = "10146", terminales = 3, nombre = "Centro Educativo Ficticio 46" });
            this.lisCli.Add(new Cliente() { codCliente = "10147", terminales = 3, nombre = "Centro Educativo Ficticio 47" });
            this.lisCli.Add(new Cliente() { codCliente = "10149", terminales = 3, nombre = "Centro Educativo Ficticio 48" });
            this.lisCli.Add(new Cliente() { codCliente = "10159", terminales = 3, nombre = "Centro Educativo Ficticio 49" });
            this.lisCli.Add(new Cliente() { codCliente = "10161", terminales = 3, nombre = "Centro Educativo Ficticio 50" });
            this.lisCli.Add(new Cliente() { codCliente = "10163", terminales = 3, nombre = "Centro Educativo Ficticio 51" });
            this.lisCli.Add(new Cliente() { codCliente = "10166", terminales = 3, nombre = "Centro Educativo Ficticio 52" });
            // This entry has a terminales value of 40, the largest in lisCli. It is more than
            // thirteen times the usual 3, so totals or limits derived from terminales are led by
            // this one entry.
            this.lisCli.Add(new Cliente() { codCliente = "10169", terminales = 40, nombre = "Centro Educativo Ficticio 53" });
            this.lisCli.Add(new Cliente() { codCliente = "10172", terminales = 3, nombre = "Centro Educativo Ficticio 54" });
            this.lisCli.Add(new Cliente() { codCliente = "10176", terminales = 3, nombre = "Centro Educativo Ficticio 55" });
            this.lisCli.Add(new Cliente() { codCliente = "10178", terminales = 3, nombre = "Centro Educativo Ficticio 56" });
            this.lisCli.Add(new Cliente() { codCliente = "10181", terminales = 3, nombre = "Centro Educativo Ficticio 57" });
            this.lisCli.Add(new Cliente() { codCliente = "10183", terminales = 3, nombre = "Centro Educativo Ficticio 58" });
            this.lisCli.Add(new Cliente() { codCliente = "10188", terminales = 3, nombre = "Centro Educativo Ficticio 59" });
            this.lisCli.Add(new Cliente() { codCliente = "10189", terminales = 3, nombre = "Centro Educativo Ficticio 60" });
            this.lisCli.Add(new Cliente() { codCliente = "10203", terminales = 3, nombre = "Centro Educativo Ficticio 61" });
            this.lisCli.Add(new Cliente() { codCliente = "10204", terminales = 3, nombre = "Centro Educativo Ficticio 62" });
            this.lisCli.Add(new Cliente() { codCliente = "10211", terminales = 3, nombre = "Centro Educativo Ficticio 63" });
            this.lisCli.Add(new Cliente() { codCliente = "10224", terminales = 3, nombre = "Centro Educativo Ficticio 64" });
            this.lisCli.Add(new Cliente() { codCliente = "10228", terminales = 3, nombre = "Centro Educativo Ficticio 65" });
            this.lisCli.Add(new Cliente() { codCliente = "10236", terminales = 3, nombre = "Centro Educativo Ficticio 66" });
            this.lisCli.Add(new Cliente() { codCliente = "10242", terminales = 3, nombre = "Centro Educativo Ficticio 67" });
            this.lisCli.Add(new Cliente() { codCliente = "10246", terminales = 3, nombre = "Centro Educativo Ficticio 68" });
            this.lisCli.Add(new Cliente() { codCliente = "10249", terminales = 5, nombre = "Centro Educativo Ficticio 69" });
            this.lisCli.Add(new Cliente() { codCliente = "10251", terminales = 3, nombre = "Centro Educativo Ficticio 70" });
            this.lisCli.Add(new Cliente() { codCliente = "10252", terminales = 3, nombre = "Centro Educativo Ficticio 71" });
            this.lisCli.Add(new Cliente() { codCliente = "10261", terminales = 3, nombre = "Centro Educativo Ficticio 72" });
            this.lisCli.Add(new Cliente() { codCliente = "10269", terminales = 3, nombre = "Centro Educativo Ficticio 73" });
            this.lisCli.Add(new Cliente() { codCliente = "10274", terminales = 3, nombre = "Centro Educativo Ficticio 74" });
            this.lisCli.Add(new Cliente() { codCliente = "10285", terminales = 3, nombre = "Centro Educativo Ficticio 75" });
            this.lisCli.Add(new Cliente() { codCliente = "10301", terminales = 3, nombre = "Centro Educativo Ficticio 76" });
            this.lisCli.Add(new Cliente() { codCliente = "10321", terminales = 3, nombre = "Centro Educativo Ficticio 77" });
            // This entry has a terminales value of 1, the smallest in the list. The same value
            // appears on a few other entries, and no entry uses zero or a negative count.
            this.lisCli.Add(new Cliente() { codCliente = "10326", terminales = 1, nombre = "Centro Educativo Ficticio 78" });
            this.lisCli.Add(new Cliente() { codCliente = "10336", terminales = 3, nombre = "Centro Educativo Ficticio 79" });
            this.lisCli.Add(new Cliente() { codCliente = "10352", terminales = 3, nombre = "Centro Educativo Ficticio 80" });
            this.lisCli.Add(new Cliente() { codCliente = "10360", terminales = 3, nombre = "Centro Educativo Ficticio 81" });
            this.lisCli.Add(new Cliente() { codCliente = "10392", terminales = 3, nombre = "Centro Educativo Ficticio 82" });
            this.lisCli.Add(new Cliente() { codCliente = "10409", terminales = 3, nombre = "Centro Educativo Ficticio 83" });
            this.lisCli.Add(new Cliente() { codCliente = "10419", terminales = 10, nombre = "Centro Educativo Ficticio 84" });
            this.lisCli.Add(new Cliente() { codCliente = "10420", terminales = 3, nombre = "Centro Educativo Ficticio 85" });
            this.lisCli.Add(new Cliente() { codCliente = "10434", terminales = 3, nombre = "Centro Educativo Ficticio 86" });
            this.lisCli.Add(new Cliente() { codCliente = "10441", terminales = 6, nombre = "Centro Educativo Ficticio 87" });
            this.lisCli.Add(new Cliente() { codCliente = "10445", terminales = 3, nombre = "Centro Educativo Ficticio 88" });
            this.lisCli.Add(new Cliente() { codCliente = "10453", terminales = 1, nombre = "Centro Educativo Ficticio 89" });
            this.lisCli.Add(new Cliente() { codCliente = "10466", terminales = 3, nombre = "Centro Educativo Ficticio 90" });
            this.lisCli.Add(new Cliente() { codCliente = "10481", terminales = 3, nombre = "Centro Educativo Ficticio 91" });
            this.lisCli.Add(new Cliente() { codCliente = "10484", terminales = 3, nombre = "Centro Educativo Ficticio 92" });
            this.lisCli.Add(new Cliente() { codCliente = "10485", terminales = 3, nombre = "Centro Educativo Ficticio 93" });
            this.lisCli.Add(new Cliente() { codCliente = "10498", terminales = 3, nombre = "Centro Educativo Ficticio 94" });
            this.lisCli.Add(new Cliente() { codCliente = "10507", terminales = 3, nombre = "Centro Educativo Ficticio 95" });
            this.lisCli.Add(new Cliente() { codCliente = "10514", terminales = 3, nombre = "Centro Educativo Ficticio 96" });
            this.lisCli.Add(new Cliente() { codCliente = "10524", terminales = 1, nombre = "Centro Educativo Ficticio 97" });
            this.lisCli.Add(new Cliente() { codCliente = "10525", terminales = 3, nombre = "Centro Educativo Ficticio 98" });
            this.lisCli.Add(new Cliente() { codCliente = "10585", terminales = 4, nombre = "Centro Educativo Ficticio 99" });
            this.lisCli.Add(new Cliente() { codCliente = "10597", terminales = 3, nombre = "Centro Educativo Ficticio 100" });
            this.lisCli.Add(new Cliente() { codCliente = "10628", terminales = 3, nombre = "Centro Educativo Ficticio 101" });
            this.lisCli.Add(new Cliente() { codCliente = "10633", terminales = 3, nombre = "Centro Educativo Ficticio 102" });
            this.lisCli.Add(new Cliente() { codCliente = "10634", terminales = 3, nombre = "Centro Educativo Ficticio 103" });
            this.lisCli.Add(new Cliente() { codCliente = "10699", terminales = 3, nombre = "Centro Educativo Ficticio 104" });
            this.lisCli.Add(new Cliente() { codCliente = "10763", terminales = 3, nombre = "Centro Educativo Ficticio 105" });
            this.lisCli.Add(new Cliente() { codCliente = "10777", terminales = 3, nombre = "Centro Educativo Ficticio 106" });
            this.lisCli.Add(new Cliente() { codCliente = "10779", terminales = 3, nombre = "Centro Educativo Ficticio 107" });
            this.lisCli.Add(new Cliente() { codCliente = "10787", terminales = 3, nombre = "Centro Educativo Ficticio 108" });
            this.lisCli.Add(new Cliente() { codCliente = "10791", terminales = 3, nombre = "Centro Educativo Ficticio 109" });
            this.lisCli.Add(new Cliente() { codCliente = "10812", terminales = 3, nombre = "Centro Educativo Ficticio 110" });
            this.lisCli.Add(new Cliente() { codCliente = "10826", terminales = 3, nombre = "Centro Educativo Ficticio 111" });
            this.lisCli.Add(new Cliente() { codCliente = "10839", terminales = 1, nombre = "Centro Educativo Ficticio 112" });
            this.lisCli.Add(new Cliente() { codCliente = "10847", terminales = 3, nombre = "Centro Educativo Ficticio 113" });
            this.lisCli.Add(new Cliente() { codCliente = "10849", terminales = 3, nombre = "Centro Educativo Ficticio 114" });
            this.lisCli.Add(new Cliente() { codCliente = "10867", terminales = 3, nombre = "Centro Educativo Ficticio 115" });
            this.lisCli.Add(new Cliente() { codCliente = "10892", terminales = 3, nombre = "Centro Educativo Ficticio 116" });
            // This entry is the only one with a terminales value of 2.
            this.lisCli.Add(new Cliente() { codCliente = "10894", terminales = 2, nombre = "Centro Educativo Ficticio 117" });
            this.lisCli.Add(new Cliente() { codCliente = "10910", terminales = 3, nombre = "Centro Educativo Ficticio 118" });
            this.lisCli.Add(new Cliente() { codCliente = "10919", terminales = 7, nombre = "Centro Educativo Ficticio 119" });
            this.lisCli.Add(new Cliente() { codCliente = "10928", terminales = 3, nombre = "Centro Educativo Ficticio 120" });
            this.lisCli.Add(new Cliente() { codCliente = "10973", terminales = 1, nombre = "Centro Educativo Ficticio 121" });
            this.lisCli.Add(new Cliente() { codCliente = "11069", terminales = 4, nombre = "Centro Educativo Ficticio 122" });
            this.lisCli.Add(new Cliente() { codCliente = "11076", terminales = 3, nombre = "Centro Educativo Ficticio 123" });
            this.lisCli.Add(new Cliente() { codCliente = "11087", terminales = 7, nombre = "Centro Educativo Ficticio 124" });
            // This is the last entry and has the highest code, "11145". Because the run from
            // "10001" ascends strictly, a new client with a higher code belongs after this line to
            // keep that order. After this line, one call has added 129 entries: the 4 leading ones
            // and the 125 in the run.
            this.lisCli.Add(new Cliente() { codCliente = "11145", terminales = 3, nombre = "Centro Educativo Ficticio 125" });
        }       

        /// <summary>
        /// Fills lisFactuWeb with the clients adhered to the FactuWeb service and the name of
        /// their web database. Like CargarListaClientes, each call appends the set again.
        /// </summary>
        private void CargarListaClientesFactuWeb()
        {
            // Adds the only entry to lisFactuWeb. Its codCliente "50000" is the same string as the
            // lisCli entry added near the top of CargarListaClientes, so the two entries relate
            // only by exact string equality of that code. A client added here needs a code that
            // also exists in lisCli if it is to match a Cliente record. Each call adds one more
            // copy, so two calls leave two entries with the same code and nombreBase.
            this.lisFactuWeb.Add(new ClienteFactuWeb() { codCliente = "50000", nombreBase = "factuweb_pruebas" });
        }
    }
}
