using System;
using System.Collections.Generic;
using System.Data;

// Evaluaciones - Notas Finales - Nota Definitiva

namespace Secretaría_Alumnos {
    public partial class frmEvalNotasFinNotaDef : frmEvalNotasFinPeriodos {
        Dictionary<String, String[]> condiciones = new Dictionary<String, String[]>();

        public frmEvalNotasFinNotaDef() {
            InitializeComponent();
            columnasPerOrig = "0, P_CODIGO, P_DESCRIP, CONCAT_WS(' ', CONDICION, CONDICION1, CONDICION2)";
            msjPara = "realizar el Pasaje a Nota Definitiva";
            msjSinOrigen = "Debe seleccionar al menos un Período que defina la Nota";
            msjDestinoEnOrigen = "El Período de Nota Definitiva no puede ser uno de los Períodos que la definen";
            msjTituloDestinoEnOrigen = "Seleccionar Nota Definitiva";
            msjSinDestino = "Debe seleccionar un único Período de Nota Definitiva";
            msjTituloSinDestino = "Seleccionar Nota Definitiva";
            msjError = "Error en Pasaje a Nota Definitiva";
            msjTituloSinNotas = "No hay notas para realizar el pasaje";
            msjRegistro = "Pasaje a Nota Definitiva";
            msjHechas = "pasadas";
            msjTermino = "el pasaje a Nota Definitiva";
            msjSalteadas = "sin nota aprobada";
            msjTitulo = "Pasaje a Nota Definitiva";
        }

        /// <summary>
        /// Para cada alumno y materia, recorre los períodos que definen la nota en su orden y pasa
        /// al período de Nota Definitiva la primera nota que aprueba según las condiciones del período.
        /// Las materias sin nota aprobada no se modifican.
        /// </summary>
        protected override void Procesar() {
            condiciones.Clear();
            foreach (DataRow fila in TablaDatos("SELECT P_CODIGO, CONDICION, CONDICION1, CONDICION2 FROM perxsec WHERE S_CODIGO = @p0 ", secPer).Rows) {
                condiciones[Convert.ToString(fila["P_CODIGO"])] = new String[] { Convert.ToString(fila["CONDICION"]), Convert.ToString(fila["CONDICION1"]), Convert.ToString(fila["CONDICION2"]) };
            }
            base.Procesar();
        }

        protected override String NotaDestino(List<DataRow> notas, List<String> periodos) {
            Dictionary<String, String> notasPer = new Dictionary<String, String>();
            String sNota;

            foreach (DataRow fila in notas) {
                notasPer[Convert.ToString(fila["P_CODIGO"])] = Convert.ToString(fila["NOTA"]).Trim();
            }
            foreach (String sPer in periodos) {
                if (notasPer.TryGetValue(sPer, out sNota) && NotaAprobada(sNota, condiciones.ContainsKey(sPer) ? condiciones[sPer] : new String[0])) {
                    return sNota;
                }
            }
            return "";
        }

        /// <summary>
        /// EXIM (eximido) y EXC. (exceptuado) aprueban; AUS. y EP no. Una nota numérica aprueba si está
        /// dentro del rango de paramcur y cumple todas las condiciones del período (ej: ">=7").
        /// </summary>
        private Boolean NotaAprobada(String nota, String[] condiciones) {
            double valor, limite;
            String operador;
            int pos;

            if (nota == "EXIM" || nota == "EXC.") { return true; }
            if (!EsNotaNumerica(nota, out valor) || valor < minNota || valor > maxNota) { return false; }
            foreach (String condicion in condiciones) {
                pos = 0;
                while (pos < condicion.Length && !Char.IsDigit(condicion[pos])) { pos++; }
                operador = condicion.Substring(0, pos).Trim();
                if (!EsNotaNumerica(condicion.Substring(pos), out limite)) { continue; }
                if (operador == ">=" && !(valor >= limite)) { return false; }
                if (operador == ">" && !(valor > limite)) { return false; }
                if (operador == "<=" && !(valor <= limite)) { return false; }
                if (operador == "<" && !(valor < limite)) { return false; }
                if (operador == "<>" && !(valor != limite)) { return false; }
                if (operador == "=" && !(valor == limite)) { return false; }
            }
            return true;
        }
    }
}
