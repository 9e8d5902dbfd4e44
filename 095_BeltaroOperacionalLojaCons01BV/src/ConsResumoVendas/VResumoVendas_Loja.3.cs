/*
 * Builds the per-store sales summary query for the sales-summary lookup. The method gets the
 * detail rows from CriaVResumoVendasByRawQuery for the default tab, groups them by store code,
 * description and id, and projects one VResumoVendas_Loja per store. The projected fields are
 * sums, distinct counts, averages of the per-row total columns, and ratios guarded against zero.
 * The result is an unexecuted IQueryable, so Entity Framework turns the whole grouping into SQL
 * only when the caller enumerates it. The 360-second command timeout is set on the shared context
 * first, so it applies to every later command on that context, not just this one.
 */
#pragma warning disable 0162, 0219, 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    #region Modelo ORIGINAL

    public partial class VResumoVendas_Loja : Entity {
        #region contexto traduzido SQL
        /// <summary>
        /// dynQuery and parameters are passed by ref to the raw-query builder, but they are plain
        /// parameters here. Any reassignment the builder makes therefore stays inside this method
        /// and is not visible to the caller. entitySearchList is forwarded unchanged, and the raw
        /// query's columns are the only input to the aggregation below.
        /// </summary>
        public static IQueryable<VResumoVendas_Loja> OnSearchingReplacement(BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null) {
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = (int?)360;
            // The builder is called with Enums.Abas.Default, and temp is its raw row set before
            // grouping. query is only an alias of temp, so the builder's filters decide which rows
            // reach each store group.
            var temp = CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Enums.Abas.Default); /* query padrão */
            var query = temp;

            // Every aggregate below runs inside the grouped SQL, one output row per distinct
            // CodLoja/DescLoja/IdLoja combination. A store whose description differs between rows
            // therefore yields two rows. Each ratio checks its denominator for zero and returns 0
            // instead of dividing. The *_TOTAL columns are averaged, not summed. When every row of
            // a group carries the same total, Average returns that value unchanged, while Sum
            // would multiply it by the row count.
            return from e in query
                   group e by new { CodLoja = e.COD_LOJA, DescLoja = e.DESC_LOJA, IdLoja = e.ID_LOJA } into grupo
                   select new VResumoVendas_Loja() {

                       // TicketMedio and PecasPorAtendimento divide by QTDE_CUPOM_VENDA +
                       // QTDE_UPSELLS − QTDE_CUPOM_DEVOLUCAO. For example, 10 + 2 − 2 gives 10,
                       // and a net value of 500 gives 50. Markup is net value with cost divided by
                       // Σ(unit cost × volume), so 400 over 200 gives 2. CustoMercadoriaVendida is
                       // PrecoMedio divided by Markup and is 0 when either input is 0, so 50 / 2
                       // gives 25. CmvDevolucao multiplies the items sold minus items returned,
                       // with nulls counted as 0, by that same unit cost: (30 − 5) × 25 = 625.
                       CodLoja = grupo.Key.CodLoja,
                       DescLoja = grupo.Key.DescLoja,
                       IdLoja = grupo.Key.IdLoja,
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
                       TicketMedio = grupo.Sum(e => e.QTDE_CUPOM_VENDA) +
                                    grupo.Sum(e => e.QTDE_UPSELLS) -
                                    grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)
                                    == 0 ? 0 :
                                    grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) /
                                    (grupo.Sum(e => e.QTDE_CUPOM_VENDA) +
                                    grupo.Sum(e => e.QTDE_UPSELLS) -
                                    grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)),
                       PrecoMedio = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ?
                                    0 :
                                    grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),

                       PecasPorAtendimento = grupo.Sum(e => e.QTDE_CUPOM_VENDA) +
                    grupo.Sum(e => e.QTDE_UPSELLS) -
                    grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)
                    == 0 ? 0 :
                    grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) /
                    ((grupo.Sum(e => e.QTDE_CUPOM_VENDA) +
                    grupo.Sum(e => e.QTDE_UPSELLS)) -
                    grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)),

                       DiasVendas = grupo.Select(f => f.DATA_ATENDIMENTO).Distinct().Count(),
                       QtdeItensTotal = grupo.Average(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL),
                       QtdeTickets = (int)grupo.Average(e => e.QTDE_TICKETS),

                       ValorBrutoTotal = grupo.Average(e => e.VALOR_BRUTO_VENDA_TOTAL),
                       ValorLiquidoTotal = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO_TOTAL),

                       Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0 ? 0 :
                              grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) * 100,

                       PrecoMedioTotal = (grupo.Average(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL) == 0 ? 0 :
                              grupo.Average(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO_TOTAL) / grupo.Average(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL)),

                       QtdeTicketMedioTotal = grupo.Average(e => e.QTDE_TICKET_MEDIO_TOTAL),

                       PecaAtendimentoTotal = grupo.Average(e => e.PA_TOTAL),

                       Markup = grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 :
                           grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME),

                       CustoMercadoriaVendida = 
                        (grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 :
                        grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)) == 0 ? 0 :
                        grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 :
                        grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) /
                        (grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 :
                        grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)),
                       
                       QtdeShowrooming = grupo.Sum(e => e.QTDE_SHOWROOMING),
                       ValorShowrooming = grupo.Sum(e => e.VALOR_SHOWROOMING),
                       ValorBrutoShowrooming = grupo.Sum(e => e.VALOR_BRUTO_SHOWROOMING),
                       ValorDescShowrooming = grupo.Sum(e => e.VALOR_DESCONTO_SHOWROOMING),
                       QtdeUpSell = grupo.Sum(e => e.INDICA_UP_SELL ? 1 : 0),
                       ValorFrete = grupo.Sum(e => e.VALOR_FRETE),
                       OutrosValores = grupo.Sum(e => e.OUTROS_VALORES),

                       CmvDevolucao = (grupo.Sum(e => e.QTDE_ITEM_VENDA ?? 0) - grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO ?? 0)) *
                        ((grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 :
                        grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)) == 0 ? 0 :
                        grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 :
                        grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) /
                        (grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 :
                        grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME))),

                   };
        }
        #endregion

        #region Classes aninhadas

        #endregion

        #region ENUMs

        #endregion
    }

    #endregion

}

#pragma warning restore 0162, 0219, 1591
