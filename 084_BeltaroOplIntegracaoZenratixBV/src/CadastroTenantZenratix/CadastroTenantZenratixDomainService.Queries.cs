/*
 * Builds filtered, deferred queries over LJV_ZENRATIX_TENANT and projects them into
 * LjvZenratixTenant rows. The three search methods share one path. It runs an explicit
 * authorization check unless the service is already secure, then turns a serialized search list
 * into an Entity SQL condition with parameters. It appends an optional jEntitySearch expression
 * with And, applies Where on the context set and projects. The paged form adds ordering and
 * Skip/Take, and the two parameterless methods forward with no filter. IsSecure is shared state:
 * once set, later calls on the same instance skip the explicit check.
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

namespace Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix
{
    /// <summary>
    /// Entity-search queries of the service's entity views (ByEntitySearch, NoAssociations and paged
    /// forms), in the generated shape of the sibling services: authorization check, excluded filters,
    /// the search list mapped to the views' data keys and turned into an Entity SQL filter on the model.
    /// </summary>
    public partial class CadastroTenantZenratixDomainService
    {
		#region LjvZenratixTenant EntitySearch

		[LjvZenratixTenantQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // The explicit check runs only when the service is not yet secure and the current
		    // operation is not this same method. A call arriving through GetLjvZenratixTenant
		    // therefore checks here.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantByEntitySearch"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Success is remembered on the instance, so later queries on it skip this block;
		        // failure throws DomainException with the attribute's message.
		        this.IsSecure = true;
		    }

            // Null or empty text gives an empty list, which adds no condition.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted before the view's fields are replaced by their data
            // keys, so the condition is built on the entity's keys.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenant), true);
            // Fills whereEntityCondition and adds its values to queryParameters. The same list
            // then receives the jEntitySearch parameters, so both parts share one parameter set.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The expression is translated against the model from GetEDM and may add
                // parameters.
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // With condition A and expression B the result is "A And B"; with no A it is B
                // alone.
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// The query stays deferred: the filter and projection run in the database only when
			// the caller enumerates the result.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenant
			{
				// DescGrupoEconomico comes from the related economic group. LxTenantType reads the
				// related type's ID, and when no type is related the nullable cast lets it fall
				// back to 0.
				DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
				DescTenant = entity0.DESC_TENANT,
				IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
				IdGpecon = entity0.ID_GPECON,
				IdTenant = entity0.ID_TENANT,
				Inativo = entity0.INATIVO,
				LxTenantType = (short?)entity0.LJV_ZENRATIX_TENANT_TYPE.ID ?? default(short),
				Senha = entity0.SENHA,
				StringConexao = entity0.STRING_CONEXAO,
				UrlBase = entity0.URL_BASE,
				UrlBlob = entity0.URL_BLOB,
				Usuario = entity0.USUARIO,
			});
			// The query is returned unexecuted, so callers can compose further operators before it
			// runs.
			return finalResult;
		}

		[LjvZenratixTenantQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // Same check and condition building as GetLjvZenratixTenantByEntitySearch, matched
		    // against this method's own operation name.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantByEntitySearchNoAssociations"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        this.IsSecure = true;
		    }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenant), true);
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// The projection matches the ByEntitySearch form field for field.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenant
			{
				DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
				DescTenant = entity0.DESC_TENANT,
				IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
				IdGpecon = entity0.ID_GPECON,
				IdTenant = entity0.ID_TENANT,
				Inativo = entity0.INATIVO,
				LxTenantType = (short?)entity0.LJV_ZENRATIX_TENANT_TYPE.ID ?? default(short),
				Senha = entity0.SENHA,
				StringConexao = entity0.STRING_CONEXAO,
				UrlBase = entity0.URL_BASE,
				UrlBlob = entity0.URL_BLOB,
				Usuario = entity0.USUARIO,
			});
			return finalResult;
		}

		[LjvZenratixTenantQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenant> GetPagedLjvZenratixTenant(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // The operation-name test uses this method's name, so a paged call made through
		    // another operation checks here.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvZenratixTenant"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        this.IsSecure = true;
		    }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenant), true);
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// Rows are ordered by ID_TENANT before paging so pages do not overlap: skip 20, take
			// 10 returns the 21st to 30th tenants by ID. LINQ to Entities also requires an ordered
			// query before Skip.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_TENANT) select new LjvZenratixTenant
			{
				DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
				DescTenant = entity0.DESC_TENANT,
				IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
				IdGpecon = entity0.ID_GPECON,
				IdTenant = entity0.ID_TENANT,
				Inativo = entity0.INATIVO,
				LxTenantType = (short?)entity0.LJV_ZENRATIX_TENANT_TYPE.ID ?? default(short),
				Senha = entity0.SENHA,
				StringConexao = entity0.STRING_CONEXAO,
				UrlBase = entity0.URL_BASE,
				UrlBlob = entity0.URL_BLOB,
				Usuario = entity0.USUARIO,
			}).Skip(skip).Take(take);
			// Skip and Take are part of the returned query, so only the requested page is fetched
			// when it runs.
			return finalResult;
		}

		[LjvZenratixTenantQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenant()
		{
			// A null search and the default empty jEntitySearch leave the condition "true", so
			// every tenant is returned. The inner method still checks authorization unless the
			// instance is already secure.
			return GetLjvZenratixTenantByEntitySearch(null);
		}

		[LjvZenratixTenantQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantNoAssociations()
		{
			// The same unfiltered forward, through the NoAssociations query.
			return GetLjvZenratixTenantByEntitySearchNoAssociations(null);
		}
		#endregion LjvZenratixTenant EntitySearch

    }
}
