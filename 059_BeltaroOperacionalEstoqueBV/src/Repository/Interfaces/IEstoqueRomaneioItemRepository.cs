/*
 * Declares two queries returning STK_ROMANEIO_ITEM lists for an idSku and idFilial. One also takes
 * a decimal requested quantity; the other takes operation-purpose codes, a date, and take and
 * skip.
 */
namespace Beltaro.Operacional.Estoque.BV.Repository.Interfaces
{
	using Beltaro.Operacional.BM;
	
	public interface IEstoqueRomaneioItemRepository
	{
		System.Collections.Generic.List<Beltaro.Operacional.BM.STK_ROMANEIO_ITEM> ListarSaldoRomaneioItemPorIDSkueIDFilialeQtdRequicao(int idSku, int idFilial, decimal qtdeReq);
		System.Collections.Generic.List<Beltaro.Operacional.BM.STK_ROMANEIO_ITEM> ListarSaldoRomaneioItemPorIDSkueIDFilialeQtdRequicaoeOperacoesFinalidade(int idSku, int idFilial, System.Collections.Generic.List<int> OperacoesFinalidades, System.DateTime dataParametrizadaBusca, int take, int skip);
	}
}
