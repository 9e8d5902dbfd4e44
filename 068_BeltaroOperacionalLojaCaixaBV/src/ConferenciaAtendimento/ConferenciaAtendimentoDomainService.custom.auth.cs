using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento
{   
    

    /// <summary>
    /// Represents the Authorization for LjvAtendimentoPgto.Update method
    /// </summary>
    public class LjvAtendimentoPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Performs role authorization.
        /// </summary>
        /// <param name="principal">The user.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// 	<c>true</c> if the user is authorized; otherwise <c>false</c>.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAtendimentoDomainService)) as ConferenciaAtendimentoDomainService;
            // When the bound service reports IsSecure, the request is allowed at once and the
            // header check is skipped. A null service always falls through to the header check.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConferenciaAtendimentoDomainService _domainService = null;

        /// <summary> 
        /// Applies this instance of authorization in non DomainService managed classes
        /// </summary>
        /// <param name="domainService">The domain service bound to authorization</param>
        /// <returns>Authorization results</returns>
        public AuthorizationResult Authorize(ConferenciaAtendimentoDomainService domainService = null)
        {
            // A null argument makes IsAuthorized check the headers of the current HTTP request
            // instead.
            _domainService = domainService;
            // No principal or context is passed, so the decision rests only on the bound service
            // or on the current HTTP headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Represents the Authorization for LjvAtendimentoPgto.Insert method
    /// </summary>
    public class LjvAtendimentoPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Performs role authorization.
        /// </summary>
        /// <param name="principal">The user.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// 	<c>true</c> if the user is authorized; otherwise <c>false</c>.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAtendimentoDomainService)) as ConferenciaAtendimentoDomainService;
            // A bound service marked IsSecure bypasses the Insert header check. With no service,
            // the headers come from the current HTTP request.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ConferenciaAtendimentoDomainService _domainService = null;

        /// <summary> 
        /// Applies this instance of authorization in non DomainService managed classes
        /// </summary>
        /// <param name="domainService">The domain service bound to authorization</param>
        /// <returns>Authorization results</returns>
        public AuthorizationResult Authorize(ConferenciaAtendimentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Represents the Authorization for LjvAtendimentoPgto.Delete method
    /// </summary>
    public class LjvAtendimentoPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Performs role authorization.
        /// </summary>
        /// <param name="principal">The user.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// 	<c>true</c> if the user is authorized; otherwise <c>false</c>.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAtendimentoDomainService)) as ConferenciaAtendimentoDomainService;
            // A bound service marked IsSecure bypasses the Delete header check. With no service,
            // the headers come from the current HTTP request.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ConferenciaAtendimentoDomainService _domainService = null;

        /// <summary> 
        /// Applies this instance of authorization in non DomainService managed classes
        /// </summary>
        /// <param name="domainService">The domain service bound to authorization</param>
        /// <returns>Authorization results</returns>
        public AuthorizationResult Authorize(ConferenciaAtendimentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Represents the Authorization for LjvAtendimentoPgto.Query method
    /// </summary>
    public class LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Performs role authorization.
        /// </summary>
        /// <param name="principal">The user.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// 	<c>true</c> if the user is authorized; otherwise <c>false</c>.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaAtendimentoDomainService)) as ConferenciaAtendimentoDomainService;
            // A bound service marked IsSecure bypasses the Query header check. With no service,
            // the headers come from the current HTTP request.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ConferenciaAtendimentoDomainService _domainService = null;

        /// <summary> 
        /// Applies this instance of authorization in non DomainService managed classes
        /// </summary>
        /// <param name="domainService">The domain service bound to authorization</param>
        /// <returns>Authorization results</returns>
        public AuthorizationResult Authorize(ConferenciaAtendimentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
