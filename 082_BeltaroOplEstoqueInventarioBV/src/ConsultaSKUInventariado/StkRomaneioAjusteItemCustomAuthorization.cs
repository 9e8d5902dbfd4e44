/*
 * Four authorization attributes gate Update, Insert, Delete and Query on the StkRomaneioAjusteItem
 * entity through one shared rule. Each IsAuthorized first resolves the domain service. If that
 * service exists and reports IsSecure, the call is allowed outright. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides from the operation type, a fixed resource path
 * and request headers. Authorize lets code run the same check directly, and must store the service
 * before calling IsAuthorized with no context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Data.Entity;
using System.Transactions;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado
{
    /// <summary>
    /// Update check; it matches the other three classes except for the AuthorizationType, so a
    /// change to the rule has to be made in all four.
    /// </summary>
    public class StkRomaneioAjusteItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal argument is not read; the outcome depends only on the resolved service and
        /// the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaSKUInventariadoDomainService)) as ConsultaSKUInventariadoDomainService;
            // Example: a service with IsSecure false yields ValidateAuthorization(Update, path,
            // service.Headers); no service yields the same call with
            // ServiceHelper.GetHttpHeaders(); IsSecure true skips validation and returns Allowed.
            return domainService == null || !domainService.IsSecure
                ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                    "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem",
                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)
                : AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized gets a null context; it stays on
        /// the instance until the next Authorize call replaces it.
        /// </summary>
        ConsultaSKUInventariadoDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaSKUInventariadoDomainService domainService = null)
        {
            _domainService = domainService;
            // Calling Authorize() with no argument stores null, so the check always goes to
            // ValidateAuthorization with the current HTTP headers.
            return IsAuthorized(null, null);
        }
    }

    public class StkRomaneioAjusteItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaSKUInventariadoDomainService)) as ConsultaSKUInventariadoDomainService;
            // Same rule as the update check, with AuthorizationType.Insert and the identical
            // '#'-joined resource path.
            return domainService == null || !domainService.IsSecure
                ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                    "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem",
                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)
                : AuthorizationResult.Allowed;
        }

        ConsultaSKUInventariadoDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaSKUInventariadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class StkRomaneioAjusteItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The 'as' cast yields null when the context holds no
            // ConsultaSKUInventariadoDomainService, which sends the check to ValidateAuthorization
            // with headers from ServiceHelper.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaSKUInventariadoDomainService)) as ConsultaSKUInventariadoDomainService;
            // All four classes pass this same path, differing only in the operation type, here
            // AuthorizationType.Delete.
            return domainService == null || !domainService.IsSecure
                ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                    "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem",
                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)
                : AuthorizationResult.Allowed;
        }

        ConsultaSKUInventariadoDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaSKUInventariadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaSKUInventariadoDomainService)) as ConsultaSKUInventariadoDomainService;
            // Query variant: reads take the same route, so a service reporting IsSecure skips
            // validation for reads as well as writes.
            return domainService == null || !domainService.IsSecure
                ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                    "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem",
                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)
                : AuthorizationResult.Allowed;
        }

        ConsultaSKUInventariadoDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaSKUInventariadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
