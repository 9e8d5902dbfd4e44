/*
 * Builds a per-day sales summary as a query. It sets a longer command timeout on the context and
 * gets row-level sales rows from VResumoVendas_Loja's raw query builder for the default tab. It
 * then groups the rows by attendance date and sums each measure into one VResumoVendas_Data per
 * day, working out averages and ratios from those sums. The database is not queried until the
 * caller enumerates the returned IQueryable.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	public partial class VResumoVendas_Data : Entity
	{
		
		/// <summary>
		/// Sets the command timeout on the underlying ObjectContext to 360 seconds before building
		/// the query, so the setting also applies to later commands on this context. dynQuery and
		/// parameters are passed on by ref, so whatever the builder assigns to them is visible to
		/// the caller afterwards.
		/// </summary>
		public static System.Linq.IQueryable<VResumoVendas_Data> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = null, List<Beltaro.Tools.EntitySearch> entitySearchList = null)
		{
						(context as IObjectContextAdapter).ObjectContext.CommandTimeout = 360;
            // The builder returns per-row results that are still composable, so the grouping and
            // projection below are added to the same query rather than done in memory.
            var p = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Default);

            // Each distinct DATA_ATENDIMENTO value becomes one output row, and every Sum below
            // adds up only that day's rows.
            var group = p.GroupBy(e => e.DATA_ATENDIMENTO);

            // Every ratio falls back to 0 when its divisor is 0. TicketMedio divides net value by
            // (sales coupons + upsells − return coupons), so 1000 over 8 + 2 − 0 gives 100.
            // PecasPorAtendimento divides net items by the same count. PrecoMedio is net value per
            // net item. Markup is VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO over the summed unit cost ×
            // sold volume. CustoMercadoriaVendida is PrecoMedio divided by Markup, so a price of
            // 50 with a markup of 2 gives 25. Participacao is the day's net sales over the average
            // of the total column, times 100. MesAno joins the month and year without
            // zero-padding.
            return group.Select(grupo => new VResumoVendas_Data
            {
                //SÃO FILTRAS PELA SP nÃO TEM COMO FILTRAR POR LOJA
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
                QtdeCupomDevolucao = ((decimal?)grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)),
                QtdeCupomVenda = ((decimal?)grupo.Sum(e => e.QTDE_CUPOM_VENDA)),
                TicketMedio = ((grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS)) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)) == 0 ? ((decimal ?)0) : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO)) / ((decimal?)((grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS)) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO))),
                PrecoMedio = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == ((decimal)0) ? ((decimal ?)0) : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO)) / (grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)),
                PecasPorAtendimento = (((grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS)) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)) == 0 ? ((decimal ?)0) : grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / ((decimal?)((grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS)) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)))),
                MesAno = (grupo.Key.Month) + ("/") + (grupo.Key.Year),
                Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == ((Decimal)0) ? ((decimal ?)0) : ((grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL))) * 100,
                Markup = (grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == ((Decimal)0)) ? ((decimal ?)0) : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / (grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)),
                CustoMercadoriaVendida = ((grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == ((Decimal)0)) ? ((decimal ?)0) : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / (grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)))) == ((Decimal)0) ? ((decimal ?)0) : (grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == ((Decimal)0) ? ((decimal ?)0) : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)) / ((grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME) == ((Decimal)0)) ? ((decimal ?)0) : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO) / (grupo.Sum(e => e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME))))),
                QtdeShowrooming = (grupo.Sum(e => e.QTDE_SHOWROOMING)),
                ValorShowrooming = (grupo.Sum(e => e.VALOR_SHOWROOMING)),
                ValorBrutoShowrooming = (grupo.Sum(e => e.VALOR_BRUTO_SHOWROOMING)),
                ValorDescShowrooming = (grupo.Sum(e => e.VALOR_DESCONTO_SHOWROOMING)),
                ValorFrete = (grupo.Sum(e => e.VALOR_FRETE)),
                OutrosValores = (grupo.Sum(e => e.OUTROS_VALORES))
            });

        }
    }
}
