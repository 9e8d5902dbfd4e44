/*
 * Collapses one group of per-sale rows, all sharing a seller and store key, into a single summary
 * entity for that seller. Key fields are copied, counts and values are summed, and ratio metrics
 * are derived from those sums, each with a zero guard on its denominator. ToVendedor reads the
 * grouping many times, keeps no state between calls and returns a new instance each time.
 */
using System;
using Beltaro;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	public partial class VResumoVendas_Vendedor : Entity
	{
		sealed partial class GroupProjector
		{
			/// <summary>
			/// Each metric re-enumerates the grouping, so the grouping must be safe to enumerate
			/// more than once.
			/// </summary>
			internal VResumoVendas_Vendedor ToVendedor(global::System.Linq.IGrouping<VendedorKey<global::System.String, global::System.String, global::System.String, global::System.String>, VendaRow<global::System.String, global::System.String, global::System.String, global::System.String, global::System.Int64, global::System.Byte, global::System.DateTime, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Int32>, global::System.Nullable<global::System.Int32>, global::System.Nullable<global::System.Int32>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>, global::System.Nullable<global::System.Decimal>>> grupo)
			{
				// Scales the share ratio in Participacao into a percentage.
				const global::System.Int32 VALOR_CORTE = 100;

				// The three key fields come from the group key, not the rows. The sums use the
				// LINQ Sum overloads for the row's field types.
				VResumoVendas_Vendedor result = new VResumoVendas_Vendedor
				{
					NomeVendedor = grupo.Key.NOME_VENDEDOR,
					CodLoja = grupo.Key.COD_LOJA,
					DescLoja = grupo.Key.DESC_LOJA,
					QtdeItemCartaoPresente = grupo.Sum(item => item.QTDE_ITEM_CARTAO_PRESENTE),
					QtdeItemValeOmni = grupo.Sum(item => item.QTDE_ITEM_VALE_OMNI),
					QtdeItemDevolucao = grupo.Sum(item => item.QTDE_ITEM_DEVOLUCAO),
					QtdeItemDevolucaoVolume = grupo.Sum(item => item.QTDE_ITEM_DEVOLUCAO_VOLUME),
					QtdeItemVenda = grupo.Sum(item => item.QTDE_ITEM_VENDA),
					QtdeItemVendaVolume = grupo.Sum(item => item.QTDE_ITEM_VENDA_VOLUME),
					QtdeItemVendaMenosDevolucao = grupo.Sum(item => item.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
					QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(item => item.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
					ValorBrutoVenda = grupo.Sum(item => item.VALOR_BRUTO_VENDA),
					ValorCartaoPresente = grupo.Sum(item => item.VALOR_CARTAO_PRESENTE),
					ValorValeOmni = grupo.Sum(item => item.VALOR_VALE_OMNI),
					ValorDescontoItem = grupo.Sum(item => item.VALOR_DESCONTO_ITEM),
					ValorDescontoSubtotalRateio = grupo.Sum(item => item.VALOR_DESCONTO_SUBTOTAL_RATEIO),
					ValorDevolucao = grupo.Sum(item => item.VALOR_DEVOLUCAO),
					ValorLiquidoVenda = grupo.Sum(item => item.VALOR_LIQUIDO_VENDA),
					ValorLiquidoVendaMenosDevolucao = grupo.Sum(item => item.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
					QtdeCupomDevolucao = grupo.Sum(item => item.E_CUPOM_DEVOLUCAO),
					QtdeCupomVenda = grupo.Sum(item => item.E_CUPOM_VENDA),
				};

				// The denominator counts attendances as sale coupons plus upsells minus return
				// coupons, and a zero count gives 0 instead of dividing. For example, 10 sales
				// plus 2 upsells minus 1 return gives 11 attendances, and a net value of 1100
				// yields a ticket of 100.
				result.TicketMedio = (((grupo.Sum(item => item.E_CUPOM_VENDA) + grupo.Sum(item => item.E_UPSELLS)) - grupo.Sum(item => item.E_CUPOM_DEVOLUCAO)) == 0) ? (global::System.Decimal?)0 : (grupo.Sum(item => item.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / ((grupo.Sum(item => item.E_CUPOM_VENDA) + grupo.Sum(item => item.E_UPSELLS)) - grupo.Sum(item => item.E_CUPOM_DEVOLUCAO)));

				// Divides the net value by the net item count, falling back to 0 when the count is
				// zero. For example, 1100 over 22 items gives 50.
				result.PrecoMedio = (grupo.Sum(item => item.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0) ? (global::System.Decimal?)0 : (grupo.Sum(item => item.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(item => item.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO));

				// Uses the same attendance denominator and zero guard as TicketMedio, but divides
				// net items instead of net value. For example, 22 items over 11 attendances gives
				// 2.
				result.PecasPorAtendimento = (((grupo.Sum(item => item.E_CUPOM_VENDA) + grupo.Sum(item => item.E_UPSELLS)) - grupo.Sum(item => item.E_CUPOM_DEVOLUCAO)) == 0) ? (global::System.Decimal?)0 : (grupo.Sum(item => item.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / ((grupo.Sum(item => item.E_CUPOM_VENDA) + grupo.Sum(item => item.E_UPSELLS)) - grupo.Sum(item => item.E_CUPOM_DEVOLUCAO)));

				// Counts distinct DATA_ATENDIMENTO values, compared as full DateTime values, so
				// two rows differing only in time of day count as two days.
				result.DiasVendas = grupo.Select(item => item.DATA_ATENDIMENTO).Distinct().Count();

				// Divides by the average of the row-level total rather than its sum, so a total
				// repeated on every row is counted once. For example, sales of 250 against a total
				// of 1000 give 25.
				result.Participacao = (grupo.Average(item => item.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0) ? (global::System.Decimal?)0 : ((grupo.Sum(item => item.VALOR_LIQUIDO_VENDA) / grupo.Average(item => item.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL)) * VALOR_CORTE);

				// The showrooming, freight and other-value figures are plain sums, set after the
				// initializer.
				result.QtdeShowrooming = grupo.Sum(item => item.QTDE_SHOWROOMING);

				result.ValorShowrooming = grupo.Sum(item => item.VALOR_SHOWROOMING);

				result.ValorBrutoShowrooming = grupo.Sum(item => item.VALOR_BRUTO_SHOWROOMING);

				result.ValorDescShowrooming = grupo.Sum(item => item.VALOR_DESC_SHOWROOMING);

				result.ValorFrete = grupo.Sum(item => item.VALOR_FRETE);

				result.OutrosValores = grupo.Sum(item => item.OUTROS_VALORES);
				return result;
			}
		}
	}
}
