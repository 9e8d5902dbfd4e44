/*
 * Three authorization attributes decide whether an update, insert or delete of StkRomaneio may go
 * ahead; they differ only in the AuthorizationType they pass on. Each check finds a
 * RomaneioDomainService and allows the operation outright when that service reports IsSecure.
 * Otherwise it defers to ValidateAuthorization, passing the type, a '#'-joined module, namespace
 * and entity string, and headers. Authorize runs the check directly by storing the service and
 * calling IsAuthorized with no principal or context.
 */
namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using LinqExtensions;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    /// <summary>
    /// Atributo de autorização para controle de acesso [Update Customizado] da entidade StkRomaneio
    /// </summary>
    public class StkRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDomainService)) as RomaneioDomainService;
           
            // The shortcut is skipped, and ValidateAuthorization always decides, when the service
            // is null or the context's service is not a RomaneioDomainService, since the as cast
            // then gives null.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the service when there is one and from
            // ServiceHelper.GetHttpHeaders() otherwise. This lets Authorize() with no argument
            // still check something.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.Romaneio#Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioDomainService domainService = null)
        {
            // The field must be set before IsAuthorized runs, because the null context makes
            // IsAuthorized read it. Passing no argument stores null and clears any service left
            // from an earlier call.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Read only on context-free checks. Checks that arrive with an AuthorizationContext ignore
        /// it.
        /// </summary>
        private RomaneioDomainService _domainService = null;
    }
    /// <summary>
    /// Atributo de autorização para controle de acesso [Insert Customizado] da entidade StkRomaneio
    /// </summary>
    public class StkRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // This uses the same service lookup as the update check; only AuthorizationType.Insert
            // differs in the call below.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDomainService)) as RomaneioDomainService;
           
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.Romaneio#Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private RomaneioDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para controle de acesso [Delete Customizado] da entidade StkRomaneio
    /// </summary>
    public class StkRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete follows the identical path, so a secure service allows deletes without
            // ValidateAuthorization being called.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDomainService)) as RomaneioDomainService;
           
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.Romaneio#Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioDomainService domainService = null)
        {
            // As in the other two attributes, storing the service first is what lets the
            // context-free IsAuthorized call see it.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private RomaneioDomainService _domainService = null;
    }


}
