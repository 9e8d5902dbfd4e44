/*
 * Five authorization attributes guard the inventory export screen: query, add, update and delete
 * on the header, plus item updates. A partial domain service adds the SKU look-up query. Each
 * attribute allows the call at once when the domain service is secure. Otherwise it asks
 * BeltaroAutorization for the operation's right on one resource key, sending either the service's
 * headers or the current HTTP request's headers. An attribute runs either through the framework
 * with an AuthorizationContext or through Authorize, which stores the service in a field and then
 * calls IsAuthorized with no context. The look-up turns a serialized search, optionally narrowed
 * by one property filter, into an Entity SQL condition over PRD_SKU_PRODUTO and projects three SKU
 * columns.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The rights checks of the inventory export header (missing from the first commit, which holds those of the item in
    // ExportacaoInventarioDome.Custom.cs), written like them: allowed while the domain service is secure, otherwise asked of
    // the permission service for the screen's resource key.
    public class StkInventarioDomeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field. IsAuthorized uses it when it runs without an
        /// AuthorizationContext, and it stays on the instance until the next Authorize call.
        /// </summary>
        private ExportacaoInventarioDomeDomainService _domainService = null;

        /// <summary>
        /// Called by the framework with a context, or by Authorize with both arguments null. The
        /// principal is never read, so the result depends only on the domain service and the
        /// headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service is resolved from it, and the as cast gives null if the
            // context has no ExportacaoInventarioDomeDomainService. Without a context, the stored
            // field is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ExportacaoInventarioDomeDomainService)) as ExportacaoInventarioDomeDomainService;
            // A secure service returns Allowed without asking the permission service. Otherwise
            // the Query right is checked on the screen's resource key, and when no service was
            // found the headers come from the current HTTP request.
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Lets code check the right directly. Passing no service always sends the check to the
        /// permission service with the HTTP request's headers, because the secure shortcut needs a
        /// service.
        /// </summary>
        public AuthorizationResult Authorize(ExportacaoInventarioDomeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same pattern as the query attribute, but it checks the Add right on the same resource key.
    /// </summary>
    public class StkInventarioDomeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ExportacaoInventarioDomeDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ExportacaoInventarioDomeDomainService)) as ExportacaoInventarioDomeDomainService;
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Add, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ExportacaoInventarioDomeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same pattern, checking the Update right on the header's resource key.
    /// </summary>
    public class StkInventarioDomeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ExportacaoInventarioDomeDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ExportacaoInventarioDomeDomainService)) as ExportacaoInventarioDomeDomainService;
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ExportacaoInventarioDomeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same pattern, checking the Delete right.
    /// </summary>
    public class StkInventarioDomeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ExportacaoInventarioDomeDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ExportacaoInventarioDomeDomainService)) as ExportacaoInventarioDomeDomainService;
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ExportacaoInventarioDomeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards item updates but checks the Update right on the header's resource key, so updating an
    /// item needs the same right as updating a header.
    /// </summary>
    public class StkInventarioDomeItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ExportacaoInventarioDomeDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ExportacaoInventarioDomeDomainService)) as ExportacaoInventarioDomeDomainService;
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ExportacaoInventarioDomeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public partial class ExportacaoInventarioDomeDomainService
    {
        /// <summary>
        /// The SKU look-up (missing from the first commit; its GetAll/ByEntitySearch callers stand in the service), built like
        /// the service's other look-ups: the search (or one property's value) over PRD_SKU_PRODUTO, projected to its columns.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a blank one is created for PRD_SKU_PRODUTO. In both
            // cases EntityName is then overwritten with the look-up's name.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" } : serializedEntitySearch.StringToObject<EntitySearch>());
            entitySearch.EntityName = "LookUpPrdSkuProduto";
            // A single-property filter needs both a property name and a serialized value. If
            // either is empty, searchObject stays null and only the serialized search applies.
            object searchObject = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            if (!searchObject.IsNullOrEmpty())
            {
                // The && joins the new filter to the expressions already in the search, so both
                // must hold. On an empty search no joining condition is added first.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % becomes a Like match and any other value an exact
                // match. For example, CodSku with "AB%" gives CodSku Like "AB%", while IdSku with
                // 10 gives IdSku == 10.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", searchObject is string && ((string)searchObject).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchObject));
            }
            string condition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Field names are replaced using the FilterDataKey values of LookUpPrdSkuProduto's
                // properties before the expressions become a condition.
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpPrdSkuProduto), true);
                // The condition text and the parameters list are both filled here. The Where call
                // below binds the parameters to the placeholders in the condition.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref condition, parameters);
            }
            // If there are no expressions, or they produced no text, the condition "true" makes
            // the Where return every SKU row.
            if (condition.IsNullOrEmpty()) condition = "true";
            // The query is returned without being run. The projection executes in the database
            // only when the caller enumerates or pages it.
            return DbContext.PRD_SKU_PRODUTO.Where(condition, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto
            {
                IdSku = entity.ID_SKU,
                CodSku = entity.COD_SKU,
                DescSku = entity.DESC_SKU
            });
        }
    }
}
