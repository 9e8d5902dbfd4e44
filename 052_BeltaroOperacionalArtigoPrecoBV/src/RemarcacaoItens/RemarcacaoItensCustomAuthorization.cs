/*
 * Four authorization attributes guard update, insert, delete and query of PrdSkuRemarcacao, and
 * they differ only in the AuthorizationType they pass. Each takes a RemarcacaoItensDomainService
 * from the authorization context, or, when called through its own Authorize overload, from the
 * service stored in a field. A secure service is allowed at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, using one shared resource path and headers
 * taken from the service, or from ServiceHelper.GetHttpHeaders when no service is found.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens
{
    /// <summary>
    /// Guards updates; the same code repeats below for insert, delete and query, with only the
    /// AuthorizationType changed.
    /// </summary>
    public class PrdSkuRemarcacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private RemarcacaoItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.RemarcacaoItensDomainService)) as Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.RemarcacaoItensDomainService;

            // A secure service is allowed before any header or permission lookup, so IsSecure
            // overrides ValidateAuthorization entirely.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the resolved service when there is one; for example, Authorize()
            // with no argument stores null and ends up on ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(
               AuthorizationType.Update,
               @"Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens#Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao",
                ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Direct entry point.
        /// </summary>
        public AuthorizationResult Authorize(RemarcacaoItensDomainService domainService = null)
        {
            // The field is overwritten on every call, with null when no argument is given, so an
            // earlier call's service is not reused.
            _domainService = domainService;
            // Passing a null context makes IsAuthorized read the stored field, and the null
            // principal is never read.
            var result = this.IsAuthorized((IPrincipal)null, (AuthorizationContext)null);
            return result;
        }
    }

    /// <summary>
    /// Same flow as the update attribute, checked as AuthorizationType.Insert.
    /// </summary>
    public class PrdSkuRemarcacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RemarcacaoItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.RemarcacaoItensDomainService)) as Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.RemarcacaoItensDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(
               AuthorizationType.Insert,
               @"Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens#Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao",
                ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(RemarcacaoItensDomainService domainService = null)
        {
            _domainService = domainService;
            var result = this.IsAuthorized((IPrincipal)null, (AuthorizationContext)null);
            return result;
        }
    }

    /// <summary>
    /// Same flow as the update attribute, checked as AuthorizationType.Delete.
    /// </summary>
    public class PrdSkuRemarcacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RemarcacaoItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.RemarcacaoItensDomainService)) as Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.RemarcacaoItensDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(
               AuthorizationType.Delete,
               @"Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens#Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao",
                ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(RemarcacaoItensDomainService domainService = null)
        {
            _domainService = domainService;
            var result = this.IsAuthorized((IPrincipal)null, (AuthorizationContext)null);
            return result;
        }
    }

    /// <summary>
    /// Same flow as the update attribute, checked as AuthorizationType.Query.
    /// </summary>
    public class PrdSkuRemarcacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RemarcacaoItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.RemarcacaoItensDomainService)) as Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.RemarcacaoItensDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(
               AuthorizationType.Query,
               @"Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens#Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao",
                ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(RemarcacaoItensDomainService domainService = null)
        {
            _domainService = domainService;
            var result = this.IsAuthorized((IPrincipal)null, (AuthorizationContext)null);
            return result;
        }
    }

}
