/*
 * Serves one page of filtered VResumoVendas_Atributo01 rows as an operation that clients of the
 * domain service can call. The method first runs the query's custom authorization when it is not
 * being run as that operation itself and the instance is not already marked secure. It then
 * deserializes the client's search entries, redirects filter entries to the queried entity and
 * works out which columns were asked for. Finally it merges the structured and JSON filters into
 * one Entity SQL predicate and applies skip and take to the resulting query.
 */
using Beltaro.Operacional.BM;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	// Implements application logic using the BeltaroOperacional context.
	// Take care when adding new methods to this domain service. They will be exposed as service operations that clients can invoke.
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class ConsResumoVendasUpsellDomainService: DomainService, IDataServiceContext
	{



		/// <summary>
		/// Returns a deferred query, so the database is not hit until the caller enumerates it. The
		/// serializedEntitySearch parameter carries a serialized List&lt;EntitySearch&gt; and may
		/// be null or empty. The jEntitySearch parameter is an optional JSON filter. The skip and
		/// take parameters choose the page.
		/// </summary>
		[VResumoVendas_Atributo01QueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<VResumoVendas_Atributo01> GetPagedVResumoVendas_Atributo01(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Authorization is run by hand only when IsSecure is false and either no
			// AuthorizationContext exists or the current service operation is not this method. A
			// call arriving as this exact operation with a context skips this block.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedVResumoVendas_Atributo01")))
			{
				// Runs the same custom attribute that decorates the method against this service
				// instance. Any result other than Allowed aborts the call with a DomainException
				// carrying the result's message.
				AuthorizationResult result = new VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Marks the instance as authorized, so later calls on it skip the check.
				this.IsSecure = true;
			}

			// A null or empty string yields an empty list rather than a deserialization error. All
			// later steps can then treat "no filters" the same as an empty list.
			List<EntitySearch> entitiesSearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Only the first entry naming VResumoVendas_Atributo01 is used as the template. If
			// there is none, VResumoVendasFiltro entries keep their own names.
			EntitySearch subquery = entitiesSearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Atributo01");
			if (subquery != null)
			{
				// Every VResumoVendasFiltro entry is rewritten in place to look like the template,
				// with the same entity name, subquery info, EDM names and base entity names. Its
				// filter conditions then apply to this entity. The ToArray snapshot keeps the loop
				// independent of the name changes it makes.
				foreach (EntitySearch entitySearch in entitiesSearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
				{
					entitySearch.EntityName = subquery.EntityName;
					entitySearch.SubQueryInfo = subquery.SubQueryInfo;
					entitySearch.EdmEntityName = subquery.EdmEntityName;
					entitySearch.EdmParentEntityName = subquery.EdmParentEntityName;
					entitySearch.BaseEntityNames = subquery.BaseEntityNames;
				}
			}
			// The requested column list comes from the search entries. An empty result means the
			// client asked for no specific columns.
			string[] validProperties = EntitySearch.GetValidProperties(entitiesSearch);
			if (validProperties.Length == 0)
			{ //Todas as propriedades, exceto as chaves compostas
				// Default set of 15 columns, used when nothing was requested.
				validProperties = new string[]{"CodAtributo","DescAtributo","Participacao","QtdeItemDevolucao","QtdeItemDevolucaoVolume","QtdeItemVenda","QtdeItemVendaMenosDevolucao","QtdeItemVendaVolume"
					,"QtdeItemVendaVolumeMenosDevolucaoVolume","ValorBrutoVenda","ValorDescontoItem","ValorDescontoSubtotalRateio","ValorDevolucao","ValorLiquidoVenda"
					,"ValorLiquidoVendaMenosDevolucao"};
			}
			else
			{
				List<string> columns = new List<string>();
				// When columns were requested, these 14 names are dropped from the list. For
				// example, a request for CodLoja and ValorBrutoVenda becomes just ValorBrutoVenda.
				// If every requested name is in this list, validProperties ends up empty.
				string[] propsToExclude = new string[]{"CodLoja","CodOperador","CodSku","CodVendedor","DataAtendimento","DescLoja","DescSku","IdCatalogo","IdLoja"
					,"IdOperador","IdSku","IdVendedor","NomeOperador","NomeVendedor"};
				foreach (string col in validProperties)
				{
					if (!propsToExclude.Contains(col)) columns.Add(col);
				}
				validProperties = columns.ToArray();
			}

			// Each column gets a pair of flags that are always opposites. The neverShow flag takes
			// _trueMetaCondition when validProperties is empty or holds the column, and alwaysShow
			// takes the other array. The 14 dropped names can never be in validProperties at this
			// point. So neverShowCodLoja takes _trueMetaCondition only when the list came out
			// empty from the exclusion step.
			bool[] neverShowCodAtributo = validProperties.Length == 0 || validProperties.Contains("CodAtributo") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowCodAtributo =  validProperties.Length == 0 || validProperties.Contains("CodAtributo") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowCodLoja = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowCodLoja =  validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowCodOperador = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowCodOperador =  validProperties.Length == 0 || validProperties.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowCodSku = validProperties.Length == 0 || validProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowCodSku =  validProperties.Length == 0 || validProperties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowCodVendedor = validProperties.Length == 0 || validProperties.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowCodVendedor =  validProperties.Length == 0 || validProperties.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowDataAtendimento = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowDataAtendimento =  validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowDescAtributo = validProperties.Length == 0 || validProperties.Contains("DescAtributo") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowDescAtributo =  validProperties.Length == 0 || validProperties.Contains("DescAtributo") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowDescLoja = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowDescLoja =  validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowDescSku = validProperties.Length == 0 || validProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowDescSku =  validProperties.Length == 0 || validProperties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowIdCatalogo = validProperties.Length == 0 || validProperties.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowIdCatalogo =  validProperties.Length == 0 || validProperties.Contains("IdCatalogo") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowIdLoja = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowIdLoja =  validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowIdOperador = validProperties.Length == 0 || validProperties.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowIdOperador =  validProperties.Length == 0 || validProperties.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowIdSku = validProperties.Length == 0 || validProperties.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowIdSku =  validProperties.Length == 0 || validProperties.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowIdVendedor = validProperties.Length == 0 || validProperties.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowIdVendedor =  validProperties.Length == 0 || validProperties.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowNomeOperador = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowNomeOperador =  validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowNomeVendedor = validProperties.Length == 0 || validProperties.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowNomeVendedor =  validProperties.Length == 0 || validProperties.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
			// Same pairing for the measure columns. With the default list, each of these neverShow
			// flags takes _trueMetaCondition. With a request for only ValorBrutoVenda, only
			// neverShowValorBrutoVenda does.
			bool[] neverShowParticipacao = validProperties.Length == 0 || validProperties.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowParticipacao =  validProperties.Length == 0 || validProperties.Contains("Participacao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowQtdeItemDevolucao = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowQtdeItemDevolucao =  validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowQtdeItemDevolucaoVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowQtdeItemDevolucaoVolume =  validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowQtdeItemVenda = validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowQtdeItemVenda =  validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowQtdeItemVendaMenosDevolucao = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowQtdeItemVendaMenosDevolucao =  validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowQtdeItemVendaVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowQtdeItemVendaVolume =  validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowQtdeItemVendaVolumeMenosDevolucaoVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowQtdeItemVendaVolumeMenosDevolucaoVolume =  validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowValorBrutoVenda = validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowValorBrutoVenda =  validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowValorDescontoItem = validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowValorDescontoItem =  validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowValorDescontoSubtotalRateio = validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowValorDescontoSubtotalRateio =  validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowValorDevolucao = validProperties.Length == 0 || validProperties.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowValorDevolucao =  validProperties.Length == 0 || validProperties.Contains("ValorDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowValorLiquidoVenda = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowValorLiquidoVenda =  validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] neverShowValorLiquidoVendaMenosDevolucao = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] alwaysShowValorLiquidoVendaMenosDevolucao =  validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;

			// Receives the Entity SQL predicate text and its parameters from the helper calls
			// below.
			string filtro = string.Empty;
			List<ObjectParameter> param = new List<ObjectParameter>();
			// Applies this service's excluded filters to the search entries before any predicate
			// is built.
			EntitySearch.AdjustExcludedFilters(entitiesSearch, GetExcludedFilters());
			// Builds the predicate from a separate list, passing this entity type and true. The
			// untouched entitiesSearch is still passed to OnSearchingReplacement at the end.
			List<EntitySearch> filteredEntitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(VResumoVendas_Atributo01), true);
			// Fills filtro by reference and appends the matching ObjectParameters to param.
			DbContextExtensions.GetEntityQueryExpression(filteredEntitiesSearch, ref filtro, param);
			if(!jEntitySearch.IsNullOrEmpty())
			{
				// Converts the JSON filter to Entity SQL against the model from GetEDM(), using
				// the same parameter list.
				string jEntitySearchSql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, param);
				// An empty conversion is ignored. Otherwise it is joined with " And " only when a
				// structured predicate already exists. For example, "A" plus "B" gives "A And B",
				// while "" plus "B" gives "B".
				if (!jEntitySearchSql.IsNullOrEmpty())
					filtro = filtro + (filtro.IsNullOrEmpty() ? "" : " And ") + jEntitySearchSql;
			}
			// A constant true predicate keeps the query valid when no filter was given at all, and
			// it then matches every row.
			if(filtro.IsNullOrEmpty())
				filtro = "true";

			// The query is built from the DbContext, the predicate, its parameters and the
			// original search entries. The identity Select is followed by Skip and Take. For
			// example, skip 40 with take 20 returns the rows at positions 41 to 60 of whatever
			// order the source query has.
			IQueryable<VResumoVendas_Atributo01> query = VResumoVendas_Atributo01.OnSearchingReplacement(DbContext, filtro, param, entitiesSearch).Select(entity0 => entity0).Skip(skip).Take(take);

			// Still an unexecuted query. Authorization has already been checked above, but the
			// filter text is evaluated only when the result is enumerated.
			return query;
		}
	}
}
