/*
 * Request consignment statuses, numbered 0, 1 and 2 like STATUS_CONSIGNACAO.
 */
namespace Beltaro.Operacional.Estoque.BV.EnumGeral
{
	
	public enum StatusConsignacaoRequisicao
	{
		
		RESERVADO = 0,
		CANCELADO = 1,
		CONFIRMADO = 2
	}
}
