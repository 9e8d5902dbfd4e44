/*
 * Declares consignment stock use cases: a SKU balance lookup by branch request, fetching reserved
 * PDV consignment requisitions for a romaneio item id, and saving requisitions.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request.SaldoSKU;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.UseCase.Interfaces
{
    public interface IEstoqueConsignacaoUseCase

    {

        SaldoSKUSimpleListResponse ProcuraSaldoporIdSku(SaldoSKUIdFilialRequest request);
        List<STK_REQUISICAO_CONSIGNACAO_PDV> ObterListaRequiscaoConsignacaoPDVReservadoPorIdRomaneioItem(long idRomaneioItem);

        bool SalvarRequisicaoConsignacao(STK_REQUISICAO_CONSIGNACAO_PDV stkRequisicaoConsignacao);
        /// <summary>
        /// The list overload returns a list of requisitions where the single form returns a bool.
        /// </summary>
        List<STK_REQUISICAO_CONSIGNACAO_PDV> SalvarRequisicaoConsignacao(List<STK_REQUISICAO_CONSIGNACAO_PDV> stkRequisicaoConsignacao);

    }
}
