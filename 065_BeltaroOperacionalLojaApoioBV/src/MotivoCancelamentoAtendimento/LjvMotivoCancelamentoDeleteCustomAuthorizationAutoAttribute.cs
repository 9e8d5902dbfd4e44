using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento
{
    /// <summary>
    /// Atributo de autorização customizada na operação Delete para LjvMotivoCancelamento.
    /// </summary>
    public class LjvMotivoCancelamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Cached domain service. Once Authorize sets it or the context supplies it, later checks
        /// on this attribute instance reuse it and never ask the context again.
        /// </summary>
        private MotivoCancelamentoAtendimentoDomainService _domainService = null;

        /// <summary>
        /// Método para validar a autorização.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
            {
                // A null context, as Authorize passes, leaves the field null unless Authorize
                // supplied a service.
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MotivoCancelamentoAtendimentoDomainService)) as MotivoCancelamentoAtendimentoDomainService;
            }

            // Allowed with no check when a service is present and reports IsSecure. Otherwise
            // Delete permission on the resource string is validated, using the service headers, or
            // the current HTTP headers when there is no service.
            return !(_domainService == null || !_domainService.IsSecure) 
                ? AuthorizationResult.Allowed 
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, String.Concat(@"Beltaro.Operacional.Loja.Apoio.BV", "#Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento#Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamento"), _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize( MotivoCancelamentoAtendimentoDomainService domainService = null)
        {
            // Replaces any cached service, so passing null forces the HTTP-header path.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
