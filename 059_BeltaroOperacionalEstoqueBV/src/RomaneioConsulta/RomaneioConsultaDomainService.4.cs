/*
 * Serves read-only queries over StkRomaneio and StkRomaneioItem entities from a domain service and
 * turns serialized search definitions into filtered Entity SQL queries. The by-example and by-key
 * methods build an EntitySearch list, serialize it and pass the string to the ByEntitySearch
 * methods. The by-id methods read a definition that AddEntitySearchId stored in the web cache.
 * Each ByEntitySearch method checks authorization, deserializes the search, drops excluded
 * filters, builds a parameterized filter, optionally ANDs a second expression, and hands it all to
 * OnSearchingReplacement. IsSecure is shared state: once any method sets it to true, later calls
 * on the same instance skip the authorization block.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Documento.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;

    public partial class RomaneioConsultaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns every StkRomaneioItem that OnSearchingReplacement yields for the context, with
        /// no filter of its own; the query is still deferred, so nothing runs until the caller
        /// enumerates it.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Query()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            // The manual check runs only while IsSecure is false and the current service operation
            // is not this method, for example when another method calls it directly or there is no
            // operation context; a failed result throws with the attribute's message, and success
            // marks the whole instance as secure.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItem"))
            {
                var authorize = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);
                IsSecure = true;
            }

            // The identity Select only passes the source query through as an IQueryable.
            var result = StkRomaneioItem.OnSearchingReplacement(DbContext).Select(entity0 => entity0);

            return result;
        }

        /// <summary>
        /// Same pattern as the item query but for StkRomaneio, authorized with the StkRomaneio
        /// attribute; it is hidden from clients as a service operation.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            // The name compared here must match this method's own name, otherwise the check also
            // runs when the method is invoked as the operation itself.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioNoAssociations"))
            {
                var authorize = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);
                IsSecure = true;
            }

            var result = StkRomaneio.OnSearchingReplacement(DbContext).Select(entity0 => entity0);

            return result;
        }
        /// <summary>
        /// Item counterpart of GetStkRomaneioNoAssociations, authorized with the item attribute and
        /// reading the source query the same way as GetStkRomaneioItem.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemNoAssociations"))
            {
                var authorize = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);
                IsSecure = true;
            }

            var result = StkRomaneioItem.OnSearchingReplacement(DbContext).Select(entity0 => entity0);

            return result;
        }

        /// <summary>
        /// Builds the list of "Entity|key" strings that AdjustExcludedFilters receives before every
        /// entity search; fixed entries are always added, while column entries are added only when
        /// the EDM marks that column as filtering-disabled.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var excludedFilters = new List<string>();
            
            // Each excluded property is listed both by its property name and by its column path or
            // expression, so a criterion written in either form is matched.
            excludedFilters.Add("StkRomaneio|DescGrupoEconomico");
            excludedFilters.Add("StkRomaneio|STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO");
            excludedFilters.Add("StkRomaneio|IdGpecon");
            excludedFilters.Add("StkRomaneio|STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON");
            excludedFilters.Add("StkRomaneio|IdPrdGrupoMercadologico");
            excludedFilters.Add("StkRomaneio|0");
            excludedFilters.Add("StkRomaneio|DescPrdGrupoMercadologico");
            excludedFilters.Add("StkRomaneio|''");
            // The EDM is queried again on every call, so a change to its disabled list affects the
            // next search without caching here.
            string[] propertiesIgnoredInFilter0 = this.GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
            // An empty array skips all column checks, leaving only the fixed StkRomaneio entries.
            if (propertiesIgnoredInFilter0.Length > 0)
            {
                // Matching uses the fully qualified "TABLE.COLUMN" string; when the list contains
                // "STK_ROMANEIO.DATA_ROMANEIO", both "StkRomaneio|DataRomaneio" and
                // "StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO" are added.
                if (propertiesIgnoredInFilter0.Contains("STK_ROMANEIO.DATA_ROMANEIO"))
                {
                    excludedFilters.Add("StkRomaneio|DataRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO");
                }
                if (propertiesIgnoredInFilter0.Contains("STK_ROMANEIO.DATA_STK_MOV"))
                {
                    excludedFilters.Add("StkRomaneio|DataStkMov");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.DATA_STK_MOV");
                }
                if (propertiesIgnoredInFilter0.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
                {
                    excludedFilters.Add("StkRomaneio|IdStkRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.ID_STK_ROMANEIO");
                }
                if (propertiesIgnoredInFilter0.Contains("STK_ROMANEIO.LX_STATUS_ROMANEIO"))
                {
                    excludedFilters.Add("StkRomaneio|LxStatusRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.LX_STATUS_ROMANEIO");
                }
                if (propertiesIgnoredInFilter0.Contains("STK_ROMANEIO.NUMERO_ROMANEIO"))
                {
                    excludedFilters.Add("StkRomaneio|NumeroRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.NUMERO_ROMANEIO");
                }
            }
            // The item entries start here; all of them use the StkRomaneioItem prefix, so they
            // apply to item searches and not to header searches.
            excludedFilters.Add("StkRomaneioItem|NumeroPedido");
            excludedFilters.Add("StkRomaneioItem|0");
            excludedFilters.Add("StkRomaneioItem|PrecoUnitario");
            // The expression divides the item value by its quantity and uses 1 when quantity is 0,
            // so a value of 50 with quantity 0 gives 50 and with quantity 5 gives 10; it is listed
            // so that a filter on PrecoUnitario in this form is excluded.
            excludedFilters.Add("StkRomaneioItem|(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))");
            // The attribute code, description and definition properties from here to the end of
            // the block follow the same pattern, each as a property name paired with an expression
            // entry.
            excludedFilters.Add("StkRomaneioItem|CodAtributo01");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|CodAtributo02");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|CodAtributo03");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|CodAtributo04");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|CodAtributo05");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|CodAtributo06");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributo01");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributo02");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributo03");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributo04");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributo05");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributo06");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao01");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao02");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao03");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao04");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao05");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao06");
            excludedFilters.Add("StkRomaneioItem|''");
            excludedFilters.Add("StkRomaneioItem|IdPrdGrupoMercadologico");
            excludedFilters.Add("StkRomaneioItem|0");
            // Same lookup for the item table; its entries are checked against
            // "STK_ROMANEIO_ITEM.COLUMN" names only.
            string[] propertiesIgnoredInFilter1 = this.GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (propertiesIgnoredInFilter1.Length > 0)
            {
                if (propertiesIgnoredInFilter1.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
                {
                    excludedFilters.Add("StkRomaneioItem|IdStkRomaneioItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                // Each branch adds the property name and the column path together, so excluding
                // one form always excludes the other.
                if (propertiesIgnoredInFilter1.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"))
                {
                    excludedFilters.Add("StkRomaneioItem|LxFatorStkMovQtde");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
                }
                if (propertiesIgnoredInFilter1.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR"))
                {
                    excludedFilters.Add("StkRomaneioItem|LxFatorStkMovValor");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
                }
                if (propertiesIgnoredInFilter1.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
                {
                    excludedFilters.Add("StkRomaneioItem|QtdeRomaneioItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
                if (propertiesIgnoredInFilter1.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
                {
                    excludedFilters.Add("StkRomaneioItem|ValorRomaneioItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }
                if (propertiesIgnoredInFilter1.Contains("STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM"))
                {
                    excludedFilters.Add("StkRomaneioItem|ValorAcrescimoItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM");
                }
                if (propertiesIgnoredInFilter1.Contains("STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM"))
                {
                    excludedFilters.Add("StkRomaneioItem|ValorDescontoItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM");
                }
            }

            // The list can hold the same string more than once; it is rebuilt on every call, and
            // callers receive a new instance.
            return excludedFilters;
        }

        /// <summary>
        /// Stores a serialized search definition under the string form of the Guid so a later
        /// ByEntitySearchId call can run it by id alone.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The definition is stored as given, without being parsed here; an invalid string only
            // fails later when a search deserializes it.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Removes the cached definition under the same Guid string key that AddEntitySearchId
        /// used.
        /// </summary>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        /// <summary>
        /// Looks up the cached definition and runs it through GetStkRomaneioByEntitySearch, which
        /// also performs the authorization check.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast gives null when the entry is missing or not a string; the
            // search then treats null as an empty list, so the filter becomes "true" and no
            // criteria are applied.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Item counterpart of the by-id lookup, with the same null behavior for a missing cache
        /// entry.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Same cache lookup, but delegates to the NoAssociations search for StkRomaneio.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, delegating to the item NoAssociations search.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Reads the search criteria out of an entity instance and serializes them, because
        /// GetStkRomaneioByEntitySearch accepts only the serialized form; that method deserializes
        /// the string again.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExample(StkRomaneio entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetStkRomaneioByEntitySearch(search);
        }

        /// <summary>
        /// Item version of the query-by-example path, with the same serialize-then-deserialize
        /// round trip.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetStkRomaneioItemByEntitySearch(search);
        }
        /// <summary>
        /// Same by-example flow, but ending in the NoAssociations StkRomaneio search.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExampleNoAssociations(StkRomaneio entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetStkRomaneioByEntitySearchNoAssociations(search);
        }

        /// <summary>
        /// Same by-example flow for items, ending in the item NoAssociations search.
        /// </summary>
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetStkRomaneioItemByEntitySearchNoAssociations(search);
        }

        /// <summary>
        /// Finds one StkRomaneio by its id through the same search pipeline, so authorization and
        /// excluded filters apply as in any other search.
        /// </summary>
        [Ignore()]
        public StkRomaneio GetStkRomaneioByKey(long idStkRomaneio
)
        {
            // The key criterion is one EntitySearch with three expressions in order: property
            // name, operator, value; for id 42 this reads IdStkRomaneio == 42.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
		EntitySearch keyEntitySearch0 = new EntitySearch("StkRomaneio");
		keyEntitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdStkRomaneio"));
					keyEntitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
					keyEntitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));

					
		entitySearch.Add(keyEntitySearch0);

            var search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // FirstOrDefault runs the query right away and returns null when no row matches; if
            // IdStkRomaneio is in the excluded list, the criterion may be removed and another row
            // returned instead.
            return GetStkRomaneioByEntitySearchNoAssociations(search).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Item counterpart of GetStkRomaneioByKey, built the same way on IdStkRomaneioItem.
        /// </summary>
        [Ignore()]
        public StkRomaneioItem GetStkRomaneioItemByKey(long idStkRomaneioItem
)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
		EntitySearch keyEntitySearch0 = new EntitySearch("StkRomaneioItem");
		keyEntitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdStkRomaneioItem"));
					keyEntitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
					keyEntitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));

					
		entitySearch.Add(keyEntitySearch0);

            var search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Like the header version, this executes immediately and yields null when the id is
            // not found.
            return GetStkRomaneioItemByEntitySearchNoAssociations(search).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Core search for StkRomaneio that the by-id, by-example and by-key paths funnel into,
        /// either directly or through its NoAssociations twin; jEntitySearch is an optional second
        /// filter expression ANDed onto the first.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The operation name checked here is the method's own, so an internal call from a
            // by-id or by-example method still passes through the manual authorization.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearch"))
            {
                var authorize = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty string gives an empty search list, which leads to an unfiltered
            // query; a non-empty string must deserialize into a list of EntitySearch.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string effectiveFilter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Called for its effect on entitySearch with no result kept; the same instance goes to
            // OnSearchingReplacement afterwards.
            entitySearch.AdjustExcludedFilters(this.GetExcludedFilters());
            // Only the returned data-key form is used to build the filter text; the unconverted
            // entitySearch is what OnSearchingReplacement receives.
            var searchWithDataKeys = entitySearch.ReplaceFieldToFilterDataKey(typeof(StkRomaneio), true);
            // Writes the Entity SQL condition into effectiveFilter by ref and adds its values to
            // parameters, so the filter text and parameter list must stay paired.
            DbContextExtensions.GetEntityQueryExpression(searchWithDataKeys, ref effectiveFilter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Uses the same parameters list so that parameters from both sources reach the
                // query together.
                var jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    effectiveFilter = string.Concat(effectiveFilter, effectiveFilter.IsNullOrEmpty() ? "" : " And ", jExpressionFilter);
            }

            // "true" keeps the condition valid when neither source produced any criteria, which
            // returns all rows the source query allows.
            if (effectiveFilter.IsNullOrEmpty())
                effectiveFilter = "true";

            // Filter text, parameters and the original search are all handed over; the query stays
            // deferred until the caller enumerates it.
            var result = StkRomaneio.OnSearchingReplacement(DbContext, effectiveFilter, parameters, entitySearch).Select(entity0 => entity0);
            return result;
        }

        /// <summary>
        /// Item version of the core search; it is authorized with the item attribute and converts
        /// data keys against the StkRomaneioItem type.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The item operation name is checked here, so item searches called from the by-id or
            // by-example wrappers are authorized too.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemByEntitySearch"))
            {
                var authorize = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);
                IsSecure = true;
            }

            // Null or empty input again means no criteria at all rather than an error.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string effectiveFilter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // The same exclusion list serves both entities; only the entries with the
            // StkRomaneioItem prefix are relevant here.
            entitySearch.AdjustExcludedFilters(this.GetExcludedFilters());
            // Data-key conversion must use the item type, or property names would be resolved
            // against the wrong entity.
            var searchWithDataKeys = entitySearch.ReplaceFieldToFilterDataKey(typeof(StkRomaneioItem), true);
            DbContextExtensions.GetEntityQueryExpression(searchWithDataKeys, ref effectiveFilter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second expression is translated against the same EDM and shares the
                // parameters list with the first filter.
                var jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    effectiveFilter = string.Concat(effectiveFilter, effectiveFilter.IsNullOrEmpty() ? "" : " And ", jExpressionFilter);
            }

            // Falls back to "true" when no criteria remain after exclusion and conversion.
            if (effectiveFilter.IsNullOrEmpty())
                effectiveFilter = "true";

            // Returns the item query built from the combined filter, without executing it.
            var result = StkRomaneioItem.OnSearchingReplacement(DbContext, effectiveFilter, parameters, entitySearch).Select(entity0 => entity0);
            return result;
        }
        /// <summary>
        /// The pipeline matches GetStkRomaneioByEntitySearch step by step; GetStkRomaneioByKey and
        /// the NoAssociations wrappers call this variant.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check compares against this variant's own operation name and otherwise applies
            // the StkRomaneio authorization attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearchNoAssociations"))
            {
                var authorize = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string effectiveFilter = string.Empty;
        var parameters = new List<ObjectParameter>();

            // Exclusions are applied before data-key conversion, so removed criteria never reach
            // the filter text.
            entitySearch.AdjustExcludedFilters(this.GetExcludedFilters());
            var searchWithDataKeys = entitySearch.ReplaceFieldToFilterDataKey(typeof(StkRomaneio), true);
            DbContextExtensions.GetEntityQueryExpression(searchWithDataKeys, ref effectiveFilter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    effectiveFilter = string.Concat(effectiveFilter, effectiveFilter.IsNullOrEmpty() ? "" : " And ", jExpressionFilter);
            }

            // An empty filter becomes "true" here as well, so a key lookup whose only criterion
            // was excluded matches every row.
            if (effectiveFilter.IsNullOrEmpty())
                effectiveFilter = "true";

            // The result goes to the caller unexecuted; GetStkRomaneioByKey executes it with
            // FirstOrDefault.
            var result = StkRomaneio.OnSearchingReplacement(DbContext, effectiveFilter, parameters, entitySearch).Select(entity0 => entity0);

            return result;
        }
        /// <summary>
        /// Item twin of the NoAssociations search, used by GetStkRomaneioItemByKey and the item
        /// NoAssociations wrappers.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization follows the same rule as in the other entity searches, keyed to this
            // method's operation name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemByEntitySearchNoAssociations"))
            {
                var authorize = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string effectiveFilter = string.Empty;
        var parameters = new List<ObjectParameter>();

            // The exclusion list is rebuilt from the EDM on each call, including each single key
            // lookup.
            entitySearch.AdjustExcludedFilters(this.GetExcludedFilters());
            // Data keys are resolved against StkRomaneioItem, matching the entity this method
            // returns.
            var searchWithDataKeys = entitySearch.ReplaceFieldToFilterDataKey(typeof(StkRomaneioItem), true);
            DbContextExtensions.GetEntityQueryExpression(searchWithDataKeys, ref effectiveFilter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    effectiveFilter = string.Concat(effectiveFilter, effectiveFilter.IsNullOrEmpty() ? "" : " And ", jExpressionFilter);
            }

            // Without criteria the filter is "true", so every row the item source query allows is
            // returned.
            if (effectiveFilter.IsNullOrEmpty())
                effectiveFilter = "true";

            // Hands the filter, its parameters and the adjusted search to the item's
            // OnSearchingReplacement and returns the deferred query.
            var result = StkRomaneioItem.OnSearchingReplacement(DbContext, effectiveFilter, parameters, entitySearch).Select(entity0 => entity0);

            return result;
        }
    }
}

#pragma warning restore 1591
