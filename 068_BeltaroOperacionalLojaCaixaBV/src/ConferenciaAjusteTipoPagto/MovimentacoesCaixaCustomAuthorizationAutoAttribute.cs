/*
 * Defines four DomainServices authorization attributes, for update, insert, delete and query, that
 * differ only in the AuthorizationType they pass on. Each check finds a
 * ConferenciaAjusteTipoPagtoDomainService and allows at once when that service reports IsSecure.
 * Otherwise it calls BeltaroAutorization.ValidateAuthorization with one fixed resource key and the
 * request headers. The framework calls IsAuthorized with a context, while code can call Authorize,
 * which stores the service in a field and runs the same check with no context. A stored service
 * stays in that field until the next Authorize call on the same instance.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Permissions;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto
{
    public class MovimentacoesCaixaUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;

            // Example: a service with IsSecure true returns Allowed without calling
            // ValidateAuthorization; a service with IsSecure false sends its own Headers; no
            // service sends ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code check the permission directly.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null)
        {
            // The field must be set before the call below, since IsAuthorized with a null context
            // reads only the field; Authorize() with no argument clears it, so the check falls
            // back to the HTTP headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, with AuthorizationType.Insert and the same resource key.
    /// </summary>
    public class MovimentacoesCaixaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the stored field is ignored, and a GetService result of another type
            // becomes null through the as cast.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;

            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check, with AuthorizationType.Delete.
    /// </summary>
    public class MovimentacoesCaixaDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;

            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check, with AuthorizationType.Query, so reads of the key are validated like the writes
    /// above.
    /// </summary>
    public class MovimentacoesCaixaQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;

            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// As in the other attributes, the service is stored first and the check then runs with a
        /// null context.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
