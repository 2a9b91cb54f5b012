/*
 * Names how values are totalled: as a sum or an average.
 */
namespace Calculadora.Dados.Estatistica {
    public enum EstatisticaTotalizador {
        Soma, Media
    }
}
