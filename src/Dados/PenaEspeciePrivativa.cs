/*
 * Kinds of custodial penalty a crime entry may be given.
 */
namespace Calculadora.Dados
{
	public enum PenaEspeciePrivativa
	{
		Reclusao,
		Detencao
	}

}
