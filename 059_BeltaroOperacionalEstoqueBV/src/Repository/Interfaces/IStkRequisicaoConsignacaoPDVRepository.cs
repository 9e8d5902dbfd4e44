/*
 * Declares reading and saving STK_REQUISICAO_CONSIGNACAO_PDV records. They can be looked up by
 * romaneio item id with a StatusConsignacaoRequisicao filter, one at a time or as a list, or by
 * their own id.
 */
namespace Beltaro.Operacional.Estoque.BV.Repository.Interfaces
{
	using Beltaro.Operacional.BM;
	using Beltaro.Operacional.Estoque.BV.EnumGeral;
	
	public interface IStkRequisicaoConsignacaoPDVRepository
	{
		/// <summary>
		/// Same filters as the next method, but returns a single record instead of a list.
		/// </summary>
		Beltaro.Operacional.BM.STK_REQUISICAO_CONSIGNACAO_PDV ObterConsignacaoPDVPorIdRomaneioItemEStatus(long idRomaneioItem, Beltaro.Operacional.Estoque.BV.EnumGeral.StatusConsignacaoRequisicao status);
		System.Collections.Generic.List<Beltaro.Operacional.BM.STK_REQUISICAO_CONSIGNACAO_PDV> ObterListaConsignacaoPDVPorIdRomaneioItemEStatus(long idRomaneioItem, Beltaro.Operacional.Estoque.BV.EnumGeral.StatusConsignacaoRequisicao status);
		Beltaro.Operacional.BM.STK_REQUISICAO_CONSIGNACAO_PDV ObterConsignacaoPDVPorId(long idStkRequisicaoConsignacao);
		/// <summary>
		/// SalvarRequisicaoConsignacao is overloaded: this form saves one record and returns a
		/// bool, while the list form returns a list of records.
		/// </summary>
		bool SalvarRequisicaoConsignacao(Beltaro.Operacional.BM.STK_REQUISICAO_CONSIGNACAO_PDV stkRequisicaoConsignacao);
		System.Collections.Generic.List<Beltaro.Operacional.BM.STK_REQUISICAO_CONSIGNACAO_PDV> SalvarRequisicaoConsignacao(System.Collections.Generic.List<Beltaro.Operacional.BM.STK_REQUISICAO_CONSIGNACAO_PDV> stkRequisicaoConsignacao);
	}
}
