/*
 * Describes one step applied to a Pena: a fraction to add or subtract (Multiplicador/Divisor), a
 * fixed amount of years, months, days, dias-multa and suspension to add or subtract, or a crime
 * named by Texto. Each constructor fills only the fields of its kind, leaving the rest at zero or
 * null. ToString renders the step as short text, reusing Pena.ToString for amounts.
 */
using System;

namespace Calculadora.Dados {
    public class Modificador {
        public enum ModificadorOperacao {
            SomarFator,
            SubtrairFator,
            SomarPena,
            SubtrairPena,
            PenaMinima,
            PenaMaxima,
            Crime
        }

        /// <summary>
        /// The fraction appears in text only for SomarFator and SubtrairFator.
        /// </summary>
        public Modificador(ModificadorOperacao Operacao, int Multiplicador, int Divisor) {
            this.Operacao = Operacao;
            this.Multiplicador = Multiplicador;
            this.Divisor = Divisor;
        }

        /// <summary>
        /// The amount is shown in text only for SomarPena and SubtrairPena, and its parts are
        /// stored as given, not normalized.
        /// </summary>
        public Modificador(ModificadorOperacao Operacao, int Anos, int Meses, int Dias, int DiasMulta, int AnosSuspensao, int MesesSuspensao, int DiasSuspensao) {
            this.Operacao = Operacao;
            this.Anos = Anos;
            this.Meses = Meses;
            this.Dias = Dias;
            this.DiasMulta = DiasMulta;
            this.AnosSuspensao = AnosSuspensao;
            this.MesesSuspensao = MesesSuspensao;
            this.DiasSuspensao = DiasSuspensao;
        }

        public Modificador(ModificadorOperacao Operacao, string Texto) {
            this.Operacao = Operacao;
            this.Texto = Texto;
        }

        public ModificadorOperacao Operacao { get; set; }

        public int Multiplicador { get; set; }

        public int Divisor { get; set; }

        public int Anos { get; set; }

        public int Meses { get; set; }

        public int Dias { get; set; }

        public int DiasMulta { get; set; }

        public int AnosSuspensao { get; set; }

        public int MesesSuspensao { get; set; }

        public int DiasSuspensao { get; set; }

        public string Texto { get; set; }

        /// <summary>
        /// Joins the main amount and the suspension. For example, 2 meses with 10 dias-multa and 1
        /// ano of suspension gives 2 meses e 10 dias-multa + suspensão de 1 ano. With no main
        /// amount the text starts at suspensão de, and with no suspension nothing is appended.
        /// </summary>
        private static string ToStringPena(Modificador m) {
            var penaPrincipal = Pena.ToString(false, m.Anos, m.Meses, m.Dias, m.DiasMulta);
            var penaSuspensao = Pena.ToString(false, m.AnosSuspensao, m.MesesSuspensao, m.DiasSuspensao);
            penaSuspensao = (String.IsNullOrEmpty(penaSuspensao) ? "" : (String.IsNullOrEmpty(penaPrincipal) ? "" : " + ") + "suspensão de ") + penaSuspensao;
            return penaPrincipal + penaSuspensao;
        }
        #region Overrides of Object
        /// <summary>
        /// Crime gives Crime: followed by Texto. The add and subtract operations get a + or -
        /// prefix, then either the fraction, as in + 1/3, or the amount. PenaMinima and PenaMaxima
        /// match no branch and give an empty string.
        /// </summary>
        public override string ToString() {
            string result = "";
            if (Operacao == ModificadorOperacao.Crime) {
                result = "Crime: " + this.Texto;
            }

            if (Operacao == ModificadorOperacao.SomarFator || Operacao == ModificadorOperacao.SomarPena) {
                result += "+ ";

            } else if (Operacao == ModificadorOperacao.SubtrairFator || Operacao == ModificadorOperacao.SubtrairPena) {
                result += "- ";

            }

            if (Operacao == ModificadorOperacao.SomarFator || Operacao == ModificadorOperacao.SubtrairFator) {
                result += Multiplicador.ToString() + "/" + Divisor.ToString();

            } else if (Operacao == ModificadorOperacao.SomarPena || Operacao == ModificadorOperacao.SubtrairPena) {
                result += ToStringPena(this);
            }
            return result;
        }
        #endregion
    }
}
