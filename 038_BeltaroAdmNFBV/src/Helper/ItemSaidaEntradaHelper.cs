/*
 * Maps ItemSaidaEntrada rows into ItemSaidaEntradaResponseData, renaming the row's upper-case
 * underscored properties to PascalCase ones. ToListResponse applies the ToResponse extension to
 * each list entry and wraps the results in Data.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.CrossCutting.Response.ItemSaidaEntrada;
using Beltaro.Adm.NF.BV.Models;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class ItemSaidaEntradaHelper
    {
        public static ItemSaidaEntradaListResponse ToListResponse(List<ItemSaidaEntrada> item)
        {
            return new ItemSaidaEntradaListResponse()
            {
                Data = item.Select(c => c.ToResponse()).ToList()
            };
        }
        /// <summary>
        /// A null row returns null, so null list entries pass through as nulls. A null list makes
        /// Select throw. ITEM_SEQUENCIA becomes SeqItem, and the entry and exit note identifiers
        /// are copied side by side without being checked against each other.
        /// </summary>
        public static ItemSaidaEntradaResponseData ToResponse(this ItemSaidaEntrada item)
        {
            if (item == null) return null;

            return new ItemSaidaEntradaResponseData()
            {
                CodItemFiscal = item.COD_ITEM_FISCAL,
                DescItemFiscal = item.DESC_ITEM_FISCAL,
                QtdeItem = item.QTDE_ITEM,
                SeqItem = item.ITEM_SEQUENCIA,
                ValorItem = item.VALOR_ITEM,
                ValorCbs = item.VALOR_CBS,
                ValorIbs = item.VALOR_IBS,
                UnidadeMedida = item.UNIDADE_MEDIDA,
                IdNotaFiscalItemSaida= item.ID_NOTA_FISCAL_ITEM_SAIDA,
                IdNotaFiscalItemEntrada= item.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IdNotaFiscalEntrada = item.ID_NOTA_FISCAL_ENTRADA,
                IdNotaFiscalSaida = item.ID_NOTA_FISCAL_SAIDA
            };
        }
    }
}
