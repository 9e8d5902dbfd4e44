using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{
    /// <summary>
    ///  Extens?o do m?todo stk_romaneio_update para customiza??o de seguran?a.
    /// </summary>
    public class StkRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LokupStkRomaneioSaidaDomainService _domainService = null;

        /// <summary>
        ///  Valida as personaliza??es de autoriza??o de stk_romaneio_update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LokupStkRomaneioSaidaDomainService)) as LokupStkRomaneioSaidaDomainService;

            // Requests whose service is marked IsSecure are allowed without any rights check.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Checks Update rights. With no service, the headers come from the current HTTP
            // request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida#Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the check directly. A null argument clears any stored service, so the HTTP
        /// request headers are used.
        /// </summary>
        public AuthorizationResult Authorize(LokupStkRomaneioSaidaDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }

        #region Constructor

        public StkRomaneioUpdateCustomAuthorizationAutoAttribute()
        {
        }

        #endregion Constructor
    }
}
