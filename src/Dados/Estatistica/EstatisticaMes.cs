/*
 * Statistic keyed by month and year, stored exactly as assigned, time included.
 */
using System;

namespace Calculadora.Dados.Estatistica {
    public class EstatisticaMes : Estatistica{
        public DateTime MesAno { get; set; }
    }
}
