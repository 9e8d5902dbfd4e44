/*
 * Maps two named operation purposes to the fixed numeric codes 1400520 and 1400510.
 */
namespace Beltaro.Operacional.Estoque.BV.EnumGeral
{
	
	public enum OperacaoFinalidadeEnum
	{
		
		EntradaDeMercadoriaRecebidaEmConsigMercantil = 1400520,
		EntradaDeMercadoriaRecebidaEmConsigIndustrial = 1400510
	}
}
