/*
 * Maps ProdutoDepositoRemanejamento entities to PrdSkuProdutoSimpleResponseData, either one at a
 * time or as a list wrapped in PrdSkuProdutoResponseSimpleListResponse. The list overload hands
 * each element to the single overload, which copies the deposit, SKU and weight fields one to one.
 */
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using Beltaro.Operacional.Estoque.BV.DomainApp;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.Helper
{
    public static class PrdSkuProdutoHelper
    {
        /// <summary>
        /// A null list returns null rather than an empty response. An empty list returns a response
        /// whose Data is empty.
        /// </summary>
        public static CrossCutting.Response.PrdSkuProdutoResponseSimpleListResponse ToResponseData(List<ProdutoDepositoRemanejamento> prdSku)
        {
            if (prdSku != null)
            {
                CrossCutting.Response.PrdSkuProdutoResponseSimpleListResponse resp = new CrossCutting.Response.PrdSkuProdutoResponseSimpleListResponse()
                {
                    Data = new List<PrdSkuProdutoSimpleResponseData>()
                };

                // Null elements are not skipped. The single overload returns null for them, so
                // Data keeps a null at that position and its count matches the input.
                prdSku.ForEach(x => resp.Data.Add(ToResponseData(x)));

                return resp;
            }

            return null;
        }

        public static PrdSkuProdutoSimpleResponseData ToResponseData(ProdutoDepositoRemanejamento prdSku)
        {
            if (prdSku == null)
                return null;

            return new PrdSkuProdutoSimpleResponseData()
            {
                CodDeposito = prdSku.CodDeposito,
                CodSku = prdSku.CodSku,
                DescDeposito = prdSku.DescDeposito,
                DescSku = prdSku.DescSku,
                IdSku = prdSku.IdSku,
                IdStkDeposito = prdSku.IdStkDeposito,
                PesoBruto = prdSku.PesoBruto,
                PesoLiquido = prdSku.PesoLiquido
            };
        }
    }
}
