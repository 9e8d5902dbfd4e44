/*
 * Eight attribute classes guard Update, Insert, Delete and Query operations, four named for
 * LnfCondicaoPagamento and four for LnfCondicaoPagamentoParcela, all with the same steps. Each
 * check can run inside the attribute pipeline, where the domain service is read from the
 * authorization context, or through Authorize, which stores the service in a field and then runs
 * the same check with a null context. A service that reports IsSecure short-circuits to Allowed.
 * Otherwise BeltaroAutorization.ValidateAuthorization decides, given the operation type, a fixed
 * resource identifier string and a set of request headers. The classes differ only in their names
 * and in the AuthorizationType they pass.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm
{
    /// <summary>
    /// Guards Update. The stored service lives on the attribute instance, so a later context-free
    /// IsAuthorized on the same instance sees whatever service the last Authorize call left there.
    /// </summary>
    public class LnfCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal argument is never read. The result is either Allowed from the IsSecure
        /// test or whatever ValidateAuthorization returns.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoAdmDomainService)) as CondicaoPagamentoAdmDomainService;

            // The null test comes first because the as cast yields null when GetService returns no
            // CondicaoPagamentoAdmDomainService; such a call falls through to
            // ValidateAuthorization instead of throwing.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the service when one was found and from
            // ServiceHelper.GetHttpHeaders otherwise. For example, a context call whose service
            // has IsSecure false is still validated, but with that service's own Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the attribute pipeline run the same check, with or without a service.
        /// </summary>
        public AuthorizationResult Authorize(CondicaoPagamentoAdmDomainService domainService = null)
        {
            // A call without an argument therefore always falls back to the ServiceHelper
            // headers.
            _domainService = domainService;
            // The null context is what routes IsAuthorized to the stored field instead of a
            // GetService lookup, so the field must be set before this call.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private CondicaoPagamentoAdmDomainService _domainService = null;
    }

    /// <summary>
    /// Guards Insert with the same steps as the Update class, passing AuthorizationType.Insert.
    /// </summary>
    public class LnfCondicaoPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When a context is given, the stored field is ignored even if Authorize set it
            // earlier.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoAdmDomainService)) as CondicaoPagamentoAdmDomainService;

            // A secure service skips both ValidateAuthorization and the header lookup.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same contract as the Update class's Authorize: it stores the service, then checks with a
        /// null context.
        /// </summary>
        public AuthorizationResult Authorize(CondicaoPagamentoAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Holds the service from the last Authorize call, including null when no argument was
        /// passed.
        /// </summary>
        private CondicaoPagamentoAdmDomainService _domainService = null;
    }

    /// <summary>
    /// Guards Delete with the same steps, passing AuthorizationType.Delete.
    /// </summary>
    public class LnfCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service lookup matches the other classes, so each delete check sees the same
            // service that an insert or update check would.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoAdmDomainService)) as CondicaoPagamentoAdmDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoAdmDomainService domainService = null)
        {
            _domainService = domainService;
            // Returns the delete decision for the stored service.
            return IsAuthorized(null, null);
        }

        private CondicaoPagamentoAdmDomainService _domainService = null;
    }

    /// <summary>
    /// Guards Query with the same steps, passing AuthorizationType.Query.
    /// </summary>
    public class LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoAdmDomainService)) as CondicaoPagamentoAdmDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The query right is checked against the same resource identifier string as the other
            // three operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private CondicaoPagamentoAdmDomainService _domainService = null;
    }

    /// <summary>
    /// Guards Update for the Parcela operations with the same steps as the classes above.
    /// </summary>
    public class LnfCondicaoPagamentoParcelaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoAdmDomainService)) as CondicaoPagamentoAdmDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Only the AuthorizationType and the resource identifier string vary between these
            // classes; here they are Update and the string shown.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private CondicaoPagamentoAdmDomainService _domainService = null;
    }

    /// <summary>
    /// Guards Insert for the Parcela operations.
    /// </summary>
    public class LnfCondicaoPagamentoParcelaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoAdmDomainService)) as CondicaoPagamentoAdmDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoAdmDomainService domainService = null)
        {
            _domainService = domainService;
            // As in the other Authorize methods, the stored field is read only because the context
            // passed is null.
            return IsAuthorized(null, null);
        }

        private CondicaoPagamentoAdmDomainService _domainService = null;
    }

    /// <summary>
    /// Guards Delete for the Parcela operations.
    /// </summary>
    public class LnfCondicaoPagamentoParcelaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoAdmDomainService)) as CondicaoPagamentoAdmDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // A service that is present but not secure still supplies the headers used here.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private CondicaoPagamentoAdmDomainService _domainService = null;
    }

    /// <summary>
    /// Guards Query for the Parcela operations.
    /// </summary>
    public class LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoAdmDomainService)) as CondicaoPagamentoAdmDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // A null service, from Authorize() or a failed cast, makes this call use the
            // ServiceHelper headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Per-instance state, like the field in each of the other seven classes.
        /// </summary>
        private CondicaoPagamentoAdmDomainService _domainService = null;
    }
}
