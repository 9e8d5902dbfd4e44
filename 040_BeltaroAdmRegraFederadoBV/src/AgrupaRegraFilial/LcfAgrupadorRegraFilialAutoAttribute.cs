/*
 * Four authorization attributes, one each for Update, Insert, Delete and Query, decide whether an
 * operation on the LcfAgrupadorRegraFilial entity may run; they differ only in the
 * AuthorizationType they pass on. Each first finds an AgrupaRegraFilialDomainService, from the
 * authorization context when the pipeline supplies one or, when the context is null, from the
 * instance stored by Authorize. A service reporting IsSecure is allowed outright. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, using the operation, a fixed '#'-separated
 * entity key and request headers taken from the service or, without one, from
 * ServiceHelper.GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial {
    public class LcfAgrupadorRegraFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // With a context present the stored _domainService is ignored, even if Authorize set
            // it earlier. The as-cast yields null when the context holds no service of this type,
            // which routes the check to the header fallback below.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupaRegraFilialDomainService)) as AgrupaRegraFilialDomainService;
            // Only a found service can skip the external check. A null service never takes this
            // branch.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // A null service still gets checked: the headers then come from ServiceHelper instead
            // of the service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Read only when IsAuthorized gets a null context. It keeps whatever Authorize last stored
        /// on this instance.
        /// </summary>
        private AgrupaRegraFilialDomainService _domainService = null;
        public LcfAgrupadorRegraFilialUpdateCustomAuthorizationAutoAttribute() { }

        /// <summary>
        /// Direct entry point for code outside the RIA pipeline. The context is null here, so the
        /// service passed in is the only one considered.
        /// </summary>
        public AuthorizationResult Authorize(AgrupaRegraFilialDomainService domainService = null) {
            // Must be set before IsAuthorized runs, because the null context makes it read this
            // field. Calling with no argument clears any earlier service, so the check falls back
            // to ServiceHelper headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LcfAgrupadorRegraFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Resolves the service the same way as the Update attribute; only
            // AuthorizationType.Insert differs at the call below.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupaRegraFilialDomainService)) as AgrupaRegraFilialDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private AgrupaRegraFilialDomainService _domainService = null;
        public LcfAgrupadorRegraFilialInsertCustomAuthorizationAutoAttribute() { }

        public AuthorizationResult Authorize(AgrupaRegraFilialDomainService domainService = null) {
            // Storing first is required; IsAuthorized with a null context reads only this field.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LcfAgrupadorRegraFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Same resolution as the other attributes, checked against AuthorizationType.Delete.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupaRegraFilialDomainService)) as AgrupaRegraFilialDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private AgrupaRegraFilialDomainService _domainService = null;
        public LcfAgrupadorRegraFilialDeleteCustomAuthorizationAutoAttribute() { }

        public AuthorizationResult Authorize(AgrupaRegraFilialDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Same resolution as the other attributes, checked against AuthorizationType.Query.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupaRegraFilialDomainService)) as AgrupaRegraFilialDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private AgrupaRegraFilialDomainService _domainService = null;
        public LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute() { }

        public AuthorizationResult Authorize(AgrupaRegraFilialDomainService domainService = null) {
            // Storing first is required; a null argument sends the check through the ServiceHelper
            // headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
