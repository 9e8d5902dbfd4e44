/*
 * Runs the Query authorization check for the LjvMotivoCancelamento operation. It gets the domain
 * service from the framework context, or from the field written by Authorize. The check passes
 * immediately only for a present service with IsSecure true. Otherwise
 * BeltaroAutorization.ValidateAuthorization is called with AuthorizationType.Query, the constant
 * resource key and headers from either the service or ServiceHelper. Authorize stores the field
 * and then calls with a null context.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento
{
    /// <summary>
    /// Atributo de autorização customizada na operação Query para LjvMotivoCancelamento.
    /// </summary>
    public class LjvMotivoCancelamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private MotivoCancelamentoAtendimentoDomainService _domainService = null;

        /// <summary>
        /// Método para validar a autorização.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context path never consults the field, and an unresolvable service becomes null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoCancelamentoAtendimentoDomainService)) as MotivoCancelamentoAtendimentoDomainService;

            // Allowed requires both a non-null service and IsSecure true. Every other combination
            // is decided externally, with headers chosen by whether the service is null.
            return !(domainService == null || !domainService.IsSecure) 
                ? AuthorizationResult.Allowed 
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, String.Concat(@"Beltaro.Operacional.Loja.Apoio.BV", "#Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento#Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento.LjvMotivoCancelamento"), domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Performs the check without an AuthorizationContext.
        /// </summary>
        public AuthorizationResult Authorize( MotivoCancelamentoAtendimentoDomainService domainService = null)
        {
            // Retained on the instance until the next Authorize call.
            _domainService = domainService;
            // A null context makes IsAuthorized use the field. The principal is unused.
            return IsAuthorized(null, null);
        }
    }
}
