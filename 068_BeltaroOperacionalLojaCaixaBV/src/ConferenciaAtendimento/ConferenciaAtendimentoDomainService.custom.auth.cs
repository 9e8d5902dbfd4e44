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
            // The domain service is cached on the instance after the first lookup, so later calls
            // reuse it and skip the context lookup even when a different context is passed. With
            // no context, and nothing set through Authorize, it stays null.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaAtendimentoDomainService)) as ConferenciaAtendimentoDomainService;
            // When the bound service reports IsSecure, the request is allowed at once and the
            // header check is skipped. A null service always falls through to the header check.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// This field is set by Authorize or by the first context lookup. Because it is shared by
        /// every call on this attribute instance, the service bound by one call carries over to the
        /// next.
        /// </summary>
        private ConferenciaAtendimentoDomainService _domainService = null;

        /// <summary> 
        /// Applies this instance of authorization in non DomainService managed classes
        /// </summary>
        /// <param name="domainService">The domain service bound to authorization</param>
        /// <returns>Authorization results</returns>
        public AuthorizationResult Authorize(ConferenciaAtendimentoDomainService domainService = null)
        {
            // This overwrites any service cached earlier, including with null. A null argument
            // makes IsAuthorized check the headers of the current HTTP request instead.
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
            // The first lookup result is cached on this instance. Later calls keep it and ignore
            // the context they are given.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaAtendimentoDomainService)) as ConferenciaAtendimentoDomainService;
            // A bound service marked IsSecure bypasses the Insert header check. With no service,
            // the headers come from the current HTTP request.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        private ConferenciaAtendimentoDomainService _domainService = null;

        /// <summary> 
        /// Applies this instance of authorization in non DomainService managed classes
        /// </summary>
        /// <param name="domainService">The domain service bound to authorization</param>
        /// <returns>Authorization results</returns>
        public AuthorizationResult Authorize(ConferenciaAtendimentoDomainService domainService = null)
        {
            // Passing null clears the cached service, so the check falls back to the current HTTP
            // headers.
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
            // The first lookup result is cached on this instance. Later calls keep it and ignore
            // the context they are given.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaAtendimentoDomainService)) as ConferenciaAtendimentoDomainService;
            // A bound service marked IsSecure bypasses the Delete header check. With no service,
            // the headers come from the current HTTP request.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        private ConferenciaAtendimentoDomainService _domainService = null;

        /// <summary> 
        /// Applies this instance of authorization in non DomainService managed classes
        /// </summary>
        /// <param name="domainService">The domain service bound to authorization</param>
        /// <returns>Authorization results</returns>
        public AuthorizationResult Authorize(ConferenciaAtendimentoDomainService domainService = null)
        {
            // Passing null clears the cached service, so the check falls back to the current HTTP
            // headers.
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
            // The first lookup result is cached on this instance. Later calls keep it and ignore
            // the context they are given.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaAtendimentoDomainService)) as ConferenciaAtendimentoDomainService;
            // A bound service marked IsSecure bypasses the Query header check. With no service,
            // the headers come from the current HTTP request.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        private ConferenciaAtendimentoDomainService _domainService = null;

        /// <summary> 
        /// Applies this instance of authorization in non DomainService managed classes
        /// </summary>
        /// <param name="domainService">The domain service bound to authorization</param>
        /// <returns>Authorization results</returns>
        public AuthorizationResult Authorize(ConferenciaAtendimentoDomainService domainService = null)
        {
            // Passing null clears the cached service, so the check falls back to the current HTTP
            // headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
