/*
 * Builds a per-day sales summary query: it sets a longer command timeout, obtains the store-level
 * raw query for the default tab, and groups its rows by service date. Each day is then projected
 * into one VResumoVendas_Data row of summed counts and values, plus ratios derived from those
 * sums. Each ratio returns 0 when its divisor is 0. The result stays an IQueryable, so the
 * grouping and arithmetic run only when a caller enumerates it.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class VResumoVendas_Data : Entity
    {
        /// <summary>
        /// The optional query text and parameter list go to the raw-query builder by reference, so
        /// whatever that builder assigns to them is also what this method's locals hold afterwards.
        /// </summary>
        public static IQueryable<VResumoVendas_Data> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;

            // The command timeout is set first so it applies to the context when this query later
            // executes. CommandTimeout is in seconds, so 360 allows six minutes.
            var query = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Default);

            // Each distinct DATA_ATENDIMENTO value becomes one output row. Rows from all stores on
            // that date are merged, which is why CodLoja is left as an empty string.
            var agrupado = query.GroupBy(e => e.DATA_ATENDIMENTO);

            // TicketMedio divides net sales value by sale receipts plus upsells minus return
            // receipts: 1000 / (40 + 5 - 5) = 25. PrecoMedio divides the same value by net item
            // quantity. Participacao is the day's net sale value as a percentage of the group's
            // average of the total column. Markup is sales value with cost over the sum of unit
            // cost times volume: 800 / 400 = 2. CustoMercadoriaVendida repeats the PrecoMedio and
            // Markup expressions inline, because an initializer cannot read its own properties,
            // and divides them: 50 / 2 = 25. CmvDevolucao multiplies items sold minus items
            // returned, with nulls counted as 0, by that value: (30 − 4) × 25 = 650. MesAno joins
            // month and year without zero padding.
            return agrupado.Select(grupo => new VResumoVendas_Data
            {
                CodLoja = "",
                DataAtendimento = grupo.Key,
                QtdeItemCartaoPresente = grupo.Sum(e => e.QTDE_ITEM_CARTAO_PRESENTE),
                QtdeItemValeOmni = grupo.Sum(e => e.QTDE_ITEM_VALE_OMNI),
                QtdeItemDevolucao = grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO),
                QtdeItemDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO_VOLUME),
                QtdeItemVenda = grupo.Sum(e => e.QTDE_ITEM_VENDA),
                QtdeItemVendaVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME),
                QtdeItemVendaMenosDevolucao = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
                ValorBrutoVenda = grupo.Sum(e => e.VALOR_BRUTO_VENDA),
                ValorCartaoPresente = grupo.Sum(e => e.VALOR_CARTAO_PRESENTE),
                ValorValeOmni = grupo.Sum(e => e.VALOR_VALE_OMNI),
                ValorDescontoItem = grupo.Sum(e => e.VALOR_DESCONTO_ITEM),
                ValorDescontoSubtotalRateio = grupo.Sum(e => e.VALOR_DESCONTO_SUBTOTAL_RATEIO),
                ValorDevolucao = grupo.Sum(e => e.VALOR_DEVOLUCAO),
                ValorLiquidoVenda = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA),
                ValorLiquidoVendaMenosDevolucao = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
                QtdeCupomDevolucao = grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO),
                QtdeCupomVenda = grupo.Sum(e => e.QTDE_CUPOM_VENDA),
                TicketMedio = grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)),
                PrecoMedio = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                PecasPorAtendimento = (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)) == 0 ? 0 : grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)),
                MesAno = grupo.Key.Month + "/" + grupo.Key.Year,
                Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0 ? 0 : ((grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL)) * 100),
                Markup = grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME),
                CustoMercadoriaVendida = (
                    grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)
                ) == 0 ? 0 :
                grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 :
                (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)) / (
                    grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)
                ),
                QtdeShowrooming = grupo.Sum(e => e.QTDE_SHOWROOMING),
                ValorShowrooming = grupo.Sum(e => e.VALOR_SHOWROOMING),
                ValorBrutoShowrooming = grupo.Sum(e => e.VALOR_BRUTO_SHOWROOMING),
                ValorDescShowrooming = grupo.Sum(e => e.VALOR_DESCONTO_SHOWROOMING),
                ValorFrete = grupo.Sum(e => e.VALOR_FRETE),
                OutrosValores = grupo.Sum(e => e.OUTROS_VALORES),
                CmvDevolucao = (
                    grupo.Sum(e => e.QTDE_ITEM_VENDA ?? 0) - grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO ?? 0)
                ) * (
                    (
                        grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)
                    ) == 0 ? 0 :
                    grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 :
                    (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)) / (
                        grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)
                    )
                )
            });
        }
    }
}
