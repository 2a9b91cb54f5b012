/*
 * Holds one totalled value with its totalizer kept as the enum name, so Media becomes the string
 * Media.
 */
namespace Calculadora.Dados.Estatistica {
    public class EstatisticaValor {

        public EstatisticaValor(EstatisticaTotalizador totalizador, double valor) {
            this.Totalizador = totalizador.ToString();
            this.Valor = valor;
        }

        public string Totalizador { get; set; }

        public double Valor { get; set; }
    }
}
