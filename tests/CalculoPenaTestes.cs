/*
 * Exercises CalculoPena through small helpers. Pena and Fator build Modificador entries, and
 * Calcular pushes them in order onto a CalculoStack and runs CalcularPena with reclusão as the
 * species and no dates. Each test then reads the final Pena and the report text. The tests pin
 * down how fractions apply to the min–max interval, how out-of-range results are labelled, that a
 * missing minimum yields no result, and how a served span splits into years, months and days.
 */
using System;
using Calculadora.Dados;
using Xunit;

namespace Calculadora.Testes
{
    public class CalculoPenaTestes
    {
        /// <summary>
        /// Only the years and day-fine slots of the eight-argument constructor are filled; the
        /// zeros leave months, days and the other components empty.
        /// </summary>
        private static Modificador Pena(Modificador.ModificadorOperacao Operacao, int Anos, int DiasMulta = 0)
        {
            return new Modificador(Operacao, Anos, 0, 0, DiasMulta, 0, 0, 0);
        }

        private static Modificador Fator(Modificador.ModificadorOperacao Operacao, int Multiplicador, int Divisor)
        {
            return new Modificador(Operacao, Multiplicador, Divisor);
        }

        /// <summary>
        /// Modifiers are applied in the order given, so the first fraction passed is the one
        /// measured against the interval.
        /// </summary>
        private static CalculoResultado Calcular(params Modificador[] Entradas)
        {
            CalculoStack stack = new CalculoStack();
            stack.AddRange(Entradas);
            return CalculoPena.CalcularPena(stack, false, PenaEspeciePrivativa.Reclusao, null, null);
        }

        [Fact]
        public void PrimeiraFracaoSobreOIntervaloEAsDemaisSobreAPenaCorrente()
        {
            // 2 a 8 anos: + 1/3 de 6 anos dá 4 anos; + 1/2 de 4 anos dá 6 anos; - 1/3 dá 4 anos.
            CalculoResultado r = Calcular(Pena(Modificador.ModificadorOperacao.PenaMinima, 2, 10), Pena(Modificador.ModificadorOperacao.PenaMaxima, 8, 100),
                Fator(Modificador.ModificadorOperacao.SomarFator, 1, 3), Fator(Modificador.ModificadorOperacao.SomarFator, 1, 2), Fator(Modificador.ModificadorOperacao.SubtrairFator, 1, 3));
            // Day-fines follow the same path: 10 + 1/3 of the 90 between 10 and 100 gives 40, +
            // 1/2 gives 60, and - 1/3 gives 40 again.
            Assert.Equal(new Pena(4, 0, 0, 40), r.PenaFinal);
            Assert.Contains("+ 1/3" + Environment.NewLine + "=4 anos\r\n  40 dias-multa (parcial)", r.Text);

            // A primeira fração que diminui também é tirada do intervalo: 2 anos - 1/3 de 6 anos dá zero.
            Assert.Equal(new Pena(0, 0, 0, 0), Calcular(Pena(Modificador.ModificadorOperacao.PenaMinima, 2), Pena(Modificador.ModificadorOperacao.PenaMaxima, 8),
                Fator(Modificador.ModificadorOperacao.SubtrairFator, 1, 3)).PenaFinal);

            // Sem máxima, a primeira fração já vale sobre a pena mínima.
            r = Calcular(Pena(Modificador.ModificadorOperacao.PenaMinima, 3), Fator(Modificador.ModificadorOperacao.SomarFator, 1, 3));
            Assert.Equal(new Pena(4, 0, 0, 0), r.PenaFinal);
            // With no maximum the report opens with the "pena inicial" heading instead of a
            // minimum and maximum.
            Assert.StartsWith("pena inicial=\r\n  3 anos de reclusão", r.Text);
        }

        [Fact]
        public void AcimaDaMaximaEAquemDaMinima()
        {
            CalculoResultado r = Calcular(Pena(Modificador.ModificadorOperacao.PenaMinima, 1), Pena(Modificador.ModificadorOperacao.PenaMaxima, 2),
                Pena(Modificador.ModificadorOperacao.SomarPena, 1), Pena(Modificador.ModificadorOperacao.SomarPena, 1));
            // 1 year + 1 = 2 equals the maximum and is still an ordinary partial; only the last
            // step, 3 years, gets the above-maximum label.
            Assert.Contains("=2 anos (parcial)", r.Text);
            Assert.EndsWith("=3 anos (acima da máxima)" + Environment.NewLine, r.Text);

            r = Calcular(Pena(Modificador.ModificadorOperacao.PenaMinima, 2), Pena(Modificador.ModificadorOperacao.PenaMaxima, 4), Pena(Modificador.ModificadorOperacao.SubtrairPena, 1));
            // 2 - 1 = 1 year falls below the 2-year minimum, and the single year is written in the
            // singular.
            Assert.EndsWith("=1 ano (aquém da mínima)" + Environment.NewLine, r.Text);
        }

        [Fact]
        public void SemPenaMinimaNaoHaPena()
        {
            CalculoResultado r = Calcular(Pena(Modificador.ModificadorOperacao.PenaMaxima, 4), Fator(Modificador.ModificadorOperacao.SomarFator, 1, 2));
            // Without a PenaMinima entry the calculation yields no penalty and an empty report,
            // even though other modifiers are present.
            Assert.Null(r.PenaFinal);
            Assert.Equal("", r.Text);
        }

        [Fact]
        public void CumprimentoTomaEmprestadoMesEAno()
        {
            // Counting from the last day of a month to the first day two months later borrows
            // across the short month and gives one month and one day.
            Assert.Equal(new Pena(0, 1, 1, 0), CalculoPena.CalcularCumprimento(new DateTime(2021, 1, 31), new DateTime(2021, 3, 1)));
            Pena p = CalculoPena.CalcularCumprimento(new DateTime(2020, 11, 15), new DateTime(2022, 2, 10));
            Assert.Equal(new[] { 1, 2, 26 }, new[] { p.Anos, p.Meses, p.Dias });
            // An end before the start yields null instead of a negative span.
            Assert.Null(CalculoPena.CalcularCumprimento(new DateTime(2021, 3, 1), new DateTime(2021, 2, 28)));
        }
    }
}
