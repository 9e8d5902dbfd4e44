/*
 * Two query operations on the sales-summary domain service, one for the return view and one for
 * the sale-operation view, follow the same steps. Each checks authorization, reads a serialized
 * list of search criteria and points generic filter criteria at its own root entity. It then
 * builds an Entity SQL predicate with a shared parameter list, optionally ANDs a second filter
 * expression onto it, and returns the entity's search result as a composable query. The IsSecure
 * flag is shared: once either method authorizes, later calls on the same service instance skip the
 * check.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ConsResumoVendasUpsellDomainService : DomainService, Beltaro.Data.IDataServiceContext {
		[VResumoVendas_DevolucaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			// The custom check runs only while IsSecure is false and the call is not the named
			// operation itself with an authorization context present, for example when another
			// method of this service calls it directly.
			if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoByEntitySearch"))) {
				var customAuthorization = new VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = customAuthorization.Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed) {
					// A denied result stops the query here with the authorizer's message, before
					// any criteria are read.
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				// Marks the instance as authorized, so later calls to either method on this
				// instance skip the check.
				this.IsSecure = true;
			}
			// A null or empty string gives an empty criteria list, which leads to the unfiltered
			// "true" predicate below unless the second expression adds conditions.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Only the first criterion naming this view is used as the template; if there is none,
			// the generic filters keep their own names.
			var rootEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Devolucao");
			if (rootEntitySearch != null) {
				// The array snapshot lets the loop rename entries without touching the Where query
				// it reads from. Each generic filter takes on the root's names and subquery info,
				// so the predicate builder applies it to this view.
				foreach(var filtersearch in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()){
					filtersearch.EntityName = rootEntitySearch.EntityName;
					filtersearch.SubQueryInfo = rootEntitySearch.SubQueryInfo;
					filtersearch.EdmEntityName = rootEntitySearch.EdmEntityName;
					filtersearch.EdmParentEntityName = rootEntitySearch.EdmParentEntityName;
					filtersearch.BaseEntityNames = rootEntitySearch.BaseEntityNames;						
				}
			}
			var selectedProperties = EntitySearch.GetValidProperties(entitySearch);
			if (selectedProperties.Length == 0) {
				selectedProperties = new string[]{"CodMotivoDevolucao", "DescMotivoDevolucao", "IdMotivoDevolucao", "QtdeCupons", "TicketMedio", "ValorLiquido"};
			} else {
				List<string> listProperties = new List<string>();
				string[] modifiersProperities = new string[]{"CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja"};
				foreach (var prop in selectedProperties) {
					//Adicona na listProperties somente se não for uma propriedade modificadora!
					if (!modifiersProperities.Contains(prop)) listProperties.Add(prop);
				}
				selectedProperties = listProperties.ToArray();
			}			
			var entitySQL = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Excluded filters are adjusted before the field-to-key replacement, so that step sees
			// the reduced criteria.
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			var newEntitySearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Devolucao), true);
			// Writes the predicate over alias "it" into entitySQL and adds its values to
			// parameters.
			DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref entitySQL, parameters, "", "it");
			if (!jEntitySearch.IsNullOrEmpty()){
				// Sharing the parameters list keeps parameters from both expressions in one set
				// for the final query.
				var jSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch,  parameters);
				// For example, "it.A = @p0" and "it.B > @p1" become "it.A = @p0 And it.B > @p1".
				// If the first predicate is empty, jSql is used alone.
				if (!jSql.IsNullOrEmpty()) entitySQL = entitySQL + (entitySQL.IsNullOrEmpty() ? "" : " And ") + jSql;
			}
			// "true" matches every row when no condition was produced.
			if (entitySQL.IsNullOrEmpty()) entitySQL = "true";
			// The original criteria list goes to the search replacement, not the key-replaced
			// copy. The identity Select keeps the result a deferred IQueryable.
			var result = VResumoVendas_Devolucao.OnSearchingReplacement(this.DbContext, entitySQL, parameters, entitySearch).Select(entity0 => entity0);
			return result;
		}
		
		[VResumoVendas_OperacaoVendaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			// Same authorization rule as the return query, keyed to this operation's own name and
			// attribute.
			if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetVResumoVendas_OperacaoVendaByEntitySearch"))) {
				var customAuthorization = new VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = customAuthorization.Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed) {
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				this.IsSecure = true;
			}
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// The generic filters are retargeted to the sale-operation view here, in the same way
			// as for the return view.
			var rootEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_OperacaoVenda");
			if (rootEntitySearch != null) {
				foreach(var filtersearch in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()){
					filtersearch.EntityName = rootEntitySearch.EntityName;
					filtersearch.SubQueryInfo = rootEntitySearch.SubQueryInfo;
					filtersearch.EdmEntityName = rootEntitySearch.EdmEntityName;
					filtersearch.EdmParentEntityName = rootEntitySearch.EdmParentEntityName;
					filtersearch.BaseEntityNames = rootEntitySearch.BaseEntityNames;						
				}
			}
			var selectedProperties = EntitySearch.GetValidProperties(entitySearch);
			if (selectedProperties.Length == 0) {
				// Default columns apply when the criteria select none.
				selectedProperties = new string[]{"CodOperacao", "DescOperacao", "IdOperacaoVenda", "QtdeItemVendaMenosDevolucao", "ValorBruto", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao"};
			} else {
				List<string> listProperties = new List<string>();
				string[] modifiersProperities = new string[]{"CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja"};
				foreach (var prop in selectedProperties) {
					//Adicona na listProperties somente se não for uma propriedade modificadora!
					if (!modifiersProperities.Contains(prop)) listProperties.Add(prop);
				}
				selectedProperties = listProperties.ToArray();
			}			
			var entitySQL = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			var newEntitySearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_OperacaoVenda), true);
			DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref entitySQL, parameters, "", "it");
			if (!jEntitySearch.IsNullOrEmpty()){
				var jSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch,  parameters);
				if (!jSql.IsNullOrEmpty()) entitySQL = entitySQL + (entitySQL.IsNullOrEmpty() ? "" : " And ") + jSql;
			}
			// As above, an empty predicate becomes "true" so the view is returned unfiltered.
			if (entitySQL.IsNullOrEmpty()) entitySQL = "true";
			var result = VResumoVendas_OperacaoVenda.OnSearchingReplacement(this.DbContext, entitySQL, parameters, entitySearch).Select(entity0 => entity0);
			return result;
		}
	}
}
