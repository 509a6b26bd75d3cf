/*
 * Computes, for each student's subject, the average of the source-period grades and writes it as
 * the destination grade. LeerParamNotas reads from the paramcur row the base has already opened,
 * to learn which non-numeric marks count and how to round. NotaDestino passes the NOTA column of
 * each group to CalcularPromedio, which applies those rules.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

// Evaluaciones - Notas Finales - Promedios

namespace Secretaría_Alumnos {
    public partial class frmEvalNotasFinPromedio : frmEvalNotasFinPeriodos {
        /// <summary>
        /// Settings from paramcur: each prom flag is true when its column is "S", and
        /// enteroConDecimales is true when DECIMAL_ENT is "1".
        /// </summary>
        bool promAusente, promEximido, promExceptuado, promEnProceso, enteroConDecimales;
        short redondeoNotas;

        public frmEvalNotasFinPromedio() {
            InitializeComponent();
            // Rounding to halves is the default, and it stays in use when paramcur has no row.
            redondeoNotas = 1;
            msjPara = "calcular el Promedio";
            msjSinOrigen = "Debe seleccionar al menos un Período a promediar";
            msjDestinoEnOrigen = "El Período de Destino no puede ser uno de los Períodos a promediar";
            msjTituloDestinoEnOrigen = "Período Destino";
            msjSinDestino = "Debe seleccionar un único Período de Destino para grabar el Promedio";
            msjTituloSinDestino = "Seleccionar Período Destino";
            msjError = "Error en el cálculo de Promedios";
            msjTituloSinNotas = "No hay notas para realizar el promedio";
            msjRegistro = "Promedio de Notas Finales";
            msjHechas = "promediadas";
            msjTermino = "el cálculo de Promedios";
            msjSalteadas = "salteadas (sin notas)";
            msjTitulo = "Promedios";
        }

        protected override void LeerParamNotas(MySqlDataReader sReader) {
            promAusente = (Convert.ToString(sReader["PROM_AUS"]) == "S");
            promEximido = (Convert.ToString(sReader["PROM_EXI"]) == "S");
            promExceptuado = (Convert.ToString(sReader["PROM_EXC"]) == "S");
            promEnProceso = (Convert.ToString(sReader["PROM_EP"]) == "S");
            redondeoNotas = Convert.ToInt16(sReader["REDONDEO"]);
            enteroConDecimales = (Convert.ToString(sReader["DECIMAL_ENT"]) == "1");
        }

        /// <summary>
        /// The average of the final grades of the source periods.
        /// </summary>
        protected override String NotaDestino(List<DataRow> notas, List<String> periodos) {
            return CalcularPromedio(notas.ConvertAll(fila => Convert.ToString(fila["NOTA"])));
        }

        /// <summary>
        /// Promedio de las notas de una materia según paramcur: las notas numéricas dentro del rango
        /// suman; AUS., EXIM, EXC. y EP sólo cuentan (como cero) si PROM_AUS, PROM_EXI, PROM_EXC o PROM_EP
        /// lo indican. Devuelve "" si ninguna nota cuenta.
        /// </summary>
        private String CalcularPromedio(List<String> notas) {
            double nota, sumNotas, promedio;
            int canNotas;

            sumNotas = 0;
            canNotas = 0;
            foreach (String sNota in notas) {
                if (EsNotaNumerica(sNota, out nota)) {
                    // Numbers outside minNota..maxNota are ignored: they are neither summed nor
                    // counted.
                    if (nota >= minNota && nota <= maxNota) {
                        sumNotas = sumNotas + nota;
                        canNotas++;
                    }
                }
                else {
                    // A counted mark adds nothing to the sum, so it lowers the average. With
                    // PROM_AUS set, 8 and AUS. give 4.
                    if (sNota == "AUS." && promAusente) { canNotas++; }
                    if (sNota == "EXIM" && promEximido) { canNotas++; }
                    if (sNota == "EXC." && promExceptuado) { canNotas++; }
                    if (sNota == "EP" && promEnProceso) { canNotas++; }
                }
            }
            if (canNotas == 0) { return ""; }

            // Redondeo según paramcur.REDONDEO: 0 a entero, 1 a 50/100, 2 ninguno, 3 ninguno hacia abajo
            promedio = sumNotas / canNotas;
            // With 6.2, mode 0 gives 7, mode 1 gives ceil(12.4)/2 = 6.5, and mode 2 keeps 6.2. In
            // mode 3, 6.678 becomes 6.673 and then rounds to 6.67, so the third decimal is
            // dropped.
            if (redondeoNotas == 0) {
                promedio = System.Math.Ceiling(promedio);
            }
            if (redondeoNotas == 1) {
                promedio = System.Math.Ceiling(promedio * 2);
                promedio = promedio / 2;
            }
            if (redondeoNotas == 2) {
                promedio = Math.Round(promedio, 2, MidpointRounding.AwayFromZero);
            }
            if (redondeoNotas == 3) {
                promedio = promedio - 0.005;
                promedio = Math.Round(promedio, 2, MidpointRounding.AwayFromZero);
            }
            // A whole average is shown without decimals, or with two when DECIMAL_ENT asks for
            // them and it is below 10. A fractional average below 10 gets two decimals, in the
            // current culture's number format.
            if (promedio == Math.Ceiling(promedio)) {
                if (enteroConDecimales == true && promedio < 10) {
                    return promedio.ToString("N2");
                }
                return promedio.ToString("N0");
            }
            if (promedio < 10) {
                return promedio.ToString("N2");
            }
            return promedio.ToString("N0");
        }
    }
}
