using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;

namespace Beltaro.Adm.NF.BV.NFRelacionada
{
    /// <summary>
    /// Atributo de autorização customizado para UpdateCustomAuthorization LnfNotaFiscal
    /// </summary>
    public class LnfNotaFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NFRelacionadaDomainService _domainService = null;

        /// <summary>
        /// Allows without a permission check when the domain service reports IsSecure. Otherwise
        /// Update rights are checked against the LnfNotaFiscal resource key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NFRelacionadaDomainService)) as NFRelacionadaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // With no domain service, the headers are taken from the current HTTP request through
            // ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NFRelacionada#Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// For direct calls. Passing null clears any held service, and since the context is null
        /// the headers then come from the HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(NFRelacionadaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
