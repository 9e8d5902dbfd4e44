/*
 * Four authorization attributes, one each for update, insert, delete and query on the same filter
 * type, decide whether a call may proceed. Each IsAuthorized takes the domain service from the RIA
 * authorization context, or, when the context is null, from the field that Authorize sets. A
 * service whose IsSecure is true is allowed at once. Otherwise the decision goes to
 * BeltaroAutorization.ValidateAuthorization with the operation kind, a fixed type string and
 * request headers. Authorize must store the service before it calls IsAuthorized, because that
 * field is the only way the service reaches a null-context check.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador {
    public class DetalhesUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
            // A secure service skips the header-based check, so neither headers nor
            // ValidateAuthorization are consulted for it.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Three '#'-joined names identify the checked type; all four attributes pass the
            // identical string, so only the AuthorizationType differs between them.
            string tType = "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro";
            // If the context held no service of this type (the 'as' cast yields null), headers
            // come from ServiceHelper.GetHttpHeaders instead of from a service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, tType, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the RIA pipeline run the same check.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null) {
            // The field keeps this value after the call, so a later Authorize with no argument
            // clears it back to null rather than reusing the earlier service.
            _domainService = domainService;
            // Passing a null context is what makes IsAuthorized read the field just set.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Read only when IsAuthorized gets a null context; RIA-driven checks ignore it.
        /// </summary>
        private ConferenciaCaixaOperadorDomainService _domainService = null;

        public DetalhesUpdateCustomAuthorizationAutoAttribute() {
        }
    }

    /// <summary>
    /// Same flow as the update attribute, with AuthorizationType.Insert as the operation kind.
    /// </summary>
    public class DetalhesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            string tType = "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro";
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, tType, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and runs the insert check with a null context, as for update.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ConferenciaCaixaOperadorDomainService _domainService = null;

        public DetalhesInsertCustomAuthorizationAutoAttribute() {
        }
    }

    /// <summary>
    /// Same flow again, checking AuthorizationType.Delete.
    /// </summary>
    public class DetalhesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            string tType = "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro";
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, tType, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service before the null-context delete check so that IsAuthorized can find
        /// it.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ConferenciaCaixaOperadorDomainService _domainService = null;

        public DetalhesDeleteCustomAuthorizationAutoAttribute() {
        }
    }

    /// <summary>
    /// Guards queries, but the check it sends is AuthorizationType.View rather than a separate
    /// query kind.
    /// </summary>
    public class DetalhesQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            string tType = "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro";
            // A read of Detalhes therefore needs only view permission on the filter type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.View, tType, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Like the others, a call with no service sends headers from ServiceHelper.GetHttpHeaders
        /// to the view check.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ConferenciaCaixaOperadorDomainService _domainService = null;

        public DetalhesQueryCustomAuthorizationAutoAttribute() {
        }
    }
}
