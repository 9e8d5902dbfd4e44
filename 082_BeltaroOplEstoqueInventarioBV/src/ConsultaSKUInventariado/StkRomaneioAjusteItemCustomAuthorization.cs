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
    /// Update permission check for StkRomaneioAjusteItem. A domain service marked IsSecure is
    /// allowed without checking; otherwise permissions are validated against the resource key of
    /// the entity.
    /// </summary>
    public class StkRomaneioAjusteItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The service is resolved from the context only when none was set; once cached in the
            // field it is reused on later calls of this attribute instance.
            if (this._domainService == null)
                this._domainService = (authorizationContext == null
                    ? (object)null
                    : authorizationContext.GetService(typeof(ConsultaSKUInventariadoDomainService))) as ConsultaSKUInventariadoDomainService;
            // With no domain service, the check falls back to the headers of the current HTTP
            // request; with one, its own Headers are used.
            return this._domainService == null || !this._domainService.IsSecure
                ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                    "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem",
                    this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers)
                : AuthorizationResult.Allowed;
        }

        ConsultaSKUInventariadoDomainService _domainService = null;

        /// <summary>
        /// Lets code call the check directly; the given service replaces any cached one, and
        /// passing null makes IsAuthorized try the context, which here is null, so the HTTP headers
        /// are used.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaSKUInventariadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rule as the update attribute, checked with AuthorizationType.Insert.
    /// </summary>
    public class StkRomaneioAjusteItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The cached service is kept in the attribute instance, so a later call without a
            // context reuses the last service set.
            if (this._domainService == null)
                this._domainService = (authorizationContext == null
                    ? (object)null
                    : authorizationContext.GetService(typeof(ConsultaSKUInventariadoDomainService))) as ConsultaSKUInventariadoDomainService;
            return this._domainService == null || !this._domainService.IsSecure
                ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                    "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem",
                    this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers)
                : AuthorizationResult.Allowed;
        }

        ConsultaSKUInventariadoDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaSKUInventariadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rule as the update attribute, checked with AuthorizationType.Delete.
    /// </summary>
    public class StkRomaneioAjusteItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = (authorizationContext == null
                    ? (object)null
                    : authorizationContext.GetService(typeof(ConsultaSKUInventariadoDomainService))) as ConsultaSKUInventariadoDomainService;
            return this._domainService == null || !this._domainService.IsSecure
                ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                    "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem",
                    this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers)
                : AuthorizationResult.Allowed;
        }

        ConsultaSKUInventariadoDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaSKUInventariadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rule as the update attribute, checked with AuthorizationType.Query.
    /// </summary>
    public class StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = (authorizationContext == null
                    ? (object)null
                    : authorizationContext.GetService(typeof(ConsultaSKUInventariadoDomainService))) as ConsultaSKUInventariadoDomainService;
            // The resource key has three parts separated by '#': assembly namespace, screen
            // namespace and full entity name; it must match the key under which the permission is
            // registered.
            return this._domainService == null || !this._domainService.IsSecure
                ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                    "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado#Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem",
                    this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers)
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
