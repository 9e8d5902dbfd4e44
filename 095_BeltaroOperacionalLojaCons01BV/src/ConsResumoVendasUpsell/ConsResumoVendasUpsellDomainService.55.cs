/*
 * Builds paged queries over two sales-summary views: a breakdown by return reason and one by sales
 * operation. Each method follows the same path: it authorizes the caller, deserializes the list of
 * searches, retargets the shared "VResumoVendasFiltro" searches onto its own entity, turns the
 * searches plus an optional JSON expression into one Entity SQL filter with parameters, passes
 * that filter to the entity's OnSearchingReplacement, then sorts and pages the result. The two
 * methods share the instance flag IsSecure, so a check passed by either one lets later calls to
 * both skip authorization on that instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Core.EntityClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// The Ignore attribute keeps this method from being exposed as a RIA Services domain
		/// operation. The authorization attribute above it is the same class the body creates and
		/// runs by hand.
		/// </summary>
		[global::Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute()]
		[global::System.ServiceModel.DomainServices.Server.Ignore()]
		public global::System.Linq.IQueryable<VResumoVendas_Devolucao> GetPagedVResumoVendas_Devolucao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Authorization runs on any call other than this operation served by the framework, until
			// a check has passed on this instance. Setting IsSecure afterwards makes later calls on the
			// same instance skip the check.
			if ((!this.IsSecure && (base.AuthorizationContext == null || !(base.ServiceContext != null && (base.ServiceContext.Operation != null && base.ServiceContext.Operation.Name == "GetPagedVResumoVendas_Devolucao")))))
			{
				// A result other than Allowed ends the call with a DomainException that carries
				// the attribute's error message, before any search is parsed.
				var authorizationResult = (new VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				if ((authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
			// A null or empty string yields an empty list, so the method still runs and later
			// falls back to the "true" filter.
			var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Only the first search named for this view is used as the template for the global
			// filters.
			var entitySearch = entitySearches.FirstOrDefault(e => (e.EntityName == "VResumoVendas_Devolucao"));
			if ((entitySearch != null))
			{
				// Corrige os filtros globais para aplicá-los ao nó atual
				var globalEntitySearches = entitySearches.Where(e => (e.EntityName == "VResumoVendasFiltro")).ToArray();
				// Global searches are changed in place inside entitySearches, so the later
				// filter-building calls treat them as filters on this view. If no search names
				// this view, they are left as they are.
				foreach (var globalItem in globalEntitySearches)
				{
					globalItem.EntityName = entitySearch.EntityName;
					globalItem.SubQueryInfo = entitySearch.SubQueryInfo;
					globalItem.EdmEntityName = entitySearch.EdmEntityName;
					globalItem.EdmParentEntityName = entitySearch.EdmParentEntityName;
                    globalItem.BaseEntityNames = entitySearch.BaseEntityNames;
				}
			}
			var allValidProperties = EntitySearch.GetValidProperties(entitySearches);
			if ((allValidProperties.Length == 0))
			{
				allValidProperties = new[] { "CodMotivoDevolucao", "DescMotivoDevolucao", "IdMotivoDevolucao", "QtdeCupons", "TicketMedio", "ValorLiquido" };
			}
			else
			{
				var baseProperties = new List<string>();
				var validBaseProperties = new[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
				foreach (var item in allValidProperties)
					if (!validBaseProperties.Contains(item)) 
						baseProperties.Add(item);
				allValidProperties = baseProperties.ToArray();
			}
			var filter = String.Empty;
			var scopeParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Excluded filters are adjusted before the field-to-key replacement and the expression
			// build, so these two steps only see the adjusted searches.
			global::Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
			var entitySearchEdm = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(VResumoVendas_Devolucao), true);
			// Appends the Entity SQL conditions to filter, using "it" as the row alias, and adds
			// the matching values to scopeParameters.
			global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchEdm, ref filter, scopeParameters, "", "it", 0);
			if (!jEntitySearch.IsNullOrEmpty()) {
				// The JSON expression shares scopeParameters, so its parameters sit in the same
				// list as those from the searches.
				var jFilter = global::Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((global::System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, scopeParameters);
				// " And " is inserted only when a filter already exists. For example, "A" plus "B"
				// gives "A And B", while "" plus "B" gives "B".
				if (!jFilter.IsNullOrEmpty()) filter += (!filter.IsNullOrEmpty() ? " And " : "") + jFilter;
			}
			// With no conditions at all, "true" keeps the filter valid and matches every row.
			if (filter.IsNullOrEmpty()) filter = "true";
			var result = VResumoVendas_Devolucao.OnSearchingReplacement(this.DbContext, filter, scopeParameters, entitySearches);
			// A fixed order (channel code, then return-reason id) gives Skip and Take a stable
			// page. With skip 20 and take 10, rows 21 to 30 of that order are returned.
			return result.Select(entity0 => entity0).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.IdMotivoDevolucao).Skip(skip).Take(take);
		}
		
		[global::Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute()]
		[global::System.ServiceModel.DomainServices.Server.Ignore()]
		public global::System.Linq.IQueryable<VResumoVendas_OperacaoVenda> GetPagedVResumoVendas_OperacaoVenda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Same authorization rule as the return-reason query, keyed on this method's operation
			// name. Passing it here also sets the shared IsSecure flag.
			if ((!this.IsSecure && (base.AuthorizationContext == null || !(base.ServiceContext != null && (base.ServiceContext.Operation != null && base.ServiceContext.Operation.Name == "GetPagedVResumoVendas_OperacaoVenda")))))
			{
				var authorizationResult = (new VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				if ((authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				this.IsSecure = true;
			}
			var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Retargeting below copies this search's entity name, subquery info and EDM names onto
			// every global search.
			var entitySearch = entitySearches.FirstOrDefault(e => (e.EntityName == "VResumoVendas_OperacaoVenda"));
			if ((entitySearch != null))
			{
				// Corrige os filtros globais para aplicá-los ao nó atual
				var globalEntitySearches = entitySearches.Where(e => (e.EntityName == "VResumoVendasFiltro")).ToArray();
				foreach (var globalItem in globalEntitySearches)
				{
					globalItem.EntityName = entitySearch.EntityName;
					globalItem.SubQueryInfo = entitySearch.SubQueryInfo;
					globalItem.EdmEntityName = entitySearch.EdmEntityName;
					globalItem.EdmParentEntityName = entitySearch.EdmParentEntityName;
                    globalItem.BaseEntityNames = entitySearch.BaseEntityNames;
				}
			}
			var allValidProperties = EntitySearch.GetValidProperties(entitySearches);
			if ((allValidProperties.Length == 0))
			{
				allValidProperties = new[] { "CodOperacao", "DescOperacao", "IdOperacaoVenda", "QtdeItemVendaMenosDevolucao", "ValorBruto", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao" };
			}
			else
			{
				var baseProperties = new List<string>();
				var validBaseProperties = new[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
				foreach (var item in allValidProperties)
					if (!validBaseProperties.Contains(item)) 
						baseProperties.Add(item);
				allValidProperties = baseProperties.ToArray();
			}
			var filter = String.Empty;
			var scopeParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			global::Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
			var entitySearchEdm = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(VResumoVendas_OperacaoVenda), true);
			// The filter string and parameters built here go straight to OnSearchingReplacement,
			// so any JSON-expression conditions must use the same "it" alias.
			global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchEdm, ref filter, scopeParameters, "", "it", 0);
			if (!jEntitySearch.IsNullOrEmpty()) {
				var jFilter = global::Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((global::System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, scopeParameters);
				if (!jFilter.IsNullOrEmpty()) filter += (!filter.IsNullOrEmpty() ? " And " : "") + jFilter;
			}
			if (filter.IsNullOrEmpty()) filter = "true";
			var result = VResumoVendas_OperacaoVenda.OnSearchingReplacement(this.DbContext, filter, scopeParameters, entitySearches);
			// Ordering by channel code, then operation id, keeps pages from overlapping between
			// calls with consecutive skip values.
			return result.Select(entity0 => entity0).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.IdOperacaoVenda).Skip(skip).Take(take);
		}
	}
}
