/*
 * Tests the Pena value type: building it from a day count, fraction and subtraction arithmetic on
 * a 360-day year with 30-day months, equality and ordering, and the spelled-out and short text
 * forms, along with IntTools.PorExtenso for number words.
 */
using Calculadora.Dados;
using Xunit;

namespace Calculadora.Testes
{
    public class PenaTestes
    {
        [Fact]
        public void AritmeticaEmDiasDeAnoComercial()
        {
            // 400 days = 360 + 30 + 10, that is 1 year, 1 month and 10 days.
            Pena p = new Pena(400);
            Assert.Equal(new[] { 1, 1, 10 }, new[] { p.Anos, p.Meses, p.Dias });

            // 3 months and 10 days is 100 days, and + 1/3 gives 133 days, or 4 months and 13 days;
            // day-fines go from 30 to 40, and the seventh argument from 100 to 133, read back
            // through ToDiasSuspensao.
            p = new Pena(0, 3, 10, 30, 0, 0, 100).AcrescentarFracao(1, 3);
            Assert.Equal(new[] { 0, 4, 13, 40, 133 }, new[] { p.Anos, p.Meses, p.Dias, p.DiasMulta, p.ToDiasSuspensao() });

            // Subtrair mais do que a pena dá pena vazia, não negativa.
            Assert.Equal(new Pena(0, 0, 0, 0), new Pena(1, 0, 0, 10).Subtrair(2, 0, 0, 20, 0, 0, 0));
            // One sixth of 360 days is 60 days, reported as 2 months.
            Assert.Equal(new Pena(0, 2, 0, 0), new Pena(1, 0, 0, 0).ObterFracao(1, 6));

            // Equality compares total time, so 1 year equals 12 months, and the day-fine count
            // also takes part.
            Assert.True(new Pena(1, 0, 0, 0).Equals(new Pena(0, 12, 0, 0)));
            Assert.False(new Pena(1, 0, 0, 10).Equals(new Pena(1, 0, 0, 11)));
            Assert.True(new Pena(1, 0, 0, 11) > new Pena(1, 0, 0, 10));
            Assert.True(new Pena(1, 0, 0, 0) >= new Pena(0, 12, 0, 0));
            // Time is compared first: 11 months and 29 days is less than 1 year despite 500
            // day-fines.
            Assert.True(new Pena(0, 11, 29, 500) < new Pena(1, 0, 0, 0));
        }

        [Fact]
        public void TextoPorExtenso()
        {
            Assert.Equal("01 (um) ano, 02 (dois) meses e 05 (cinco) dias de detenção e pagamento de 10 (dez) dias-multa",
                new Pena(1, 2, 5, 10).ToString(true, PenaEspeciePrivativa.Detencao));
            // With a null species the text names both kinds, and the sixth argument is written out
            // as the suspension of the right to drive.
            Assert.Equal("02 (dois) anos de reclusão / detenção, pagamento de 01 (um) dia-multa e 02 (dois) meses de suspensão ou proibição de se obter a permissão ou a habilitação para dirigir veículo automotor",
                new Pena(2, 0, 0, 1, 0, 2, 0).ToString(true, null));
            Assert.Equal("2 anos de reclusão\r\n  2 meses de suspensão do direito de dirigir", new Pena(2, 0, 0, 0, 0, 2, 0).ToString(false, PenaEspeciePrivativa.Reclusao));

            Assert.Equal("zero", IntTools.PorExtenso(0));
            Assert.Equal("cento e vinte e um", IntTools.PorExtenso(121));
            Assert.Equal("mil e quinze", IntTools.PorExtenso(1015));
            Assert.Equal("dois milhões, trezentos e quarenta e cinco mil, seiscentos e setenta e oito", IntTools.PorExtenso(2345678));
            Assert.Equal("um bilhão e cem", IntTools.PorExtenso(1000000100));
        }
    }
}
