/*
 * Maps a list of EstoqueKardex records onto an EstoqueKardexListResponse. Each record's fields are
 * copied one-to-one into a new EstoqueKardexResponseData, in input order.
 */
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using Beltaro.Operacional.Estoque.BV.DomainApp;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.Helper
{
    public static class EstoqueKardexHelper
    {
        #region ToListResponse

        public static EstoqueKardexListResponse ToListResponse(this List<EstoqueKardex> estoqueKardex)
        {
            var estoqueKardexListResponse = new EstoqueKardexListResponse();
            // Data is created before the loop, so callers always get a non-null list, even when it
            // is empty.
            estoqueKardexListResponse.Data = new List<EstoqueKardexResponseData>();

            // An empty input list yields an empty Data list. A null input throws as soon as the
            // loop enumerates it.
            foreach (var item in estoqueKardex)
            {
                estoqueKardexListResponse.Data.Add(new EstoqueKardexResponseData
                {
                    CodDeposito = item.CodDeposito,
                    CodLoja = item.CodLoja,
                    CodSku = item.CodSku,
                    DataMovimentacao = item.DataMovimentacao,
                    DescLoja = item.DescLoja,
                    LxStatusRomaneio = item.LxStatusRomaneio,
                    LxTipoOperacao = item.LxTipoOperacao,
                    NotaFiscal = item.NotaFiscal,
                    NumeroDocumento = item.NumeroDocumento,
                    NumeroRomaneio = item.NumeroRomaneio,
                    OperacaoFinalidade = item.OperacaoFinalidade,
                    QtdItem = item.QtdItem,
                    SaldoQtdeItem = item.SaldoQtdeItem,
                });
            }

            return estoqueKardexListResponse;
        }

        #endregion ToListResponse
    }
}
