/*
 * Models a sentence as years, months and days of deprivation of liberty, a count of dias-multa,
 * and an optional suspension flagged by Suspensao. Operations turn the parts into total days with
 * a 360-day year and 30-day month, compute, and build a new Pena through the (dias, diasMulta,
 * diasSuspensao) constructor, which splits the totals back into parts; the receiver is left
 * unchanged. Comparisons and Equals use the same totals, ordered by days, then dias-multa, then
 * suspension days. The ToString family writes Portuguese text, with optional spelled-out numbers.
 */
using System;

namespace Calculadora.Dados {
    [Serializable]
    public class Pena {
        public enum MetodoCalculo {
            AnoComercial,
            AnoCivil
        }
        #region Construtores
        /// <summary>
        /// Suspensao starts false; the other constructors set it only when a nonzero suspension is
        /// given.
        /// </summary>
        public Pena() {
            Suspensao = false;
        }
        /// <summary>
        /// Splits a day total with the 360/30 rule: 400 gives Anos 1, and the remaining 40 give
        /// Meses 1 and Dias 10. The parameter shadows the Dias property, so it is reused as the
        /// remainder and only copied into this.Dias at the end.
        /// </summary>
        public Pena(int Dias)
            : this() {

            Anos = Dias / 360;
            Dias = Dias % 360;
            Meses = Dias / 30;
            Dias = Dias % 30;
            this.Dias = Dias;
        }
        public Pena(int Dias, int DiasMulta)
            : this(Dias) {

            this.DiasMulta = DiasMulta;
        }
        /// <summary>
        /// Normalizes the suspension total the same way. Suspensao turns true only for a nonzero
        /// total, so a zero keeps the flag false and all suspension parts at zero.
        /// </summary>
        public Pena(int Dias, int DiasMulta, int DiasSuspensao)
            : this(Dias, DiasMulta) {

            if (DiasSuspensao != 0) {
                Suspensao = true;
            }

            AnosSuspensao = DiasSuspensao / 360;
            DiasSuspensao = DiasSuspensao % 360;
            MesesSuspensao = DiasSuspensao / 30;
            DiasSuspensao = DiasSuspensao % 30;
            this.DiasSuspensao = DiasSuspensao;
        }
        public Pena(int Anos, int Meses, int Dias, int DiasMulta)
            : this() {

            this.Anos = Anos;
            this.Meses = Meses;
            this.Dias = Dias;
            this.DiasMulta = DiasMulta;
        }
        /// <summary>
        /// Takes the parts as given without normalizing, so 14 meses stays 14 meses. Suspension
        /// parts are stored, and Suspensao set, only when at least one of them is nonzero.
        /// </summary>
        public Pena(int Anos, int Meses, int Dias, int DiasMulta, int AnosSuspensao, int MesesSuspensao, int DiasSuspensao)
            : this() {

            this.Anos = Anos;
            this.Meses = Meses;
            this.Dias = Dias;
            this.DiasMulta = DiasMulta;
            if (AnosSuspensao != 0 || MesesSuspensao != 0 || DiasSuspensao != 0) {
                Suspensao = true;
                this.AnosSuspensao = AnosSuspensao;
                this.MesesSuspensao = MesesSuspensao;
                this.DiasSuspensao = DiasSuspensao;
            }
        }
        #endregion
        public int Anos { get; set; }
        public int Meses { get; set; }
        public int Dias { get; set; }
        public int DiasMulta { get; set; }
        /// <summary>
        /// When false, ToDiasSuspensao and MultiplicarFator treat the suspension as zero even if
        /// its parts hold values.
        /// </summary>
        public bool Suspensao { get; set; }
        public int AnosSuspensao { get; set; }
        public int MesesSuspensao { get; set; }
        public int DiasSuspensao { get; set; }
        /// <summary>
        /// Percent increase through MultiplicarFator: 50 gives factor 1.5, turning 1 ano (360 days)
        /// into 540 days, 1 ano e 6 meses, and 10 dias-multa into 15.
        /// </summary>
        public Pena AcrescentarPorcentagem(double Porcentagem) {
            var fator = 1 + (Porcentagem / 100);
            return Pena.MultiplicarFator(this, fator);
        }
        /// <summary>
        /// Adds Multiplicador/Divisor of each of the three totals, truncating each separately. A
        /// zero in either argument is read as 1, so (0, 3) adds a third. Example: 1 ano plus 1/6 is
        /// 360 + 60 = 420 days, 1 ano e 2 meses, and 10 dias-multa become 11 after truncating
        /// 11.67.
        /// </summary>
        public Pena AcrescentarFracao(int Multiplicador, int Divisor) {
            if (Multiplicador == 0) {
                Multiplicador = 1;
            }

            if (Divisor == 0) {
                Divisor = 1;
            }

            var dias = this.ToDias();
            dias = (int)Math.Truncate(dias + (1.0 * dias * Multiplicador / Divisor));

            var diasSuspensao = this.ToDiasSuspensao();
            diasSuspensao = (int)Math.Truncate(diasSuspensao + (1.0 * diasSuspensao * Multiplicador / Divisor));

            var diasMulta = (int) Math.Truncate(DiasMulta + (1.0 * DiasMulta * Multiplicador / Divisor));

            return new Pena(dias, diasMulta, diasSuspensao);
        }
        /// <summary>
        /// Takes the fraction off instead of adding it: 1 ano minus 1/3 is 240 days, 8 meses, and
        /// 10 dias-multa become 6. Unlike Subtrair, results are not floored at zero, so a fraction
        /// above one yields negative parts.
        /// </summary>
        public Pena SubtrairFracao(int Multiplicador, int Divisor) {
            if (Multiplicador == 0) {
                Multiplicador = 1;
            }

            if (Divisor == 0) {
                Divisor = 1;
            }

            var dias = this.ToDias();
            dias = (int)Math.Truncate(dias - (1.0 * dias * Multiplicador / Divisor));

            var diasSuspensao = this.ToDiasSuspensao();
            diasSuspensao = (int)Math.Truncate(diasSuspensao - (1.0 * diasSuspensao * Multiplicador / Divisor));

            var diasMulta = (int)Math.Truncate(DiasMulta - (1.0 * DiasMulta * Multiplicador / Divisor));

            return new Pena(dias, diasMulta, diasSuspensao);
        }
        /// <summary>
        /// Returns Multiplicador/Divisor of the pena itself rather than adding it: 2/3 of 540 days
        /// is 360, 1 ano. Zero arguments become 1, so (0, 0) gives factor 1 and an equal Pena.
        /// </summary>
        public Pena ObterFracao(int Multiplicador, int Divisor) {
            if (Multiplicador == 0) {
                Multiplicador = 1;
            }

            if (Divisor == 0) {
                Divisor = 1;
            }

            double fator = 1.0 * Multiplicador / Divisor;
            return Pena.MultiplicarFator(this, fator);
        }
        /// <summary>
        /// The suspension of PenaBase is added only when one of the two penas has Suspensao set;
        /// otherwise zeros are passed, and only this pena's own suspension parts reach the result.
        /// </summary>
        public Pena Acrescentar(Pena PenaBase) {
            if (Suspensao || PenaBase.Suspensao) {
                return Acrescentar(PenaBase.Anos, PenaBase.Meses, PenaBase.Dias, PenaBase.DiasMulta, PenaBase.AnosSuspensao, PenaBase.MesesSuspensao, PenaBase.DiasSuspensao);
            } else {
                return Acrescentar(PenaBase.Anos, PenaBase.Meses, PenaBase.Dias, PenaBase.DiasMulta, 0, 0, 0);
            }
        }
        /// <summary>
        /// Same flag rule for the suspension as Acrescentar(Pena).
        /// </summary>
        public Pena Subtrair(Pena PenaBase) {
            if (Suspensao || PenaBase.Suspensao) {
                return Subtrair(PenaBase.Anos, PenaBase.Meses, PenaBase.Dias, PenaBase.DiasMulta, PenaBase.AnosSuspensao, PenaBase.MesesSuspensao, PenaBase.DiasSuspensao);
            } else {
                return Subtrair(PenaBase.Anos, PenaBase.Meses, PenaBase.Dias, PenaBase.DiasMulta, 0, 0, 0);
            }
        }
        /// <summary>
        /// Sums part by part before converting, so 10 meses plus 5 meses is 15 meses, 450 days,
        /// rebuilt as 1 ano e 3 meses. Suspension parts are read directly, not through the
        /// Suspensao flag.
        /// </summary>
        public Pena Acrescentar(int Anos, int Meses, int Dias, int DiasMulta, int AnosSuspensao, int MesesSuspensao, int DiasSuspensao) {
            return new Pena(ToDias(this.Anos + Anos, this.Meses + Meses, this.Dias + Dias),
                            this.DiasMulta + DiasMulta,
                            ToDias(this.AnosSuspensao + AnosSuspensao, this.MesesSuspensao + MesesSuspensao, this.DiasSuspensao + DiasSuspensao));
        }
        /// <summary>
        /// Each of the three totals is floored at zero on its own, so taking 2 anos from 1 ano
        /// leaves no privative days while dias-multa and suspension are still reduced separately.
        /// </summary>
        public Pena Subtrair(int Anos, int Meses, int Dias, int DiasMulta, int AnosSuspensao, int MesesSuspensao, int DiasSuspensao) {
            var diasPenaPrivativa = ToDias(this.Anos, this.Meses, this.Dias) - ToDias(Anos, Meses, Dias);
            if (diasPenaPrivativa < 0) {
                diasPenaPrivativa = 0;
            }
            var diasMulta = this.DiasMulta - DiasMulta;
            if (diasMulta < 0) {
                diasMulta = 0;
            }
            var suspensao = ToDias(this.AnosSuspensao, this.MesesSuspensao, this.DiasSuspensao) - ToDias(AnosSuspensao, MesesSuspensao, DiasSuspensao);
            if (suspensao < 0) {
                suspensao = 0;
            }
            return new Pena(diasPenaPrivativa, diasMulta, suspensao);
        }
        public int ToDias() {
            return ToDias(this);
        }
        public int ToDiasSuspensao() {
            return ToDiasSuspensao(this);
        }
        /// <summary>
        /// A null Pena counts as zero days, which lets the comparison operators start on a null
        /// operand.
        /// </summary>
        public static int ToDias(Pena PenaBase) {
            if (PenaBase == null) {
                return 0;
            }
            return ToDias(PenaBase.Anos, PenaBase.Meses, PenaBase.Dias);
        }
        /// <summary>
        /// Zero for null, or when Suspensao is false, whatever the suspension parts hold.
        /// </summary>
        public static int ToDiasSuspensao(Pena PenaBase) {
            if (PenaBase == null) {
                return 0;
            }
            if (!PenaBase.Suspensao) {
                return 0;
            }
            return ToDias(PenaBase.AnosSuspensao, PenaBase.MesesSuspensao, PenaBase.DiasSuspensao);
        }
        /// <summary>
        /// Commercial conversion at 360 days a year and 30 a month: 1 ano, 2 meses, 3 dias is 423.
        /// </summary>
        public static int ToDias(int Anos, int Meses, int Dias) {
            return (Anos * 360) + (Meses * 30) + Dias;
        }
        /// <summary>
        /// Scales and truncates each total separately; suspension days stay zero unless Suspensao
        /// is set. PenaBase must not be null, since ToDias is called on it as an instance.
        /// </summary>
        public static Pena MultiplicarFator(Pena PenaBase, double Fator) {
            int dias = (int)Math.Truncate(PenaBase.ToDias() * Fator);
            int diasSuspensao = 0;
            if (PenaBase.Suspensao) {
                diasSuspensao = (int)Math.Truncate(PenaBase.ToDiasSuspensao() * Fator);
            }
            return new Pena(dias, (int)Math.Truncate(PenaBase.DiasMulta * Fator), diasSuspensao);
        }
        /// <summary>
        /// Orders first by total days, then dias-multa, then suspension days, so 1 ano beats 11
        /// meses whatever the fines. When days tie, both operands must be non-null because
        /// DiasMulta is read directly.
        /// </summary>
        public static bool operator >(Pena a, Pena b) {
            var dias = Pena.ToDias(a);
            var diasB = Pena.ToDias(b);
            if (dias != diasB) {
                return dias > diasB;
            } else {
                if (a.DiasMulta != b.DiasMulta) {
                    return a.DiasMulta > b.DiasMulta;
                }
                var diasSuspensao = Pena.ToDiasSuspensao(a);
                var diasSuspensaoB = Pena.ToDiasSuspensao(b);
                return diasSuspensao > diasSuspensaoB;
            }
        }
        /// <summary>
        /// Same ordering as &gt;. When day totals differ, the strict test suffices, since equality
        /// is already excluded.
        /// </summary>
        public static bool operator >=(Pena a, Pena b) {
            var dias = Pena.ToDias(a);
            var diasB = Pena.ToDias(b);
            if (dias != diasB) {
                return dias > diasB;
            } else {
                if (a.DiasMulta != b.DiasMulta) {
                    return a.DiasMulta >= b.DiasMulta;
                }
                var diasSuspensao = Pena.ToDiasSuspensao(a);
                var diasSuspensaoB = Pena.ToDiasSuspensao(b);
                return diasSuspensao >= diasSuspensaoB;
            }
        }
        /// <summary>
        /// Same three-level ordering as &gt;, with the tests reversed.
        /// </summary>
        public static bool operator <(Pena a, Pena b) {
            var dias = Pena.ToDias(a);
            var diasB = Pena.ToDias(b);
            if (dias != diasB) {
                return dias < diasB;
            } else {
                if (a.DiasMulta != b.DiasMulta) {
                    return a.DiasMulta < b.DiasMulta;
                }
                var diasSuspensao = Pena.ToDiasSuspensao(a);
                var diasSuspensaoB = Pena.ToDiasSuspensao(b);
                return diasSuspensao < diasSuspensaoB;
            }
        }
        /// <summary>
        /// Same three-level ordering as &gt;=, with the tests reversed.
        /// </summary>
        public static bool operator <=(Pena a, Pena b) {
            var dias = Pena.ToDias(a);
            var diasB = Pena.ToDias(b);
            if (dias != diasB) {
                return dias < diasB;
            } else {
                if (a.DiasMulta != b.DiasMulta) {
                    return a.DiasMulta <= b.DiasMulta;
                }
                var diasSuspensao = Pena.ToDiasSuspensao(a);
                var diasSuspensaoB = Pena.ToDiasSuspensao(b);
                return diasSuspensao <= diasSuspensaoB;
            }
        }
        /// <summary>
        /// Equal when the three totals match, not the parts: 1 ano and 12 meses are equal, and
        /// suspension counts only when Suspensao is set.
        /// </summary>
        public override bool Equals(object PenaComparacao) {
            if (PenaComparacao == null) {
                return false;
            }
            if (!(PenaComparacao is Pena)) {
                return false;
            }
            if (Pena.ToDias(this) != Pena.ToDias(PenaComparacao as Pena)) {
                return false;
            }
            if (this.DiasMulta != (PenaComparacao as Pena).DiasMulta) {
                return false;
            }
            return Pena.ToDiasSuspensao(this) == Pena.ToDiasSuspensao(PenaComparacao as Pena);
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Calendar end of the privative part through CalcularFim, using real month and year
        /// lengths rather than the 360-day rule.
        /// </summary>
        public DateTime CalcularFimPrivativaLiberdade(DateTime DataInicio) {
            return CalcularFim(DataInicio, Anos, Meses, Dias);
        }
        /// <summary>
        /// Same for the suspension parts, which are read directly whatever Suspensao says.
        /// </summary>
        public DateTime CalcularFimSuspensao(DateTime DataInicio) {
            return CalcularFim(DataInicio, AnosSuspensao, MesesSuspensao, DiasSuspensao);
        }
        /// <summary>
        /// Adds years, then months, then days to the start date without its time, then steps back
        /// one day because the start day itself counts. A 1 mês term starting on the first of a
        /// month ends on that month's last day. A term with no positive part returns the start date
        /// with no step back.
        /// </summary>
        public static DateTime CalcularFim(DateTime DataInicio, int Anos, int Meses, int Dias) {
            DateTime DataFim = DataInicio.Date;
            if (Anos > 0 || Meses > 0 || Dias > 0) {
                DataFim = DataFim.AddYears(Anos);
                DataFim = DataFim.AddMonths(Meses);
                DataFim = DataFim.AddDays(Dias);
                DataFim = DataFim.AddDays(-1);
            }
            return DataFim;
        }
        /// <summary>
        /// Plain digits and no species wording: 1 ano with 10 dias-multa gives 1 ano and 10
        /// dias-multa on separate indented lines.
        /// </summary>
        public override string ToString() {
            return ToString(false, null);
        }
        /// <summary>
        /// Gives an empty string for plain output; otherwise, the text from IntTools.PorExtenso in
        /// parentheses, placed after the number.
        /// </summary>
        private static string ValorPorExtenso(int Valor, bool PorExtenso) {
            if (!PorExtenso) {
                return "";
            } else {
                return " (" + IntTools.PorExtenso(Valor) + ")";
            }
        }
        /// <summary>
        /// Spelled-out output pads numbers to two digits, so 5 becomes 05; plain output prints the
        /// number as is.
        /// </summary>
        public static string GetFormatacao(bool PorExtenso) {
            if (PorExtenso) {
                return "{0:00}";
            } else {
                return "{0}";
            }
        }
        /// <summary>
        /// Turns the {e} markers between parts into a list: all but the last become commas and the
        /// last becomes e. So 1 ano{e}2 meses{e}3 dias reads 1 ano, 2 meses e 3 dias. Text without
        /// markers is returned as is.
        /// </summary>
        private static string AjustaVirgulasComENaUltimaPalavra(string result) {
            if (result.IndexOf("{e}") > -1) {
                var temp = result.Split(new string[] { "{e}" }, StringSplitOptions.None);
                result = "";
                for (int i = 0; i < temp.Length; i++) {
                    result += temp[i] + (i + 1 < temp.Length ? (i + 2 < temp.Length ? ", " : " e ") : "");
                }
            }
            return result;
        }
        public static string ToString(bool PorExtenso, int Anos, int Meses, int Dias) {
            return Pena.ToString(PorExtenso, Anos, Meses, Dias, 0);
        }
        /// <summary>
        /// Writes each nonzero part in the order anos, meses, dias, dias-multa, singular only for
        /// exactly 1, with {e} between parts until the final join; all zeros give an empty string.
        /// Dias-multa is always plain digits here, without padding or spelled-out text.
        /// </summary>
        public static string ToString(bool PorExtenso, int Anos, int Meses, int Dias, int DiasMulta) {
            var fmt = GetFormatacao(PorExtenso);
            string result = "";
            if (Anos == 1) {
                result += string.Format(fmt + ValorPorExtenso(Anos, PorExtenso) + " ano", Anos);
            } else if (Anos != 0) {
                result += string.Format(fmt + ValorPorExtenso(Anos, PorExtenso) + " anos", Anos);
            }
            if (Meses == 1) {
                result += (string.IsNullOrEmpty(result) ? "" : "{e}") + string.Format(fmt + ValorPorExtenso(Meses, PorExtenso) + " mês", Meses);
            } else if (Meses != 0) {
                result += (string.IsNullOrEmpty(result) ? "" : "{e}") + string.Format(fmt + ValorPorExtenso(Meses, PorExtenso) + " meses", Meses);
            }
            if (Dias == 1) {
                result += (string.IsNullOrEmpty(result) ? "" : "{e}") + string.Format(fmt + ValorPorExtenso(Dias, PorExtenso) + " dia", Dias);
            } else if (Dias != 0) {
                result += (string.IsNullOrEmpty(result) ? "" : "{e}") + string.Format(fmt + ValorPorExtenso(Dias, PorExtenso) + " dias", Dias);
            }
            if (DiasMulta == 1) {
                result += (string.IsNullOrEmpty(result) ? "" : "{e}") + string.Format("{0} dia-multa", DiasMulta);
            } else if (DiasMulta != 0) {
                result += (string.IsNullOrEmpty(result) ? "" : "{e}") + string.Format("{0} dias-multa", DiasMulta);
            }
            return AjustaVirgulasComENaUltimaPalavra(result);
        }
        /// <summary>
        /// Builds the full sentence: the privative part with its species, then dias-multa, then the
        /// driving suspension. Parts are joined by new indented lines in plain mode, or by prose in
        /// spelled-out mode.
        /// </summary>
        public string ToString(bool PorExtenso, PenaEspeciePrivativa? PenaEspecie) {
            var resultSuspensao = "";
            // Suspension text needs both the flag and at least one positive part.
            if (Suspensao) {
                if (AnosSuspensao > 0 || MesesSuspensao > 0 || DiasSuspensao > 0) {
                    resultSuspensao += ToString(PorExtenso, AnosSuspensao, MesesSuspensao, DiasSuspensao) + (PorExtenso ? " de suspensão ou proibição de se obter a permissão ou a habilitação para dirigir veículo automotor" : " de suspensão do direito de dirigir");
                }
            }
            var result = ToString(PorExtenso, Anos, Meses, Dias);
            var fmt = GetFormatacao(PorExtenso);
            if (!string.IsNullOrEmpty(result)) {
                // A null species adds wording only in spelled-out mode; any species other than
                // Detencao is written as reclusão.
                if (PenaEspecie == null) {
                    result += PorExtenso ? " de reclusão / detenção" : "";
                } else if (PenaEspecie == PenaEspeciePrivativa.Detencao) {
                    result += " de detenção";
                } else {
                    result += " de reclusão";
                }
            }
            // Spelled-out mode joins the fine with e when it ends the sentence, or with a comma
            // when suspension still follows, and then adds pagamento de; plain mode starts a new
            // indented line.
            string sep = PorExtenso ? String.IsNullOrEmpty(resultSuspensao) ? " e " : ", " : "\r\n  ";
            if (PorExtenso) {
                sep = sep + "pagamento de ";
            }
            // With no privative part the separator is dropped, and pagamento de with it, so the
            // fine starts the text.
            if (DiasMulta == 1) {
                result += (string.IsNullOrEmpty(result) ? "" : sep) + string.Format(fmt + ValorPorExtenso(DiasMulta, PorExtenso) + " dia-multa", DiasMulta);
            } else if (DiasMulta != 0) {
                result += (string.IsNullOrEmpty(result) ? "" : sep) + string.Format(fmt + ValorPorExtenso(DiasMulta, PorExtenso) + " dias-multa", DiasMulta);
            }
            // Suspension goes last, after e or a new indented line, with a separator only when
            // something precedes it.
            return result + ((!string.IsNullOrEmpty(result) && !string.IsNullOrEmpty(resultSuspensao)) ? PorExtenso ? " e " : "\r\n  " : "") + resultSuspensao;
        }
    }
}
