/*
 * Eight authorization attributes decide Update, Insert, Delete and Query rights on the
 * LjvCanalVendaLoja entity. There are four plain classes and four Autorizacao classes, all built
 * the same way. Each one finds a CadastroOrigemVendaLojaDomainService, either from the
 * authorization context or, when no context is given, from the field that Authorize fills. A
 * service whose IsSecure is set is let through at once. Otherwise the operation type, a fixed
 * entity path and the request headers go to BeltaroAutorization.ValidateAuthorization. Authorize
 * must store its service before it calls IsAuthorized with a null context, because that null
 * context is what makes the field the source.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

#region Acesso CadastroOrigemVendaLojaDomainService

namespace Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja {

    /// <summary>
    /// Checks Update rights. The principal argument is never read, so the decision rests only on
    /// the domain service and the headers.
    /// </summary>
    public class LjvCanalVendaLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private CadastroOrigemVendaLojaDomainService _domainService = null;

        /// <summary>
        /// Order matters: resolve the domain service, let a secure service through at once, and
        /// only otherwise ask BeltaroAutorization with the entity path and request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            #region Codigo Auto-Gerado

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroOrigemVendaLojaDomainService)) as CadastroOrigemVendaLojaDomainService;

            // Only a service with IsSecure set skips the external check. A null service, including
            // a context object that failed the as cast, falls through to the check below.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            #endregion Codigo Auto-Gerado

            // The path joins three names separated by '#': the BV namespace root, the
            // CadastroOrigemVendaLoja namespace and the entity's full type name. Headers come from
            // the service when there is one, and otherwise from ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling Authorize with no argument stores null, so the check then uses ServiceHelper
        /// headers and never takes the IsSecure shortcut. The stored value stays in the field until
        /// the next Authorize call on this instance.
        /// </summary>
        public AuthorizationResult Authorize(CadastroOrigemVendaLojaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the same flow as the Update check, but asks for Insert rights on the same entity
    /// path.
    /// </summary>
    public class LjvCanalVendaLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        /// <summary>
        /// Holds the service passed to Authorize. IsAuthorized reads it only when its context is
        /// null.
        /// </summary>
        private CadastroOrigemVendaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            #region Codigo Auto-Gerado

            // With a context, the service is looked up there. A registered object of another type
            // becomes null through the as cast, and the stored field is then ignored.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroOrigemVendaLojaDomainService)) as CadastroOrigemVendaLojaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            #endregion Codigo Auto-Gerado

            // Only the AuthorizationType differs from the Update class. The path and the choice of
            // headers are identical.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The assignment has to come first: IsAuthorized(null, null) reads the field, so swapping
        /// these two lines would check against the previous call's service.
        /// </summary>
        public AuthorizationResult Authorize(CadastroOrigemVendaLojaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check, with the same resolution order and the same entity path as the Update and
    /// Insert checks.
    /// </summary>
    public class LjvCanalVendaLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private CadastroOrigemVendaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            #region Codigo Auto-Gerado

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroOrigemVendaLojaDomainService)) as CadastroOrigemVendaLojaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            #endregion Codigo Auto-Gerado

            // When a service is present but not secure, its own Headers are used even if the
            // current request's headers differ.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroOrigemVendaLojaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check, which the rest of the file shapes in the same way.
    /// </summary>
    public class LjvCanalVendaLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private CadastroOrigemVendaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            #region Codigo Auto-Gerado

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroOrigemVendaLojaDomainService)) as CadastroOrigemVendaLojaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            #endregion Codigo Auto-Gerado

            // Query is passed where the other classes pass Update, Insert or Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroOrigemVendaLojaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorizacao variant of the Update check. It passes the same AuthorizationType and entity
    /// path as LjvCanalVendaLojaUpdateCustomAuthorizationAutoAttribute, so both give the same
    /// result for the same service and headers.
    /// </summary>
    public class LjvCanalVendaLojaAutorizacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private CadastroOrigemVendaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            #region Codigo Auto-Gerado

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroOrigemVendaLojaDomainService)) as CadastroOrigemVendaLojaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            #endregion Codigo Auto-Gerado

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroOrigemVendaLojaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorizacao variant of the Insert check, with the same type, path and header choice as the
    /// plain Insert class.
    /// </summary>
    public class LjvCanalVendaLojaAutorizacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private CadastroOrigemVendaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            #region Codigo Auto-Gerado

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroOrigemVendaLojaDomainService)) as CadastroOrigemVendaLojaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            #endregion Codigo Auto-Gerado

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroOrigemVendaLojaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorizacao variant of the Delete check, matching the plain Delete class step for step.
    /// </summary>
    public class LjvCanalVendaLojaAutorizacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private CadastroOrigemVendaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            #region Codigo Auto-Gerado

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroOrigemVendaLojaDomainService)) as CadastroOrigemVendaLojaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            #endregion Codigo Auto-Gerado

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroOrigemVendaLojaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorizacao variant of the Query check, matching the plain Query class step for step.
    /// </summary>
    public class LjvCanalVendaLojaAutorizacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private CadastroOrigemVendaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            #region Codigo Auto-Gerado

            // As in every class here, a null context means the service set by the last Authorize
            // call on this instance is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroOrigemVendaLojaDomainService)) as CadastroOrigemVendaLojaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            #endregion Codigo Auto-Gerado

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns whatever IsAuthorized decides: Allowed for a secure service, otherwise the
        /// result of BeltaroAutorization.
        /// </summary>
        public AuthorizationResult Authorize(CadastroOrigemVendaLojaDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

}
#endregion Acesso CadastroOrigemVendaLojaDomainService
