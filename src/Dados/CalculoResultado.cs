/*
 * Pairs a final Pena with the text produced for it; ToString hands back that text unchanged.
 */
namespace Calculadora.Dados {
    public class CalculoResultado {
        public Pena PenaFinal;
        public string Text;

        public CalculoResultado(Pena penaFinal, string text) {
            this.PenaFinal = penaFinal;
            this.Text = text;
        }

        public string ToString() {
            return Text;
        }
    }
}
