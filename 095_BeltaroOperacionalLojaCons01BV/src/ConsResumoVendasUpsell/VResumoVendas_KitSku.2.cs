/*
 * Replaces the standard search with a kit-by-product summary query. It asks VResumoVendas_Loja for
 * the sales rows that match the caller's query text, parameters and filters, and keeps only the
 * kit rows outside two service types. Those rows are grouped per kit and product, and each group
 * becomes one VResumoVendas_KitSku. The result stays an IQueryable, so the database does the work
 * only when the caller enumerates it.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class VResumoVendas_KitSku
    {
        /// <summary>
        /// Método disponível para substituir uma consulta completa. Nela será possível alterar parametros da consulta ou criar uma nova com base na original.
        /// </summary>
        /// <param name="context">Referência do contexto BaseModel</param>
        /// <param name="dynQuery">A consulta dinâmica da chamada será passada recuperada aqui.</param>
        /// <param name="parameters">Os parâmetros da chamada serão passados aqui.</param>
        /// <param name="entitySearchList">Os filtros da chamada serão passados aqui.</param>
        public static IQueryable<VResumoVendas_KitSku> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            ((System.Data.Entity.Infrastructure.IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
            // The 360-second command timeout set just above covers this whole query. dynQuery and
            // parameters go by ref, so CriaVResumoVendasByRawQuery can hand back changed versions.
            // The Where drops rows whose LX_TIPO_ATENDIMENTO is 7 or 4 and keeps only rows with
            // INDICA_KIT true.
            var vResumovendas = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Default).Where(x => x.LX_TIPO_ATENDIMENTO != 7 && x.LX_TIPO_ATENDIMENTO != 4 && x.INDICA_KIT == true);
            // Quantities and values are summed per group. CustoMercadoriaVendida, Markup and
            // ValorCustoMedioUnitario are plain averages over rows, not weighted by quantity.
            // PrecoMedio is net value over sold volume, and it is 0 when either total is 0. For
            // example, net values 100 and 50 with volumes 3 and 0 give 150 / 3 = 50. Participacao
            // is the net total over the average VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL, times
            // 100, and it is 0 when that average is 0.
            var resultado = from r in vResumovendas
                            group r by new
                            {
                                // The descriptions are part of the key, so one kit code with two
                                // different descriptions yields two output rows.
                                r.COD_KIT,
                                r.DESC_KIT,
                                r.COD_SKU,
                                r.DESC_SKU
                            } into grupo
                            select new VResumoVendas_KitSku()
                            {
                                // Store is not a grouping key, so one row can span several stores,
                                // and CodLoja gets an empty string. Fields not assigned here, such
                                // as operator, seller and date, keep their defaults.
                                CodLoja = "",
                                CodKit = grupo.Key.COD_KIT,
                                CodSku = grupo.Key.COD_SKU,
                                CustoMercadoriaVendida = grupo.Average(f => f.CUSTO_MERCADORIA_VENDIDA),
                                DescSku = grupo.Key.DESC_SKU,
                                DescKit = grupo.Key.DESC_KIT,
                                Markup = grupo.Average(f => f.MARKUP),
                                QtdeItemDevolucao = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO),
                                QtdeItemDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME),
                                QtdeItemVenda = grupo.Sum(f => f.QTDE_ITEM_VENDA),
                                QtdeItemVendaVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME),
                                QtdeItemVendaMenosDevolucao = grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                                QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
                                ValorBrutoVenda = grupo.Sum(f => f.VALOR_BRUTO_VENDA),
                                ValorCustoMedioUnitario = grupo.Average(f => f.VALOR_CUSTO_MEDIO_UNITARIO),
                                ValorDescontoItem = grupo.Sum(f => f.VALOR_DESCONTO_ITEM),
                                ValorDescontoSubtotalRateio = grupo.Sum(f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
                                ValorDevolucao = grupo.Sum(f => f.VALOR_DEVOLUCAO),
                                ValorLiquidoVenda = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA),
                                ValorLiquidoVendaMenosDevolucao = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
                                PrecoMedio = (grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME) == 0 || grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) == 0) ? 0 : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME)),
                                Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0 ? 0 : (((grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL))) * 100)
                            };
            // Nothing has executed yet; the caller can still compose further filters or paging
            // before enumeration.
            return resultado;
        }
    }
}
