/*
 * Romaneio status codes 1 to 3, with FINALIZADO as 3.
 */
namespace Beltaro.Operacional.Estoque.BV.EnumGeral
{
	
	public enum STATUS_ROMANEIO
	{
		
		FINALIZADO = 3,
		NAO_SEI_POR_ENQUANTO1 = 1,
		NAO_SEI_POR_ENQUANTO2 = 2
	}
}
