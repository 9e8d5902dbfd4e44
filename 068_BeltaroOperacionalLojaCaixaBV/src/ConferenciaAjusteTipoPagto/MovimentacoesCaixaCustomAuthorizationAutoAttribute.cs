using System.ComponentModel.DataAnnotations;
using System.Security.Permissions;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto
{
    /// <summary>
    /// Grants Update on the LjvAtendimentoPgto functional point. A domain service whose IsSecure is
    /// true is allowed without any permission check; otherwise the permission is validated against
    /// the request headers.
    /// </summary>
    public class MovimentacoesCaixaUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        /// <summary>
        /// Once set, this field is kept, so later calls skip the lookup through the authorization
        /// context.
        /// </summary>
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context is consulted only when no service is cached; a null context leaves the
            // field null.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;

            // Headers come from the domain service when one is known, otherwise from the current
            // HTTP request.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Lets code check the permission directly. The given service replaces the cached one, and
        /// the null context means no lookup, so passing null checks against the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rules as the Update attribute, for Insert permission.
    /// </summary>
    public class MovimentacoesCaixaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;

            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rules as the Update attribute, for Delete permission.
    /// </summary>
    public class MovimentacoesCaixaDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;

            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rules as the Update attribute, for Query permission.
    /// </summary>
    public class MovimentacoesCaixaQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private ConferenciaAjusteTipoPagtoDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaAjusteTipoPagtoDomainService)) as ConferenciaAjusteTipoPagtoDomainService;

            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaAjusteTipoPagtoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
