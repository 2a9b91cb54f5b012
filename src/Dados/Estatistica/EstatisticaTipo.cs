namespace Calculadora.Dados.Estatistica
{
	// Tipos de Estatísticas Possíveis
	public enum EstatisticaTipo
	{
		/// <summary>
		/// Kinds of statistic collected. Values are positional, so reordering changes their numeric
		/// values.
		/// </summary>
		IdadeReuCrime,
		IdadeReuSentenca,
		CalculoSemCrime,
		CalculoDeCrime
	}

}
