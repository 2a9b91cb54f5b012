namespace Calculadora.Dados.Estatistica
{
	// Tipos de Estatísticas Possíveis
	/// <summary>
	/// Kinds of statistic collected. Values are positional, so reordering changes their numeric
	/// values.
	/// </summary>
	public enum EstatisticaTipo
	{
		IdadeReuCrime,
		IdadeReuSentenca,
		CalculoSemCrime,
		CalculoDeCrime
	}

}
