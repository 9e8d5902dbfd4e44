/*
 * Converts STK_REQUISICAO_CONSIGNACAO_PDV records into a status list response. Each record becomes
 * one entry carrying its ID_ATENDIMENTO_ITEM and ID_STK_REQUISICAO_CONSIGNACAO.
 */
using System.Collections.Generic;

using Beltaro.Operacional.BM;

using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacaoPDV;

namespace Beltaro.Operacional.Estoque.BV.Helper
{
    public static class VendaEstoqueHelper
    {
        public static RequisicaoConsignacaoPDVStatusListResponse Response(List<STK_REQUISICAO_CONSIGNACAO_PDV> requisicaoPDV)
        {
            // Null and empty input both return null, so callers must check for null instead of
            // looking for an empty Data.
            if (requisicaoPDV == null || requisicaoPDV.Count == 0)
                return null;


            RequisicaoConsignacaoPDVStatusListResponse response = new RequisicaoConsignacaoPDVStatusListResponse();

            response.Data = new List<RequisicaoConsignacaoPDVStastusResponseData>();
            foreach (STK_REQUISICAO_CONSIGNACAO_PDV itemRequisicao in requisicaoPDV)
            {
                // StatusConsignacao is set to true for every entry, and nothing on the record is
                // read to decide it.
                response.Data.Add(new RequisicaoConsignacaoPDVStastusResponseData()
                {
                    IdAtendimentoItem = itemRequisicao.ID_ATENDIMENTO_ITEM,
                    IdRequisicao = itemRequisicao.ID_STK_REQUISICAO_CONSIGNACAO,
                    StatusConsignacao = true
                });
            }

            return response;
        }
    }
}
