namespace Calculadora.Dados.Estatistica
{
	public enum EstatisticaTotalizador
	{
		/// <summary>
		/// Aggregate applied to a statistic; values are positional, so order matters.
		/// </summary>
		Min,
		Max,
		Media,
		Soma
	}

}
