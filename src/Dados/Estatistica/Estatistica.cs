namespace Calculadora.Dados.Estatistica {
    /// <summary>
    /// Base das estatísticas, agrupadas por dia ou por mês.
    /// </summary>
    public abstract class Estatistica {
    }
}
