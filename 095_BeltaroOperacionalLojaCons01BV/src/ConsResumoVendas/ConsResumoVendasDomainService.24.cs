/*
 * Builds a filtered query over VResumoVendas_Data from a serialized list of search filters and an
 * optional advanced expression, after an authorization check. Filters are deserialized and
 * retargeted, turned into an Entity SQL where clause plus a shared parameter list, then passed to
 * VResumoVendas_Data.OnSearchingReplacement with the filter list.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Tools;
    using System.ComponentModel.Composition;
    
    
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        [VResumoVendas_DataQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// The explicit check runs only while IsSecure is false and there is no authorization
			// context or the current service operation is not this method.
			if (IsSecure == false && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_DataByEntitySearchNoAssociations")))
			{
                var authorizer = new VResumoVendas_DataQueryCustomAuthorizationAutoAttribute();
				var validationResult = authorizer.Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
					throw new DomainException(validationResult.ErrorMessage);
				// Marks this service instance so later calls on it skip the check.
				IsSecure = true;
			}
			
			// A null or empty string gives no filters, so the clause stays empty unless
			// jEntitySearch adds one.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var subQuery = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Data");
			if (subQuery != null)
			{
				// Only when a VResumoVendas_Data entry exists, VResumoVendasFiltro filters take
				// its names and subquery info so they apply to the data entity; ToArray snapshots
				// the matches before they are changed.
				foreach(var eren in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
				{
					eren.EntityName = subQuery.EntityName;
					eren.SubQueryInfo = subQuery.SubQueryInfo;
					eren.EdmEntityName = subQuery.EdmEntityName;
					eren.EdmParentEntityName = subQuery.EdmParentEntityName;
					eren.BaseEntityNames = subQuery.BaseEntityNames;
				}
			}

				string whereClause = string.Empty;
				var parameters = new List<ObjectParameter>();
                
				EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
				var entitySearchWithDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (VResumoVendas_Data), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataKey, ref whereClause, parameters);
				
                //Caso o cliente tenha solicitado uma query avançada
                if (jEntitySearch.IsNullOrEmpty() == false)
                {
                    // The conversion may add its own entries to the same parameters list.
                    var jContainsSearch = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                    if (jContainsSearch.IsNullOrEmpty() == false)
						whereClause += ((whereClause.IsNullOrEmpty() ? "" : " And ") + jContainsSearch);
                }
                
				// An empty clause becomes "true", which keeps every row.
				if (whereClause.IsNullOrEmpty())
					whereClause = "true";

                var result = VResumoVendas_Data.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch).Select(entity0 => entity0);
                return result;
            }
	}
}
