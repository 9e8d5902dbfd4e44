/*
 * Builds the queries of the tenant view (LjvZenratixTenant) over LJV_ZENRATIX_TENANT. Each query
 * method checks authorization once per service instance, tracked by the IsSecure flag. It then
 * assembles one Entity SQL condition and one parameter list from two filter sources: the
 * serialized search list and the optional JExpression. It returns an unexecuted IQueryable that
 * projects each row together with fields of its superior tenant, reached through
 * LJV_ZENRATIX_TENANT1. The parameterless forms delegate with a null search, and the paged form
 * adds an ordering and Skip/Take.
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

namespace Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant
{
    /// <summary>
    /// Entity-search queries of the service's entity views (ByEntitySearch, NoAssociations and paged
    /// forms), in the generated shape of the sibling services: authorization check, excluded filters,
    /// the search list mapped to the views' data keys and turned into an Entity SQL filter on the model.
    /// </summary>
    public partial class ConfiguracaoTenantDomainService
    {
		#region LjvZenratixTenant EntitySearch

		/// <summary>
		/// The body instantiates this same attribute type itself, so the check also runs when the
		/// method is reached other than as the named service operation.
		/// </summary>
		[LjvZenratixTenantQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // The check is skipped when IsSecure is already set, or when this call is the service
		    // operation of the same name. It runs for any other route in, such as a direct call or
		    // a call from another operation.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantByEntitySearch"))
		    {
		        // Authorize receives this service instance, so the decision is made against the
		        // current service's context.
		        AuthorizationResult authResult = new LjvZenratixTenantQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        // Any result other than Allowed stops the query with a DomainException that
		        // carries the result's message.
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        // Setting IsSecure makes later calls on the same service instance skip the check,
		        // including the nested call that GetLjvZenratixTenant makes.
		        this.IsSecure = true;
		    }

            // A null or empty search string yields an empty list, which later produces no
            // condition.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Runs before the field mapping, so the mapping reads the list after it has been
            // adjusted against the service's excluded filters.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Maps the view's property names in the search list to the data keys declared for
            // LjvZenratixTenant, which are the paths the Entity SQL condition is written against.
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenant), true);
            // Fills whereEntityCondition through ref and appends its ObjectParameters to
            // queryParameters.
            DbContextExtensions.GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translation uses the service's EDM and the same parameter list, so parameters
                // from both filter sources reach the single Where call together. For example,
                // condition "A" and JExpression "B" give "A And B", while an empty first condition
                // gives just "B".
                var jEntitySearchExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // An empty condition becomes "true": Where needs a non-empty Entity SQL predicate.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";

			// The Entity SQL string and parameter array go to Where on the model set. The
			// projection that follows runs in the database query, not in memory.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenant
			{
				// Fields named with TenantSuperior come through the self navigation
				// LJV_ZENRATIX_TENANT1. The int? cast on IdTenantSuperior lets a tenant with no
				// superior produce null.
				ClientId = entity0.CLIENT_ID,
				DescTenant = entity0.DESC_TENANT,
				IdBandeiraRedeTenantSuperior = entity0.LJV_ZENRATIX_TENANT1.ID_BANDEIRA_REDE,
				IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
				IdGpecon = entity0.LJV_ZENRATIX_TENANT1.ID_GPECON,
				IdGpeconTenantSuperior = entity0.ID_GPECON,
				IdTenantSuperior = (int?)entity0.LJV_ZENRATIX_TENANT1.ID_TENANT,
				IdTenant = entity0.ID_TENANT,
				Inativo = entity0.INATIVO,
				IntegraCampanhas = entity0.INTEGRA_CAMPANHAS,
				IntegraClientes = entity0.INTEGRA_CLIENTES,
				IntegraFidelidade = entity0.INTEGRA_FIDELIDADE,
				IntegraLojas = entity0.INTEGRA_LOJAS,
				IntegraPrecos = entity0.INTEGRA_PRECOS,
				IntegraProdutos = entity0.INTEGRA_PRODUTOS,
				IntegraVendedores = entity0.INTEGRA_VENDEDORES,
				IntervaloSync = entity0.INTERVALO_SYNC,
				LxTenantType = entity0.LX_TENANT_TYPE,
				Senha = entity0.SENHA,
				UrlBase = entity0.URL_BASE,
				Usuario = entity0.USUARIO,
				// DescTenantSuperior: null not in the model
			});
			// Nothing has run yet. The caller can still compose the query, and it executes when
			// enumerated.
			return finalResult;
		}

		[LjvZenratixTenantQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // The operation name compared here is this method's own, so a call arriving through
		    // GetLjvZenratixTenantNoAssociations still runs the explicit check unless IsSecure is
		    // set.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvZenratixTenantByEntitySearchNoAssociations"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        this.IsSecure = true;
		    }

            // The filter is built the same way as in GetLjvZenratixTenantByEntitySearch: the
            // search list is deserialized, adjusted, mapped, turned into Entity SQL, and joined
            // with the JExpression.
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

			// The projection here also reads the superior tenant through LJV_ZENRATIX_TENANT1,
			// with the same field set as the ByEntitySearch form.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT.Where(whereEntityCondition, queryParameters.ToArray()) select new LjvZenratixTenant
			{
				ClientId = entity0.CLIENT_ID,
				DescTenant = entity0.DESC_TENANT,
				IdBandeiraRedeTenantSuperior = entity0.LJV_ZENRATIX_TENANT1.ID_BANDEIRA_REDE,
				IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
				IdGpecon = entity0.LJV_ZENRATIX_TENANT1.ID_GPECON,
				IdGpeconTenantSuperior = entity0.ID_GPECON,
				IdTenantSuperior = (int?)entity0.LJV_ZENRATIX_TENANT1.ID_TENANT,
				IdTenant = entity0.ID_TENANT,
				Inativo = entity0.INATIVO,
				IntegraCampanhas = entity0.INTEGRA_CAMPANHAS,
				IntegraClientes = entity0.INTEGRA_CLIENTES,
				IntegraFidelidade = entity0.INTEGRA_FIDELIDADE,
				IntegraLojas = entity0.INTEGRA_LOJAS,
				IntegraPrecos = entity0.INTEGRA_PRECOS,
				IntegraProdutos = entity0.INTEGRA_PRODUTOS,
				IntegraVendedores = entity0.INTEGRA_VENDEDORES,
				IntervaloSync = entity0.INTERVALO_SYNC,
				LxTenantType = entity0.LX_TENANT_TYPE,
				Senha = entity0.SENHA,
				UrlBase = entity0.URL_BASE,
				Usuario = entity0.USUARIO,
				// DescTenantSuperior: null not in the model
			});
			return finalResult;
		}

		[LjvZenratixTenantQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenant> GetPagedLjvZenratixTenant(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    // The check is keyed to GetPagedLjvZenratixTenant, so paging calls made from other
		    // operations are authorized explicitly.
		    if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvZenratixTenant"))
		    {
		        AuthorizationResult authResult = new LjvZenratixTenantQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        this.IsSecure = true;
		    }

            // skip and take are not validated here. They are passed unchanged to Skip and Take at
            // the end of the query.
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

			// The OrderBy on ID_TENANT is applied before paging because LINQ to Entities accepts
			// Skip only on sorted input. It also keeps pages stable: with skip 20 and take 10, a
			// page holds the 21st to 30th tenants by ID_TENANT.
			var finalResult = (from entity0 in this.DbContext.LJV_ZENRATIX_TENANT.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_TENANT) select new LjvZenratixTenant
			{
				ClientId = entity0.CLIENT_ID,
				DescTenant = entity0.DESC_TENANT,
				IdBandeiraRedeTenantSuperior = entity0.LJV_ZENRATIX_TENANT1.ID_BANDEIRA_REDE,
				IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
				IdGpecon = entity0.LJV_ZENRATIX_TENANT1.ID_GPECON,
				IdGpeconTenantSuperior = entity0.ID_GPECON,
				IdTenantSuperior = (int?)entity0.LJV_ZENRATIX_TENANT1.ID_TENANT,
				IdTenant = entity0.ID_TENANT,
				Inativo = entity0.INATIVO,
				IntegraCampanhas = entity0.INTEGRA_CAMPANHAS,
				IntegraClientes = entity0.INTEGRA_CLIENTES,
				IntegraFidelidade = entity0.INTEGRA_FIDELIDADE,
				IntegraLojas = entity0.INTEGRA_LOJAS,
				IntegraPrecos = entity0.INTEGRA_PRECOS,
				IntegraProdutos = entity0.INTEGRA_PRODUTOS,
				IntegraVendedores = entity0.INTEGRA_VENDEDORES,
				IntervaloSync = entity0.INTERVALO_SYNC,
				LxTenantType = entity0.LX_TENANT_TYPE,
				Senha = entity0.SENHA,
				UrlBase = entity0.URL_BASE,
				Usuario = entity0.USUARIO,
				// DescTenantSuperior: null not in the model
			}).Skip(skip).Take(take);
			// The returned query already carries the filter, the ordering and the page, so it
			// should not be paged again.
			return finalResult;
		}

		[LjvZenratixTenantQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenant()
		{
			// A null search becomes an empty list and the condition falls back to "true", so this
			// returns every tenant. The authorization check inside runs because the operation name
			// differs, unless IsSecure is already set.
			return GetLjvZenratixTenantByEntitySearch(null);
		}

		[LjvZenratixTenantQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantNoAssociations()
		{
			// This is the all-rows form of the NoAssociations query, reached with a null search
			// and an empty JExpression.
			return GetLjvZenratixTenantByEntitySearchNoAssociations(null);
		}
		#endregion LjvZenratixTenant EntitySearch

    }
}
