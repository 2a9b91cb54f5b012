/*
 * Statistic keyed by a single day; the Dia setter keeps only year, month and day, dropping any
 * time of day.
 */
using System;

namespace Calculadora.Dados.Estatistica {
    public class EstatisticaDia : Estatistica {
        private DateTime _dia;
        public EstatisticaDia(DateTime dia) {
            this.Dia = dia;
        }

        public DateTime Dia {
            get { return this._dia; }
            set { this._dia = new DateTime(value.Year, value.Month, value.Day); }
        }
    }
}
