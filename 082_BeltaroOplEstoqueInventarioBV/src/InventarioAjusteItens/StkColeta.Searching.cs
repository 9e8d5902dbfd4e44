/*
 * Replacement search queries for two views, returned unexecuted. StkColeta rows carry their
 * counted total, their adjustment type and the SKUs counted. StkRomaneioItemNovo rows carry the
 * SKU's stock balance in the item's deposit and the entry and exit quantities. Each type has a
 * parameterless overload that delegates with the filter "true" and empty lists, and a filtered
 * overload that applies a dynamic Where and then projects.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    public partial class StkColeta
    {
        /// <summary>
        /// Shortcut that asks the filtered overload for every collection.
        /// </summary>
        public static IQueryable<StkColeta> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        /// <summary>The collections of the adjustments, with the quantity counted in each, the adjustment type of its inventory and its items (the SKUs counted; the view gives no balance, difference or barcode).</summary>
        public static IQueryable<StkColeta> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A null or empty dynQuery is replaced with "true", so the Where stays valid and
            // returns every row.
            return from entity0 in context.STK_COLETA.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, parameters.ToArray())
                   let ajuste = entity0.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA
                   select new StkColeta
                   {
                       IdColeta = entity0.ID_COLETA,
                       DescColeta = entity0.DESC_COLETA,
                       IdStkRomaneio = entity0.ID_STK_ROMANEIO,
                       LxStatusColeta = entity0.LX_STATUS_COLETA,
                       NumeroColeta = entity0.NUMERO_COLETA,
                       QtdeContada = entity0.STK_COLETA_ITEM_LISTA.Sum(i => (decimal?)i.QTDE_COLETADA) ?? 0,
                       LxTipoAjuste = ajuste == null ? 0 : ajuste.LX_TIPO_AJUSTE,
                       StkColetaItemList = entity0.STK_COLETA_ITEM_LISTA.Select(i => new StkColetaItem
                       {
                           IdColeta = i.ID_COLETA,
                           IdSku = i.ID_SKU,
                           CodSku = i.PRD_SKU_PRODUTO.COD_SKU,
                           DescSku = i.PRD_SKU_PRODUTO.DESC_SKU,
                           QtdeColetada = i.QTDE_COLETADA
                       })
                   };
        }
    }

    public partial class StkRomaneioItemNovo
    {
        /// <summary>
        /// Shortcut that asks the filtered overload for every packing list item.
        /// </summary>
        public static IQueryable<StkRomaneioItemNovo> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        /// <summary>The items of the packing lists with the SKU's stock in the item's deposit and the quantity the item puts in or takes out.</summary>
        public static IQueryable<StkRomaneioItemNovo> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            return from entity0 in context.STK_ROMANEIO_ITEM.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, parameters.ToArray())
                   let saldo = context.STK_SALDO_SKU.Where(s => s.ID_SKU == entity0.ID_SKU && s.ID_STK_DEPOSITO == entity0.ID_STK_DEPOSITO).Sum(s => (decimal?)s.QTDE_ESTOQUE)
                   select new StkRomaneioItemNovo
                   {
                       IdStkRomaneioItem = entity0.ID_STK_ROMANEIO_ITEM,
                       IdStkRomaneio = entity0.ID_STK_ROMANEIO,
                       IdGpecon = entity0.STK_ROMANEIO.ID_GPECON,
                       IdSku = entity0.ID_SKU,
                       CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                       DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                       QtdeRomaneioItem = entity0.QTDE_ROMANEIO_ITEM,
                       Saldo = saldo ?? 0,
                       TotalAjusteEntrada = entity0.LX_FATOR_STK_MOV_QTDE > 0 ? entity0.QTDE_ROMANEIO_ITEM : 0,
                       TotalAjusteSaida = entity0.LX_FATOR_STK_MOV_QTDE < 0 ? entity0.QTDE_ROMANEIO_ITEM : 0
                   };
        }
    }
}
