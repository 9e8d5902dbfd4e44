/*
 * Four authorization attributes gate update, insert, delete and query operations on ContaMov. Each
 * takes a domain service from its field, set by Authorize, or else from the authorization context.
 * If that service reports IsSecure, the request is allowed at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization checks the operation against a fixed resource key,
 * using the service's headers, or ServiceHelper.GetHttpHeaders when there is no service. The four
 * classes differ only in the AuthorizationType they pass.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    public class ContaMovUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize runs; once set, it is reused by every later IsAuthorized call on
        /// this instance, even one that comes with a context.
        /// </summary>
        private DepositoTransferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is taken from the context only when none was set, so a service passed to
            // Authorize takes priority. A service resolved from the context is kept in a local,
            // so each call resolves its own.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DepositoTransferenciaCaixaDomainService)) as DepositoTransferenciaCaixaDomainService;

            // IsSecure skips the header-based check entirely, so a secure service is allowed
            // without any permission lookup.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource key joins assembly, namespace and entity with '#'. For example,
            // Authorize(null) leaves domainService null, so this becomes
            // ValidateAuthorization(Update, key, ServiceHelper.GetHttpHeaders()).
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the check directly, outside the attribute pipeline, and returns the same
        /// AuthorizationResult.
        /// </summary>
        public AuthorizationResult Authorize(DepositoTransferenciaCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context are both null here, so with no service the context lookup is
            // skipped and headers come from ServiceHelper.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, checked as AuthorizationType.Insert.
    /// </summary>
    public class ContaMovInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DepositoTransferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DepositoTransferenciaCaixaDomainService)) as DepositoTransferenciaCaixaDomainService;

            // As in the other attributes, a secure service returns Allowed before any headers are
            // read.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DepositoTransferenciaCaixaDomainService domainService = null)
        {
            // Passing null clears a service stored by an earlier call, so this check falls back to
            // the context or to ServiceHelper headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, checked as AuthorizationType.Delete.
    /// </summary>
    public class ContaMovDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DepositoTransferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DepositoTransferenciaCaixaDomainService)) as DepositoTransferenciaCaixaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Only the operation type differs from the other attributes; the resource key is
            // identical, so permissions are distinguished by type alone.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DepositoTransferenciaCaixaDomainService domainService = null)
        {   
            // Calls to Authorize on a shared instance overwrite each other's service, because the
            // field is not per call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, checked as AuthorizationType.Query for reads.
    /// </summary>
    public class ContaMovQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DepositoTransferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DepositoTransferenciaCaixaDomainService)) as DepositoTransferenciaCaixaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // With no service, headers come from ServiceHelper.GetHttpHeaders instead of from
            // domainService.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DepositoTransferenciaCaixaDomainService domainService = null)
        {
            // This overwrites any service set by an earlier Authorize call, so later
            // IsAuthorized calls on this instance use this service or none.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
