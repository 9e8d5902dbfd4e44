/*
 * Builds a sales summary per cash operator from the rows returned by
 * VResumoVendas_Loja.CriaVResumoVendasByRawQuery. It aggregates in two stages. The first groups by
 * operator, attendance id and attendance type inside the database query and sums the measures,
 * then materialises the result with ToList. The second regroups that list in memory by operator
 * name, adds up the first stage's sums and derives ticket, price, pieces and share ratios. The
 * caller receives an in-memory IQueryable, not a query that still runs against the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	[System.Serializable]
	[BeltaroPublicationView(PrimaryKeys= "VResumoVendas_Operador.EntityUniqueKey" , IsUpdatable=false , EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Operador de Caixa];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
[DataContract(IsReference = false, Name = "VResumoVendas_Operador")]
	public partial class VResumoVendas_Operador : Entity
	{
		/// <summary>
		/// Sets a 360-second command timeout on the shared ObjectContext before any query runs, so
		/// both the raw query and the grouping below run under it.
		/// </summary>
		public static IQueryable<VResumoVendas_Operador> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
		{
			((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
			// dynQuery and parameters are passed by ref, so any change the callee makes to them is
			// visible to this method's caller afterwards.
			var criaVResumoVendasByRawQuery = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Enums.Abas.Default);
			// VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL is averaged rather than summed. If that
			// value is the same on every row of a group, the average returns it unchanged, where
			// Sum would multiply it by the row count. The QTDE_CUPOM_* and QTDE_UPSELLS sums are
			// renamed to E_* here, and ToList runs the whole query at this point.
			var agregado = criaVResumoVendasByRawQuery.GroupBy(r => new
			{
				r.NOME_OPERADOR,
				r.ID_ATENDIMENTO,
				r.LX_TIPO_ATENDIMENTO
			},
					   (chave, grupo) => new
					   {
						   NOME_OPERADOR = chave.NOME_OPERADOR,
						   ID_ATENDIMENTO = chave.ID_ATENDIMENTO,
						   LX_TIPO_ATENDIMENTO = chave.LX_TIPO_ATENDIMENTO,
						   QTDE_ITEM_CARTAO_PRESENTE = grupo.Sum(f => f.QTDE_ITEM_CARTAO_PRESENTE),
						QTDE_ITEM_VALE_OMNI = grupo.Sum(f => f.QTDE_ITEM_VALE_OMNI),
						QTDE_ITEM_DEVOLUCAO = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO),
						QTDE_ITEM_DEVOLUCAO_VOLUME = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME),
						QTDE_ITEM_VENDA = grupo.Sum(f => f.QTDE_ITEM_VENDA),
						QTDE_ITEM_VENDA_VOLUME = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME),
						QTDE_ITEM_VENDA_MENOS_DEVOLUCAO = grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
						QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
						VALOR_BRUTO_VENDA = grupo.Sum(f => f.VALOR_BRUTO_VENDA),
						VALOR_CARTAO_PRESENTE = grupo.Sum(f => f.VALOR_CARTAO_PRESENTE),
						VALOR_VALE_OMNI = grupo.Sum(f => f.VALOR_VALE_OMNI),
						VALOR_DESCONTO_ITEM = grupo.Sum(f => f.VALOR_DESCONTO_ITEM),
						VALOR_DESCONTO_SUBTOTAL_RATEIO = grupo.Sum(f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
						VALOR_DEVOLUCAO = grupo.Sum(f => f.VALOR_DEVOLUCAO),
						VALOR_LIQUIDO_VENDA = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA),
						VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
						E_CUPOM_DEVOLUCAO = grupo.Sum(f => f.QTDE_CUPOM_DEVOLUCAO),
						E_CUPOM_VENDA = grupo.Sum(f => f.QTDE_CUPOM_VENDA),
						E_UPSELLS = grupo.Sum(f => f.QTDE_UPSELLS),
						QTDE_SHOWROOMING = grupo.Sum(f => f.QTDE_SHOWROOMING),
						VALOR_SHOWROOMING = grupo.Sum(f => f.VALOR_SHOWROOMING),
						VALOR_BRUTO_SHOWROOMING = grupo.Sum(f => f.VALOR_BRUTO_SHOWROOMING),
						VALOR_DESC_SHOWROOMING = grupo.Sum(f => f.VALOR_DESCONTO_SHOWROOMING),
						VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL),
						VALOR_FRETE = grupo.Sum(e => e.VALOR_FRETE),
						OUTROS_VALORES = grupo.Sum(f => f.OUTROS_VALORES)
					}).ToList();

			// This second grouping runs in memory over the materialised list, so constructing
			// entities and dividing with a zero check need no SQL translation. Participacao
			// averages the per-attendance averages of the total.
			IEnumerable<VResumoVendas_Operador> queryable = agregado
		   .GroupBy(b => new
		   {
			   b.NOME_OPERADOR
		   }).Select(grupo=>{

			 // Each ratio that could divide by zero returns 0 instead. With 10 sale receipts, 2
			 // upsells and 2 return receipts, the divisor is 10 + 2 - 2 = 10. With a net value of
			 // 500 and 25 net items, TicketMedio = 500 / 10 = 50, PrecoMedio = 500 / 25 = 20 and
			 // PecasPorAtendimento = 25 / 10 = 2.5. With a net sale value of 500 and a total of
			 // 2000, Participacao = 500 / 2000 * 100 = 25.
			 var d = new VResumoVendas_Operador

			 {

					NomeOperador = grupo.Key.NOME_OPERADOR,
					QtdeItemCartaoPresente = grupo.Sum(f => f.QTDE_ITEM_CARTAO_PRESENTE),
			QtdeItemValeOmni = grupo.Sum(f => f.QTDE_ITEM_VALE_OMNI),
			QtdeItemDevolucao = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO),
			QtdeItemDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME),
			QtdeItemVenda = grupo.Sum(f => f.QTDE_ITEM_VENDA),
			QtdeItemVendaVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME),
			QtdeItemVendaMenosDevolucao = grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
			QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
			ValorBrutoVenda = grupo.Sum(f => f.VALOR_BRUTO_VENDA),
			ValorCartaoPresente = grupo.Sum(f => f.VALOR_CARTAO_PRESENTE),
			ValorValeOmni = grupo.Sum(f => f.VALOR_VALE_OMNI),
			ValorDescontoItem = grupo.Sum(f => f.VALOR_DESCONTO_ITEM),
			ValorDescontoSubtotalRateio = grupo.Sum(f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
			ValorDevolucao = grupo.Sum(f => f.VALOR_DEVOLUCAO),
			ValorLiquidoVenda = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA),
			ValorLiquidoVendaMenosDevolucao = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
			QtdeCupomDevolucao = (decimal?)grupo.Sum(f => f.E_CUPOM_DEVOLUCAO),
			QtdeCupomVenda = (decimal?)grupo.Sum(f => f.E_CUPOM_VENDA),
			TicketMedio = ((grupo.Sum(f => f.E_CUPOM_VENDA) + grupo.Sum(f => f.E_UPSELLS)) - grupo.Sum(f => f.E_CUPOM_DEVOLUCAO) == 0) ? new decimal(0) : (grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / ((grupo.Sum(f => f.E_CUPOM_VENDA) + grupo.Sum(f => f.E_UPSELLS)) - grupo.Sum(f => f.E_CUPOM_DEVOLUCAO))),
			PrecoMedio = (grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0) ? new decimal(0) : (grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)),
			PecasPorAtendimento = ((grupo.Sum(f => f.E_CUPOM_VENDA) + grupo.Sum(f => f.E_UPSELLS)) - grupo.Sum(f => f.E_CUPOM_DEVOLUCAO) == 0) ? new decimal(0) : (grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / ((grupo.Sum(f => f.E_CUPOM_VENDA) + grupo.Sum(f => f.E_UPSELLS)) - grupo.Sum(f => f.E_CUPOM_DEVOLUCAO))),
			Participacao = (grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0) ? new decimal(0) : (grupo.Sum(f => f.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) * 100),
			QtdeShowrooming = grupo.Sum(f => f.QTDE_SHOWROOMING),
			ValorShowrooming = grupo.Sum(f => f.VALOR_SHOWROOMING),
			ValorBrutoShowrooming = grupo.Sum(f => f.VALOR_BRUTO_SHOWROOMING),
			ValorDescShowrooming = grupo.Sum(f => f.VALOR_DESC_SHOWROOMING),
			ValorFrete = grupo.Sum(e => e.VALOR_FRETE),
			OutrosValores = grupo.Sum(f => f.OUTROS_VALORES)
			 };

						return d;
		   });
			// Select is lazy, so each enumeration of the returned IQueryable rebuilds the entities
			// from the already-loaded list without querying the database again.
			return queryable.AsQueryable();
		}
	}
}
