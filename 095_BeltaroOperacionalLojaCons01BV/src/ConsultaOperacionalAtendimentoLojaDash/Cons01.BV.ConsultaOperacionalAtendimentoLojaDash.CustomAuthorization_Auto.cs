/*
 * Eight authorization attributes guard insert, update, delete and query operations for the
 * Cancelamento and Devolucao sets of the ConsultaOperacionalAtendimentoLojaDash domain service.
 * Each check first looks for a ConsultaOperacionalAtendimentoLojaDashDomainService. It takes it
 * from the authorization context or, when called through Authorize, from a field that Authorize
 * fills just before running the check. A service whose IsSecure is true lets the call through at
 * once. Otherwise BeltaroAutorization.ValidateAuthorization decides, given the operation's
 * AuthorizationType, one resource key shared by all eight classes, and the request headers.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    
    /// <summary>
    /// Checks Edit permission for updates to Cancelamento records. The seven classes below repeat
    /// this body and differ only in the AuthorizationType they pass.
    /// </summary>
    public class CancelamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Runs either with a context, when the attribute is evaluated, or with two nulls from
        /// Authorize. The principal argument is never read, so identity reaches the validator only
        /// through the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            // A service marked IsSecure skips validation and no headers are read. When
            // domainService is null, because no context supplied one or the as cast failed, the
            // check always falls through to the validator.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
                // Headers come from the service when one was found, else from
                // ServiceHelper.GetHttpHeaders(). Example: Authorize() with no argument leaves the
                // service null, so the current request headers are validated for Edit against the
                // key.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Edit, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the same check directly, outside attribute evaluation. Passing the service
        /// lets its IsSecure flag and Headers take part, while omitting it falls back to the
        /// ambient request headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            // Must be stored before IsAuthorized runs, because with a null context this field is
            // the only source of the service. The value stays after the call returns, and each
            // Authorize call overwrites it, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
    }

    /// <summary>
    /// Same check for inserting Cancelamento records, mapped to AuthorizationType.Create.
    /// </summary>
    public class CancelamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
                // Insert maps to Create; the key and the choice of header source match the update
                // check.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and runs the Create check with no context, as the update variant
        /// does.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Same role as in the update class: read only when no context is passed.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
    }

    /// <summary>
    /// Delete permission check for Cancelamento records.
    /// </summary>
    public class CancelamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
                // Passes AuthorizationType.Delete, but an IsSecure service still returns Allowed
                // before this line, so deletes through such a service are not validated here.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
    }

    /// <summary>
    /// Query permission check for reading Cancelamento records.
    /// </summary>
    public class CancelamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
                // Uses the same resource key as the write checks, so reading and changing are told
                // apart only by the AuthorizationType argument.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
    }

    /// <summary>
    /// Edit permission check for updates to Devolucao records.
    /// </summary>
    public class DevolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
                // The Devolucao checks pass the same resource key as the Cancelamento checks, so
                // for a given type the validator receives identical arguments for both sets. Only
                // the attribute class chosen tells them apart.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Edit, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
    }

    /// <summary>
    /// Create permission check for inserting Devolucao records.
    /// </summary>
    public class DevolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
                // Insert again maps to AuthorizationType.Create, matching the Cancelamento insert
                // check.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
    }

    /// <summary>
    /// Delete permission check for Devolucao records.
    /// </summary>
    public class DevolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
                // Validated as AuthorizationType.Delete with headers from the service or, when
                // there is none, from the current request.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
    }

    /// <summary>
    /// Query permission check for reading Devolucao records.
    /// </summary>
    public class DevolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
                // Without a service, headers from ServiceHelper.GetHttpHeaders() are validated for
                // Query, as in the other classes.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Example: Authorize(svc) with svc.IsSecure true returns Allowed without calling the
        /// validator. With IsSecure false, svc.Headers are validated for Query.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Holds the last service given to Authorize on this instance; it is null until the first
        /// call.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
    }
}
