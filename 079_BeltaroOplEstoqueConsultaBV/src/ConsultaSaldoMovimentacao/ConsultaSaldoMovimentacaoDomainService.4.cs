/*
 * Builds filtered queries over the StkSaldoSku and StkRomaneioItem* entity sets. The by-example
 * and by-key methods turn an entity or a key into a list of EntitySearch filters and serialize it
 * to a string. They pass that string to the matching ByEntitySearch method, which deserializes it,
 * runs an authorization check, and builds an Entity SQL where clause with parameters under the row
 * alias "it". That clause goes to the entity type's OnSearchingReplacement. The IsSecure flag is
 * state shared by all searches: once one passes its check, later searches on the same service
 * instance skip theirs. Every method is marked Ignore, so the domain service framework does not
 * publish any of them as an operation.
 */
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.ComponentModel.Composition;
using Beltaro.LinqExtensions;
using Newtonsoft.Json;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
#pragma warning disable 1591
    [EnableClientAccess(),DomainIdentifier("ProcessorOverviewConsultaSaldoMovimentacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaSaldoMovimentacaoDomainService : DomainService, IDataServiceContext
    {
#pragma warning restore 1591

#pragma warning disable 1591

        #region GetExampleBy methods

        /// <summary>
        /// Reads the example entity into EntitySearch filters with ReadQueryFromEntityObject, then
        /// serializes them only so the string-based search can deserialize them again. Because of
        /// this round trip, a by-example query follows exactly the same authorization and
        /// where-clause path as a caller that passes a serialized search directly.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByExample(StkRomaneioItemPendente entity)
        {
            List<EntitySearch> entitysSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkRomaneioItemPendenteByEntitySearch(soledEntitySearch);
        }

        /// <summary>
        /// Same serialize-and-delegate path as above, for StkRomaneioItemData.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByExample(StkRomaneioItemData entity)
        {
            List<EntitySearch> entitysSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkRomaneioItemDataByEntitySearch(soledEntitySearch);
        }

        /// <summary>
        /// Same serialize-and-delegate path, for StkRomaneioItemTipo.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipoByExample(StkRomaneioItemTipo entity)
        {
            List<EntitySearch> entitysSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkRomaneioItemTipoByEntitySearch(soledEntitySearch);
        }

        /// <summary>
        /// Same serialize-and-delegate path, for StkRomaneioItemTipoDetalhe.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalheByExample(StkRomaneioItemTipoDetalhe entity)
        {
            List<EntitySearch> entitysSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkRomaneioItemTipoDetalheByEntitySearch(soledEntitySearch);
        }

        /// <summary>
        /// Delegates to GetStkSaldoSkuByEntitySearchNoAssociations, so the result is typed
        /// IEnumerable like that method, while the StkRomaneioItem variants return IQueryable.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<StkSaldoSku> GetStkSaldoSkuByExampleNoAssociations(StkSaldoSku entity)
        {
            List<EntitySearch> entitysSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkSaldoSkuByEntitySearchNoAssociations(soledEntitySearch);
        }

        /// <summary>
        /// Routes the serialized example to the NoAssociations search for StkRomaneioItemPendente.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByExampleNoAssociations(StkRomaneioItemPendente entity)
        {
            List<EntitySearch> entitysSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkRomaneioItemPendenteByEntitySearchNoAssociations(soledEntitySearch);
        }

        /// <summary>
        /// Routes the serialized example to the NoAssociations search for StkRomaneioItemData.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByExampleNoAssociations(StkRomaneioItemData entity)
        {
            List<EntitySearch> entitysSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkRomaneioItemDataByEntitySearchNoAssociations(soledEntitySearch);
        }

        /// <summary>
        /// Routes the serialized example to the NoAssociations search for StkRomaneioItemTipo.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipoByExampleNoAssociations(StkRomaneioItemTipo entity)
        {
            List<EntitySearch> entitysSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkRomaneioItemTipoByEntitySearchNoAssociations(soledEntitySearch);
        }

        /// <summary>
        /// Routes the serialized example to the NoAssociations search for
        /// StkRomaneioItemTipoDetalhe.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalheByExampleNoAssociations(StkRomaneioItemTipoDetalhe entity)
        {
            List<EntitySearch> entitysSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkRomaneioItemTipoDetalheByEntitySearchNoAssociations(soledEntitySearch);
        }

        #endregion

        #region GetByKey methods

        /// <summary>
        /// Looks up one StkSaldoSku by IdStkSaldoSku. The filter is built by hand as three
        /// expressions in a fixed order: property name, comparison "==", then value. For key 42 the
        /// single EntitySearch therefore reads IdStkSaldoSku == 42. It is serialized and run
        /// through the NoAssociations search, so it passes the same authorization check.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public StkSaldoSku GetStkSaldoSkuByKey(int idStkSaldoSku)
        {
            List<EntitySearch> entitysSearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkSaldoSku");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdStkSaldoSku"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkSaldoSku));
            entitysSearch.Add(entitySearch);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            // FirstOrDefault yields the first match, or the type's default when no row matches.
            // Select(r => r) is an identity projection and changes nothing.
            return GetStkSaldoSkuByEntitySearchNoAssociations(soledEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Matches StkRomaneioItemPendente on the IdStkRomaneioItem property with the same
        /// three-expression filter. The key is a long here.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public StkRomaneioItemPendente GetStkRomaneioItemPendenteByKey(long idStkRomaneioItem)
        {
            List<EntitySearch> entitysSearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkRomaneioItemPendente");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdStkRomaneioItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            entitysSearch.Add(entitySearch);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkRomaneioItemPendenteByEntitySearchNoAssociations(soledEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same hand-built equality filter on IdStkRomaneioItem, for StkRomaneioItemData.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public StkRomaneioItemData GetStkRomaneioItemDataByKey(long idStkRomaneioItem)
        {
            List<EntitySearch> entitysSearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkRomaneioItemData");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdStkRomaneioItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            entitysSearch.Add(entitySearch);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkRomaneioItemDataByEntitySearchNoAssociations(soledEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same hand-built equality filter on IdStkRomaneioItemTipo, for StkRomaneioItemTipo.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public StkRomaneioItemTipo GetStkRomaneioItemTipoByKey(long idStkRomaneioItemTipo)
        {
            List<EntitySearch> entitysSearch = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkRomaneioItemTipo");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdStkRomaneioItemTipo"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItemTipo));
            entitysSearch.Add(entitySearch);
            string soledEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitysSearch);
            return GetStkRomaneioItemTipoByEntitySearchNoAssociations(soledEntitySearch).Select(r => r).FirstOrDefault();
        }

        #endregion

        /// <summary>
        /// Runs a serialized EntitySearch against StkSaldoSku, optionally narrowed by a second
        /// filter in jEntitySearch. Either argument may be null or empty.
        /// </summary>
        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<StkSaldoSku> GetStkSaldoSkuByEntitySearch(String serializedEntitySearch , string jEntitySearch = "")
        {		   
			// The manual check runs only when IsSecure is still false and the current operation is
			// not this method by name. It also runs when the authorization context, the service
			// context or its operation is missing, as when another method of this class calls in.
			// When the operation name matches, no check runs here.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkSaldoSkuByEntitySearch"))
            {
                // A new attribute instance authorizes against this service. Any result other than
                // Allowed throws DomainException with the result's message before any query is
                // built.
                AuthorizationResult ret = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                // Setting IsSecure makes every later search on this instance skip its check,
                // including searches on other entity types.
                IsSecure = true;
            }

            // Null or empty input becomes an empty list instead of being deserialized.
            List<EntitySearch> entitySearchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted on entitySearchObj first. ReplaceFieldToFilterDataKey
            // then builds the search that is actually translated for StkSaldoSku.
            // OnSearchingReplacement later receives entitySearchObj, not the replaced search.
            EntitySearch.AdjustExcludedFilters(entitySearchObj, this.GetExcludedFilters());
            var entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObj, typeof(StkSaldoSku), true);
            // Appends Entity SQL text to whereClause and adds ObjectParameter entries to
            // parameters, with "it" as the row alias.
            entitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);

            // jEntitySearch is converted against the EDM context into the same parameters list, so
            // its parameters sit beside those of the EntitySearch clause. A blank conversion is
            // dropped.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string convertedExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // Joins with " And ": clauses A and B give "A And B", and with no earlier clause
                // the result is just B.
                if (!convertedExpression.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + convertedExpression;
            }

            // An empty predicate becomes "true", so OnSearchingReplacement always receives a valid
            // condition, one that matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			// OnSearchingReplacement receives the context, the clause, the parameters and the
			// untranslated filter list, and produces the rows. Select(entity0 => entity0) is an
			// identity projection.
			return StkSaldoSku.OnSearchingReplacement(DbContext,whereClause,parameters,entitySearchObj).Select(entity0 => entity0);						
        }

        /// <summary>
        /// Same pipeline as GetStkSaldoSkuByEntitySearch for StkRomaneioItemPendente, but returning
        /// IQueryable so callers can keep composing the query.
        /// </summary>
        [StkRomaneioItemPendenteQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearch(String serializedEntitySearch , string jEntitySearch = "")
        {		   
			// The string must equal this method's own name. If the method is renamed without
			// updating it, calls made as this operation also run the manual check.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemPendenteByEntitySearch"))
            {
                AuthorizationResult ret = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                // Shared with every other search in the class, so one success here lifts the check
                // for all of them on this instance.
                IsSecure = true;
            }

            List<EntitySearch> entitySearchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchObj, this.GetExcludedFilters());
            // Field replacement uses the StkRomaneioItemPendente type, so filters are mapped
            // against that entity's fields.
            var entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObj, typeof(StkRomaneioItemPendente), true);
            entitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Shares the parameters list with the clause built above, keeping parameter
                // entries from both filters in one collection.
                string convertedExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!convertedExpression.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + convertedExpression;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			// The unreplaced filter list goes to StkRomaneioItemPendente's own
			// OnSearchingReplacement, which supplies the rows.
			return StkRomaneioItemPendente.OnSearchingReplacement(DbContext,whereClause,parameters,entitySearchObj).Select(entity0 => entity0);						
        }

        /// <summary>
        /// Same pipeline for StkRomaneioItemData, returning IQueryable.
        /// </summary>
        [StkRomaneioItemDataQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByEntitySearch(String serializedEntitySearch , string jEntitySearch = "")
        {		   
			// The operation name compared is this method's name. Calls from the by-example methods
			// arrive under a different operation or none, so they take the manual check.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemDataByEntitySearch"))
            {
                AuthorizationResult ret = new StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                // Once set, the flag stays true for the rest of this instance's life, because
                // nothing in this class resets it.
                IsSecure = true;
            }

            List<EntitySearch> entitySearchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchObj, this.GetExcludedFilters());
            // Field replacement is done against the StkRomaneioItemData type.
            var entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObj, typeof(StkRomaneioItemData), true);
            entitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string convertedExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!convertedExpression.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + convertedExpression;
            }

            // With neither filter contributing text, the "true" fallback makes this return every
            // StkRomaneioItemData row that OnSearchingReplacement yields.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			// Rows come from StkRomaneioItemData's OnSearchingReplacement, given the original
			// filter list.
			return StkRomaneioItemData.OnSearchingReplacement(DbContext,whereClause,parameters,entitySearchObj).Select(entity0 => entity0);						
        }

        /// <summary>
        /// Same pipeline for StkRomaneioItemTipo, also reached by GetStkRomaneioItemTipoByExample.
        /// </summary>
        [StkRomaneioItemTipoQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipoByEntitySearch(String serializedEntitySearch , string jEntitySearch = "")
        {		   
			// Compares against "GetStkRomaneioItemTipoByEntitySearch". A mismatch with the real
			// operation name only forces the manual check to run.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemTipoByEntitySearch"))
            {
                AuthorizationResult ret = new StkRomaneioItemTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                // Marks the instance as checked, so later searches skip authorization.
                IsSecure = true;
            }

            List<EntitySearch> entitySearchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchObj, this.GetExcludedFilters());
            // Field replacement is done against the StkRomaneioItemTipo type.
            var entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObj, typeof(StkRomaneioItemTipo), true);
            entitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string convertedExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // A blank conversion adds nothing. Otherwise " And " is inserted only when an
                // earlier clause exists.
                if (!convertedExpression.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + convertedExpression;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			// Rows come from StkRomaneioItemTipo's OnSearchingReplacement.
			return StkRomaneioItemTipo.OnSearchingReplacement(DbContext,whereClause,parameters,entitySearchObj).Select(entity0 => entity0);						
        }

        /// <summary>
        /// Same pipeline for StkRomaneioItemTipoDetalhe, also reached by
        /// GetStkRomaneioItemTipoDetalheByExample.
        /// </summary>
        [StkRomaneioItemTipoDetalheQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalheByEntitySearch(String serializedEntitySearch , string jEntitySearch = "")
        {		   
			// Compares against this method's own name, so direct calls as this operation skip the
			// manual check.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemTipoDetalheByEntitySearch"))
            {
                AuthorizationResult ret = new StkRomaneioItemTipoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                // Marks the instance as checked, so later searches skip authorization.
                IsSecure = true;
            }

            List<EntitySearch> entitySearchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchObj, this.GetExcludedFilters());
            // Field replacement is done against the StkRomaneioItemTipoDetalhe type.
            var entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObj, typeof(StkRomaneioItemTipoDetalhe), true);
            entitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string convertedExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // Appends the converted filter with " And " only when the earlier clause is
                // non-empty.
                if (!convertedExpression.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + convertedExpression;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			// Rows come from StkRomaneioItemTipoDetalhe's OnSearchingReplacement.
			return StkRomaneioItemTipoDetalhe.OnSearchingReplacement(DbContext,whereClause,parameters,entitySearchObj).Select(entity0 => entity0);						
        }

        /// <summary>
        /// Body matches GetStkSaldoSkuByEntitySearch except for the operation name compared in the
        /// check. GetStkSaldoSkuByKey and GetStkSaldoSkuByExampleNoAssociations both route here.
        /// </summary>
        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(String serializedEntitySearch , string jEntitySearch = "")
        {		   
			// Those two methods run under a different operation name, if any, so the manual check
			// applies to them unless IsSecure is already set.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkSaldoSkuByEntitySearchNoAssociations"))
            {
                AuthorizationResult ret = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> entitySearchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchObj, this.GetExcludedFilters());
            // Field replacement is done against StkSaldoSku, as in the other StkSaldoSku search.
            var entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObj, typeof(StkSaldoSku), true);
            entitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string convertedExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!convertedExpression.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + convertedExpression;
            }

            // The "true" fallback means an empty serialized search returns every row that
            // OnSearchingReplacement yields.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			// Returned as IEnumerable, so GetStkSaldoSkuByKey's FirstOrDefault is the LINQ to
			// Objects operator rather than a query operator.
			return StkSaldoSku.OnSearchingReplacement(DbContext,whereClause,parameters,entitySearchObj).Select(entity0 => entity0);						
        }
#pragma warning restore 1591
    }
}
