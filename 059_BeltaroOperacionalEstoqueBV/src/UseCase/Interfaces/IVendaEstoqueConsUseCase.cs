/*
 * Declares point-of-sale consignment sale use cases: confirming sales from a list request with
 * status results, and looking up romaneio items or PDV requisitions.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacaoPDV;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.UseCase.Interfaces
{
    public interface IVendaEstoqueConsUseCase

    {
        RequisicaoConsignacaoPDVStatusListResponse ConfirmaVendaPdv(RequisicaoConsignacaoListRequest request);
        STK_ROMANEIO_ITEM ObterRomaneioPorIdAtendimentoItem(long idAtendItem);
        STK_REQUISICAO_CONSIGNACAO_PDV ObterRequisicaoPdv(long idRequisicao);
        /// <summary>
        /// Status here is a list of enum values, unlike the repository's string-based bulk query.
        /// </summary>
        List<STK_REQUISICAO_CONSIGNACAO_PDV> ObterRequisicaoPdv(List<long> idRequisicao, List<EnumGeral.STATUS_CONSIGNACAO> status);
    }
}
