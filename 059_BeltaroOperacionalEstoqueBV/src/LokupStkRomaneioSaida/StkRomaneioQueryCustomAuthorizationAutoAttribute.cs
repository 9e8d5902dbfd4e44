/*
 * Decides whether a query on the romaneio lookup domain service may run. A service marked secure
 * is allowed at once; otherwise a fixed function name and request headers go to the shared Query
 * authorization check. Authorize runs the same check outside the framework by first storing the
 * service in a field.
 */
namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overwritten by each Authorize call; read only when IsAuthorized gets no context.
        /// </summary>
        private LokupStkRomaneioSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LokupStkRomaneioSaidaDomainService)) as LokupStkRomaneioSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            string nomeFuncao = "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida#Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio";

            // With no service at all, the headers come from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, nomeFuncao, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LokupStkRomaneioSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            // Passing a null context makes IsAuthorized use the service just stored.
            return IsAuthorized(null, null);
        }
    }
}
