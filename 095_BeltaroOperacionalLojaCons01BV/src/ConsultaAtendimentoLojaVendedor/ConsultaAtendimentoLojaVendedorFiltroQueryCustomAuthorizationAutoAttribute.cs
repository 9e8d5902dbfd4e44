/*
 * Checks read permission for ConsultaAtendimentoLojaVendedorFiltro, sent as
 * AuthorizationType.Fetch. Authorize saves the given domain service and calls IsAuthorized with no
 * context, so the check on the attribute and a direct call go through the same test.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
    public class ConsultaAtendimentoLojaVendedorFiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the latest Authorize call. IsAuthorized falls back to it only
        /// when no context is supplied, and it is not cleared afterwards.
        /// </summary>
        private ConsultaAtendimentoLojaVendedorDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAtendimentoLojaVendedorDomainService)) as ConsultaAtendimentoLojaVendedorDomainService;
            // When a service exists and its IsSecure is true, the result is Allowed without
            // calling ValidateAuthorization. Otherwise ValidateAuthorization checks Fetch on the
            // Filtro key, using the service's Headers or, with no service, the current HTTP
            // headers.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : 
																						 BeltaroAutorization.ValidateAuthorization(AuthorizationType.Fetch, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(ConsultaAtendimentoLojaVendedorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
