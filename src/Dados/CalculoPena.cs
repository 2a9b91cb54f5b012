/*
 * Computes criminal sentences in two steps. CalcularPena starts from the stack's minimum, applies
 * each modifier in order and writes a readable trace of the steps to a StringBuilder. When an
 * arrest date is given, it also lists the dates at which fixed fractions of the term are reached
 * and the end date. CalcularCumprimento turns two dates into years, months and days, and
 * CalcularPena uses it to report how much time has been served by a check date.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Calculadora.Dados
{
    public class CalculoPena
    {
        /// <summary>
        /// The private constructor means the class is only used through its static methods.
        /// </summary>
        private CalculoPena()
        {

        }
        /// <summary>
        /// Counts the calendar time between two dates by taking the day, month and year differences
        /// and borrowing from the next larger unit when a difference is negative. It returns null
        /// when the end is before the start.
        /// </summary>
        public static Pena CalcularCumprimento(DateTime DataInicio, DateTime DataFim)
        {
            if (DataFim < DataInicio)
                return null;
            int anos = 0;
            int meses = 0;
            int dias = 0;

            // When the end day is earlier in the month than the start day, a month is borrowed.
            // The days are counted from the start day in the previous month, clamped to that
            // month's length. Example: 2020-01-31 to 2020-03-15 gives comp = 2020-02-29, so 15
            // days and meses = -1.
            if (DataFim.Day < DataInicio.Day)
            {
                meses--;
                DateTime fim = new DateTime(DataFim.Year, DataFim.Month, DataFim.Day).AddMonths(-1);
                int dia = DataInicio.Day;
                if (DataInicio.Day > DateTime.DaysInMonth(fim.Year, fim.Month))
                    dia = DateTime.DaysInMonth(fim.Year, fim.Month);
                DateTime comp = new DateTime(fim.Year, fim.Month, dia);

                dias += DataFim.Subtract(comp).Days;
            }
            else
            {
                dias += DataFim.Day - DataInicio.Day;
            }
            // Crossing a year boundary borrows a year. Example: November to February gives meses
            // += 2 + (12 - 11) = 3 and anos = -1 before the year difference is added.
            if (DataFim.Month < DataInicio.Month)
            {
                anos--;
                meses += DataFim.Month + (12 - DataInicio.Month);
            }
            else
            {
                meses += DataFim.Month - DataInicio.Month;
            }
            anos += DataFim.Year - DataInicio.Year;

            if (dias < 0)
            {
                meses--;
                dias = 30 + dias;
            }
            // Normalises a negative month count left over from the day borrow. Example: 2020-05-20
            // to 2021-05-10 gives meses = -1 and anos = 1, which becomes 0 years and 11 months.
            if (meses < 0)
            {
                anos--;
                meses = 12 + meses;
            }
            if (anos < 0)
                return null;
            return new Pena(anos, meses, dias, 0);
        }
        /// <summary>
        /// Walks the modifiers of stack in enumeration order, so their order decides the result. It
        /// returns the final Pena with the text trace, or a null Pena with empty text when the
        /// stack has no minimum.
        /// </summary>
        public static CalculoResultado CalcularPena(CalculoStack stack, bool omitirParciais, PenaEspeciePrivativa? penaEspecie, DateTime? dataPrisao, DateTime? dataAveriguacaoCumprimento)
        {
            Pena inicial = stack.PenaMinima;
            StringBuilder descricao = new StringBuilder();
            Pena penaMaxima = stack.PenaMaxima;

            if (inicial == null)
                return new CalculoResultado(null,"");
            string inicialString = inicial.ToString();
            bool comMax = penaMaxima != null;
            // The working sentence is rebuilt from day totals, so the modifiers below act on day
            // counts rather than on the original year/month split.
            Pena novaPena = new Pena(inicial.ToDias(), inicial.DiasMulta, inicial.ToDiasSuspensao());
            bool primeiro = true;
            bool mostrouMinMax = false;
            foreach (Modificador mod in stack)
            {
                if (mod.Operacao==Modificador.ModificadorOperacao.Crime)
                {
                    descricao.AppendLine(mod.ToString());
                    continue;
                }
                else if (mod.Operacao==Modificador.ModificadorOperacao.PenaMinima || mod.Operacao == Modificador.ModificadorOperacao.PenaMaxima)
                {
                    // With a maximum, the min/max header is written once however many min/max
                    // entries appear. Without one, each such entry writes the initial sentence.
                    if (comMax)
                    {
                        if (!mostrouMinMax)
                        {
                            mostrouMinMax = true;
                            descricao.AppendLine("pena mínima=\r\n  " + inicial.ToString(false, penaEspecie));
                            descricao.AppendLine("pena máxima=\r\n  " + penaMaxima.ToString(false, penaEspecie));
                            descricao.AppendLine("");
                        }
                    }
                    else
                    {
                        descricao.AppendLine("pena inicial=\r\n  " + inicial.ToString(false, penaEspecie));
                        descricao.AppendLine("");
                    }
                    continue;
                }
                else
                {
                    // Before every arithmetic modifier except the first, prints the running result
                    // unless omitirParciais is set. It is labelled as above the maximum, below the
                    // minimum or partial.
                    if (!primeiro && !omitirParciais)
                    {
                        if (comMax && novaPena > penaMaxima)
                            descricao.AppendLine("=" + novaPena.ToString() + " (acima da máxima)");
                        else if (comMax && novaPena < inicial) //estoira a mínima para cima de algo no meio
                            descricao.AppendLine("=" + novaPena.ToString() + " (aquém da mínima)");
                        else
                            descricao.AppendLine("=" + novaPena.ToString() + " (parcial)");
                        descricao.AppendLine("");
                    }
                    
                    // Only the first arithmetic modifier, and only when a maximum exists, takes
                    // its fraction from the range between maximum and minimum and applies it to
                    // the minimum. Example: minimum 2 years, maximum 8 years, 1/6 gives 1 year, so
                    // 3 years. Later fractions act on the current sentence.
                    if (primeiro && comMax && (mod.Operacao == Modificador.ModificadorOperacao.SomarFator || mod.Operacao == Modificador.ModificadorOperacao.SubtrairFator))
                    {
                        Pena intervalo = new Pena(penaMaxima.ToDias() - inicial.ToDias(), penaMaxima.DiasMulta - inicial.DiasMulta, penaMaxima.ToDiasSuspensao() - inicial.ToDiasSuspensao());
                        intervalo = intervalo.ObterFracao(mod.Multiplicador, mod.Divisor);
                        if (mod.Operacao == Modificador.ModificadorOperacao.SomarFator)
                            novaPena = inicial.Acrescentar(intervalo);
                        else if (mod.Operacao == Modificador.ModificadorOperacao.SubtrairFator)
                            novaPena = inicial.Subtrair(intervalo);
                    }
                    else if (mod.Operacao == Modificador.ModificadorOperacao.SomarFator)
                        novaPena = novaPena.AcrescentarFracao(mod.Multiplicador, mod.Divisor);
                    else if (mod.Operacao == Modificador.ModificadorOperacao.SubtrairFator)
                        novaPena = novaPena.SubtrairFracao(mod.Multiplicador, mod.Divisor);
                    else if (mod.Operacao==Modificador.ModificadorOperacao.SomarPena)
                        novaPena = novaPena.Acrescentar(mod.Anos, mod.Meses, mod.Dias, mod.DiasMulta, mod.AnosSuspensao, mod.MesesSuspensao, mod.DiasSuspensao);
                    else if (mod.Operacao == Modificador.ModificadorOperacao.SubtrairPena)
                        novaPena = novaPena.Subtrair(mod.Anos, mod.Meses, mod.Dias, mod.DiasMulta, mod.AnosSuspensao, mod.MesesSuspensao, mod.DiasSuspensao);

                    // Any arithmetic modifier clears primeiro, including SomarPena and
                    // SubtrairPena, so a fixed addition first stops a later fraction from using
                    // the range.
                    if (primeiro)
                    {
                        primeiro = false;
                    }
                    descricao.AppendLine(mod.ToString());
                }
            }
            descricao.Append("=" + novaPena.ToString());
            // The final result gets the same range labels as the partials. Only the above-maximum
            // and below-minimum cases add text after the value.
            if (comMax && novaPena > penaMaxima)
            {
                descricao.AppendLine(" (acima da máxima)");
            }
            else if (comMax && novaPena < inicial) //estoira a mínima para cima de algo no meio
            {
                descricao.AppendLine(" (aquém da mínima)");                              
            }
            else
            {
                descricao.AppendLine("");                
            }

            if (dataPrisao != null)
            {
                DateTime dataInicio = dataPrisao.Value;
                string formato = "{0:dd' de 'MMMM' de 'yyyy}";
                string formatoProgressao = "   (progressão possível)";
                descricao.AppendLine("");
                descricao.AppendLine("-----------------------------------");

                // Detraction uses only the years, months and days of the sentence, with the fine
                // days set to zero.
                Pena penaDetracao = new Pena(novaPena.Anos, novaPena.Meses, novaPena.Dias, 0);
                descricao.AppendLine("Detração:");
                descricao.AppendLine("data ínício = " + String.Format(formato, dataInicio));
                // Each pair is numerator and denominator of a fraction of the sentence.
                List<KeyValuePair<int, int>> valoresDetracao = new List<KeyValuePair<int, int>>() { 
                    new KeyValuePair<int, int>(1,6), 
                    new KeyValuePair<int, int>(2,5), 
                    new KeyValuePair<int, int>(3,5), 
                    new KeyValuePair<int, int>(16,100), 
                    new KeyValuePair<int, int>(20,100), 
                    new KeyValuePair<int, int>(25,100), 
                    new KeyValuePair<int, int>(30,100), 
                    new KeyValuePair<int, int>(40,100), 
                    new KeyValuePair<int, int>(50,100), 
                    new KeyValuePair<int, int>(55,100), 
                    new KeyValuePair<int, int>(60,100), 
                    new KeyValuePair<int, int>(70,100) };
                foreach (KeyValuePair<int,int> fracao in valoresDetracao)
                {
                    // A zero numerator or denominator writes a blank line instead of a fraction.
                    if (fracao.Key == 0 || fracao.Value == 0)
                    {
                        descricao.AppendLine("");
                        continue;
                    }
                    Pena valor = penaDetracao.ObterFracao(fracao.Key, fracao.Value);
                    // Fractions over 100 are shown as a percentage, others as n/d.
                    if (fracao.Value == 100)
                        descricao.Append(fracao.Key.ToString() + "%");
                    else
                        descricao.Append(fracao.Key.ToString() + "/" + fracao.Value.ToString());
                    descricao.Append(" (" + valor.ToString() + ") = " + String.Format(formato, valor.CalcularFimPrivativaLiberdade(dataInicio)));
                    // Adds the progression note when the date for that fraction falls on or before
                    // today's date.
                    if (valor.CalcularFimPrivativaLiberdade(dataInicio) <= DateTime.Now.Date)
                        descricao.Append(formatoProgressao);
                    descricao.AppendLine("");
                }

                string cumpridos = "";
                DateTime dataFim = penaDetracao.CalcularFimPrivativaLiberdade(dataInicio);
                descricao.Append("cumprimento = " + String.Format(formato, dataFim));
                // With a check date, the time served from the arrest date is shown. The percentage
                // is whole days served over the whole days of the term, truncated. Example: 100 of
                // 365 days gives 27%.
                if (dataAveriguacaoCumprimento != null)
                {
                    Pena cumpridosAveriguados = CalculoPena.CalcularCumprimento(dataInicio, dataAveriguacaoCumprimento.Value);
                    // A null or zero-day result, such as a check date before the arrest, leaves
                    // cumpridos empty, so only a line break follows the end date.
                    if (cumpridosAveriguados != null && cumpridosAveriguados.ToDias() > 0)
                    {
                        cumpridos = " ({0} já cumpridos até hoje{1})";
                        string porcentual = "";
                        double cumprir = dataFim.Subtract(dataInicio).Days;
                        double cumpridosDias = dataAveriguacaoCumprimento.Value.Subtract(dataInicio).Days;
                        // Both day counts must be positive before dividing, so a zero-length term
                        // never divides by zero.
                        if (cumpridosDias > 0 && cumprir > 0)
                        {
                            porcentual = string.Format(", {0}%", (int)((cumpridosDias / cumprir) * 100));
                        }
                        cumpridos = string.Format(cumpridos, cumpridosAveriguados.ToString(), porcentual);
                    }
                }
                descricao.AppendLine(cumpridos);
            }
            return new CalculoResultado(novaPena, descricao.ToString());
        }
    }
}
