using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador {
    /// <summary>
    /// Authorizes changes to a review's details. The four Detalhes attributes share one flow and
    /// differ only in the AuthorizationType passed to ValidateAuthorization.
    /// </summary>
    public class DetalhesUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // The domain service is cached in a field, so once it is set it is reused and the
            // context is not consulted again on later calls through this instance.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
            // A secure domain service skips the permission check entirely; every other request
            // goes through ValidateAuthorization.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The permission key is the review's filter screen, not the details, so details access
            // follows the rights on that screen.
            string tType = "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro";
            // Without a domain service, the headers come from the current web request instead of
            // the service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, tType, _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the RIA pipeline run the same check. Passing null clears the cached
        /// service, so the check falls back to the web request's headers.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null) {
            _domainService = domainService;
            // The principal is passed as null and is not read; the decision rests on the service
            // flag and the headers.
            return IsAuthorized(null, null);
        }

        private ConferenciaCaixaOperadorDomainService _domainService = null;

        public DetalhesUpdateCustomAuthorizationAutoAttribute() {
        }
    }

    /// <summary>
    /// Same flow as the update check, validated as Insert.
    /// </summary>
    public class DetalhesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            string tType = "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro";
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, tType, _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ConferenciaCaixaOperadorDomainService _domainService = null;

        public DetalhesInsertCustomAuthorizationAutoAttribute() {
        }
    }

    /// <summary>
    /// Same flow as the update check, validated as Delete.
    /// </summary>
    public class DetalhesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            string tType = "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro";
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, tType, _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ConferenciaCaixaOperadorDomainService _domainService = null;

        public DetalhesDeleteCustomAuthorizationAutoAttribute() {
        }
    }

    /// <summary>
    /// Same flow as the update check; queries are validated as View.
    /// </summary>
    public class DetalhesQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;
            string tType = "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro";
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.View, tType, _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ConferenciaCaixaOperadorDomainService _domainService = null;

        public DetalhesQueryCustomAuthorizationAutoAttribute() {
        }
    }
}
