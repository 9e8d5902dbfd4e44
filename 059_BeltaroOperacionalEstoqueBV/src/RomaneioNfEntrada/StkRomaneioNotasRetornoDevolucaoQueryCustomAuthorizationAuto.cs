/*
 * Four authorization attributes, for update, insert, delete and query, check access to the same
 * resource key. Each one gets a RomaneioNfEntradaDomainService and allows access at once when that
 * service reports IsSecure. Otherwise it calls BeltaroAutorization.ValidateAuthorization with its
 * own operation type, the key, and headers taken from the service, or from
 * ServiceHelper.GetHttpHeaders when there is no service. Authorize lets callers outside the
 * attribute pipeline run the same check: it stores the service in a field, then calls IsAuthorized
 * with a null context so that field is read.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Estoque.BV;
using Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    /// <summary>
    /// Update check; its logic matches the other three attributes except for
    /// AuthorizationType.Update.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized gets a null context. It keeps the
        /// last value passed to this instance until the next Authorize call.
        /// </summary>
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            // A secure service allows access without calling ValidateAuthorization, so no headers
            // are read at all.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // The key string is identical in all four attributes. With no service, the headers
            // come from the current HTTP request instead of the service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            // Must be stored before the call below, because the null-context branch reads this
            // field. Passing nothing stores null, so the check falls back to HTTP headers.
            _domainService = domainService;
            // The principal is never read by IsAuthorized, so passing null for it changes nothing.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check, passing AuthorizationType.Insert.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check, passing AuthorizationType.Delete.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check, passing AuthorizationType.Query.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            // As in the other attributes, Authorize overwrites the stored service on each call, so
            // every call uses its own argument.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
