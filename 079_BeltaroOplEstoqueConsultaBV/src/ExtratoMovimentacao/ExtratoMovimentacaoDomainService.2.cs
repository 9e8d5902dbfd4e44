/*
 * Part of ExtratoMovimentacaoDomainService that builds an excluded-filter list for five stock
 * entities and provides server-side entry points into their entity-search queries.
 * GetExcludedFilters combines fixed "Entity|Member" and "Entity|expression" strings with column
 * names read from GetEDM().GetFilteringDisabledList. Every other method ends in the matching
 * GetXxxByEntitySearch or GetXxxByEntitySearchNoAssociations query, passing a serialized search
 * definition string and an empty second argument. That string comes from one of three places: the
 * web cache under a Guid key written earlier by AddEntitySearchId, an EntitySearch list built from
 * an example entity, or a single key comparison. Each public method here carries IgnoreAttribute,
 * so RIA Services does not expose any of them to clients as a domain operation.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Data;
using System.Linq;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	#region DomainService [DomainService]

	public partial class ExtratoMovimentacaoDomainService : DomainService, IDataServiceContext
	{
		#region GetExcludedFilters

		/// <summary>
		/// Builds a new list on each call and returns it, so nothing is cached and each call asks
		/// GetEDM() for a disabled list four times. Entries are "EntityName|text" strings added in
		/// pairs: the member name first, then the value or column text that goes with it. For
		/// example, "StkSaldoSku|SaldoBloqueado" is followed by
		/// "StkSaldoSku|STK_SALDO_SKU.SALDO_BLOQUEADO". Every block in this method keeps that
		/// name-then-text order, so add new entries in the same way.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			// This is a List and not a set, so insertion order is kept and repeated strings such
			// as "StkRomaneioItem|0" stay in as separate entries.
			List<string> excludedFilters = new List<string>();

			// Fixed StkRomaneioItem entries are added whatever the data model reports. Coo,
			// SaldoQtde and SaldoValor pair with 0 and IndicaCompoeCusto pairs with false, while
			// IdStkRomaneioItem pairs with its qualified column.
			excludedFilters.Add("StkRomaneioItem|Coo");
			excludedFilters.Add("StkRomaneioItem|0");
			excludedFilters.Add("StkRomaneioItem|IdStkRomaneioItem");
			excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
			excludedFilters.Add("StkRomaneioItem|IndicaCompoeCusto");
			excludedFilters.Add("StkRomaneioItem|false");
			excludedFilters.Add("StkRomaneioItem|SaldoQtde");
			excludedFilters.Add("StkRomaneioItem|0");
			excludedFilters.Add("StkRomaneioItem|SaldoValor");
			excludedFilters.Add("StkRomaneioItem|0");
			// Asks the data model which STK_ROMANEIO_ITEM columns have filtering disabled. Each
			// matching column below adds two entries: its property name and its qualified column
			// name. IdStkRomaneioItem is not tested here because it is already among the fixed
			// entries above.
			string[] dataServiceDisabledFilters_StkRomaneioItem = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
			// An empty array skips every check, leaving only the fixed entries for this entity.
			// Contains here is LINQ over a string array with default string equality, so the
			// "TABLE.COLUMN" text must match exactly, case included.
			if (dataServiceDisabledFilters_StkRomaneioItem.Length > 0)
			{
				// Each column is tested on its own, so any subset of these four may be added,
				// always in this order.
				if (dataServiceDisabledFilters_StkRomaneioItem.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"))
				{
					excludedFilters.Add("StkRomaneioItem|LxFatorStkMovQtde");
					excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
				}
				if (dataServiceDisabledFilters_StkRomaneioItem.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR"))
				{
					excludedFilters.Add("StkRomaneioItem|LxFatorStkMovValor");
					excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
				}
				if (dataServiceDisabledFilters_StkRomaneioItem.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
				{
					excludedFilters.Add("StkRomaneioItem|QtdeRomaneioItem");
					excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
				}
				if (dataServiceDisabledFilters_StkRomaneioItem.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
				{
					excludedFilters.Add("StkRomaneioItem|ValorRomaneioItem");
					excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
				}
			}

			// Fixed StkSaldoSku entries: most members pair with the quoted empty literal '', with
			// 0, or with a boolean. InativoDeposito, SaldoTerceiro and SaldoBloqueado pair with
			// real columns instead, and InativoDeposito's column belongs to STK_DEPOSITO rather
			// than STK_SALDO_SKU.
			excludedFilters.Add("StkSaldoSku|CodBarra");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|CodTabelaPreco");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|DescAtributo01");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|DescAtributo02");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|DescAtributo03");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|DescAtributo04");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|DescAtributo05");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|DescAtributo06");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|DescAtributo07");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|DescPrdGrupoMercadologico");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|DescTabelaPreco");
			excludedFilters.Add("StkSaldoSku|''");
			// ExibirNegativos, ExibirPositivos and ExibirZerados pair with true. Further down,
			// ValorizarTabPreco pairs with false.
			excludedFilters.Add("StkSaldoSku|ExibirNegativos");
			excludedFilters.Add("StkSaldoSku|true");
			excludedFilters.Add("StkSaldoSku|ExibirPositivos");
			excludedFilters.Add("StkSaldoSku|true");
			excludedFilters.Add("StkSaldoSku|ExibirZerados");
			excludedFilters.Add("StkSaldoSku|true");
			excludedFilters.Add("StkSaldoSku|IdPrdGrupoMercadologico");
			excludedFilters.Add("StkSaldoSku|0");
			excludedFilters.Add("StkSaldoSku|IdTabPreco");
			excludedFilters.Add("StkSaldoSku|0");
			excludedFilters.Add("StkSaldoSku|InativoDeposito");
			excludedFilters.Add("StkSaldoSku|STK_DEPOSITO.INATIVO");
			excludedFilters.Add("StkSaldoSku|SaldoQtdeEntradaFinalizado");
			excludedFilters.Add("StkSaldoSku|0");
			excludedFilters.Add("StkSaldoSku|SaldoQtdeEntradaPendente");
			excludedFilters.Add("StkSaldoSku|0");
			excludedFilters.Add("StkSaldoSku|SaldoQtdeSaidaFinalizado");
			excludedFilters.Add("StkSaldoSku|0");
			excludedFilters.Add("StkSaldoSku|SaldoQtdeSaidaPendente");
			excludedFilters.Add("StkSaldoSku|0");
			excludedFilters.Add("StkSaldoSku|SaldoQtdeTotal");
			excludedFilters.Add("StkSaldoSku|0");
			excludedFilters.Add("StkSaldoSku|SaldoTerceiro");
			excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.SALDO_TERCEIRO");
			excludedFilters.Add("StkSaldoSku|SaldoValorTotal");
			excludedFilters.Add("StkSaldoSku|0");
			excludedFilters.Add("StkSaldoSku|ValorizarTabPreco");
			excludedFilters.Add("StkSaldoSku|false");
			excludedFilters.Add("StkSaldoSku|ValorTotalTabPreco");
			excludedFilters.Add("StkSaldoSku|0");
			excludedFilters.Add("StkSaldoSku|ValorUnitarioTabPreco");
			excludedFilters.Add("StkSaldoSku|0");
			excludedFilters.Add("StkSaldoSku|DescAtributo08");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|CodSkuAdd");
			excludedFilters.Add("StkSaldoSku|''");
			excludedFilters.Add("StkSaldoSku|SaldoBloqueado");
			excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.SALDO_BLOQUEADO");
			// Same pattern for STK_SALDO_SKU, covering ten named columns. A column that the data
			// model disables but that none of these ifs names adds nothing.
			string[] dataServiceDisabledFilters_StkSaldoSku = GetEDM().GetFilteringDisabledList("STK_SALDO_SKU");
			if (dataServiceDisabledFilters_StkSaldoSku.Length > 0)
			{
				if (dataServiceDisabledFilters_StkSaldoSku.Contains("STK_SALDO_SKU.DATA_AJUSTE"))
				{
					excludedFilters.Add("StkSaldoSku|DataAjuste");
					excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.DATA_AJUSTE");
				}
				if (dataServiceDisabledFilters_StkSaldoSku.Contains("STK_SALDO_SKU.DATA_BLOQUEIO"))
				{
					excludedFilters.Add("StkSaldoSku|DataBloqueio");
					excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.DATA_BLOQUEIO");
				}
				if (dataServiceDisabledFilters_StkSaldoSku.Contains("STK_SALDO_SKU.ID_STK_SALDO_SKU"))
				{
					excludedFilters.Add("StkSaldoSku|IdStkSaldoSku");
					excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.ID_STK_SALDO_SKU");
				}
				if (dataServiceDisabledFilters_StkSaldoSku.Contains("STK_SALDO_SKU.PRIMEIRA_ENTRADA"))
				{
					excludedFilters.Add("StkSaldoSku|PrimeiraEntrada");
					excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.PRIMEIRA_ENTRADA");
				}
				if (dataServiceDisabledFilters_StkSaldoSku.Contains("STK_SALDO_SKU.PRIMEIRA_SAIDA"))
				{
					excludedFilters.Add("StkSaldoSku|PrimeiraSaida");
					excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.PRIMEIRA_SAIDA");
				}
				if (dataServiceDisabledFilters_StkSaldoSku.Contains("STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE"))
				{
					excludedFilters.Add("StkSaldoSku|QtdeEntradaPendente");
					excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE");
				}
				if (dataServiceDisabledFilters_StkSaldoSku.Contains("STK_SALDO_SKU.QTDE_ESTOQUE"))
				{
					excludedFilters.Add("StkSaldoSku|QtdeEstoque");
					excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.QTDE_ESTOQUE");
				}
				if (dataServiceDisabledFilters_StkSaldoSku.Contains("STK_SALDO_SKU.QTDE_SAIDA_PENDENTE"))
				{
					excludedFilters.Add("StkSaldoSku|QtdeSaidaPendente");
					excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.QTDE_SAIDA_PENDENTE");
				}
				if (dataServiceDisabledFilters_StkSaldoSku.Contains("STK_SALDO_SKU.ULTIMA_ENTRADA"))
				{
					excludedFilters.Add("StkSaldoSku|UltimaEntrada");
					excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.ULTIMA_ENTRADA");
				}
				if (dataServiceDisabledFilters_StkSaldoSku.Contains("STK_SALDO_SKU.ULTIMA_SAIDA"))
				{
					excludedFilters.Add("StkSaldoSku|UltimaSaida");
					excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.ULTIMA_SAIDA");
				}
			}

			// StkRomaneioItem2 entries carry their own prefix, so a column disabled on
			// STK_ROMANEIO_ITEM shows up once for each entity name that checks it.
			excludedFilters.Add("StkRomaneioItem2|SaldoQtde");
			excludedFilters.Add("StkRomaneioItem2|0");
			excludedFilters.Add("StkRomaneioItem2|SaldoQtdeItem");
			excludedFilters.Add("StkRomaneioItem2|0");
			excludedFilters.Add("StkRomaneioItem2|SaldoValorCustoMedio");
			excludedFilters.Add("StkRomaneioItem2|0");
			// Reads the STK_ROMANEIO_ITEM list again, the same table as for StkRomaneioItem. Here
			// the ID column is among the tested ones because it is not in this entity's fixed
			// entries.
			string[] dataServiceDisabledFilters_StkRomaneioItem2 = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
			if (dataServiceDisabledFilters_StkRomaneioItem2.Length > 0)
			{
				if (dataServiceDisabledFilters_StkRomaneioItem2.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
				{
					excludedFilters.Add("StkRomaneioItem2|IdStkRomaneioItem");
					excludedFilters.Add("StkRomaneioItem2|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
				}
				if (dataServiceDisabledFilters_StkRomaneioItem2.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"))
				{
					excludedFilters.Add("StkRomaneioItem2|LxFatorStkMovQtde");
					excludedFilters.Add("StkRomaneioItem2|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
				}
				if (dataServiceDisabledFilters_StkRomaneioItem2.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR"))
				{
					excludedFilters.Add("StkRomaneioItem2|LxFatorStkMovValor");
					excludedFilters.Add("StkRomaneioItem2|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
				}
				if (dataServiceDisabledFilters_StkRomaneioItem2.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
				{
					excludedFilters.Add("StkRomaneioItem2|QtdeRomaneioItem");
					excludedFilters.Add("StkRomaneioItem2|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
				}
				if (dataServiceDisabledFilters_StkRomaneioItem2.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
				{
					excludedFilters.Add("StkRomaneioItem2|ValorRomaneioItem");
					excludedFilters.Add("StkRomaneioItem2|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
				}
			}

			// For the consolidated extract, the paired text is a computed expression rather than a
			// plain column.
			excludedFilters.Add("StkRomaneioExtratoConsolidado|IdStkRomaneioItem");
			excludedFilters.Add("StkRomaneioExtratoConsolidado|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
			excludedFilters.Add("StkRomaneioExtratoConsolidado|QtdeEntradaFinalizado");
			// Worked example: take QTDE_ROMANEIO_ITEM 5 on a romaneio whose LX_STATUS_ROMANEIO is
			// 3. With LX_FATOR_STK_MOV_QTDE 1, this expression gives 5. With factor -1 it gives 0,
			// and the QtdeSaidaFinalizado expression gives -5 instead. Status 2 selects the
			// pending pair in the same way.
			excludedFilters.Add("StkRomaneioExtratoConsolidado|(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 3 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE > 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0");
			excludedFilters.Add("StkRomaneioExtratoConsolidado|QtdeEntradaPendente");
			excludedFilters.Add("StkRomaneioExtratoConsolidado|(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 2 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE > 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0");
			excludedFilters.Add("StkRomaneioExtratoConsolidado|QtdeRomaneioItem");
			// Unlike the four expressions around it, QtdeRomaneioItem multiplies by the factor
			// with no status test, so the 5-unit item with factor -1 gives -5 here whatever the
			// status.
			excludedFilters.Add("StkRomaneioExtratoConsolidado|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
			excludedFilters.Add("StkRomaneioExtratoConsolidado|QtdeSaidaFinalizado");
			excludedFilters.Add("StkRomaneioExtratoConsolidado|(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 3 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0");
			excludedFilters.Add("StkRomaneioExtratoConsolidado|QtdeSaidaPendente");
			excludedFilters.Add("StkRomaneioExtratoConsolidado|(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 2 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0");
			// The ValorRomaneioItem expression turns a null VALOR_ROMANEIO_ITEM into 0 before
			// applying the value factor, so a missing value yields 0 rather than null.
			excludedFilters.Add("StkRomaneioExtratoConsolidado|ValorRomaneioItem");
			excludedFilters.Add("StkRomaneioExtratoConsolidado|(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM ?? 0) * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
			string[] dataServiceDisabledFilters_StkRomaneioExtratoConsolidado = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
			if (dataServiceDisabledFilters_StkRomaneioExtratoConsolidado.Length > 0)
			{
				//Como na VIEW de consolidação de Romaneio Item apenas os códigos de Romaneio Item e Romaneio são apresentados, não é necessário filtrar campos específicos, mas sim a partir das tabelas relacionadas
			}

			// Fixed StkRomaneioItemPendente entries all pair with 0.
			excludedFilters.Add("StkRomaneioItemPendente|QtdeEntrada");
			excludedFilters.Add("StkRomaneioItemPendente|0");
			excludedFilters.Add("StkRomaneioItemPendente|QtdeSaida");
			excludedFilters.Add("StkRomaneioItemPendente|0");
			excludedFilters.Add("StkRomaneioItemPendente|SaldoQtdeEntrada");
			excludedFilters.Add("StkRomaneioItemPendente|0");
			excludedFilters.Add("StkRomaneioItemPendente|SaldoQtdeSaida");
			excludedFilters.Add("StkRomaneioItemPendente|0");
			excludedFilters.Add("StkRomaneioItemPendente|SaldoQtdeTotal");
			excludedFilters.Add("StkRomaneioItemPendente|0");
			excludedFilters.Add("StkRomaneioItemPendente|SaldoValorCustoMedio");
			excludedFilters.Add("StkRomaneioItemPendente|0");
			excludedFilters.Add("StkRomaneioItemPendente|SaldoValorEntrada");
			excludedFilters.Add("StkRomaneioItemPendente|0");
			excludedFilters.Add("StkRomaneioItemPendente|SaldoValorSaida");
			excludedFilters.Add("StkRomaneioItemPendente|0");
			excludedFilters.Add("StkRomaneioItemPendente|ValorEntrada");
			excludedFilters.Add("StkRomaneioItemPendente|0");
			excludedFilters.Add("StkRomaneioItemPendente|ValorSaida");
			excludedFilters.Add("StkRomaneioItemPendente|0");
			// Fourth request for the STK_ROMANEIO_ITEM list in this method. The five checks below
			// match the StkRomaneioItem2 block, with only the prefix changed.
			string[] dataServiceDisabledFilters_StkRomaneioItemPendente = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
			if (dataServiceDisabledFilters_StkRomaneioItemPendente.Length > 0)
			{
				if (dataServiceDisabledFilters_StkRomaneioItemPendente.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
				{
					excludedFilters.Add("StkRomaneioItemPendente|IdStkRomaneioItem");
					excludedFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
				}
				if (dataServiceDisabledFilters_StkRomaneioItemPendente.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"))
				{
					excludedFilters.Add("StkRomaneioItemPendente|LxFatorStkMovQtde");
					excludedFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
				}
				if (dataServiceDisabledFilters_StkRomaneioItemPendente.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR"))
				{
					excludedFilters.Add("StkRomaneioItemPendente|LxFatorStkMovValor");
					excludedFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
				}
				if (dataServiceDisabledFilters_StkRomaneioItemPendente.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
				{
					excludedFilters.Add("StkRomaneioItemPendente|QtdeRomaneioItem");
					excludedFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
				}
				if (dataServiceDisabledFilters_StkRomaneioItemPendente.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
				{
					excludedFilters.Add("StkRomaneioItemPendente|ValorRomaneioItem");
					excludedFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
				}
			}

			// The data-model lists only ever add to the result, so the 110 fixed strings are
			// always present. Each matching disabled column adds two more, up to 48 more when all
			// 24 tested columns are disabled.
			return excludedFilters;
		}

		#endregion

		#region EntitySearchId

		/// <summary>
		/// Stores the serialized search definition in the web cache under the Guid's string form. A
		/// later GetXxxByEntitySearchId or GetXxxByEntitySearchIdNoAssociations call with the same
		/// Guid then replays it, so this call must come first.
		/// </summary>
		[IgnoreAttribute()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

		/// <summary>
		/// Drops the cached definition for that Guid, so ById lookups made afterwards no longer
		/// receive the definition stored by AddEntitySearchId.
		/// </summary>
		[IgnoreAttribute()]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}


		/// <summary>
		/// Reads the definition that AddEntitySearchId stored and runs the full StkSaldoSku search
		/// with it. The four methods below follow the same path for the other entities, so one
		/// cached definition can be replayed by Guid against any of them.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchId(Guid entitySearchId)
		{
			// The as cast yields null instead of throwing when the cached object is not a string,
			// and that null is handed on unchanged to the search method.
			string serializedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			// The second argument is an empty string in every call to a search method in this
			// file.
			return this.GetStkSaldoSkuByEntitySearch(serializedSearchDefinition, "");
		}

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
		{
			string serializedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetStkRomaneioItemByEntitySearch(serializedSearchDefinition, "");
		}

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2ByEntitySearchId(Guid entitySearchId)
		{
			string serializedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetStkRomaneioItem2ByEntitySearch(serializedSearchDefinition, "");
		}

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioExtratoConsolidado> GetStkRomaneioExtratoConsolidadoByEntitySearchId(Guid entitySearchId)
		{
			string serializedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetStkRomaneioExtratoConsolidadoByEntitySearch(serializedSearchDefinition, "");
		}

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearchId(Guid entitySearchId)
		{
			string serializedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetStkRomaneioItemPendenteByEntitySearch(serializedSearchDefinition, "");
		}

		#endregion

		#region EntitySearch NoAssociations

		/// <summary>
		/// Same cache lookup as the ById methods, but ending in the NoAssociations query variant.
		/// Both variants receive an identical definition string for a given Guid; only the called
		/// query differs.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetStkSaldoSkuByEntitySearchNoAssociations(serializedSearchDefinition, "");
		}

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetStkRomaneioItemByEntitySearchNoAssociations(serializedSearchDefinition, "");
		}

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2ByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetStkRomaneioItem2ByEntitySearchNoAssociations(serializedSearchDefinition, "");
		}

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioExtratoConsolidado> GetStkRomaneioExtratoConsolidadoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetStkRomaneioExtratoConsolidadoByEntitySearchNoAssociations(serializedSearchDefinition, "");
		}

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(serializedSearchDefinition, "");
		}

		#endregion

		#region EntitySearch Example

		/// <summary>
		/// Turns an example entity into a search. ReadQueryFromEntityObject builds EntitySearch
		/// elements from the entity, and the list is then serialized.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<StkSaldoSku> GetStkSaldoSkuByExample(StkSaldoSku entity)
        {
            List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            // After serialization the definition has the same string form that AddEntitySearchId
            // caches and the ById methods read. Example searches and cached searches therefore end
            // in the same query method.
            string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);

            return this.GetStkSaldoSkuByEntitySearch(serializedSearchDefinition, "");
        }

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);

            return this.GetStkRomaneioItemByEntitySearch(serializedSearchDefinition, "");
        }

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2ByExample(StkRomaneioItem2 entity)
        {
            List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);

            return this.GetStkRomaneioItem2ByEntitySearch(serializedSearchDefinition, "");
        }

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioExtratoConsolidado> GetStkRomaneioExtratoConsolidadoByExample(StkRomaneioExtratoConsolidado entity)
        {
            List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);

            return this.GetStkRomaneioExtratoConsolidadoByEntitySearch(serializedSearchDefinition, "");
        }

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByExample(StkRomaneioItemPendente entity)
        {
            List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);

            return this.GetStkRomaneioItemPendenteByEntitySearch(serializedSearchDefinition, "");
        }

		#endregion

		#region EntitySearch Example NoAssociations

		/// <summary>
		/// NoAssociations counterparts of the example searches. The definition is built exactly as
		/// above, and only the target query changes.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<StkSaldoSku> GetStkSaldoSkuByExampleNoAssociations(StkSaldoSku entity)
        {
            List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);

            return this.GetStkSaldoSkuByEntitySearchNoAssociations(serializedSearchDefinition, "");
        }

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
        {
            List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);

            return this.GetStkRomaneioItemByEntitySearchNoAssociations(serializedSearchDefinition, "");
        }

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2ByExampleNoAssociations(StkRomaneioItem2 entity)
        {
            List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);

            return this.GetStkRomaneioItem2ByEntitySearchNoAssociations(serializedSearchDefinition, "");
        }

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioExtratoConsolidado> GetStkRomaneioExtratoConsolidadoByExampleNoAssociations(StkRomaneioExtratoConsolidado entity)
        {
            List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);

            return this.GetStkRomaneioExtratoConsolidadoByEntitySearchNoAssociations(serializedSearchDefinition, "");
        }

		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByExampleNoAssociations(StkRomaneioItemPendente entity)
        {
            List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);

            return this.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(serializedSearchDefinition, "");
        }

		#endregion

		#region Query

		/// <summary>
		/// Key lookup for StkSaldoSku built from a single EntitySearch element. For idStkSaldoSku
		/// 42 the element reads IdStkSaldoSku == 42. It goes through the NoAssociations variant
		/// rather than the full search.
		/// </summary>
		[IgnoreAttribute()]
		public StkSaldoSku GetStkSaldoSkuByKey(int idStkSaldoSku)
        {
            List<EntitySearch> query = new List<EntitySearch>();
            EntitySearch queryElement = new EntitySearch("StkSaldoSku");
            // The three expressions are added in the order member, operator, value, which is the
            // order the comparison reads. The key goes in as the int parameter itself.
            queryElement.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Member, "IdStkSaldoSku"));
            queryElement.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            queryElement.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkSaldoSku));
            query.Add(queryElement);
            string serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            // FirstOrDefault returns null when no row has that key, and the first row returned if
            // several match. The Select(r => r) projection leaves each row as it is.
            return this.GetStkSaldoSkuByEntitySearchNoAssociations(serializedSearchDefinition, "").Select(r => r).FirstOrDefault();
        }


		#endregion

	}
	#endregion
}
