/*
 * Builds filtered queries over FinMovimentacaoFinanceiraReceber records from serialized search
 * definitions. A definition can be stored in WebCacheHelper under a Guid and later read back by
 * that Guid, or it can be built from an example entity whose values are read into EntitySearch
 * items and serialized. Both routes end in GetFinMovimentacaoFinanceiraReceberByEntitySearch or
 * its NoAssociations twin. These check authorization, turn the search list plus an optional second
 * expression into one Entity SQL clause with parameters, and pass it to OnSearchingReplacement on
 * DbContext. IsSecure is shared instance state: once a check passes, later calls on the same
 * instance skip it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Financeiro.View.BM;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects.DataClasses;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
	// Implements application logic using the BeltaroFinanceiro context.
	public partial class ConsultaMovimentacaoFinanceiraReceberDomainService : DomainService, IDataServiceContext 
	{
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The Guid's string form is the cache key, and the stored value is the serialized
			// search text the ById methods read back.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}
		
		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
		[Ignore]
		public IQueryable<FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceberByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" cast gives null for a missing key or a non-string value; the search
			// method treats null as an empty search list.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFinMovimentacaoFinanceiraReceberByEntitySearch(searchDefinition);
		}
		
		[Ignore]
		public IQueryable<FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceberByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations(searchDefinition);
		}
		
		[Ignore]
		public IQueryable<FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceberByExample(FinMovimentacaoFinanceiraReceber entity) 
		{
			
			// The example is serialized into the same string form the cached route stores, so both
			// routes go through one parsing path.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetFinMovimentacaoFinanceiraReceberByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore]
		public IQueryable<FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceberByExampleNoAssociations(FinMovimentacaoFinanceiraReceber entity) 
		{
			
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[FinMovimentacaoFinanceiraReceberQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceberByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") 
		{		
			// The check runs only while IsSecure is false and the call is not the service
			// operation of this exact name, for example when other server code calls it directly.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFinMovimentacaoFinanceiraReceberByEntitySearch"))
			{
				AuthorizationResult authorizationResult = new FinMovimentacaoFinanceiraReceberQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				// Setting IsSecure here lets nested or later calls on this instance pass without
				// running the attribute again.
				IsSecure = true;
			}
			
			// A null or empty definition gives an empty list instead of a deserialization error.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityClause = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			// Excluded filters are applied before fields are mapped to data keys. The adjusted
			// list is what later goes to OnSearchingReplacement.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			List<EntitySearch> joinedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinMovimentacaoFinanceiraReceber), true);
			// The clause is built by reference and its values are appended to parameters, so later
			// steps must reuse this same list.
			joinedEntitySearch.GetEntityQueryExpression(ref entityClause, parameters);
			
			
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The optional expression is converted against the entity data model and adds its
				// own values to the shared parameters list. Its clause is joined to the first with
				// " And ", so both filters must hold.
				string queryClause = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				
				if (!queryClause.IsNullOrEmpty())
					entityClause += (entityClause.IsNullOrEmpty() ? "" : " And ") + queryClause;
			}
			
			// With no filter at all, "true" keeps the clause valid and matches every row.
			if (entityClause.IsNullOrEmpty())
				entityClause = "true";

			// The identity Select leaves the query deferred, so nothing runs against the database
			// until the caller enumerates it.
			IQueryable<FinMovimentacaoFinanceiraReceber> returnValue = FinMovimentacaoFinanceiraReceber.OnSearchingReplacement(DbContext, entityClause, parameters, entitySearch).Select(entity0 => entity0);

			return returnValue;
		}

		[FinMovimentacaoFinanceiraReceberQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") 
		{		
			// This does the same authorization as the associated variant, but compares against
			// this method's own operation name.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations"))
			{
				AuthorizationResult authorizationResult = new FinMovimentacaoFinanceiraReceberQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				IsSecure = true;
			}
			
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityClause = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			// From here on, the steps match the associated variant; any change to one should be
			// made to both.
			List<EntitySearch> joinedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinMovimentacaoFinanceiraReceber), true);
			joinedEntitySearch.GetEntityQueryExpression(ref entityClause, parameters);
			
			
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string queryClause = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				
				if (!queryClause.IsNullOrEmpty())
					entityClause += (entityClause.IsNullOrEmpty() ? "" : " And ") + queryClause;
			}
			
			if (entityClause.IsNullOrEmpty())
				entityClause = "true";

			IQueryable<FinMovimentacaoFinanceiraReceber> returnValue = FinMovimentacaoFinanceiraReceber.OnSearchingReplacement(DbContext, entityClause, parameters, entitySearch).Select(entity0 => entity0);

			return returnValue;
		}

	}
}
