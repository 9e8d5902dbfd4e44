/*
 * Consignment status codes: Reservado 0, Cancelado 1, Confirmado 2.
 */
namespace Beltaro.Operacional.Estoque.BV.EnumGeral
{
	
	public enum STATUS_CONSIGNACAO
	{
		
		Reservado = 0,
		Cancelado = 1,
		Confirmado = 2
	}
}
