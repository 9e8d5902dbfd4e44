/*
 * Builds a query for StkRomaneioItem from two inputs: a serialized list of search criteria and an
 * optional second expression string. Both are merged into one filter string with a shared
 * parameter list, and then passed to StkRomaneioItem.OnSearchingReplacement. An authorization
 * check runs first and sets IsSecure, so later calls on the same instance skip it.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    public partial class ConsultaSaldoEstoqueDataDomainService : DomainService, IDataServiceContext
    {
        
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs only while IsSecure is false and the call cannot be matched
            // to this operation by name: a null AuthorizationContext, ServiceContext or Operation,
            // or a different operation name, forces it.
            if (((this.IsSecure == false) 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "GetStkRomaneioItemByEntitySearchNoAssociations"))))))
            {
                AuthorizationResult authResult = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authResult.ErrorMessage);
                }
                // From here on, calls on this instance bypass the check above.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty list without deserializing.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string entityFilter = string.Empty;
            List<ObjectParameter> distintEntityParameter = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkRomaneioItem), true);
            // entityFilter is filled through ref; the parameters it creates go into
            // distintEntityParameter, which the second expression then adds to.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityFilter, distintEntityParameter, "", "it", 0);
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                string jPhysicalFieldFilter;
                jPhysicalFieldFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, distintEntityParameter);
                if (jPhysicalFieldFilter.IsNullOrEmpty() == false)
                {
                    // " And " is inserted only when a first filter exists: "A" plus "B" gives "A
                    // And B", "" plus "B" gives "B".
                    entityFilter = (entityFilter + ((entityFilter.IsNullOrEmpty() ? "" : " And ")
                                + jPhysicalFieldFilter));
                }
            }
            if (entityFilter.IsNullOrEmpty())
            {
                // With no criteria at all, the filter becomes "true", so it matches every row
                // instead of being empty.
                entityFilter = "true";
            }
            // The unreplaced entitySearch list goes along with the filter, and the Select leaves
            // each item unchanged.
            return StkRomaneioItem.OnSearchingReplacement(this.DbContext, entityFilter, distintEntityParameter, entitySearch).Select(entity0 => entity0);
        }
    }
}
