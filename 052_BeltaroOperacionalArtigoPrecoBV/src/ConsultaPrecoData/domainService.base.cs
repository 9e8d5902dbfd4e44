/*
 * Serves two price-query entities, PrdSkuPrecoHistorico and PrdSkuPrecoData, through a domain
 * service that offers metadata and client-resource lookups, per-entity query operations and
 * several search entry points. Searches by cached search id and by example entity are serialized
 * or read as strings and passed to the matching ByEntitySearch method, and key lookups go to the
 * NoAssociations variant of it. For PrdSkuPrecoHistorico, those methods deserialize a list of
 * EntitySearch objects, adjust it with GetExcludedFilters and build an Entity SQL expression with
 * parameters. The expression then goes to PrdSkuPrecoHistorico.OnSearchingReplacement together
 * with the DbContext. The query methods share the instance's IsSecure flag: the first method that
 * runs the authorization check itself sets the flag, and later calls on the same instance skip the
 * check. Search ids must be stored with AddEntitySearchId before the ByEntitySearchId methods can
 * read them from the web cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    public partial class ConsultaPrecoDataDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Builds reference metadata for the entity named by entityName, checking each of the two
        /// entity names independently, so a name that matches neither returns an empty list.
        /// Property descriptors come from GetFunctionalPoints with forceAll passed through,
        /// EdmEntityName is read from the type, and ClearMethodName names the Clear method of the
        /// same entity defined further down in this class.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var res = new List<BeltaroEntityReferenceInfo>();
            if (StringExtension.InList(entityName, "Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico"))
                res.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "PrdSkuPrecoHistorico",
                    NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdSkuPrecoHistorico",
                    ClearMethodName = "ClearPrdSkuPrecoHistorico",
                    QueryMethodName = "GetPagedPrdSkuPrecoHistorico",
                    CountingMethodName = "GetPrdSkuPrecoHistoricoCounting",
                    EdmEntityName = typeof(PrdSkuPrecoHistorico).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(PrdSkuPrecoHistorico).GetFunctionalPoints(false, forceAll)
                });
            if (StringExtension.InList(entityName, "Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData"))
                res.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "PrdSkuPrecoData",
                    NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdSkuPrecoData",
                    ClearMethodName = "ClearPrdSkuPrecoData",
                    QueryMethodName = "GetPagedPrdSkuPrecoData",
                    CountingMethodName = "GetPrdSkuPrecoDataCounting",
                    EdmEntityName = typeof(PrdSkuPrecoData).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(PrdSkuPrecoData).GetFunctionalPoints(false, forceAll)
                });
            return res;
        }

        /// <summary>
        /// Returns a two-element array: element 0 is a fixed key and element 1 is the text of an
        /// embedded resource read from the executing assembly. A true erp selects the ERP
        /// data-domains resource, otherwise the mobile one. The resource name is passed verbatim to
        /// AssemblyHelper.ReadResourceContent, so it must match the embedded resource's full name
        /// exactly.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
                return new string[]{"OperacionalArtigoPreco_ClientErpDataDomainsFactory",
                        AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())};
            return new string[]{"OperacionalArtigoPreco_MobileDataDomains",
                        AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
        }

        /// <summary>
        /// Has the same two-element shape as GetClientDomains, with the key first and the embedded
        /// resource content second, but for the client service resource, again chosen by erp.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new string[]{"OperacionalArtigoPreco_ConsultaPrecoDataClientErpService",
                        AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.ConsultaPrecoDataClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            return new string[]{"OperacionalArtigoPreco_consultaPrecoDataService",
                        AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.consultaPrecoDataService.res", System.Reflection.Assembly.GetExecutingAssembly())};
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
                return new string[]{};
            return new string[]{};
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
                return new string[]{};
            return new string[]{};
        }


        /// <summary>
        /// Each Clear method returns a one-element list that holds a freshly constructed entity
        /// with default property values. GetMetaDataObject publishes these methods by name through
        /// ClearMethodName.
        /// </summary>
        [Ignore]
        public IEnumerable<ConsultaPrecoData.PrdSkuPrecoHistorico> ClearPrdSkuPrecoHistorico()
        { List<ConsultaPrecoData.PrdSkuPrecoHistorico> list = new List<ConsultaPrecoData.PrdSkuPrecoHistorico>(); list.Add(new ConsultaPrecoData.PrdSkuPrecoHistorico()); return list; }
        [Ignore]
        public IEnumerable<ConsultaPrecoData.PrdSkuPrecoData> ClearPrdSkuPrecoData()
        { List<ConsultaPrecoData.PrdSkuPrecoData> list = new List<ConsultaPrecoData.PrdSkuPrecoData>(); list.Add(new ConsultaPrecoData.PrdSkuPrecoData()); return list; }


        /// <summary>
        /// The authorization check here runs only while IsSecure is false and either a needed
        /// context is null or the current service operation is not this method; when this method is
        /// itself the invoked operation, the attribute above is relied on instead. Any result other
        /// than Allowed throws a DomainException carrying its message, and success sets IsSecure so
        /// that later calls on this instance skip the check. OnSearchingReplacement receives a null
        /// expression, null parameters and a null search list, so no filter is built here.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [PrdSkuPrecoHistoricoQueryCustomAuthorizationAuto]
        public IQueryable<ConsultaPrecoData.PrdSkuPrecoHistorico> GetPrdSkuPrecoHistorico()
        { if (!this.IsSecure && ((object)this.AuthorizationContext == null || (object)this.ServiceContext == null || (object)this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoHistorico")) { var authorizationResult = new PrdSkuPrecoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage); this.IsSecure = true; }  return PrdSkuPrecoHistorico.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0); }

        /// <summary>
        /// Has the same authorization check and unfiltered query as GetPrdSkuPrecoHistorico, and
        /// differs only in the operation name compared before the check runs by hand.
        /// </summary>
        [PrdSkuPrecoHistoricoQueryCustomAuthorizationAuto]
[Ignore]
        public IQueryable<ConsultaPrecoData.PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoNoAssociations()
        { if (!this.IsSecure && ((object)this.AuthorizationContext == null || (object)this.ServiceContext == null || (object)this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoHistoricoNoAssociations")) { var authorizationResult = new PrdSkuPrecoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage); this.IsSecure = true; }  return PrdSkuPrecoHistorico.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0); }
        

        /// <summary>
        /// Runs the same authorization check as the PrdSkuPrecoHistorico queries, using
        /// PrdSkuPrecoData's own authorization attribute and this method's operation name.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [PrdSkuPrecoDataQueryCustomAuthorizationAuto]
        public IEnumerable<ConsultaPrecoData.PrdSkuPrecoData> GetPrdSkuPrecoData()
        { if (!this.IsSecure && ((object)this.AuthorizationContext == null || (object)this.ServiceContext == null || (object)this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoData")) { var authorizationResult = new PrdSkuPrecoDataQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage); this.IsSecure = true; }  return new List<PrdSkuPrecoData>(); }

        /// <summary>
        /// Repeats the check of GetPrdSkuPrecoData, compared against this method's own operation
        /// name.
        /// </summary>
        [PrdSkuPrecoDataQueryCustomAuthorizationAuto]
[Ignore]
        public IEnumerable<ConsultaPrecoData.PrdSkuPrecoData> GetPrdSkuPrecoDataNoAssociations()
        { if (!this.IsSecure && ((object)this.AuthorizationContext == null || (object)this.ServiceContext == null || (object)this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoDataNoAssociations")) { var authorizationResult = new PrdSkuPrecoDataQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage); this.IsSecure = true; }  return new List<PrdSkuPrecoData>(); }
        
        

        /// <summary>
        /// Builds the "Entity|Member" strings that each PrdSkuPrecoHistorico entity search passes
        /// to EntitySearch.AdjustExcludedFilters before it builds an expression. The EDM is asked
        /// for its filtering-disabled columns on every call, so the list reflects the current
        /// model.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> lst = new List<string>();

            // DataFiltro and DateTime.Now are always listed for PrdSkuPrecoHistorico. Each of the
            // four column checks adds entries only when the EDM reports filtering disabled for
            // that column, and each match adds both the property name and the qualified column
            // name. For example, a disabled list of ["PRD_SKU_PRECO_HISTORICO.PRECO"] adds
            // "PrdSkuPrecoHistorico|Preco" and
            // "PrdSkuPrecoHistorico|PRD_SKU_PRECO_HISTORICO.PRECO", giving four entries so far. An
            // empty array skips all four checks.
            lst.Add("PrdSkuPrecoHistorico|DataFiltro");lst.Add("PrdSkuPrecoHistorico|DateTime.Now");string[] listPrdSkuPrecoHistorico = GetEDM().GetFilteringDisabledList("PRD_SKU_PRECO_HISTORICO");if (listPrdSkuPrecoHistorico.Length > 0){if (listPrdSkuPrecoHistorico.Contains("PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO")){ lst.Add("PrdSkuPrecoHistorico|IdSkuPrecoHistorico");lst.Add("PrdSkuPrecoHistorico|PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO"); }if (listPrdSkuPrecoHistorico.Contains("PRD_SKU_PRECO_HISTORICO.LIMITE_DESCONTO")){ lst.Add("PrdSkuPrecoHistorico|LimiteDesconto");lst.Add("PrdSkuPrecoHistorico|PRD_SKU_PRECO_HISTORICO.LIMITE_DESCONTO"); }if (listPrdSkuPrecoHistorico.Contains("PRD_SKU_PRECO_HISTORICO.PRECO")){ lst.Add("PrdSkuPrecoHistorico|Preco");lst.Add("PrdSkuPrecoHistorico|PRD_SKU_PRECO_HISTORICO.PRECO"); }if (listPrdSkuPrecoHistorico.Contains("PRD_SKU_PRECO_HISTORICO.PRECO_ORIGINAL")){ lst.Add("PrdSkuPrecoHistorico|PrecoOriginal");lst.Add("PrdSkuPrecoHistorico|PRD_SKU_PRECO_HISTORICO.PRECO_ORIGINAL"); } }
// PrdSkuPrecoData entries are added unconditionally and alternate a property name with a literal:
// sixteen strings for eight properties, such as "PrdSkuPrecoData|CodSku" followed by
// "PrdSkuPrecoData|''".
lst.Add("PrdSkuPrecoData|CodSku");lst.Add("PrdSkuPrecoData|''");lst.Add("PrdSkuPrecoData|DescSku");lst.Add("PrdSkuPrecoData|''");lst.Add("PrdSkuPrecoData|ID");lst.Add("PrdSkuPrecoData|0");lst.Add("PrdSkuPrecoData|IdArtigo");lst.Add("PrdSkuPrecoData|0");lst.Add("PrdSkuPrecoData|IdLoja");lst.Add("PrdSkuPrecoData|null");lst.Add("PrdSkuPrecoData|IdSku");lst.Add("PrdSkuPrecoData|0");lst.Add("PrdSkuPrecoData|Preco");lst.Add("PrdSkuPrecoData|0");lst.Add("PrdSkuPrecoData|PrecoPromocional");lst.Add("PrdSkuPrecoData|0");

            return lst;
        }


        /// <summary>
        /// This method must be called in order to use GetPrdSkuPrecoHistoricoByEntitySearchId
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores searchDefinition in the web cache under the Guid's string form. The
            // ByEntitySearchId methods read the entry back with the same ToString key, so the
            // caller must pass the same Guid on both sides.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// This method must be called to remove the searchDefinition (usualy it should be called before the AddEntitySearchId)
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry stored under the same Guid-string key that AddEntitySearchId used.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// This method must be called by the client to query on PrdSkuPrecoHistorico. It reads the search definition stored by AddEntitySearchId
        /// </summary>
        [Ignore]
        public IQueryable<ConsultaPrecoData.PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearchId(Guid entitySearchId)
        {
            // The as-cast yields null when the key is absent or the cached value is not a string.
            // The ByEntitySearch method turns a null or empty string into an empty search list, so
            // the query then carries no search conditions. jEntitySearch is passed empty, so no
            // second expression is appended.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuPrecoHistoricoByEntitySearch(serializedEntitySearch, "");
        }


        /// <summary>
        /// This method must be called by the client to query on PrdSkuPrecoHistorico. It reads the search definition stored by AddEntitySearchId
        /// </summary>
        [Ignore]
        public IQueryable<ConsultaPrecoData.PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Does the same cache lookup as GetPrdSkuPrecoHistoricoByEntitySearchId, routed to the
            // NoAssociations variant, so the same null handling applies.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        

        /// <summary>
        /// This method must be called by the client to query on PrdSkuPrecoData. It reads the search definition stored by AddEntitySearchId
        /// </summary>
        [Ignore]
        public IEnumerable<ConsultaPrecoData.PrdSkuPrecoData> GetPrdSkuPrecoDataByEntitySearchId(Guid entitySearchId)
        {
            // Does the same Guid-keyed cache lookup, handing the string to the PrdSkuPrecoData
            // search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuPrecoDataByEntitySearch(serializedEntitySearch, "");
        }


        /// <summary>
        /// This method must be called by the client to query on PrdSkuPrecoData. It reads the search definition stored by AddEntitySearchId
        /// </summary>
        [Ignore]
        public IEnumerable<ConsultaPrecoData.PrdSkuPrecoData> GetPrdSkuPrecoDataByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Does the same cache lookup, handing the string to the PrdSkuPrecoData NoAssociations
            // search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetPrdSkuPrecoDataByEntitySearchNoAssociations(serializedEntitySearch, "");
        }


        /// <summary>
        /// This method build a serialized query by the sample entity passed and calls getPrdSkuPrecoHistoricoByEntitySearch
        /// </summary>
        [Ignore]
        public IQueryable<ConsultaPrecoData.PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByExample(ConsultaPrecoData.PrdSkuPrecoHistorico entity)
        {
            // ReadQueryFromEntityObject turns the sample entity into EntitySearch criteria.
            // Serializing them and passing the string on lets the example path share the
            // deserialization, exclusion and authorization steps of the string-based search.
            List<EntitySearch> lst = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lst);
            return GetPrdSkuPrecoHistoricoByEntitySearch(serializedEntitySearch, "");
        }


        /// <summary>
        /// This method build a serialized query by the sample entity passed and calls getPrdSkuPrecoHistoricoByEntitySearchNoAssociations
        /// </summary>
        [Ignore]
        public IQueryable<ConsultaPrecoData.PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByExampleNoAssociations(ConsultaPrecoData.PrdSkuPrecoHistorico entity)
        {
            // Goes through the same example-to-criteria conversion as
            // GetPrdSkuPrecoHistoricoByExample, ending in the NoAssociations search.
            List<EntitySearch> lst = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lst);
            return GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        

        /// <summary>
        /// This method build a serialized query by the sample entity passed and calls getPrdSkuPrecoDataByEntitySearch
        /// </summary>
        [Ignore]
        public IEnumerable<ConsultaPrecoData.PrdSkuPrecoData> GetPrdSkuPrecoDataByExample(ConsultaPrecoData.PrdSkuPrecoData entity)
        {
            // Converts the sample PrdSkuPrecoData into serialized criteria and hands them to its
            // string-based search.
            List<EntitySearch> lst = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lst);
            return GetPrdSkuPrecoDataByEntitySearch(serializedEntitySearch, "");
        }


        /// <summary>
        /// This method build a serialized query by the sample entity passed and calls getPrdSkuPrecoDataByEntitySearchNoAssociations
        /// </summary>
        [Ignore]
        public IEnumerable<ConsultaPrecoData.PrdSkuPrecoData> GetPrdSkuPrecoDataByExampleNoAssociations(ConsultaPrecoData.PrdSkuPrecoData entity)
        {
            // Uses the same conversion, routed to the PrdSkuPrecoData NoAssociations search.
            List<EntitySearch> lst = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lst);
            return GetPrdSkuPrecoDataByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        

        /// <summary>
        /// Looks up one PrdSkuPrecoHistorico by building a single EntitySearch whose expressions
        /// are, in order, the field name IdSkuPrecoHistorico, the operator == and the key value.
        /// For example, key 42 yields the one criterion IdSkuPrecoHistorico == 42.
        /// </summary>
        [Ignore]
        public PrdSkuPrecoHistorico GetPrdSkuPrecoHistoricoByKey(long idSkuPrecoHistorico)
        {
        	List<EntitySearch> lst = new List<EntitySearch>();
	        EntitySearch es = new EntitySearch("PrdSkuPrecoHistorico");
	        es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdSkuPrecoHistorico")); es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "==")); es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSkuPrecoHistorico));
	        lst.Add(es);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lst);
	        // Routing through the serialized form means the authorization check of
	        // GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations also applies to key lookups.
	        // FirstOrDefault returns null when no row matches.
	        return GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        

        /// <summary>
        /// Builds the same single-criterion search on the ID field for PrdSkuPrecoData and routes
        /// it through GetPrdSkuPrecoDataByEntitySearchNoAssociations.
        /// </summary>
        [Ignore]
        public PrdSkuPrecoData GetPrdSkuPrecoDataByKey(int iD)
        {
        	List<EntitySearch> lst = new List<EntitySearch>();
	        EntitySearch es = new EntitySearch("PrdSkuPrecoData");
	        es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "ID")); es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "==")); es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, iD));
	        lst.Add(es);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lst);
	        return GetPrdSkuPrecoDataByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        

        /// <summary>
        /// This method should be called by a client to search PrdSkuPrecoHistorico. It takes the serializedEntitySearch as parameter to build a query
        /// </summary>
        /// <param name="serializedEntitySearch">The content must be serialized using the type List of Beltaro.Tools.EntitySearch</param>
        [Ignore]
        [PrdSkuPrecoHistoricoQueryCustomAuthorizationAuto]
        public IQueryable<ConsultaPrecoData.PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        { if (!this.IsSecure && ((object)this.AuthorizationContext == null || (object)this.ServiceContext == null || (object)this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoHistoricoByEntitySearch")) { var authorizationResult = new PrdSkuPrecoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage); this.IsSecure = true; } List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); string expression = string.Empty; List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>(); EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters()); List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(ConsultaPrecoData.PrdSkuPrecoHistorico), true); 
		// Earlier steps on the line above ran the authorization check and deserialized
		// serializedEntitySearch, turning null or empty into an empty list. They also applied
		// GetExcludedFilters to that list and rewrote it into esLst through
		// ReplaceFieldToFilterDataKey for PrdSkuPrecoHistorico. Here esLst becomes an expression
		// string over the alias it, and its values are appended to parameters.
		esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            // The jEntitySearch text is translated against the EDM into the same parameters list,
            // so both parts of the final expression bind their values from one collection.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joining with " And " only when a first part exists avoids a dangling
                // conjunction: parts A and B give "A And B", while an empty first part gives just
                // B.
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // An empty expression becomes "true", so OnSearchingReplacement is always given a
            // condition, one that matches every row when no filters remain. The original
            // lstEntitySearch, not the rewritten esLst, is passed along with the expression and
            // parameters.
            if (expression.IsNullOrEmpty()) expression = "true";  return PrdSkuPrecoHistorico.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch).Select(entity0 => entity0); }

        /// <summary>
        /// Follows the same steps as GetPrdSkuPrecoHistoricoByEntitySearch and differs only in the
        /// operation name compared by the authorization check. Key lookups and the NoAssociations
        /// id and example paths enter here.
        /// </summary>
        [PrdSkuPrecoHistoricoQueryCustomAuthorizationAuto]
[Ignore]
        public IQueryable<ConsultaPrecoData.PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        { if (!this.IsSecure && ((object)this.AuthorizationContext == null || (object)this.ServiceContext == null || (object)this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations")) { var authorizationResult = new PrdSkuPrecoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage); this.IsSecure = true; } List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); string expression = string.Empty; List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>(); EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters()); List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(ConsultaPrecoData.PrdSkuPrecoHistorico), true); 
		esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // As in the variant above, the "true" fallback keeps OnSearchingReplacement from
            // receiving an empty condition string.
            if (expression.IsNullOrEmpty()) expression = "true";  return PrdSkuPrecoHistorico.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch).Select(entity0 => entity0); }
        

        /// <summary>
        /// This method should be called by a client to search PrdSkuPrecoData. It takes the serializedEntitySearch as parameter to build a query
        /// </summary>
        /// <param name="serializedEntitySearch">The content must be serialized using the type List of Beltaro.Tools.EntitySearch</param>
        [Ignore]
        [PrdSkuPrecoDataQueryCustomAuthorizationAuto]
        public IEnumerable<ConsultaPrecoData.PrdSkuPrecoData> GetPrdSkuPrecoDataByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        { if (!this.IsSecure && ((object)this.AuthorizationContext == null || (object)this.ServiceContext == null || (object)this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoDataByEntitySearch")) { var authorizationResult = new PrdSkuPrecoDataQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage); this.IsSecure = true; } List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);  return new List<PrdSkuPrecoData>(); }

        /// <summary>
        /// Like the other PrdSkuPrecoData search, this runs the authorization check under its own
        /// operation name and deserializes serializedEntitySearch, with null or empty giving an
        /// empty list.
        /// </summary>
        [PrdSkuPrecoDataQueryCustomAuthorizationAuto]
[Ignore]
        public IEnumerable<ConsultaPrecoData.PrdSkuPrecoData> GetPrdSkuPrecoDataByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        { if (!this.IsSecure && ((object)this.AuthorizationContext == null || (object)this.ServiceContext == null || (object)this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoDataByEntitySearchNoAssociations")) { var authorizationResult = new PrdSkuPrecoDataQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage); this.IsSecure = true; } List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);  return new List<PrdSkuPrecoData>(); }
        
    }
}
