using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant {
	public partial class ConfiguracaoTenantDomainService : DomainService, IDataServiceContext {
		
		/// <summary>
		/// Ignore keeps this method out of the domain operations exposed to clients, so it is only
		/// callable from server code.
		/// </summary>
		[Ignore()]
		public int GetLjvZenratixTenantCounting(string serializedEntitySearch)
		{
			// A null or empty string means no filters, so every tenant row is counted.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string whereClause = String.Empty;
			List<ObjectParameter> whereParms = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch,this.GetExcludedFilters());
			List<EntitySearch> entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvZenratixTenant), true);

			// "it" is the Entity SQL alias for the current row, so the generated clause must refer
			// to columns through it.
			DbContextExtensions.GetEntityQueryExpression(entitySearch2, ref whereClause, whereParms, "", "it", 0);

			// With no filters the clause would be empty, which Where cannot parse; "true" matches
			// every row.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";

			var query = this.DbContext.LJV_ZENRATIX_TENANT.Where(whereClause, whereParms.ToArray()).Select(entity => new { entity = entity, entityAl1 = entity.LJV_ZENRATIX_TENANT1});

			// Counts the filtered rows without materializing the projected entities.
			return query.Select(item => 1).Count();
		}

		/// <summary>
		/// Implements the Update method for LjvZenratixTenant entity.
		/// </summary>
		/// <param name="entity">
		/// Instance of object light with changes to be persisted.
		/// </param>
		[LjvZenratixTenantUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateLjvZenratixTenant(LjvZenratixTenant entity)
		{

            // Authorization runs only when this instance is not already marked secure and the call
            // is not the pipeline's own UpdateLjvZenratixTenant operation, which authorizes through
            // the attribute.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateLjvZenratixTenant"))) {
                AuthorizationResult result =
                        new LjvZenratixTenantUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                // Later calls on this instance then skip the check, including Insert and Delete.
                this.IsSecure = true;
            }
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
		}
		
		/// <summary>
		/// Implements the Insert method for LjvZenratixTenant entity.
		/// </summary>
		/// <param name="entity">
		/// Instance of object light with changes to be persisted.
		/// </param>
		[LjvZenratixTenantInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertLjvZenratixTenant(LjvZenratixTenant entity)
		{

            if (!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertLjvZenratixTenant"))) {
                AuthorizationResult result =
                        new LjvZenratixTenantInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
		}

		/// <summary>
		/// Implements the Delete method for LjvZenratixTenant entity.
		/// </summary>
		/// <param name="entity">
		/// Instance of object light with changes to be persisted.
		/// </param>
		[LjvZenratixTenantDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteLjvZenratixTenant(LjvZenratixTenant entity)
		{

            if (!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteLjvZenratixTenant"))) {
                AuthorizationResult result =
                        new LjvZenratixTenantDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
		}
	}
}
