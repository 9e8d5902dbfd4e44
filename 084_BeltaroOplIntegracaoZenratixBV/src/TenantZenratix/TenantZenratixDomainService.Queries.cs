/*
 * Turns a serialized search into a deferred IQueryable over one Entity Framework set of the model,
 * projected onto a view type. Every public query runs the same steps in order. It checks
 * authorization, guarded by the instance flag IsSecure, and deserializes the search list. It
 * adjusts the list against the service's excluded filters and maps view fields to data keys. It
 * then builds an Entity SQL condition with its ObjectParameter list and joins an optional second
 * filter string with And. Where a view has both ByEntitySearch and NoAssociations forms they build
 * the same query, and Paged forms order by an id before Skip and Take.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    /// <summary>
    /// Entity-search queries of the service's entity views (ByEntitySearch, NoAssociations and paged
    /// forms), in the generated shape of the sibling services: authorization check, excluded filters,
    /// the search list mapped to the views' data keys and turned into an Entity SQL filter on the model.
    /// </summary>
    public partial class TenantZenratixDomainService
    {
		#region LjvZenratixTenantMain EntitySearch

		/// <summary>
		/// The same attribute class is instantiated in the body when the check has to run from code
		/// rather than through the operation.
		/// </summary>
		[LjvZenratixTenantMainQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantMainByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // The explicit check is skipped when IsSecure is already set, or when the
		    // authorization and service contexts exist and the current operation is this method by
		    // name, since the call then is the operation carrying the attribute. A call made from
		    // another operation, or with any of those contexts null, goes through the check.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantMainByEntitySearchNoAssociations"))
		    {
		        // A fresh instance of the method's own authorization attribute is asked to
		        // authorize this service object.
		        AuthorizationResult authResult = new LjvZenratixTenantMainQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Any result other than Allowed stops the query with a DomainException carrying
		        // that result's message, before any search is parsed.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // IsSecure belongs to the service instance, so after one passed check every later
		        // query on that instance, for any view, skips its explicit check.
		        this.IsSecure = true;
		    }

            // A null or empty string gives an empty list without calling the deserializer; any
            // other string must deserialize to List<EntitySearch>.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty; GetEntityQueryExpression fills it through ref, and the second filter
            // may extend it.
            var whereEntityCondition = string.Empty;
            // One list collects the parameters of both the search conditions and the second
            // filter, so all of them reach Where in a single array.
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The return value is not kept, so the following steps work on the same entitySearch
            // list that was passed in.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // typeof(LjvZenratixTenantMain) picks the view whose declared filter data keys replace
            // the searched field names.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantMain), true);
            // Writes the Entity SQL text into whereEntityCondition and appends the matching
            // ObjectParameter values to queryParameters.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // The second filter string is optional; without it the search-list condition is the
            // whole filter.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converted against the model returned by GetEDM; its parameters go into the same
                // queryParameters list.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // An empty conversion leaves the condition as it was. Otherwise " And " is
                // inserted only when both parts are non-empty: condition A with expression B gives
                // "A And B", an empty condition with B gives just "B".
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// OnSearchingReplacement applies the condition to LJV_ZENRATIX_TENANT_MAIN and
			// projects the view, reading the connection, config, type and authentication columns
			// through navigations; the identity Select adds no filtering.
			return (IQueryable<LjvZenratixTenantMain>)LjvZenratixTenantMain.OnSearchingReplacement(this.DbContext, whereEntityCondition, queryParameters, entitySearch).Select(entity0 => entity0);
		}

		/// <summary>
		/// Paged variant of the tenant main query, guarded by the same authorization attribute.
		/// </summary>
		[LjvZenratixTenantMainQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantMain> GetPagedLjvZenratixTenantMain(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // Same guard as the unpaged form; only the operation name compared here differs.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvZenratixTenantMain"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantMainQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // A denied result throws before skip and take are looked at.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Setting the flag here also lets the unpaged main query and every other query on
		        // this instance skip the explicit check.
		        this.IsSecure = true;
		    }

            // Parsed the same way as in the unpaged form, so an empty string gives an unfiltered
            // page.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted before the field mapping, so the mapping sees the
            // adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Field names are mapped for the main view type, matching the type used by the unpaged
            // form.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantMain), true);
            // Any condition already built here stays first in the final string; the second filter
            // is appended after it.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The conversion reads the model from GetEDM on each call.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joins the two parts the same way as the unpaged form, so equal inputs filter
                // both forms the same.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// OrderBy on the projected IdTenant comes before Skip and Take because LINQ to
			// Entities needs an ordering to skip rows; with skip 20 and take 10 the page holds the
			// 21st to 30th tenants by IdTenant.
			return (IQueryable<LjvZenratixTenantMain>)LjvZenratixTenantMain.OnSearchingReplacement(this.DbContext, whereEntityCondition, queryParameters, entitySearch).OrderBy(entity0 => entity0.IdTenant).Skip(skip).Take(take).Select(entity0 => entity0);
		}
		#endregion LjvZenratixTenantMain EntitySearch

		#region LjvZenratixTenantGpecon EntitySearch

		/// <summary>
		/// Full search over the tenant-to-Gpecon links; the NoAssociations and Paged forms below
		/// use the same authorization attribute.
		/// </summary>
		[LjvZenratixTenantGpeconQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantGpecon> GetLjvZenratixTenantGpeconByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Compares against this method's own name, so the NoAssociations form, called from
		    // code, still runs the explicit check unless IsSecure is set.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantGpeconByEntitySearch"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // The query is never built for a denied caller; the exception carries the
		        // authorization message unchanged.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Marks the whole service instance as checked, not just this view.
		        this.IsSecure = true;
		    }

            // Deserialization errors from a malformed string propagate out of the method, as
            // nothing here catches them.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjusts the list against GetExcludedFilters before any field is mapped to a data
            // key.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Mapping uses the Gpecon view's declared data keys, so searched field names become
            // columns of LJV_ZENRATIX_TENANT_GPECON.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantGpecon), true);
            // The condition and its parameters come back through ref and the shared list.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parameters produced here are appended to the same list as the search parameters,
                // so Where receives one array for both.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Adds " And " only between two non-empty parts, so neither a leading nor a
                // trailing And can appear.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Filters LJV_ZENRATIX_TENANT_GPECON with the Entity SQL condition and its parameters,
			// then copies five columns straight into the view; no navigation is read, so no other
			// table joins in.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_GPECON.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantGpecon
			{
				IdTenantGpecon = entity0.ID_TENANT_GPECON,
				IdTenant = entity0.ID_TENANT,
				IdGpecon = entity0.ID_GPECON,
				IdLoja = entity0.ID_LOJA,
				Inativo = entity0.INATIVO,
			});
			// Returned unexecuted: the database query runs only when the caller enumerates it or
			// adds further operators.
			return finalResult;
		}

		/// <summary>
		/// NoAssociations form of the Gpecon search; its body matches the ByEntitySearch form
		/// except for the operation name checked.
		/// </summary>
		[LjvZenratixTenantGpeconQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantGpecon> GetLjvZenratixTenantGpeconByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // The name compared is this method's own, so calling it from the ByEntitySearch
		    // operation still runs the explicit check.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantGpeconByEntitySearchNoAssociations"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Denied results throw before any parsing happens.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // After this the instance skips the explicit check for every query.
		        this.IsSecure = true;
		    }

            // Null or empty input searches without a search list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are applied the same way as in the ByEntitySearch form.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Same view type as the ByEntitySearch form, so identical searches map to identical
            // columns.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantGpecon), true);
            // Builds the condition text and parameter values from the mapped fields.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second filter is parsed against the same model description as in every other
                // query here.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Only a non-empty conversion changes the condition.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// The same filter and five-column projection as the ByEntitySearch form, so both
			// return equal rows for equal input.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_GPECON.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantGpecon
			{
				IdTenantGpecon = entity0.ID_TENANT_GPECON,
				IdTenant = entity0.ID_TENANT,
				IdGpecon = entity0.ID_GPECON,
				IdLoja = entity0.ID_LOJA,
				Inativo = entity0.INATIVO,
			});
			// Deferred query; it runs when enumerated.
			return finalResult;
		}

		/// <summary>
		/// Paged Gpecon query; skip and take are passed to the query as given.
		/// </summary>
		[LjvZenratixTenantGpeconQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantGpecon> GetPagedLjvZenratixTenantGpecon(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // Guard identical to the other Gpecon forms apart from the operation name.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvZenratixTenantGpecon"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // A denied caller gets a DomainException and no page.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // The flag set here is shared by all queries on this service instance.
		        this.IsSecure = true;
		    }

            // An empty string pages through all Gpecon rows the later steps allow.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjustment happens before the mapping and condition building, as in the unpaged
            // forms.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Gpecon view type for the data-key mapping.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantGpecon), true);
            // The condition built here is the one the page is cut from.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Conversion parameters join the shared list.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joining rule: "A And B" for two parts, just the non-empty one otherwise.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Here the ordering by ID_TENANT_GPECON is applied to the entity set before
			// projection, and Skip and Take follow the projection; with skip 0 and take 50 the
			// first 50 links by that id are returned.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_GPECON.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_TENANT_GPECON) select new LjvZenratixTenantGpecon
			{
				IdTenantGpecon = entity0.ID_TENANT_GPECON,
				IdTenant = entity0.ID_TENANT,
				IdGpecon = entity0.ID_GPECON,
				IdLoja = entity0.ID_LOJA,
				Inativo = entity0.INATIVO,
			}).Skip(skip).Take(take);
			// Returned as a deferred, ordered and paged query.
			return finalResult;
		}
		#endregion LjvZenratixTenantGpecon EntitySearch

		#region LjvZenratixTenantAtributoDefinicao EntitySearch

		/// <summary>
		/// Search over the tenant's attribute definitions; this view and its _Leitura counterpart
		/// query the same table with different authorization attributes.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicao> GetLjvZenratixTenantAtributoDefinicaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Checked unless IsSecure is set or this method is the current operation.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantAtributoDefinicaoByEntitySearch"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Any non-Allowed result throws with its own message.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // The instance is marked checked for all later queries.
		        this.IsSecure = true;
		    }

            // An empty or null string becomes an empty search list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjusts the list against the service's excluded filters before mapping.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Data keys come from LjvZenratixTenantAtributoDefinicao, not from the _Leitura view.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicao), true);
            // Fills the condition string and parameter list together, so their parameter
            // references stay in step.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter converted against GetEDM, adding to the same parameters.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Appended with " And " only when a search condition already exists.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// DescAtributoDefinicao is read through the TCS_ATRIBUTO_DEFINICAO navigation, so the
			// database query brings in that table; the other four values are columns of
			// LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantAtributoDefinicao
			{
				DescAtributoDefinicao = entity0.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
				IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
				IdTenant = entity0.ID_TENANT,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
				Inativo = entity0.INATIVO,
			});
			// Not executed here; enumeration runs it.
			return finalResult;
		}

		/// <summary>
		/// NoAssociations form; it still reads the description through the navigation, exactly like
		/// the ByEntitySearch form.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicao> GetLjvZenratixTenantAtributoDefinicaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // The explicit check runs when this is not the current operation and IsSecure is
		    // unset.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantAtributoDefinicaoByEntitySearchNoAssociations"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws on a denied result.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Later calls on the instance skip the explicit check.
		        this.IsSecure = true;
		    }

            // Parses the search list or starts from an empty one.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Same excluded-filter adjustment as the other forms.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Same view type as the ByEntitySearch form.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicao), true);
            // Builds the Entity SQL text from the mapped fields.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Optional second filter, converted with its parameters added to the shared list.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // An empty conversion result adds nothing.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Same query as the ByEntitySearch form, including the navigation for the description.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantAtributoDefinicao
			{
				DescAtributoDefinicao = entity0.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
				IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
				IdTenant = entity0.ID_TENANT,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
				Inativo = entity0.INATIVO,
			});
			// Deferred query returned to the caller.
			return finalResult;
		}

		/// <summary>
		/// Paged attribute-definition query.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicao> GetPagedLjvZenratixTenantAtributoDefinicao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // Guard compares against this method's name.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvZenratixTenantAtributoDefinicao"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Denied callers get a DomainException.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Sets the instance-wide flag.
		        this.IsSecure = true;
		    }

            // Empty input gives an empty search list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters adjusted first.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Mapping for the attribute-definition view.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicao), true);
            // Condition and parameters built from the mapped list.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter converted and its parameters added.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joined with " And " only between two non-empty parts.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Ordered by ID_TENANT_ATRIBUTO_DEFINICAO on the entity set so Skip and Take cut a
			// stable page; skip 10 and take 5 give the 11th to 15th definitions by that id.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_TENANT_ATRIBUTO_DEFINICAO) select new LjvZenratixTenantAtributoDefinicao
			{
				DescAtributoDefinicao = entity0.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
				IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
				IdTenant = entity0.ID_TENANT,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
				Inativo = entity0.INATIVO,
			}).Skip(skip).Take(take);
			// Deferred, ordered and paged result.
			return finalResult;
		}
		#endregion LjvZenratixTenantAtributoDefinicao EntitySearch

		#region LjvZenratixTenantAtributoDefinicao_Leitura EntitySearch

		/// <summary>
		/// Read-only named view of the tenant attribute definitions, guarded by its own _Leitura
		/// authorization attribute rather than the one of LjvZenratixTenantAtributoDefinicao.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicao_LeituraQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // The name compared includes the _Leitura suffix, so only this exact operation skips
		    // the explicit check.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearch"))
		    {
		        // Authorizes with the _Leitura attribute, so a caller allowed here may still be
		        // denied by the non-_Leitura queries, and the reverse.
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicao_LeituraQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when the _Leitura attribute denies.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Once set, even the non-_Leitura queries on this instance skip their explicit
		        // checks.
		        this.IsSecure = true;
		    }

            // Same parsing rule as every other query.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjustment against the excluded filters before mapping.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Field names are mapped through the _Leitura view's own data keys.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicao_Leitura), true);
            // Builds the condition from the mapped fields.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter converted into the shared parameter list.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joined with " And " when both parts exist.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Same table, filter and five mappings as the non-_Leitura view; only the result type
			// differs.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantAtributoDefinicao_Leitura
			{
				DescAtributoDefinicao = entity0.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
				IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
				IdTenant = entity0.ID_TENANT,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
				Inativo = entity0.INATIVO,
			});
			// Deferred query.
			return finalResult;
		}

		/// <summary>
		/// NoAssociations form of the _Leitura view; same body as its ByEntitySearch form but for
		/// the operation name.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicao_LeituraQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Skips the explicit check only when it is the current operation or IsSecure is set.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearchNoAssociations"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicao_LeituraQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // A denied result throws.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance-wide flag set after success.
		        this.IsSecure = true;
		    }

            // Null or empty gives an empty search list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters adjusted in place of a returned list.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Mapped through the _Leitura view type.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicao_Leitura), true);
            // Condition text and parameters built together.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Optional second filter conversion.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Only a non-empty expression is appended.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Same projection as the other _Leitura forms.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantAtributoDefinicao_Leitura
			{
				DescAtributoDefinicao = entity0.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
				IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
				IdTenant = entity0.ID_TENANT,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
				Inativo = entity0.INATIVO,
			});
			// Returned without execution.
			return finalResult;
		}

		/// <summary>
		/// Paged form of the _Leitura view.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicao_LeituraQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetPagedLjvZenratixTenantAtributoDefinicao_Leitura(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // Guard against this method's own name.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvZenratixTenantAtributoDefinicao_Leitura"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicao_LeituraQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws on anything but Allowed.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Flag shared by all queries on the instance.
		        this.IsSecure = true;
		    }

            // Empty input means no search list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjustment before mapping.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // _Leitura data keys for the mapping.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicao_Leitura), true);
            // Builds the condition used for the page.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter joins the shared parameters.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joins with " And " between two non-empty parts.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Ordered by ID_TENANT_ATRIBUTO_DEFINICAO before Skip and Take, the same key as the
			// non-_Leitura paged form, so both page the rows in the same order.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_TENANT_ATRIBUTO_DEFINICAO) select new LjvZenratixTenantAtributoDefinicao_Leitura
			{
				DescAtributoDefinicao = entity0.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
				IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
				IdTenant = entity0.ID_TENANT,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
				Inativo = entity0.INATIVO,
			}).Skip(skip).Take(take);
			// Deferred paged result.
			return finalResult;
		}
		#endregion LjvZenratixTenantAtributoDefinicao_Leitura EntitySearch

		#region LjvZenratixTenantAtributoDefinicaoItem EntitySearch

		/// <summary>
		/// Search over the attribute items of tenant attribute definitions.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicaoItemQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem> GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Explicit check unless IsSecure is set or this is the current operation.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearch"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicaoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws with the authorization message when denied.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Marks the instance as checked.
		        this.IsSecure = true;
		    }

            // Parses the list or starts empty.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjusts the search list against the excluded filters.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Maps field names through the item view's data keys.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicaoItem), true);
            // Builds the Entity SQL condition and parameters.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second filter adds its parameters to the shared list.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // An " And " appears only when both parts are present.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Code and description come from the TCS_ATRIBUTO navigation; IdAtributoDefinicao
			// walks two navigations, through the tenant definition to TCS_ATRIBUTO_DEFINICAO.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantAtributoDefinicaoItem
			{
				// In the IdAtributoDefinicao mapping, the cast to int? lets a missing definition
				// row come through as null, which ?? turns into 0: an item whose tenant definition
				// has no TCS_ATRIBUTO_DEFINICAO gets IdAtributoDefinicao 0 instead of failing on
				// the non-nullable int.
				CodAtributo = entity0.TCS_ATRIBUTO.COD_ATRIBUTO,
				DescAtributo = entity0.TCS_ATRIBUTO.DESC_ATRIBUTO,
				IdAtributo = entity0.ID_ATRIBUTO,
				IdAtributoDefinicao = (int?)entity0.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO ?? default(int),
				IdLjvZenratixTenantAtributoDefinicaoItem = entity0.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
			});
			// Deferred query returned to the caller.
			return finalResult;
		}

		/// <summary>
		/// NoAssociations item query; same body as the ByEntitySearch form but for the operation
		/// name.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicaoItemQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem> GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Skips the explicit check only under the same conditions as the other forms.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearchNoAssociations"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicaoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when the item attribute denies.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Sets the instance flag.
		        this.IsSecure = true;
		    }

            // Null or empty string gives an empty list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded-filter adjustment.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Item view type for the mapping.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicaoItem), true);
            // Condition text and parameters from the mapped list.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Optional second filter.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Appended only when non-empty.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Same projection, including the int? cast that yields 0 for a missing definition.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantAtributoDefinicaoItem
			{
				CodAtributo = entity0.TCS_ATRIBUTO.COD_ATRIBUTO,
				DescAtributo = entity0.TCS_ATRIBUTO.DESC_ATRIBUTO,
				IdAtributo = entity0.ID_ATRIBUTO,
				IdAtributoDefinicao = (int?)entity0.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO ?? default(int),
				IdLjvZenratixTenantAtributoDefinicaoItem = entity0.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
			});
			// Deferred query.
			return finalResult;
		}

		/// <summary>
		/// Paged item query.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicaoItemQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem> GetPagedLjvZenratixTenantAtributoDefinicaoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // Guard against this method's name.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvZenratixTenantAtributoDefinicaoItem"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicaoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Denied callers get a DomainException.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance flag set.
		        this.IsSecure = true;
		    }

            // Empty input gives no search list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjusts before mapping.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Item view data keys.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicaoItem), true);
            // Builds the condition for the page.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter conversion.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joined with " And " when both parts exist.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Ordered by ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM on the entity set, then
			// projected, then cut; skip 0 and take 20 give the first 20 items by that id.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM) select new LjvZenratixTenantAtributoDefinicaoItem
			{
				CodAtributo = entity0.TCS_ATRIBUTO.COD_ATRIBUTO,
				DescAtributo = entity0.TCS_ATRIBUTO.DESC_ATRIBUTO,
				IdAtributo = entity0.ID_ATRIBUTO,
				IdAtributoDefinicao = (int?)entity0.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO ?? default(int),
				IdLjvZenratixTenantAtributoDefinicaoItem = entity0.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
			}).Skip(skip).Take(take);
			// Deferred paged result.
			return finalResult;
		}
		#endregion LjvZenratixTenantAtributoDefinicaoItem EntitySearch

		#region LjvZenratixTenantAtributoDefinicaoItem_Leitura EntitySearch

		/// <summary>
		/// _Leitura item view, authorized by its own attribute class.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicaoItem_LeituraQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // The name checked includes the _Leitura suffix.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearch"))
		    {
		        // The _Leitura item attribute decides access here.
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicaoItem_LeituraQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when denied.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Sets the flag that all queries on the instance read.
		        this.IsSecure = true;
		    }

            // Same parsing rule.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded-filter adjustment.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Mapped through the _Leitura item view type.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicaoItem_Leitura), true);
            // Condition and parameters built.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter conversion into the shared list.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joined with " And " only between non-empty parts.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Same table and mappings as the non-_Leitura item view, int? fallback to 0 included.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantAtributoDefinicaoItem_Leitura
			{
				CodAtributo = entity0.TCS_ATRIBUTO.COD_ATRIBUTO,
				DescAtributo = entity0.TCS_ATRIBUTO.DESC_ATRIBUTO,
				IdAtributo = entity0.ID_ATRIBUTO,
				IdAtributoDefinicao = (int?)entity0.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO ?? default(int),
				IdLjvZenratixTenantAtributoDefinicaoItem = entity0.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
			});
			// Deferred query.
			return finalResult;
		}

		/// <summary>
		/// NoAssociations form of the _Leitura item view.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicaoItem_LeituraQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Explicit check unless already secure or this is the operation.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearchNoAssociations"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicaoItem_LeituraQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // A denied result throws.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance flag set.
		        this.IsSecure = true;
		    }

            // Empty input gives an empty list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters applied.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // _Leitura item view type for the mapping.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicaoItem_Leitura), true);
            // Condition built.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Optional second filter.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Appended only when non-empty.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Same projection as the other _Leitura item forms.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantAtributoDefinicaoItem_Leitura
			{
				CodAtributo = entity0.TCS_ATRIBUTO.COD_ATRIBUTO,
				DescAtributo = entity0.TCS_ATRIBUTO.DESC_ATRIBUTO,
				IdAtributo = entity0.ID_ATRIBUTO,
				IdAtributoDefinicao = (int?)entity0.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO ?? default(int),
				IdLjvZenratixTenantAtributoDefinicaoItem = entity0.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
			});
			// Deferred query.
			return finalResult;
		}

		/// <summary>
		/// Paged _Leitura item query.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicaoItem_LeituraQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> GetPagedLjvZenratixTenantAtributoDefinicaoItem_Leitura(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // Guard with this method's name.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvZenratixTenantAtributoDefinicaoItem_Leitura"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicaoItem_LeituraQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when denied.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance flag set.
		        this.IsSecure = true;
		    }

            // Empty input gives no list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjusts before mapping.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // _Leitura item data keys.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicaoItem_Leitura), true);
            // Builds the condition for the page.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter conversion.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joined with " And " when both exist.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Same ordering key as the non-_Leitura paged item query, so both page the rows alike.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM) select new LjvZenratixTenantAtributoDefinicaoItem_Leitura
			{
				CodAtributo = entity0.TCS_ATRIBUTO.COD_ATRIBUTO,
				DescAtributo = entity0.TCS_ATRIBUTO.DESC_ATRIBUTO,
				IdAtributo = entity0.ID_ATRIBUTO,
				IdAtributoDefinicao = (int?)entity0.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO ?? default(int),
				IdLjvZenratixTenantAtributoDefinicaoItem = entity0.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
			}).Skip(skip).Take(take);
			// Deferred paged result.
			return finalResult;
		}
		#endregion LjvZenratixTenantAtributoDefinicaoItem_Leitura EntitySearch

		#region LjvZenratixTenantAutenticacao EntitySearch

		/// <summary>
		/// Search over tenant authentication rows.
		/// </summary>
		[LjvZenratixTenantAutenticacaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAutenticacao> GetLjvZenratixTenantAutenticacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Explicit check unless IsSecure is set or this is the current operation.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantAutenticacaoByEntitySearch"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when the authentication view's attribute denies.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Marks the instance as checked.
		        this.IsSecure = true;
		    }

            // Parses the search list or starts empty.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded-filter adjustment.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Mapped through the authentication view's data keys.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAutenticacao), true);
            // Condition and parameters built.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter conversion into the shared list.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joined with " And " only between non-empty parts.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Copies the four columns as stored, SenhaTenant included, with no navigation and no
			// transformation.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_AUTENTICACAO.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantAutenticacao
			{
				IdTenantAutenticacao = entity0.ID_TENANT_AUTENTICACAO,
				Inativo = entity0.INATIVO,
				SenhaTenant = entity0.SENHA_TENANT,
				UsuarioTenant = entity0.USUARIO_TENANT,
			});
			// Deferred query.
			return finalResult;
		}

		/// <summary>
		/// NoAssociations form of the authentication search; same body but for the operation name.
		/// </summary>
		[LjvZenratixTenantAutenticacaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAutenticacao> GetLjvZenratixTenantAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Explicit check under the usual conditions.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantAutenticacaoByEntitySearchNoAssociations"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when denied.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance flag set.
		        this.IsSecure = true;
		    }

            // Empty input gives an empty list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters applied.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Authentication view type for the mapping.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAutenticacao), true);
            // Condition built.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Optional second filter.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Appended only when non-empty.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Same four-column projection as the ByEntitySearch form.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_AUTENTICACAO.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantAutenticacao
			{
				IdTenantAutenticacao = entity0.ID_TENANT_AUTENTICACAO,
				Inativo = entity0.INATIVO,
				SenhaTenant = entity0.SENHA_TENANT,
				UsuarioTenant = entity0.USUARIO_TENANT,
			});
			// Deferred query.
			return finalResult;
		}

		/// <summary>
		/// Paged authentication query.
		/// </summary>
		[LjvZenratixTenantAutenticacaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAutenticacao> GetPagedLjvZenratixTenantAutenticacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // Guard with this method's name.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvZenratixTenantAutenticacao"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when denied.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance flag set.
		        this.IsSecure = true;
		    }

            // Empty input gives no list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjusts before mapping.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Authentication view data keys.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAutenticacao), true);
            // Builds the condition for the page.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter conversion.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joined with " And " when both exist.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Ordered by ID_TENANT_AUTENTICACAO before the projection so Skip and Take cut a page
			// in id order.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_AUTENTICACAO.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_TENANT_AUTENTICACAO) select new LjvZenratixTenantAutenticacao
			{
				IdTenantAutenticacao = entity0.ID_TENANT_AUTENTICACAO,
				Inativo = entity0.INATIVO,
				SenhaTenant = entity0.SENHA_TENANT,
				UsuarioTenant = entity0.USUARIO_TENANT,
			}).Skip(skip).Take(take);
			// Deferred paged result.
			return finalResult;
		}
		#endregion LjvZenratixTenantAutenticacao EntitySearch

		#region LjvZenratixTenantConexao EntitySearch

		/// <summary>
		/// Search over tenant connection rows.
		/// </summary>
		[LjvZenratixTenantConexaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantConexao> GetLjvZenratixTenantConexaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Explicit check unless already secure or this is the operation.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantConexaoByEntitySearch"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantConexaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // A denied result throws.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance flag set.
		        this.IsSecure = true;
		    }

            // Parses the list or starts empty.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded-filter adjustment.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Connection view data keys for the mapping.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantConexao), true);
            // Condition and parameters built.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter conversion.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joined with " And " only between non-empty parts.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Copies seven columns of LJV_ZENRATIX_TENANT_CONEXAO, the URLs and blob connection
			// string among them, straight from the table.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_CONEXAO.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantConexao
			{
				CodConexao = entity0.COD_CONEXAO,
				DescConexao = entity0.DESC_CONEXAO,
				IdTenantConexao = entity0.ID_TENANT_CONEXAO,
				Inativo = entity0.INATIVO,
				StringConexaoBlob = entity0.STRING_CONEXAO_BLOB,
				UrlBaseTenant = entity0.URL_BASE_TENANT,
				UrlBlob = entity0.URL_BLOB,
			});
			// Deferred query.
			return finalResult;
		}

		/// <summary>
		/// NoAssociations connection search; same body but for the operation name.
		/// </summary>
		[LjvZenratixTenantConexaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantConexao> GetLjvZenratixTenantConexaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Explicit check under the usual conditions.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantConexaoByEntitySearchNoAssociations"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantConexaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when denied.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance flag set.
		        this.IsSecure = true;
		    }

            // Empty input gives an empty list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters applied.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Connection view type for the mapping.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantConexao), true);
            // Condition built.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Optional second filter.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Appended only when non-empty.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Same seven-column projection as the ByEntitySearch form.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_CONEXAO.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantConexao
			{
				CodConexao = entity0.COD_CONEXAO,
				DescConexao = entity0.DESC_CONEXAO,
				IdTenantConexao = entity0.ID_TENANT_CONEXAO,
				Inativo = entity0.INATIVO,
				StringConexaoBlob = entity0.STRING_CONEXAO_BLOB,
				UrlBaseTenant = entity0.URL_BASE_TENANT,
				UrlBlob = entity0.URL_BLOB,
			});
			// Deferred query.
			return finalResult;
		}

		/// <summary>
		/// Paged connection query.
		/// </summary>
		[LjvZenratixTenantConexaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantConexao> GetPagedLjvZenratixTenantConexao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // Guard with this method's name.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvZenratixTenantConexao"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantConexaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when denied.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance flag set.
		        this.IsSecure = true;
		    }

            // Empty input gives no list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjusts before mapping.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Connection view data keys.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantConexao), true);
            // Builds the condition for the page.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter conversion.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joined with " And " when both exist.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Ordered by ID_TENANT_CONEXAO on the entity set, then projected and cut by Skip and
			// Take.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_CONEXAO.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_TENANT_CONEXAO) select new LjvZenratixTenantConexao
			{
				CodConexao = entity0.COD_CONEXAO,
				DescConexao = entity0.DESC_CONEXAO,
				IdTenantConexao = entity0.ID_TENANT_CONEXAO,
				Inativo = entity0.INATIVO,
				StringConexaoBlob = entity0.STRING_CONEXAO_BLOB,
				UrlBaseTenant = entity0.URL_BASE_TENANT,
				UrlBlob = entity0.URL_BLOB,
			}).Skip(skip).Take(take);
			// Deferred paged result.
			return finalResult;
		}
		#endregion LjvZenratixTenantConexao EntitySearch

		#region LjvZenratixTenantConfig EntitySearch

		/// <summary>
		/// Search over tenant integration configurations.
		/// </summary>
		[LjvZenratixTenantConfigQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantConfig> GetLjvZenratixTenantConfigByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Explicit check unless IsSecure is set or this is the current operation.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantConfigByEntitySearch"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when the config view's attribute denies.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Marks the instance as checked.
		        this.IsSecure = true;
		    }

            // Parses the list or starts empty.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded-filter adjustment.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Config view data keys for the mapping.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantConfig), true);
            // Condition and parameters built.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter conversion into the shared list.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joined with " And " only between non-empty parts.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Copies the code, description, id, the eight Integra columns and IntervaloSync as
			// stored; no navigation is read.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_CONFIG.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantConfig
			{
				CodConfig = entity0.COD_CONFIG,
				DescConfig = entity0.DESC_CONFIG,
				IdTenantConfig = entity0.ID_TENANT_CONFIG,
				IntegraCampanhas = entity0.INTEGRA_CAMPANHAS,
				IntegraClientes = entity0.INTEGRA_CLIENTES,
				IntegraFidelidade = entity0.INTEGRA_FIDELIDADE,
				IntegraLojas = entity0.INTEGRA_LOJAS,
				IntegraPrecos = entity0.INTEGRA_PRECOS,
				IntegraProdutos = entity0.INTEGRA_PRODUTOS,
				IntegraVendas = entity0.INTEGRA_VENDAS,
				IntegraVendedores = entity0.INTEGRA_VENDEDORES,
				IntervaloSync = entity0.INTERVALO_SYNC,
			});
			// Deferred query.
			return finalResult;
		}

		/// <summary>
		/// NoAssociations config search; same body but for the operation name.
		/// </summary>
		[LjvZenratixTenantConfigQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantConfig> GetLjvZenratixTenantConfigByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Explicit check under the usual conditions.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantConfigByEntitySearchNoAssociations"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when denied.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance flag set.
		        this.IsSecure = true;
		    }

            // Empty input gives an empty list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters applied.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Config view type for the mapping.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantConfig), true);
            // Condition built.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Optional second filter.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Appended only when non-empty.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Same projection as the ByEntitySearch form.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_CONFIG.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantConfig
			{
				CodConfig = entity0.COD_CONFIG,
				DescConfig = entity0.DESC_CONFIG,
				IdTenantConfig = entity0.ID_TENANT_CONFIG,
				IntegraCampanhas = entity0.INTEGRA_CAMPANHAS,
				IntegraClientes = entity0.INTEGRA_CLIENTES,
				IntegraFidelidade = entity0.INTEGRA_FIDELIDADE,
				IntegraLojas = entity0.INTEGRA_LOJAS,
				IntegraPrecos = entity0.INTEGRA_PRECOS,
				IntegraProdutos = entity0.INTEGRA_PRODUTOS,
				IntegraVendas = entity0.INTEGRA_VENDAS,
				IntegraVendedores = entity0.INTEGRA_VENDEDORES,
				IntervaloSync = entity0.INTERVALO_SYNC,
			});
			// Deferred query.
			return finalResult;
		}

		/// <summary>
		/// Paged config query.
		/// </summary>
		[LjvZenratixTenantConfigQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantConfig> GetPagedLjvZenratixTenantConfig(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // Guard with this method's name.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvZenratixTenantConfig"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws when denied.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance flag set.
		        this.IsSecure = true;
		    }

            // Empty input gives no list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Adjusts before mapping.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Config view data keys.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantConfig), true);
            // Builds the condition for the page.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Second filter conversion.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Joined with " And " when both exist.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Ordered by ID_TENANT_CONFIG before the projection so Skip and Take give a stable
			// page.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_CONFIG.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_TENANT_CONFIG) select new LjvZenratixTenantConfig
			{
				CodConfig = entity0.COD_CONFIG,
				DescConfig = entity0.DESC_CONFIG,
				IdTenantConfig = entity0.ID_TENANT_CONFIG,
				IntegraCampanhas = entity0.INTEGRA_CAMPANHAS,
				IntegraClientes = entity0.INTEGRA_CLIENTES,
				IntegraFidelidade = entity0.INTEGRA_FIDELIDADE,
				IntegraLojas = entity0.INTEGRA_LOJAS,
				IntegraPrecos = entity0.INTEGRA_PRECOS,
				IntegraProdutos = entity0.INTEGRA_PRODUTOS,
				IntegraVendas = entity0.INTEGRA_VENDAS,
				IntegraVendedores = entity0.INTEGRA_VENDEDORES,
				IntervaloSync = entity0.INTERVALO_SYNC,
			}).Skip(skip).Take(take);
			// Deferred paged result.
			return finalResult;
		}
		#endregion LjvZenratixTenantConfig EntitySearch

		#region LjvZenratixTenantAtributoDefinicaoItemParentComposition EntitySearch

		/// <summary>
		/// Carries the item view's authorization attribute, not one of its own, so the rights for
		/// the item view also govern this query.
		/// </summary>
		[LjvZenratixTenantAtributoDefinicaoItemQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItemParentComposition> GetLjvZenratixTenantAtributoDefinicaoItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // The name compared is this method's own, even though the attribute belongs to the
		    // item view.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantAtributoDefinicaoItemParentCompositionByEntitySearchNoAssociations"))
		    {
		        // Authorizes with the item view's attribute class, matching the attribute on the
		        // method.
		        AuthorizationResult authResult = new LjvZenratixTenantAtributoDefinicaoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Throws with that attribute's message when denied.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Instance flag set.
		        this.IsSecure = true;
		    }

            // Parses the list or starts empty.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded-filter adjustment.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Mapping uses the parent-composition type's data keys, not the item view's.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenantAtributoDefinicaoItemParentComposition), true);
            // Condition and parameters built.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Optional second filter.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Appended only when non-empty.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Same table and the same six mappings as the item queries, int? fallback to 0
			// included; the two members listed in the comments are left unset in every result.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenantAtributoDefinicaoItemParentComposition
			{
				CodAtributo = entity0.TCS_ATRIBUTO.COD_ATRIBUTO,
				DescAtributo = entity0.TCS_ATRIBUTO.DESC_ATRIBUTO,
				IdAtributo = entity0.ID_ATRIBUTO,
				IdAtributoDefinicao = (int?)entity0.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO ?? default(int),
				IdLjvZenratixTenantAtributoDefinicaoItem = entity0.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM,
				IdTenantAtributoDefinicao = entity0.ID_TENANT_ATRIBUTO_DEFINICAO,
				// DescAtributoDefinicao: LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO not in the model
				// IdTenant: LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT not in the model
				Inativo = entity0.INATIVO,
			});
			// Deferred query; there is no paged form for this view.
			return finalResult;
		}
		#endregion LjvZenratixTenantAtributoDefinicaoItemParentComposition EntitySearch

    }
}
