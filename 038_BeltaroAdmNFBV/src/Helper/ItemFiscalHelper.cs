/*
 * Projects each PRD_ITEM_FISCAL_SKU into an ItemFiscalResponseData, copying its ids, source SKU id
 * and SKU code. The copies are wrapped in one ItemFiscalListResponse.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    /// <summary>
    /// Maps the fiscal items' SKU links to response objects.
    /// </summary>
    public static class ItemFiscalHelper
    {
        public static ItemFiscalListResponse ItemFiscalListResponse(List<PRD_ITEM_FISCAL_SKU> itensFiscaisSku)
        {
            // Input order is kept and an empty list gives empty Data. A null list makes Select
            // throw an ArgumentNullException.
            return new ItemFiscalListResponse
            {
                Data = itensFiscaisSku.Select(i => new ItemFiscalResponseData
                {
                    IdBeltaro = i.ID_BELTARO,
                    IdItemFiscalSku = i.ID_ITEM_FISCAL_SKU,
                    IdItemFiscal = i.ID_ITEM_FISCAL,
                    ExIdSkuOrigem = i.EX_ID_SKU_ORIGEM,
                    CodSku = i.COD_SKU
                }).ToList()
            };
        }
    }
}
