/*
 * Checks the closing sentence FormDosimetria writes for the base penalty against a 2-to-8-year
 * range: equal to the minimum, equal to the maximum, or in between, with the years padded to two
 * digits and spelled out.
 */
using Calculadora.Dados;
using Xunit;

namespace Calculadora.Testes
{
    public class DosimetriaTestes
    {
        [Theory]
        [InlineData(2, "Assim, fixo a pena-base no mínimo legal, ou seja, 02 (dois) anos de reclusão.")]
        [InlineData(8, "Assim, fixo a pena-base no máximo legal, ou seja, 08 (oito) anos de reclusão.")]
        [InlineData(3, "Assim, fixo a pena-base acima do mínimo legal, em 03 (três) anos de reclusão.")]
        public void ModeloDaPenaBase(int Anos, string Esperado)
        {
            CalculoStack stack = new CalculoStack();
            stack.Add(new Modificador(Modificador.ModificadorOperacao.PenaMinima, 2, 0, 0, 0, 0, 0, 0));
            stack.Add(new Modificador(Modificador.ModificadorOperacao.PenaMaxima, 8, 0, 0, 0, 0, 0, 0));
            // The penalty is passed as a day count with 360 days per year, so Anos * 360 is a
            // whole number of years.
            using (FormDosimetria form = new FormDosimetria(1, stack, new Pena(Anos * 360), PenaEspeciePrivativa.Reclusao))
            {
                form.Show();
                Janela.Clicar(form, "buttonGerar");
                Assert.EndsWith("\n\n" + Esperado, Janela.Controle<System.Windows.Forms.TextBox>(form, "textBoxTexto").Text);
            }
        }
    }
}
