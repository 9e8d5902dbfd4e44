/*
 * Maps a list of EstoqueWeltetra records onto an EstoqueWeltetraListResponse. It copies store,
 * date, SKU, stock and pending in/out quantities into one EstoqueWeltetraResponseData per record,
 * keeping input order.
 */
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using Beltaro.Operacional.Estoque.BV.DomainApp;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.Helper
{
    public static class EstoqueWeltetraHelper
    {
        #region ToListResponse

        public static EstoqueWeltetraListResponse ToListResponse(this List<EstoqueWeltetra> estoqueWeltetra)
        {
            var estoqueWeltetraListResponse = new EstoqueWeltetraListResponse();
            estoqueWeltetraListResponse.Data = new List<EstoqueWeltetraResponseData>();

            // An empty input list gives an empty but non-null Data list. A null input throws when
            // the loop enumerates it.
            foreach (var item in estoqueWeltetra)
            {
                estoqueWeltetraListResponse.Data.Add(new EstoqueWeltetraResponseData
                {
                    CodLoja = item.CodLoja,
                    Data = item.Data,
                    QtdeEntradaPendente = item.QtdeEntradaPendente,
                    QtdeSaidaPendente = item.QtdeSaidaPendente,
                    QuantidadeEstoque = item.QuantidadeEstoque,
                    CodSku = item.CodSku,
                });
            }

            return estoqueWeltetraListResponse;
        }

        #endregion ToListResponse
    }
}
