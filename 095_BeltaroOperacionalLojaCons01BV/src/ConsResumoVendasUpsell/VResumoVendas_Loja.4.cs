/*
 * Builds a per-store sales summary query on top of a raw base query, for use as a search
 * replacement. A call to CriaVResumoVendasByRawQuery with the default tab produces the row set.
 * Those rows are grouped by store code, description and id, and each group is reduced to one
 * VResumoVendas_Loja holding summed quantities and values plus derived ratios. The result is an
 * IQueryable, so Entity Framework runs it only when the caller enumerates it, under the command
 * timeout set here on the shared context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;
using Beltaro.Operacional.Loja.Cons01.BV;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	/// <summary>
	/// VResumoVendas_Loja
	/// </summary>
	public partial class VResumoVendas_Loja : Entity
	{
		/// <summary>
		/// Sets the context's ObjectContext command timeout to 360 seconds before building the
		/// query. The setting stays on the context passed in, so it also covers the later
		/// enumeration of the returned query and any other commands that use the same context.
		/// </summary>
		public static IQueryable<VResumoVendas_Loja> OnSearchingReplacement(BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
		{
			((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
			
			// Takes dynQuery and parameters by ref, so changes the helper makes to them are seen
			// by the grouping below and by this method's caller. entitySearchList is passed
			// through unchanged.
			var agrupador = CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Default);
			
			// Ratio fields return 0 instead of dividing when the divisor is 0. TicketMedio divides
			// net value by sale coupons plus upsells minus return coupons: 1000 with 40 coupons, 5
			// upsells and 5 return coupons gives 1000/40 = 25. PecasPorAtendimento divides net
			// items by that same divisor. Averaging each _TOTAL column yields its value when every
			// row in the group carries the same value. QtdeTickets truncates its average to int.
			// CustoMercadoriaVendida divides PrecoMedio by Markup, for example 50 / 2.5 = 20, and
			// is 0 when either of them is 0. QtdeUpSell counts the rows flagged INDICA_UP_SELL.
			return agrupador.GroupBy(
					e => new {
							CodLoja = e.COD_LOJA,
							DescLoja = e.DESC_LOJA,
							IdLoja = e.ID_LOJA
							}
					)
				.Select(grupo =>
					new VResumoVendas_Loja() {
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
						TicketMedio = (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)) == 0 ? 0 : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO))),
					  	PrecoMedio = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) != 0 ? 
							(grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / 
								grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)) : 0,
						PecasPorAtendimento = (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)) == 0 ? 
							0 : (
								grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / 
								(grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO))
							),                      
                        DiasVendas = grupo.Select(f => f.DATA_ATENDIMENTO).Distinct().Count(),
						QtdeItensTotal = grupo.Average(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL),
						QtdeTickets = (int)grupo.Average(e => e.QTDE_TICKETS),
						ValorBrutoTotal = grupo.Average(e => e.VALOR_BRUTO_VENDA_TOTAL),
						ValorLiquidoTotal = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO_TOTAL),
						Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0 ? 0 : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL)) * 100,
						PrecoMedioTotal = grupo.Average(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL) == 0 ? 0 : (grupo.Average(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO_TOTAL) / grupo.Average(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL)),
						QtdeTicketMedioTotal = grupo.Average(e => e.QTDE_TICKET_MEDIO_TOTAL),
						PecaAtendimentoTotal = grupo.Average(e => e.PA_TOTAL),
						Markup = grupo.Sum(e => (e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)) == 0 ? 0 : 
									grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO)/grupo.Sum(e => (e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)),
						CustoMercadoriaVendida = (
													grupo.Sum(e => (e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)) == 0 ? 0 : 
														grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO)/grupo.Sum(e => (e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME))
												) == 0 ? 
													0 : 
														(
															grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 
																0 : 
																(grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)) /
																(grupo.Sum(e => (e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME)) == 0 ? 0 : 
																	grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO)/grupo.Sum(e => (e.VALOR_CUSTO_MEDIO_UNITARIO * e.QTDE_ITEM_VENDA_VOLUME))
																)
														),
						QtdeShowrooming = grupo.Sum(e => e.QTDE_SHOWROOMING),
						ValorShowrooming = grupo.Sum(e => e.VALOR_SHOWROOMING),
						ValorBrutoShowrooming = grupo.Sum(e => e.VALOR_BRUTO_SHOWROOMING),
						ValorDescShowrooming = grupo.Sum(e => e.VALOR_DESCONTO_SHOWROOMING),
						QtdeUpSell = grupo.Sum(e => e.INDICA_UP_SELL ? 1 : 0),
						ValorFrete = grupo.Sum(e => e.VALOR_FRETE),
						OutrosValores = grupo.Sum(e => e.OUTROS_VALORES)
					}					
				);
			
		}
	}
}
