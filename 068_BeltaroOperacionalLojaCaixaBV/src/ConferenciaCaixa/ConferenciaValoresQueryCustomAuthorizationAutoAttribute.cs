/*
 * Grants access when the resolved ConferenciaCaixaDomainService is secure, otherwise runs a
 * functionality check with its headers or the HTTP headers; Authorize runs the same check directly
 * through a stored service.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    public class ConferenciaValoresQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Without a context the service comes from the field Authorize sets; a context
            // resolving another type gives null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
             else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Funcionalidade, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            // Must precede the call, since the null context makes IsAuthorized read this field; a
            // null argument falls back to HTTP headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
